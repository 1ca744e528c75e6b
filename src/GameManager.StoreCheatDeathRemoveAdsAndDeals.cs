/*
 * Handles store purchases made through the Prime31 IAP wrapper: a consumable restart reward, a
 * lifetime autoclicker, ad removal, and two bundle deals. Each click handler shows the wait popup,
 * logs an analytics event, and requests one product. It then applies rewards inside the result
 * callback, so nothing changes until the store answers. Progress lives in PlayerPrefs: the score
 * is kept as a decimal string under "gamescore", parsed to BigInteger, added to, and written back
 * as a string. Popup GameObjects and flag keys like "purchasednoads" and "autoclickerlifeon" are
 * what the store shares with the game code that reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the consumable cheat-death product, so it can be bought again on every restart. On
    /// success it pays out for whichever restart panels are active, bumps the prestige level, and
    /// swaps the prestige popup for the cheat-death result popup.
    /// </summary>
    public void CheatDeathClick()//iap
    {
        // The wait popup goes up before the request, and both callback branches take it down
        // again, so any new exit path from the callback must hide it too.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("cheatrestart.earth");

        var productId = "cheatrestartgamedevtycoon";

        // Every reward step runs inside this callback with the store's result, not after the call
        // returns; didSucceed picks the branch and error is only logged.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The panel checks are separate ifs, not else-ifs, so every active panel pays out
                // its own reward and the ones later in the list overwrite the label text. For each
                // one the PlayerPrefs key number is the array index plus one, as in index 0 and
                // restart1Click here.
                if (restartGameActive[0].activeSelf)
                {
                    PlayerPrefs.SetInt("restart1Click", 1);//bong 55
                    // The doubled plus is a unary plus, so this adds 55 to the stored "totalbongs"
                    // count; a missing key reads as 0 and the result is 55.
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + + 55);
                    BongsEarnedCheatDeathLabel.text = "55";
                    // The second label shows the stored prestige value for this panel, formatted
                    // by Calculations, before that same value is added to the score below.
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));

                    // Both strings are parsed as BigInteger so the sum cannot overflow; for
                    // example, a stored value of "1500" plus a score of "250000" gives 251500,
                    // which is saved back as the string "251500".
                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    // The display formatter depends on digit count: "999999" (6 characters) goes
                    // through CalculationBelow, while "1000000" (7 characters) goes through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 1 pairs with restart2Click, 45 bongs and finalprestigebongvalue30; the
                // steps match the block above.
                if (restartGameActive[1].activeSelf)
                {
                    PlayerPrefs.SetInt("restart2Click", 1);//bong 45
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + + 45);
                    BongsEarnedCheatDeathLabel.text = "45";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 4 pairs with restart5Click, 15 bongs and finalprestigebongvalue15.
                if (restartGameActive[4].activeSelf)
                {
                    PlayerPrefs.SetInt("restart5Click", 1);//bong 15
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
                    BongsEarnedCheatDeathLabel.text = "15";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 10 pairs with restart11Click, 25 bongs and finalprestigebongvalue21.
                if (restartGameActive[10].activeSelf)
                {
                    PlayerPrefs.SetInt("restart11Click", 1);//bong 25
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
                    BongsEarnedCheatDeathLabel.text = "25";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 16 pairs with restart17Click, 35 bongs and finalprestigebongvalue27.
                if (restartGameActive[16].activeSelf)
                {
                    PlayerPrefs.SetInt("restart17Click", 1);//bong 35
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 35);
                    BongsEarnedCheatDeathLabel.text = "35";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 19 pairs with restart20Click, 10 bongs and finalprestigebongvalue12.
                if (restartGameActive[19].activeSelf)
                {
                    PlayerPrefs.SetInt("restart20Click", 1);//bong 10
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
                    BongsEarnedCheatDeathLabel.text = "10";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 22 pairs with restart23Click, 50 bongs and finalprestigebongvalue33.
                if (restartGameActive[22].activeSelf)
                {
                    PlayerPrefs.SetInt("restart23Click", 1);//bong 50
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
                    BongsEarnedCheatDeathLabel.text = "50";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 25 pairs with restart26Click, 20 bongs and finalprestigebongvalue18.
                if (restartGameActive[25].activeSelf)
                {
                    PlayerPrefs.SetInt("restart26Click", 1);//bong 20
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
                    BongsEarnedCheatDeathLabel.text = "20";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 31 pairs with restart32Click, 30 bongs and finalprestigebongvalue24.
                if (restartGameActive[31].activeSelf)
                {
                    PlayerPrefs.SetInt("restart32Click", 1);//bong 30
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
                    BongsEarnedCheatDeathLabel.text = "30";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 34 pairs with restart35Click, 5 bongs and finalprestigebongvalue9.
                if (restartGameActive[34].activeSelf)
                {
                    PlayerPrefs.SetInt("restart35Click", 1);//bong 5
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") +5);
                    BongsEarnedCheatDeathLabel.text = "5";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // Index 36 pairs with restart37Click, 60 bongs and finalprestigebongvalue36; this
                // is the last panel checked, so its labels win if several panels are active.
                if (restartGameActive[36].activeSelf)
                {
                    PlayerPrefs.SetInt("restart37Click", 1);//bong 60
                    PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
                    BongsEarnedCheatDeathLabel.text = "60";
                    BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue36"));

                    bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue36").ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString());
                    PlayerPrefs.SetString("gamescore", ((bongtempmynumber5)).ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                }

                // The prestige level rises by exactly one per successful purchase, however many
                // panels paid out, including when none were active.
                PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);
                PlayerPrefs.SetInt("firstRestart", 1);
                // The prestige popup is hidden before the result popup is shown, and the wait
                // popup is cleared last, so the wait popup covers the switch.
                presstigePopUP.SetActive(false);
                resetgameCheatdeathpopUp.SetActive(true);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.success");
            }
            // A failed purchase changes no PlayerPrefs and shows no popup beyond clearing the wait
            // popup; the score and prestige level stay as they were.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("cheatrestart.earth.unsuccess");
            }
        });
    }    

    /// <summary>
    /// Buys the non-consumable lifetime autoclicker. On success it sets the two autoclicker flags,
    /// closes the store, and shows the shared purchase popup with only label 8 visible. The store
    /// highlight is moved regardless of the outcome.
    /// </summary>
    public void autoclickerlifeClick()//iap
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.forever.earth");
        var productId = "autoclickerforevergamedevtycoon";

        // Non-consumable purchase, so the store can report the item as already owned; the callback
        // runs the same success path either way.
        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // Both keys are set to 1: "autoclickerlifeonce" and "autoclickerlifeon" are
                // separate flags, and Deal2Click sets the same pair.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                // Every label on the shared purchase popup is hidden first, so only the one chosen
                // next shows; index 8 is this product's text, and the array must have at least 9
                // entries.
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[8].SetActive(true);
                Analytics.CustomEvent("autoclicker.forever.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("autoclicker.forever.earth.unsuccess");

            }
        });

        // This loop sits outside the callback, so it runs as soon as the purchase is requested,
        // whatever the result. It hides every transparent box, then shows box 5, so the array must
        // have at least 6 entries.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[5].gameObject.SetActive(true);
    }

    /// <summary>
    /// Buys the non-consumable ad removal. It sets "purchasednoads", removes the AdMob banner,
    /// calls AdViewTest's OnDestroy directly, and shows the shared popup with label 9. Like the
    /// autoclicker handler, it moves the store highlight, here to box 8, right after the request.
    /// </summary>
    public void removeAdsClick()//iap
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("removeads.earth");
        var productId = "removeadsgamedevtycoon";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                // The banner is removed immediately instead of waiting for a reload, and
                // AdViewTest.instance must exist at this point or the call throws.
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Label 9 is the ad-removal text on the shared purchase popup, so the label array
                // needs at least 10 entries.
                commonIAPPopupLables[9].SetActive(true);
                Analytics.CustomEvent("removeads.earth.success");
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("removeads.earth.unsuccess");

            }
        });

        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[8].gameObject.SetActive(true);
    }

    /// <summary>
    /// Buys the starter pack. The first successful purchase, tracked by the
    /// "starterpackvideogametycoon" key, adds a score bonus scaled to the current score and shows
    /// the deal popup. Every successful purchase removes ads and sets "starterpackBrought".
    /// </summary>
    public void Deal1Click()//iap
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack.earth");
        var productId = "starterpackvideogametycoon";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The key is set to 1 at the end of this block, so a repeat or restored purchase
                // skips the score bonus and popups but still reaches the ad removal below.
                if (PlayerPrefs.GetInt("starterpackvideogametycoon") == 0)
                {
                    // The score is matched against tiers bounded by 2 followed by zeros, with each
                    // upper bound inclusive, and the bonus grows with the tier. A score below zero
                    // matches no tier, so it gets no bonus, though the rest of the block still
                    // runs.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore").ToString()) >= BigInteger.Parse("0".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000".ToString()))
                    {
                        // Lowest tier, 0 to 20000000000 inclusive: adds 6000000, so a score of
                        // 5000000000 becomes 5006000000.
                        extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000".ToString()))
                    {
                        // Second tier, above 20000000000 up to 20000000000000000: adds
                        // 600000000000, so a score of 20000000001 becomes 620000000001.
                        extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000".ToString()))
                    {
                        // Each higher tier raises its upper bound by six more zeros and uses a
                        // bonus that starts with 6 and has more zeros.
                        extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000".ToString()))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000".ToString()))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000".ToString()))
                    {
                        extraBoost = BigInteger.Parse("600000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000".ToString()))
                    {
                        // Top tier with no upper bound: any score above the last bound gets the
                        // largest fixed bonus.
                        extraBoost = BigInteger.Parse("600000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((extraBoost)).ToString());
                    }

                    // The score label is refreshed with the same six-character rule used by the
                    // cheat-death rewards.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // This sets "noFbiOnpurchase" to 1 only on the first purchase, inside the
                    // guarded block.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);

                    // The autoclicker popup and the deal popup are both opened, and only label 0
                    // of the deal popup is shown, which is the starter pack text.
                    autoclickerPopUp.SetActive(true);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[0].SetActive(true);
                    PlayerPrefs.SetInt("starterpackvideogametycoon", 1);
                }
                // These steps run on every successful purchase, even when the one-time block was
                // skipped, so ads are always removed once the pack is owned.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                // The special-deal offer popup is closed after the purchase; a failed purchase
                // leaves it open.
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.success");
                PlayerPrefs.SetInt("starterpackBrought", 1);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the best-deal pack. It uses the same one-time guard and score tiers as Deal1Click but
    /// with larger bonuses. It shows deal label 1, and on every success it also grants ad removal
    /// and the lifetime autoclicker flags.
    /// </summary>
    public void Deal2Click()//iap
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdeal.earth");
        var productId = "bestdealpackvideogametycoon";

        IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // The "bestdealpackvideogametycoon" key, set to 1 at the end of this block, limits
                // the score bonus and popup to the first successful purchase.
                if (PlayerPrefs.GetInt("bestdealpackvideogametycoon") == 0)
                {
                    // The tier bounds are the same as in Deal1Click; the lowest tier adds
                    // 1000000000, so a score of 1000 becomes 1000001000, which has 10 characters
                    // and is shown through Calculations.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000".ToString()))
                    {
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000".ToString()))
                    {
                        // Second tier, above 20000000000 up to 20000000000000000: adds
                        // 1000000000000000, so a score of 30000000000 becomes 1000030000000000.
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000".ToString()))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000".ToString()))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000".ToString()))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000".ToString()) && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000".ToString()))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000".ToString()))
                    {
                        // Top tier, above the last bound with no upper limit, gets the largest
                        // fixed bonus, and negative scores again match no tier.
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", ((crazyBoost)).ToString());
                    }

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Unlike Deal1Click, no autoclicker popup is opened here; only deal label 1 is
                    // left visible.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[1].SetActive(true);
                    PlayerPrefs.SetInt("bestdealpackvideogametycoon", 1);
                }
                // On every success this pack grants what removeAdsClick and autoclickerlifeClick
                // grant, by setting the same PlayerPrefs flags and clearing the banner the same
                // way.
                PlayerPrefs.SetInt("purchasednoads", 1);
                AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal.earth.success");
                // "bestdealBrought" is set on every success, so it stays 1 even when the one-time
                // bonus was skipped.
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }
            // On failure only the wait popup is cleared and a failure event is logged; the deal
            // popup stays open for another try.
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal.earth.unsuccess");
            }
        });
    }
}
