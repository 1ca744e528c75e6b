/*
 * Buys a non-consumable starter pack through the IAP wrapper when its store button is clicked, and
 * applies the pack's rewards only once. A wait popup is shown before the purchase call and hidden
 * inside the asynchronous callback on both success and failure. On the first success, a
 * PlayerPrefs flag lets a tiered cash bonus be added to the stored "gamescore" string, refreshes
 * the score label and opens the special-deal popup. The ad-removal steps and the success flags run
 * on every success, and failures are logged and sent to Analytics.
 */
using UnityEngine;
using Prime31;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Numerics;


public partial class GameManager : MonoBehaviour
{
    public void starterPackNoAutoClickerClick()
    {
        // Stays visible until the callback hides it, so each branch of the callback must turn it
        // off.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpacknacvideogametycoon.earth");
        string productId = "starterpacknacvideogametycoon";
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("starterpacknacvideogametycoon") == 0)
                {

                    // The stored score must be a decimal integer string, or BigInteger.Parse
                    // throws inside the callback. The bonus grows with the score band: a score of
                    // 5,000,000 falls in [0, 20000000000] and becomes 11,000,000, while
                    // 30000000000 falls in the next band and gets 600000000000 added. A negative
                    // score matches no band and gets no bonus.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);

                    // Every label is hidden first so that only index 2 is shown, which needs the
                    // array to hold at least three entries.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }

                    specialDealPopUpLabel[2].SetActive(true);

                    PlayerPrefs.SetInt("starterpacknacvideogametycoon", 1);
                }

                // Sits outside the one-time check, so a repeated success on an owned pack still
                // turns off ads and closes the popups.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("starterpacknacvideogametycoon.earth.success");
                PlayerPrefs.SetInt("starterpackBrought", 1);

            }
            // Only the wait popup is closed here, so the special-deal popup stays open and the
            // player can try again.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpacknacvideogametycoon.earth.unsuccess");
            }
        });
    }
}
