/*
 * Handles taps on the reputation entry at index 11. It is a three-step upgrade whose progress is
 * kept in the PlayerPrefs int StreetCornerSalesmanClick, which goes 0, 1, 2 and then 3 once
 * finished. Each step compares the stored gamescore with reputationPrice11 as BigInteger strings.
 * If the player can afford it, the step deducts the price, raises the level, sets the next price
 * and benefit text, updates tatalreput and refreshes the shared labels and boxes; otherwise it
 * opens storePopUp. The first step also shows the character and may play a one-time character
 * display, and the last step unlocks entry 12. Nothing happens while reputationlock11 is not 1, or
 * after the counter reaches 3.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each tap reads and writes PlayerPrefs directly, so the stored strings hold the state for
    /// score, price, level and benefit. The score and price strings must parse as integers, or
    /// BigInteger.Parse throws before anything is deducted.
    /// </summary>
    public void StreetCornerSalesmanClick()
    {
        // Taps made before the unlock flag is 1 are ignored silently, with no sound and no popup.
        if (PlayerPrefs.GetInt("reputationlock11") == 1)
        {
            // Step 0 buys level 1 at whatever price is currently stored for entry 11.
            if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 0)
            {
                // The comparison is inclusive: with gamescore 500 and price 500 the purchase goes
                // through and leaves 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    // Both values are parsed again from storage rather than kept from the
                    // comparison. Because of the check above, the difference is never negative.
                    BigInteger gameScoreBigInt = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", gameScoreBigInt.ToString());
                    // The formatter is chosen by the character count of the new score string. Up
                    // to six characters (below 1000000) go through CalculationBelow and longer
                    // strings through Calculations, so 999999 uses the first and 1000000 uses the
                    // second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is kept as a string, and the label text is read back from storage
                    // right after it is written.
                    PlayerPrefs.SetString("reputationLevel11", "1");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");
                    // Each level's analytics event is sent at most once while its flag, stored
                    // under the same key as the event name, stays 1. The flag is set only after
                    // the event is sent.
                    if (PlayerPrefs.GetInt("R12.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_1");
                        PlayerPrefs.SetInt("R12.earth.lvl_1", 1);
                    }

                    // The next price doubles, so a stored 1000 becomes 2000, which is what step 1
                    // will charge.
                    BigInteger ReputationPriceBigInt = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")) * 2;
                    PlayerPrefs.SetString("reputationPrice11", ReputationPriceBigInt.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // The benefit is stored as a short display string, not a number, so the bonus
                    // below is added by string concatenation.
                    PlayerPrefs.SetString("reputationBenifit11", "200B");

                    // The character for entry 11 is switched on at this first purchase; the later
                    // steps do not touch it.
                    AllGameCharacters[11].SetActive(true);

                    // bongBarValue0 selects the bonus suffix: 4, 3, 2 and 1 append + 20 %, + 15 %,
                    // + 10 % and + 5 %, and any other value shows the bare benefit. At this step
                    // the benefit was just set to 200B, so the Completed test is false, and with
                    // value 3 the label reads "200B + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }

                    // Every highlight box is hidden first, so that afterwards only the box for
                    // entry 11 is active.
                    for (int c = 0; c < reputationTransperntBox.Length; c++)
                    {
                        reputationTransperntBox[c].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // tatalreput is written to storage and then copied into the field before
                    // commonlabelterrotriesvalues runs. That call therefore comes after the new
                    // value is in place.
                    PlayerPrefs.SetString("tatalreput", "100000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The clip offset moves up by 344 and the local position moves down by 344, so
                    // the two are shifted by the same amount.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);

                    // This is a one-time display guarded by reputationShowChar11. The reputation
                    // panel is closed, the movement container opens with only child 11 active, and
                    // the child object of character 11 is hidden. The flag then stops this from
                    // repeating on later purchases.
                    if (PlayerPrefs.GetInt("reputationShowChar11") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);

                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[11].SetActive(true);

                        AllGameCharactersChildObject[11].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar11", 1);
                    }
                }
                else
                {
                    // When the score is too low, nothing is deducted or stored; only the store
                    // popup opens, and the counter stays at 0.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 1)
            {
                // Step 1 buys level 2 at the price that step 0 left in storage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    BigInteger gameScoreBigInt = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", gameScoreBigInt.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "2");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_2");
                        PlayerPrefs.SetInt("R12.earth.lvl_2", 1);
                    }

                    // The price grows by 2.5 times using integer math: it is multiplied by 25 and
                    // then divided by 10, which truncates. For example, 2000 becomes 5000, while
                    // 2001 gives 50025 / 10 = 5002.
                    BigInteger ReputationPriceBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")), BigInteger.Parse("25"));
                    BigInteger ReputationPriceBigInt = BigInteger.Divide(ReputationPriceBase, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice11", ReputationPriceBigInt.ToString());
                    reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));

                    // Unlike step 0, this step makes no changes to the character, the scroll view
                    // or the one-time display.
                    PlayerPrefs.SetString("reputationBenifit11", "500B");

                    // This is the same suffix table as in step 0, now applied to 500B; for
                    // example, value 4 gives "500B + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // As before, all boxes are cleared and only box 11 is shown again.
                    for (int c = 0; c < reputationTransperntBox.Length; c++)
                    {
                        reputationTransperntBox[c].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[11].gameObject.SetActive(true);
                    // The counter moves to 2 only after a successful purchase, so a failed tap
                    // retries this step on the next press.
                    PlayerPrefs.SetString("tatalreput", "200000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The fallback is the same as in step 0: no state is written.
                    storePopUp.SetActive(true);
                }

            }
            else if (PlayerPrefs.GetInt("StreetCornerSalesmanClick") == 2)
            {
                // Step 2 buys level 3 and finishes entry 11.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    BigInteger gameScoreBigInt = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11"));
                    PlayerPrefs.SetString("gamescore", gameScoreBigInt.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel11", "3");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");
                    if (PlayerPrefs.GetInt("R12.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R12.earth.lvl_3");
                        PlayerPrefs.SetInt("R12.earth.lvl_3", 1);
                    }

                    // The price is replaced by a dash marker and shown raw, without Calculations.
                    // The counter becomes 3 below, and no branch handles 3, so this method never
                    // parses the dash.
                    PlayerPrefs.SetString("reputationPrice11", "-");
                    reputationPrice[11].text = PlayerPrefs.GetString("reputationPrice11");

                    // With the benefit set to Completed, each bongBarValue0 branch from 1 to 4
                    // shows only Completed, and the fallback branch shows the stored Completed as
                    // well.
                    PlayerPrefs.SetString("reputationBenifit11", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // All boxes are cleared again, but the one shown afterwards is box 12, not box
                    // 11.
                    for (int c = 0; c < reputationTransperntBox.Length; c++)
                    {
                        reputationTransperntBox[c].gameObject.SetActive(false);
                    }

                    // The highlight moves to box 12, the entry that this step unlocks.
                    reputationTransperntBox[12].gameObject.SetActive(true);
                    // The stored total and the counter are written before entry 12 is set up, so
                    // entry 11 is already recorded as finished when the unlock code below runs.
                    PlayerPrefs.SetString("tatalreput", "500000000000");
                    PlayerPrefs.SetInt("StreetCornerSalesmanClick", 3);
                    // Setting reputationlock12 to 1 opens entry 12, in the same way that
                    // reputationlock11 gates this method.
                    PlayerPrefs.SetInt("reputationlock12", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Entry 12 starts at level 0, with the label filled from storage just like
                    // entry 11's level.
                    PlayerPrefs.SetString("reputationLevel12", "0");
                    reputationLevel[12].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel12");

                    // The price already stored for entry 12 is parsed and written back unchanged
                    // in value, then formatted with Calculations. It throws if that stored string
                    // is not an integer, and by then the finished state of entry 11 has already
                    // been saved.
                    BigInteger ReputationPriceBigInt = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("reputationPrice12", ReputationPriceBigInt.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // This is the starting benefit for entry 12. The suffix table below repeats
                    // the one for entry 11 but writes the index 12 labels.
                    PlayerPrefs.SetString("reputationBenifit12", "1T");

                    // Since 1T does not contain Completed, one of the percentage suffixes or the
                    // bare text is always shown here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit12").Contains("Completed"))
                        {
                            reputationBenifit[12].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[12].text = PlayerPrefs.GetString("reputationBenifit12");
                    }

                    // commonReputation runs before the lock for entry 12 is hidden and its info
                    // and benefit views are shown.
                    commonReputation();
                    reputationLock[12].gameObject.SetActive(false);
                    reputationInfo[12].SetActive(true);
                    reputationBenifit[12].gameObject.SetActive(true);
                }
                else
                {
                    // When the score is too low for the final step, the counter stays at 2 and
                    // entry 12 remains locked.
                    storePopUp.SetActive(true);
                }

            }
        }
    }

}
