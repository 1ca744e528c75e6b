/*
 * Two native ad kinds: NativeAd, value 0, and NativeBannerAd, value 1.
 */
namespace AudienceNetwork
{
    enum NativeAdType
    {
        NativeAd,
        NativeBannerAd,
    }
}
