// Stand-in for the Audience Network SDK's InterstitialAd, in test mode: an ad loads at once and shows
// at once. It uses the game's own delegate types (src/AudienceNetwork/), so it is compiled with src, not Stubs.
using UnityEngine;

namespace AudienceNetwork
{
    public class InterstitialAd
    {
        readonly string placementId;

        public InterstitialAd(string placementId) { this.placementId = placementId; }

        public FBInterstitialAdBridgeCallback InterstitialAdDidLoad { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdWillLogImpression { get; set; }
        public FBInterstitialAdBridgeCallback InterstitialAdDidClick { get; set; }
        public FBInterstitialAdBridgeErrorCallback InterstitialAdDidFailWithError { get; set; }

        public void Register(GameObject gameObject) { }

        public bool LoadAd()
        {
            InterstitialAdDidLoad?.Invoke();
            return true;
        }

        public bool Show()
        {
            Debug.Log("Interstitial ad shown: " + placementId);
            InterstitialAdWillLogImpression?.Invoke();
            return true;
        }
    }
}
