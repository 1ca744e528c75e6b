// Stand-in for Unity Analytics, Prime31's FlurryAnalytics and Prime31's EtceteraAndroid (device
// services): each call is only logged. A share logs its text, which is what the player would see.
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
    public enum AnalyticsResult { Ok }

    public static class Analytics
    {
        public static AnalyticsResult CustomEvent(string customEventName)
        {
            Debug.Log("Analytics: " + customEventName);
            return AnalyticsResult.Ok;
        }

        /// <summary>
        /// The event data is ignored and only the name is logged, unlike Unity Analytics, which
        /// sends the dictionary with the event.
        /// </summary>
        public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
        {
            return CustomEvent(customEventName);
        }
    }
}

namespace Prime31
{
    using UnityEngine;

    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool enableCrashReporting) { Debug.Log("Flurry: session started"); }

        public static void logEvent(string eventName) { Debug.Log("Flurry: " + eventName); }
    }

    public static class EtceteraAndroid
    {
        public static void cancelAllNotifications() { Debug.Log("Notifications: all cancelled"); }

        public static void inlineWebViewClose() { Debug.Log("Web view closed"); }

        public static void openReviewPageInPlayStore(bool openInBrowser) { Debug.Log("Store review page opened"); }

        public static void shareWithNativeShareIntent(string text, string subject, string chooserTitle, string imagePath)
        {
            Debug.Log("Share: " + text);
        }
    }
}
