/*
 * Handles the store's purchase and restore buttons: wildcard packs bought as consumables,
 * discounted deal packs bought as non-consumables, and restoring earlier purchases. Each purchase
 * method shows storewaitPopUp and sends a Prime31 IAP request. Its result callback writes the
 * reward into PlayerPrefs, refreshes labels and hides the wait popup whether the purchase succeeds
 * or fails. Deal packs add a one-time cash bonus to the BigInteger score kept as a string under
 * "gamescore", guarded by a per-product PlayerPrefs flag that restore also sets. Ad removal is
 * applied the same way everywhere: set the purchasednoads key, destroy the AdMob banner, then call
 * AdViewTest.instance.OnDestroy.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys five wildcards through the consumable path, so each successful callback adds five more
    /// to the stored count rather than setting a one-time flag.
    /// </summary>
    public void fbicard5pcsclick()
    {
        // The wait popup stays up until the callback runs; both the success and the failure branch
        // hide it, so any new outcome branch must do the same or the popup is left on screen.
        storewaitPopUp.SetActive(true);

        // The request event is sent before the purchase starts, and a separate success or
        // unsuccess event follows in the callback, so the two can be compared.
        Analytics.CustomEvent("5pcs.earth");
        string productId = "fivepcswildcardgamedevtycoon";
        // The lambda captures productId for logging; the two branches below test opposite
        // conditions, so exactly one of them runs per callback.
        Prime31.IAP.purchaseConsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // if it succeeded we need to award the content to the player
            if (didSucceed)
            {
                int wildcardSoFar;
                // GetInt yields 0 when the key was never written, so a first purchase stores 5;
                // with 3 already stored the new total is 8.
                wildcardSoFar = PlayerPrefs.GetInt("wildcards") + 5;
                PlayerPrefs.SetInt("wildcards", wildcardSoFar);
                // The label is rebuilt from the value just written, which keeps the UI in step
                // with PlayerPrefs rather than with a separate counter.
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.success");

            }

            // Failure writes nothing to PlayerPrefs; it only logs the store's error text, hides
            // the wait popup and records the unsuccess event.
            if (!didSucceed)
            {
                // something went south with the consumable purchase
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("5pcs.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Same flow as the five-card purchase, with its own product id and analytics names and a grant
    /// of 20.
    /// </summary>
    public void fbicard20pcsclick()
    {
        storewaitPopUp.SetActive(true);

        Analytics.CustomEvent("20pcs.earth");
        string productId = "twentypcswildcardgamedevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // if it succeeded we need to award the content to the player
            if (didSucceed)
            {
                int wildcardSoFar;
                // Example: 12 stored wildcards become 32.
                wildcardSoFar = PlayerPrefs.GetInt("wildcards") + 20;
                PlayerPrefs.SetInt("wildcards", wildcardSoFar);
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.success");
                
            }

            if (!didSucceed)
            {
                // something went south with the consumable purchase
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("20pcs.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Restores earlier purchases. For each product id the store reports, the callback re-applies
    /// that product's PlayerPrefs keys and ad removal. The method then switches the store's
    /// transparent boxes and queries the Google inventory for every known id.
    /// </summary>
    public void Restoreclick()
    {
        Analytics.CustomEvent("restore.earth");
        // Matching uses Contains rather than equality, and the blocks are independent ifs, so
        // every check an id passes is applied. An id that embeds another checked id runs both
        // blocks: ultrastarterpackvideogametycoon also sets the starterpackvideogametycoon key,
        // and ultradoubledealvideogametycoon2 also sets the ultradoubledealvideogametycoon key.
        Prime31.IAP.restoreCompletedTransactions((string productId) =>
        {
            Debug.Log("restored purchased product: " + productId);

            if(productId.Contains("removeadsgamedevtycoon"))
            {
                // The ad-removal steps appear together in most blocks: persist purchasednoads so
                // later sessions see it, then tear down the current banner and the AdViewTest
                // instance.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
            }

            // Restoring the lifetime autoclicker sets both autoclicker keys and nothing else; ads
            // stay on.
            if(productId.Contains("autoclickerforevergamedevtycoon"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }

            // Besides ad removal, each pack writes its own id as a key set to 1, which records
            // which pack was restored.
            if (productId.Contains("starterpackvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
         
                PlayerPrefs.SetInt("starterpackvideogametycoon", 1);
            }

            // This pack also sets both autoclicker keys, unlike the plain starter pack above.
            if (productId.Contains("bestdealpackvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealpackvideogametycoon", 1);
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }

            if (productId.Contains("starterpacknacvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("starterpacknacvideogametycoon", 1);
            }

            if (productId.Contains("bestdealnacvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealnacvideogametycoon", 1);
            }

            // Because ultrastarterpackvideogametycoon contains starterpackvideogametycoon, the
            // starter pack block above has already run for this id as well.
            if (productId.Contains("ultrastarterpackvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultrastarterpackvideogametycoon", 1);
            }

            // ultrabestdeal restores the autoclicker keys as well as ad removal.
            if (productId.Contains("ultrabestdealvideogametycoon"))
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                PlayerPrefs.SetInt("ultrabestdealvideogametycoon", 1);
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
            }

            // For the id ultradoubledealvideogametycoon2 this block runs too, since that id
            // contains this one.
            if (productId.Contains("ultradoubledealvideogametycoon"))
            {
                
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultradoubledealvideogametycoon", 1);
            }

            if (productId.Contains("starterpack50offvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Setting this key on restore means a later successful Deal150OFFClick callback
                // skips its one-time score bonus, because that bonus only runs while the key is 0.
                // Restore itself never adds score.
                PlayerPrefs.SetInt("starterpack50offvideogametycoon", 1);
            }

            if (productId.Contains("bestdeal50offvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Mirrors the grants of Deal250OFFClick: ad removal plus both autoclicker keys.
                PlayerPrefs.SetInt("bestdeal50offvideogametycoon", 1);
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
            }

            if (productId.Contains("starterpacknac50offvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Mirrors starterPackNoAutoClicker50OFFClick: ad removal and its own key, with no
                // autoclicker keys; setting the key also blocks that method's one-time bonus
                // afterwards.
                PlayerPrefs.SetInt("starterpacknac50offvideogametycoon", 1);
            }

            if (productId.Contains("bestdealnac50offvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("bestdealnac50offvideogametycoon", 1);
            }

            // Runs together with the ultradoubledealvideogametycoon block above, since this id
            // contains that one, so both keys end up set.
            if (productId.Contains("ultradoubledealvideogametycoon2"))
            {

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("ultradoubledealvideogametycoon2", 1);
            }

            // Only ad removal is re-applied here; no per-product key is written for this id.
            if (productId.Contains("sweetdealvideogametycoon"))
            {
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                
            }

            // Like most packs, crazydeal restores ad removal and writes its own key, with no
            // autoclicker keys.
            if (productId.Contains("crazydealvideogametycoon"))
            {

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                PlayerPrefs.SetInt("crazydealvideogametycoon", 1);
            }

        });
        // These statements follow the restore request directly and do not depend on which products
        // the callback reports. Every box is hidden first so that only index 9 is left visible;
        // the array needs at least ten entries or the index throws.
        for (int i = 0; i < storeTransperntBox.Length; i++)
        {
            storeTransperntBox[i].gameObject.SetActive(false);
        }
        storeTransperntBox[9].gameObject.SetActive(true);
        // The sixteen ids queried here are the same sixteen ids the restore callback checks.
        string[] inv = {
                        "removeadsgamedevtycoon", "autoclickerforevergamedevtycoon",
                          "starterpackvideogametycoon", "bestdealpackvideogametycoon", "starterpacknacvideogametycoon",
                         "bestdealnacvideogametycoon", "ultrastarterpackvideogametycoon", "ultrabestdealvideogametycoon",
                         "ultradoubledealvideogametycoon", "starterpack50offvideogametycoon", "bestdeal50offvideogametycoon",
                         "starterpacknac50offvideogametycoon", "bestdealnac50offvideogametycoon", "ultradoubledealvideogametycoon2",
                         "sweetdealvideogametycoon" , "crazydealvideogametycoon"};
        // Sends the inventory query through the Google IAB plugin; this method does not read its
        // results.
        Prime31.GoogleIAB.queryInventory(inv);
    }

    /// <summary>
    /// Closes the shared IAP popup without changing any stored state.
    /// </summary>
    public void commonIAPPopupClick()
    {
        commonIAPPopup.SetActive(false);
    }

    /// <summary>
    /// Buys the 50%-off starter pack as a non-consumable. Every success removes ads, shows the
    /// autoclicker popup and sets starterpackBrought. The score bonus and special-deal popup are
    /// given only while the starterpack50offvideogametycoon key is still 0.
    /// </summary>
    public void Deal150OFFClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpack50offvideogametycoon.earth");
        string productId = "starterpack50offvideogametycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // if it succeeded we need to award the content to the player
            if (didSucceed)
            {
                // Guard for the one-time bonus. The key is set to 1 at the end of this block, so a
                // repeated success callback, or one after restore set the key, skips straight to
                // the grants below.
                if (PlayerPrefs.GetInt("starterpack50offvideogametycoon") == 0)
                {
                    // The score is kept as a decimal BigInteger string and reparsed for each
                    // comparison, so it must parse or BigInteger.Parse throws. The tiers run
                    // contiguously upward from 0, each with an exclusive lower and inclusive upper
                    // bound, so a non-negative score hits exactly one branch; a negative score
                    // hits none and gets no bonus.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // The bonus grows with the tier. Example: a score of 1,000,000 lies in the
                        // first tier and becomes 7,000,000; a score of 50,000,000,000 lies in the
                        // second and gains 600,000,000,000. The sum is held in the extraBoost
                        // member, not a local, before being written back as a string.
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

                    // The formatter is chosen by the character count of the stored string. Every
                    // tier adds at least 6,000,000, so after any bonus the string has seven or
                    // more characters and Calculations is used. The short branch is reached only
                    // when no tier matched, as with a negative score such as -5.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

                    }
                    // Each of the three deal purchases sets noFbiOnpurchase on its first grant,
                    // before the special-deal popup opens.
                    PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                    specialDealPopUpIAP.SetActive(true);
                    // All labels are hidden before one is shown, so a label left on by another
                    // deal does not stay visible; this deal shows index 0, and the other two deals
                    // show 1 and 2.
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[0].SetActive(true);

                    // Written last inside the guard, so the bonus above is applied once before the
                    // key blocks it.
                    PlayerPrefs.SetInt("starterpack50offvideogametycoon", 1);
                }

                // The grants from here on run on every success, first or repeat: ad removal, the
                // autoclicker popup and starterpackBrought, which the no-autoclicker starter pack
                // also sets.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                autoclickerPopUp.SetActive(true);
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offvideogametycoon.earth.success");
                PlayerPrefs.SetInt("starterpackBrought", 1);


            }

            // Failure only logs, hides the wait popup and records the event; the product key is
            // untouched, so a later success can still grant the bonus.
            if (!didSucceed)
            {
                // something went south with the purchase
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpack50offvideogametycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the 50%-off best deal as a non-consumable, in the same structure as Deal150OFFClick. It
    /// uses a larger bonus table held in crazyBoost and shows label index 1. Every success also
    /// grants both autoclicker keys and sets bestdealBrought; no autoclicker popup is shown.
    /// </summary>
    public void Deal250OFFClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("bestdeal50offvideogametycoon.earth");
        string productId = "bestdeal50offvideogametycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // if it succeeded we need to award the content to the player
            if (didSucceed)
            {
                if (PlayerPrefs.GetInt("bestdeal50offvideogametycoon") == 0)
                {
                    // Same tier bounds as the starter pack; only the added amounts differ.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        // Example: 1,000,000 becomes 1,001,000,000 in the first tier, and
                        // 50,000,000,000 gains 1,000,000,000,000,000 in the second.
                        crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                    {
                        crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                    }

                    // Every tier adds at least 1,000,000,000, so after a bonus the string has ten
                    // or more characters and CalculationBelow is reached only when no tier
                    // matched.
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
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[1].SetActive(true);
                    PlayerPrefs.SetInt("bestdeal50offvideogametycoon", 1);
                }

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                // Both autoclicker keys are granted on every success, outside the one-time guard,
                // matching what restore sets for this id.
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                specialDealPopup.SetActive(false);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal50offvideogametycoon.earth.success");
                PlayerPrefs.SetInt("bestdealBrought", 1);
            }

            // As with the other deals, failure leaves the product key at its old value and writes
            // nothing else.
            if (!didSucceed)
            {
                // something went south with the purchase
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("bestdeal50offvideogametycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Buys the starter pack variant without the autoclicker. It uses the same bonus table and
    /// extraBoost member as Deal150OFFClick and shows label index 2. On every success it only
    /// removes ads, hides the wait and special-deal popups and sets starterpackBrought; no
    /// autoclicker key or popup is touched.
    /// </summary>
    public void starterPackNoAutoClicker50OFFClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("starterpacknac50offvideogametycoon.earth");
        string productId = "starterpacknac50offvideogametycoon";
        Prime31.IAP.purchaseNonconsumableProduct(productId, (bool didSucceed, string error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            // if it succeeded we need to award the content to the player
            if (didSucceed)
            {
                // Guards on its own product key, so this bonus is given independently of whether
                // the other starter pack's bonus was already granted.
                if (PlayerPrefs.GetInt("starterpacknac50offvideogametycoon") == 0)
                {
                    // Identical tiers and amounts to Deal150OFFClick, so the same worked example
                    // applies: 1,000,000 becomes 7,000,000.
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

                    // As in the other starter pack, any bonus leaves at least seven characters, so
                    // CalculationBelow only shows up when the score was negative and unchanged.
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
                    for (int i = 0; i < specialDealPopUpLabel.Length; i++)
                    {
                        specialDealPopUpLabel[i].SetActive(false);
                    }
                    specialDealPopUpLabel[2].SetActive(true);
                    PlayerPrefs.SetInt("starterpacknac50offvideogametycoon", 1);
                }

                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("starterpacknac50offvideogametycoon.earth.success");
                // Shares starterpackBrought with Deal150OFFClick, so that key alone does not show
                // which starter pack was bought; the per-product key set above does.
                PlayerPrefs.SetInt("starterpackBrought", 1);


            }

            // Failure only logs, hides the wait popup and records the unsuccess event; the bonus
            // guard key stays as it was.
            if (!didSucceed)
            {
                // something went south with the purchase
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("starterpacknac50offvideogametycoon.earth.unsuccess");
            }
        });
    }
}
