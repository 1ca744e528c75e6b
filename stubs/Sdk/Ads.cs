// Stand-in for the ad SDKs the game calls (Prime31 AdMob, Unity Ads, ironSource) and the AdMob sample
// script AdViewTest, in test mode: an ad is always ready and showing it completes at once with the
// finished / rewarded result. Nothing is drawn; each call is logged.
using System;
using UnityEngine;

namespace Prime31
{
    public enum AdMobBanner { SmartBannerPortrait }

    public enum AdMobLocation { BottomCenter }

    public enum AdMobAdType { }

    public static class AdMob
    {
#pragma warning disable CS0067 // in test mode no ad fails or leaves the app, so these are never raised
        public static event Action receivedAdEvent;
        public static event Action<string> failedToReceiveAdEvent;
        public static event Action interstitialReceivedAdEvent;
        public static event Action<string> interstitialFailedToReceiveAdEvent;
        public static event Action interstitialPresentingScreenEvent;
        public static event Action interstitialLeavingApplicationEvent;
        public static event Action rewardBasedAdReceivedEvent;
        public static event Action<string> rewardBasedAdFailedEvent;
        public static event Action<string, float> rewardBasedAdRewardedUserEvent;
#pragma warning restore CS0067

        public static void createBanner(string phoneUnitId, string tabletUnitId, AdMobBanner type, AdMobLocation location)
        {
            Debug.Log("AdMob: banner created (" + type + ", " + location + ")");
        }

        public static void destroyBanner() { Debug.Log("AdMob: banner removed"); }

        public static bool isInterstitialReady() { return true; }

        // The SDK answers through its listener object on a later frame, so the game's code after the call
        // (which records what the ad was for) has run before the answer arrives.
        public static void displayInterstitial()
        {
            Debug.Log("AdMob: interstitial shown");
            SdkAnswer.NextFrame(() => interstitialPresentingScreenEvent?.Invoke());
        }

        public static bool isRewardBasedAdReady() { return true; }

        public static void showRewardBasedAd()
        {
            Debug.Log("AdMob: rewarded ad shown");
            SdkAnswer.NextFrame(() => rewardBasedAdRewardedUserEvent?.Invoke("coins", 1f));
        }
    }

    // The SDK's listener object: runs one answer on the next frame, then removes itself.
    internal class SdkAnswer : MonoBehaviour
    {
        Action answer;

        internal static void NextFrame(Action answer)
        {
            new GameObject("AdMobListener").AddComponent<SdkAnswer>().answer = answer;
        }

        void Update()
        {
            Action a = answer;
            answer = null;
            Destroy(gameObject);
            a?.Invoke();
        }
    }
}

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }

        public static void Initialize(string gameId) { Debug.Log("Unity Ads: initialized"); }

        public static bool IsReady(string placementId) { return true; }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Unity Ads: ad shown: " + placementId);
            options?.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}

public class IronSource
{
    public static IronSource Agent { get; } = new IronSource();

    public bool isInterstitialReady() { return true; }

    public void loadInterstitial() { Debug.Log("ironSource: interstitial loaded"); }
}

// The AdMob sample script that holds the ad view; the game removes it after a no-ads purchase.
public class AdViewTest : MonoBehaviour
{
    public static AdViewTest instance;

    void Awake() { instance = this; }

    public void OnDestroy() { Debug.Log("AdViewTest: ad view removed"); }
}
