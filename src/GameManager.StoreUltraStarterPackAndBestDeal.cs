/*
 * Handles two one-time store purchases that each add a tiered lump of money to the saved score.
 * Each click handler shows a wait popup, logs an analytics event and asks the IAP plugin to buy a
 * nonconsumable product, and all further work runs in the result callback. On the first success,
 * marked by a PlayerPrefs flag named after the product, the saved "gamescore" string is parsed as
 * a BigInteger and a bonus chosen by its size is added. The score label is then redrawn and a
 * thank-you popup is shown. Every success also records the no-ads purchase, removes the banner and
 * closes the popups, and the best deal also turns on the lifetime autoclicker.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /////specialdealaddition//////
    public void ultraStarterPackClick()
    {
        // Shown before the request goes out, and hidden again in both the success and failure
        // branches of the callback.
        storewaitPopUp.SetActive(true);
        UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth");
        string productId = "ultrastarterpackvideogametycoon";
        // The result comes back through this callback rather than as a return value, so every
        // reward and UI change happens inside it; productId is captured only for the log line.
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
                {
                    Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                    // all done, go ahead and dispatch some events
                    if(didSucceed)
                    {
                        // The product-named flag stays 0 until this block finishes and sets it to
                        // 1, so a later successful purchase of the same product adds no money and
                        // shows no popup but still runs the no-ads steps below.
                        if(PlayerPrefs.GetInt("ultrastarterpackvideogametycoon")==0)
                        {
                            // Tiers are tested from smallest to largest with inclusive upper
                            // bounds, and the score is reparsed from PlayerPrefs in every test.
                            // Example: a score of exactly 20000000000 lands here and becomes
                            // 21000000000. A negative stored score matches no tier and is left
                            // unchanged, and a stored string that is not an integer makes
                            // BigInteger.Parse throw inside the callback.
                            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
                            {
                                // crazyBoost holds the new total rather than the bonus alone, and
                                // that total is written straight back as the saved score.
                                crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
                            {
                                // Example: a score of 30000000000 is above the first bound, so
                                // 1000000000000000 is added, giving 1000030000000000.
                                crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
                        {
                            crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
                            {
                                crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
                            {
                                crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                            {
                                crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                            {
                                // This tier has no upper bound, so every score above the previous
                                // bound gets this same fixed bonus.
                                crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                            }
                            // A score of at most six characters, which for a non-negative value
                            // means below 1000000, is formatted by CalculationBelow, and longer
                            // ones by Calculations. The label is redrawn here because the saved
                            // value has just changed.
                            if(PlayerPrefs.GetString("gamescore").Length<=6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            // Set only when the reward is granted, together with the popup below.
                            PlayerPrefs.SetInt("noFbiOnpurchase",1);
                            specialDealPopUpIAP.SetActive(true);
                            // Every label in the popup is hidden first and then only index 4 is
                            // shown, so just this pack's text appears. The array needs at least
                            // five entries or the indexing throws.
                            for(int i = 0; i<specialDealPopUpLabel.Length;i++)
                            {
                                specialDealPopUpLabel[i].SetActive(false);
                            }
                            specialDealPopUpLabel[4].SetActive(true);
                            // Set last in the block, which closes the one-time gate tested above.
                            PlayerPrefs.SetInt("ultrastarterpackvideogametycoon",1);
                        }

                        // Runs on every successful purchase, whether or not the reward was granted
                        // this time.
                        PlayerPrefs.SetInt("purchasednoads", 1);
                        // Removes the banner through the plugin and also through the AdViewTest
                        // singleton.
                        Prime31.AdMob.destroyBanner();
                        AdViewTest.instance.OnDestroy();
                        storewaitPopUp.SetActive(false);
                        specialDealPopup.SetActive(false);
                        UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth.success");
                    }
                    // A separate test rather than an else, but didSucceed does not change in
                    // between, so exactly one of the two blocks runs.
                    if(!didSucceed)
                    {
                        // On failure no PlayerPrefs change; the wait popup is hidden and a failure
                        // event is logged.
                        Debug.Log("purchase error: " + error);
                        storewaitPopUp.SetActive(false);
                        UnityEngine.Analytics.Analytics.CustomEvent("ultrastarterpack.earth.unsuccess");

                    }
                });
    }


/// <summary>
/// Same purchase flow as the starter pack, with its own product id, flag and analytics names,
/// larger bonuses and popup label index 5, plus a lifetime autoclicker grant on every success.
/// </summary>
public void ultraBestDealClick()
    {
        storewaitPopUp.SetActive(true);
        UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth");
        string productId = "ultrabestdealvideogametycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
                {
                    Debug.Log("purchasing product " + productId + " result: " + didSucceed);
                    // all done, go ahead and dispatch some events
                    if(didSucceed)
                    {
                        if(PlayerPrefs.GetInt("ultrabestdealvideogametycoon")==0)
                        {
                            // Uses the same tier bounds as the starter pack with larger bonuses.
                            // Example: a score of 0 becomes 10000000000, and a score of
                            // 20000000000 becomes 30000000000.
                            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
                            {
                                // superCrazyBoost, like crazyBoost, holds the new total and is
                                // saved as the score.
                                superCrazyBoost =  BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
                            {
                                superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
                            {
                                // Example: a score of 30000000000000000 is above
                                // 20000000000000000, so 1000000000000000000000000 is added.
                                superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
                            {
                                superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
                            {
                                superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000")&&BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                            {
                                superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                            {
                                // Open-ended top tier: every score above the previous bound gets
                                // this fixed bonus.
                                superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                                PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                            }
                            // Same formatting choice as the starter pack: six characters or fewer
                            // go through CalculationBelow, longer ones through Calculations.
                            if(PlayerPrefs.GetString("gamescore").Length<=6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }
                            PlayerPrefs.SetInt("noFbiOnpurchase",1);
                            specialDealPopUpIAP.SetActive(true);
                            for(int i = 0; i<specialDealPopUpLabel.Length;i++)
                            {
                                specialDealPopUpLabel[i].SetActive(false);
                            }
                            // Index 5 is this deal's label, so the array needs at least six
                            // entries.
                            specialDealPopUpLabel[5].SetActive(true);
                            PlayerPrefs.SetInt("ultrabestdealvideogametycoon",1);
                        }
                        // The autoclicker flags are set outside the one-time block, so they are
                        // applied on every successful purchase even if the money was granted
                        // earlier.
                        PlayerPrefs.SetInt("autoclickerlifeonce",1);
                        PlayerPrefs.SetInt("autoclickerlifeon",1);
                        store.SetActive(false);
                        // Both flags were set to 1 just above, so here the lifetime autoclicker
                        // button is shown and its on control is active. The else branches cover
                        // other saved values.
                        if(PlayerPrefs.GetInt("autoclickerlifeonce")==1)
                        {
                            autoClickLife.SetActive(true);
                        }
                        else
                        {
                            autoClickLife.SetActive(false);
                        }

                        if(PlayerPrefs.GetInt("autoclickerlifeon")==1)
                        {
                            autoClickLifeOn.SetActive(true);
                            autoClickLifeOff.SetActive(false);
                        }
                        else
                        {
                            autoClickLifeOn.SetActive(false);
                            autoClickLifeOff.SetActive(true);
                        }
                        // As in the starter pack, every success records no ads, removes the banner
                        // and closes the wait and deal popups.
                        PlayerPrefs.SetInt("purchasednoads", 1);
                        Prime31.AdMob.destroyBanner();
                        AdViewTest.instance.OnDestroy();
                        storewaitPopUp.SetActive(false);
                        specialDealPopup.SetActive(false);
                        UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth.success");
                    }
                    if(!didSucceed)
                    {
                        // On failure no PlayerPrefs change; the wait popup is hidden and a failure
                        // event is logged.
                        Debug.Log("purchase error: " + error);
                        storewaitPopUp.SetActive(false);
                        UnityEngine.Analytics.Analytics.CustomEvent("ultrabestdeal.earth.unsuccess");

                    }
                });
    }
}
