namespace AudienceNetwork
{
    /// <summary>
    /// Options for the <see cref="AdView"/> position on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Use this option is you need to set a custom position for the ad.
        /// <see cref="Ads.BannerView"/> will use the desired position if you use this and set the actual
        /// x and y coordinates of the ad.
        /// </summary>
        /// <see cref="AdView.x"/>
        /// <see cref="AdView.y"/>
        CUSTOM = 0,

        /// <summary>
        /// Use this option to position the ad at the top of the screen.
        /// </summary>
        /// <see cref="Ads.BannerView"/>
        TOP = 1,

        /// <summary>
        /// Use this option to position the ad at the bottom of the screen.
        /// </summary>
        /// <see cref="Ads.BannerView"/>
        BOTTOM = 2,
    }
}
