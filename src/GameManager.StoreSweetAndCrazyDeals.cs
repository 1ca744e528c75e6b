/*
 * Handles two store purchases made through a non-consumable in-app purchase call, and the closing
 * of two popups with a confetti effect. Each purchase method shows a waiting popup, logs an
 * analytics event, then starts the purchase. The result arrives in a callback that hides the
 * waiting popup whether the purchase succeeds or fails. On success, both purchases set the
 * ad-removal flag, destroy the banner and close the deal popup. State is kept in PlayerPrefs,
 * which the callbacks read and write, so flags and score persist between sessions.
 */
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Grants the sweet deal. On success it sets two autoclicker flags and the no-ads flag, then
    /// switches from the store to the result popup showing label 8. No flag guards this block, so
    /// every successful callback repeats all of it.
    /// </summary>
    public void sweetDealeClick()
    {
        // Shown before the purchase call and hidden inside the callback on both paths, so it
        // covers the wait for the store's answer.
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("sweetdealvideogametycoon.earth");
        string productId = "sweetdealvideogametycoon";

        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                PlayerPrefs.SetInt("autoclickerlifeonce", 1);
                PlayerPrefs.SetInt("autoclickerlifeon", 1);
                store.SetActive(false);
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                specialDealPopUpIAP.SetActive(true);
                // All labels are hidden before one is shown, so only one message appears. The
                // array must hold at least nine entries for index 8.
                for (int j = 0; j < specialDealPopUpLabel.Length; j++)
                {
                    specialDealPopUpLabel[j].SetActive(false);
                }
                specialDealPopUpLabel[8].SetActive(true);
                Analytics.CustomEvent("sweetdealvideogametycoon.earth.success");
            }

            if (!didSucceed)
            {
                // Failure only logs and hides the waiting popup. The store stays open and no
                // PlayerPrefs value changes.
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("sweetdealvideogametycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Grants the crazy deal: a one-time score bonus scaled to the current score, plus ad removal
    /// on every success.
    /// </summary>
    public void crazyDealeClick()
    {
        storewaitPopUp.SetActive(true);
        Analytics.CustomEvent("crazydealvideogametycoon.earth");
        string productId = "crazydealvideogametycoon";

        Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
        {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

            if (didSucceed)
            {
                // GetInt returns 0 for a missing key, so the bonus, the score label update and the
                // label 9 popup run only on the first success. The flag that blocks later runs is
                // set at the end of this block.
                if (PlayerPrefs.GetInt("crazydealvideogametycoon") == 0)
                {
                    // Picks a bonus by the band the stored score falls in. For example, a score of
                    // 5,000,000,000 is in the first band and becomes 15,000,000,000. Bands include
                    // their upper bound, so exactly 20,000,000,000 still takes the first bonus. A
                    // negative score matches no band and is left unchanged.
                    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
                    {
                        superCrazyBoost = BigInteger.Parse("10000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
                    {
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
                        // Open-ended top band: any score above the last bound gets the largest
                        // fixed bonus.
                        superCrazyBoost = BigInteger.Parse("1000000000000000000000000000000000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                        PlayerPrefs.SetString("gamescore", superCrazyBoost.ToString());
                    }

                    // Chooses a formatting helper by the digit count of the saved score. After any
                    // bonus the score has at least 11 digits, as with 15,000,000,000, so
                    // Calculations is used.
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
                    for (int j = 0; j < specialDealPopUpLabel.Length; j++)
                    {
                        specialDealPopUpLabel[j].SetActive(false);
                    }
                    specialDealPopUpLabel[9].SetActive(true);
                    PlayerPrefs.SetInt("crazydealvideogametycoon", 1);
                }
                // These steps sit outside the one-time guard, so a repeated successful purchase
                // still removes ads and closes the popups.
                PlayerPrefs.SetInt("purchasednoads", 1);
                Prime31.AdMob.destroyBanner();
                AdViewTest.instance.OnDestroy();
                storewaitPopUp.SetActive(false);
                specialDealPopup.SetActive(false);
                Analytics.CustomEvent("crazydealvideogametycoon.earth.success");
            }

            if (!didSucceed)
            {
                Debug.Log("purchase error: " + error);
                storewaitPopUp.SetActive(false);
                Analytics.CustomEvent("crazydealvideogametycoon.earth.unsuccess");
            }
        });
    }

    /// <summary>
    /// Runs commonCashMission before hiding the popup, then plays the confetti.
    /// </summary>
    public void createNewGamePopUpClose()
    {
        commonCashMission();
        createNewGamePopUp.SetActive(false);
        confittiAnimation();
    }
    public void newGameUpdateIconPopUpClose()
    {
        newGameUpdateIconPopUp.SetActive(false);
        confittiAnimation();
    }
    /// <summary>
    /// Spawns labels[4] at the origin, parents it to myobjectpos5 and sets its scale to double
    /// relative to that parent. Assigning transform.parent keeps the world position, so the object
    /// stays at the world origin. myObject1 holds only the most recent instance.
    /// </summary>
    public void confittiAnimation()
    {
        myObject1 = Instantiate<GameObject>(labels[4], new UnityEngine.Vector3(0f, 0f, 0f), UnityEngine.Quaternion.identity);
        myObject1.transform.parent = myobjectpos5.transform;
        myObject1.transform.localScale = new UnityEngine.Vector3(2f, 2f, 2f);
    }
}
