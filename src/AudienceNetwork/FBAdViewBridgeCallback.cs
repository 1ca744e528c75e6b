/*
 * Parameterless and error-message callback signatures for ad view bridge events.
 */
namespace AudienceNetwork
{
    public delegate void FBAdViewBridgeCallback();

    public delegate void FBAdViewBridgeErrorCallback(string error);
}
