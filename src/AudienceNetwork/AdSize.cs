namespace AudienceNetwork
{
    /// <summary>
    /// Options for the size of the <see cref="AdView"/> instance.
    /// </summary>
    public enum AdSize
    {
        /// <summary>
        /// Use this option to display small banners at 50dp height.
        /// </summary>
        BANNER_HEIGHT_50 = 0,

        /// <summary>
        /// Use this option to display tall banners at 90dp height.
        /// </summary>
        BANNER_HEIGHT_90 = 1,

        /// <summary>
        /// Use this option to display rectangular banners at 250dp height.
        /// </summary>
        RECTANGLE_HEIGHT_250 = 2,
    }
}
