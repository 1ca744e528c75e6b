// Stand-in for Prime31's in-app billing (IAP, GoogleIAB) and its sample listener GoogleIABEventListener.
// There is no store here: every purchase answers unpaid and a restore finds nothing. Only a test's own
// code can make purchases pay, by setting IAP.paysForTests; no setting, file or argument reads it.
using System;
using UnityEngine;

namespace Prime31
{
    public static class IAP
    {
        public static bool paysForTests;

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, completionHandler);
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Purchase(productId, completionHandler);
        }

        static void Purchase(string productId, Action<bool, string> completionHandler)
        {
            Debug.Log("IAP: purchase of " + productId + (paysForTests ? " paid (test)" : " not paid"));
            if (paysForTests)
                completionHandler(true, null);
            else
                completionHandler(false, "no store is available; nothing was charged");
        }

        // The handler is called once per restored product; with nothing to restore it is not called.
        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            Debug.Log("IAP: restore found no purchases");
        }
    }

    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            Debug.Log("GoogleIAB: inventory queried for " + skus.Length + " products: none owned");
        }
    }
}

public static class GoogleIABEventListener
{
    public static bool nobanner;
}
