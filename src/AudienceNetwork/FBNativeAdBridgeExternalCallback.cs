/*
 * Internal native ad callback signature that passes only an integer unique id.
 */
namespace AudienceNetwork
{
    delegate void FBNativeAdBridgeExternalCallback(int uniqueId);
}
