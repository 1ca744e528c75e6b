/*
 * Internal error callback signature carrying an integer unique id and message.
 */
namespace AudienceNetwork
{
    delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);
}
