/*
 * Handles six store buttons, each of which starts a consumable in-app purchase through Prime31.IAP
 * and applies its reward inside the purchase callback. Four boost handlers read the balance string
 * saved under the PlayerPrefs key "gamescore", pick one of seven tiers using the same thresholds,
 * add that tier's fixed amount and save the sum back as a string. The double-balance handler
 * multiplies the balance by 2, and the auto-clicker handler leaves it alone. Every handler shows
 * storewaitPopUp before the request and hides it on either outcome. On success, each handler hides
 * all commonIAPPopupLables entries and then shows the one at its own index. Balances are
 * BigInteger, so stored values can grow far past the range of long and still be compared and added
 * exactly.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the credit boost product and, on success, adds a tier-dependent amount to the saved
    /// balance and shows result label 0. Whatever the outcome, it leaves only storeTransperntBox
    /// entry 0 visible.
    /// </summary>
    public void cashBoostClick()
    {
        // Shown before the purchase request so it is visible while the result is pending; both the
        // success and failure paths of the callback hide it again.
        storewaitPopUp.SetActive(true);
        // Start event; the callback later sends exactly one of the matching .success or .unsuccess
        // events, because its two if blocks test opposite conditions.
        Analytics.CustomEvent("creditboost.earth");


        string productId = "creditboostgamedevtycoon";
        // The lambda captures productId and the class fields. Every balance change happens inside
        // it, so nothing is credited unless the purchase reports success.
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        { Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // Tier 1 covers 0 through 20,000,000,000 inclusive; each later tier excludes its
                // lower bound and includes its upper one, so any nonnegative balance matches
                // exactly one branch. A negative stored balance matches none and is left
                // unchanged, though the label is still refreshed below. Each comparison parses the
                // stored string again. A string that is not a valid integer makes BigInteger.Parse
                // throw, and then the rest of the callback does not run, including hiding the wait
                // popup.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: a saved balance of 5,000,000 falls in tier 1, so 2,000,000 is added
                    // and "7000000" is written back. The sum is kept in the cashboost field as
                    // well as in PlayerPrefs.
                    cashboost = BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // Example: a balance of 30,000,000,000 is above the tier-1 limit, so
                    // 200,000,000,000 is added, giving 230,000,000,000.
                    cashboost = BigInteger.Parse("200000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    // Higher tiers follow the same pattern; only the bounds and the added amount
                    // differ from branch to branch.
                    cashboost = BigInteger.Parse("200000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    cashboost = BigInteger.Parse("200000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                {
                    cashboost = BigInteger.Parse("200000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    cashboost = BigInteger.Parse("200000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    // The last tier has no upper bound, so any balance above the final threshold
                    // lands here.
                    cashboost = BigInteger.Parse("200000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", cashboost.ToString());
                }

                // The formatter is chosen by the character count of the stored string. For
                // example, "999999" (6 characters) goes to CalculationBelow, while "1000000" (7
                // characters) goes to Calculations. A leading minus sign would count toward the
                // length.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Saved as 1 after a successful purchase; every handler here sets it except
                // autoClickerClick.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                // All labels are hidden first, so only this product's label shows, whatever an
                // earlier purchase left on. Index 0 needs at least one entry, and
                // doubleBalanceClick's index 5 needs six.
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                commonIAPPopupLables[0].SetActive(true);
                Analytics.CustomEvent("creditboost.earth.success");
                // Hidden last, after the balance, label and result popup have been updated.
                storewaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                // The failure path leaves the balance and the result popup untouched; it only logs
                // the error, hides the wait popup and sends the failure event.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("creditboost.earth.unsuccess");
            }
        });
      
        // Runs as soon as the purchase call returns, regardless of whether the purchase succeeds,
        // and leaves only storeTransperntBox entry 0 active.
        for (int j = 0; j < storeTransperntBox.Length; j++)
        {
            storeTransperntBox[j].gameObject.SetActive(false);
        }
        storeTransperntBox[0].gameObject.SetActive(true);
    }
    /// <summary>
    /// Same flow as cashBoostClick, but for the extra boost product. It uses the same seven tier
    /// bounds with its own added amounts, result label 1 and box 1.
    /// </summary>
    public void extraBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("extraboost.earth");


        string productId = "extraboostgamedevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // These are the same tier bounds as in cashBoostClick, so a given balance lands in
                // the same tier in every boost handler.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: a balance of 0 is in tier 1 because the lower bound is inclusive,
                    // so the new balance is 6,000,000, also kept in the extraBoost field.
                    extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", extraBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // Example: 20,000,000,001 is just past the tier-1 limit and gets
                    // 600,000,000,000 added, giving 620,000,000,001.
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
                // Uses the same six-character rule that follows every balance change in this
                // class.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                // The same flag is set after the balance is updated, so a failed purchase never
                // sets it.
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 1 identifies the extra boost result among the shared popup labels.
                commonIAPPopupLables[1].SetActive(true);
                Analytics.CustomEvent("extraboost.earth.success");
                storewaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("extraboost.earth.unsuccess");
            }
        });
        // Runs whatever the purchase outcome, leaving only box 1 active.
        for (int j = 0; j < storeTransperntBox.Length; j++)
        {
            storeTransperntBox[j].gameObject.SetActive(false);
        }
        storeTransperntBox[1].gameObject.SetActive(true);
    }
    /// <summary>
    /// Crazy boost follows the same request, tier and popup flow, with result label 2 and box 2;
    /// its added amounts are larger per tier than the credit and extra boosts.
    /// </summary>
    public void crazyBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("crazyboost.earth");


        string productId = "crazyboostgamdevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // A balance of exactly 20,000,000,000 still counts as tier 1 here because the
                // upper bound is inclusive.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: 20,000,000,000 gets 1,000,000,000 added, giving 21,000,000,000,
                    // stored in the crazyBoost field and in PlayerPrefs.
                    crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // Example: a balance of 50,000,000,000 gets 1,000,000,000,000,000 added,
                    // giving 1,000,050,000,000,000.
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
                    // Open-ended top tier; any balance beyond the sixth threshold takes this
                    // amount.
                    crazyBoost = BigInteger.Parse("100000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
                }
                // Refreshes the on-screen balance from the value just saved, not from the
                // crazyBoost field.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 2 identifies the crazy boost result.
                commonIAPPopupLables[2].SetActive(true);
                Analytics.CustomEvent("crazyboost.earth.success");
                storewaitPopUp.SetActive(false);
            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                // Failure event name mirrors the start event, with the .unsuccess suffix.
                Analytics.CustomEvent("crazyboost.earth.unsuccess");
            }
        });
        for (int j = 0; j < storeTransperntBox.Length; j++)
        {
            storeTransperntBox[j].gameObject.SetActive(false);
        }
        // Leaves only box 2 active.
        storeTransperntBox[2].gameObject.SetActive(true);
    }
    /// <summary>
    /// Super crazy boost uses the same flow as the other boosts, with result label 3 and box 3, and
    /// it has the largest per-tier amounts of the four boosts.
    /// </summary>
    public void superCrazyBoostClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("supercrazyboost.earth");


        string productId = "supercrazyboostgamedevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                {
                    // Example: a balance of 1,000 gets 10,000,000,000 added, giving
                    // 10,000,001,000, kept in superCrazyBoost and saved as a string.
                    superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                {
                    // Example: 100,000,000,000 is in tier 2 and gets 10,000,000,000,000,000 added,
                    // giving 10,000,100,000,000,000.
                    superCrazyBoost = BigInteger.Parse("10000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
                {
                    superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                }
                // Label formatting uses the same length test as the other handlers.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }


                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 3 identifies the super crazy boost result.
                commonIAPPopupLables[3].SetActive(true);
                Analytics.CustomEvent("supercrazyboost.earth.success");
                storewaitPopUp.SetActive(false);

            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                // Sent only when the callback reports failure; the balance stays as it was.
                Analytics.CustomEvent("supercrazyboost.earth.unsuccess");
            }
        });

        for (int j = 0; j < storeTransperntBox.Length; j++)
        {
            storeTransperntBox[j].gameObject.SetActive(false);
        }
        // Leaves only box 3 active.
        storeTransperntBox[3].gameObject.SetActive(true);
    }
    /// <summary>
    /// Buys the auto-clicker product. On success it changes no balance and sets no PlayerPrefs
    /// value in this method; instead it opens autoclickerPopUp and closes the store panel.
    /// </summary>
    public void autoClickerClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("autoclicker.earth");

     
        string productId = "autoclickergamedevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
                // The auto-clicker popup opens alongside the shared result popup. The wait popup
                // is hidden before the result popup appears, whereas the boost handlers hide it
                // last.
                autoclickerPopUp.SetActive(true);
                store.SetActive(false);
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 4 identifies the auto-clicker result among the shared labels.
                commonIAPPopupLables[4].SetActive(true);
                Analytics.CustomEvent("autoclicker.earth.success");


            }
            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                // The failure path only hides the wait popup and records the failure, so the store
                // panel stays open.
                Analytics.CustomEvent("autoclicker.earth.unsuccess");

            }
        });



        for (int j = 0; j < storeTransperntBox.Length; j++)
        {
            storeTransperntBox[j].gameObject.SetActive(false);
        }
        // Leaves only box 4 active, whatever the purchase outcome.
        storeTransperntBox[4].gameObject.SetActive(true);
    }
    /// <summary>
    /// Doubles the saved balance on a successful purchase and shows result label 5. Unlike the
    /// other handlers, it does not change storeTransperntBox visibility.
    /// </summary>
    public void doubleBalanceClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("doublebalance.earth");

        string productId = "doublecreditbalancegamedevtycoon";
        Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);
            if (didSucceed)
            {
               // Example: "1500000" becomes 3,000,000, and "0" stays 0. The product is held in a
               // local variable, not a class field, and a stored string that is not a valid
               // integer makes Parse throw before anything is saved.
               BigInteger doubleBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", doubleBalance.ToString());
                
                // The doubled value can cross the six-character limit, for example 600,000 becomes
                // 1,200,000 and switches the label to Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                PlayerPrefs.SetInt("noFbiOnpurchase", 1);
                // Hidden before the result popup is shown, as in autoClickerClick.
                storewaitPopUp.SetActive(false);
                commonIAPPopup.SetActive(true);
                for (int i = 0; i < commonIAPPopupLables.Length; i++)
                {
                    commonIAPPopupLables[i].SetActive(false);
                }
                // Index 5 is the highest label index used here, so commonIAPPopupLables needs at
                // least six entries.
                commonIAPPopupLables[5].SetActive(true);
                Analytics.CustomEvent("doublebalance.earth.success");
            }
            if (!didSucceed)
            {
                // The failure path only logs the error, hides the wait popup and records the
                // failure event; the balance is untouched.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("doublebalance.earth.unsuccess");
            }
        });
    }
}
