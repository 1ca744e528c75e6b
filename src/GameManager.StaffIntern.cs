/*
 * Buys successive levels for reputation slot index 3, paying from a cash balance kept as
 * big-integer text in PlayerPrefs. The counter stored under "InternClick" picks the step: 0 buys
 * level 1, 1 buys level 2, and 2 buys level 3, which completes the slot and unlocks slot index 4;
 * any other value does nothing. Each successful step subtracts the stored price from "gamescore"
 * and refreshes the cash label. It also writes a new price, benefit text and "tatalreput" value,
 * then advances the counter, so the next click reads the state this click left. When cash is
 * short, only the store pop-up opens and no preference changes, and nothing at all runs unless
 * "reputationlock3" equals 1.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every value is read back from PlayerPrefs on each call rather than cached, so the stored
    /// keys are the only state that carries between clicks. While the counter is 0 to 2,
    /// "gamescore" and "reputationPrice3" must hold integer text, or BigInteger.Parse throws before
    /// anything is changed.
    /// </summary>
    public void InternClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the slot stays inert until 1 has been
        // stored under reputationlock3.
        if (PlayerPrefs.GetInt("reputationlock3") == 1)
        {
            // A missing counter reads as 0, so a save that has never bought this slot starts at
            // the level 1 step.
            if (PlayerPrefs.GetInt("InternClick") == 0)
            {
                // An equal balance is enough: score 1000 against price 1000 passes and leaves 0.
                // Because of this check, the subtraction below never makes the stored score
                // negative.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // Example: score 1500 and price 1000 store "500".
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", x.ToString());
                    // The label format is chosen by the length of the stored text. Up to six
                    // digits (below one million) go through CalculationBelow, and longer values go
                    // through Calculations; "500" has length 3 and takes the first path.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "1");
                    reputationLevel[3].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel3");
                    // The analytics event fires only the first time this level is reached on this
                    // save, because the flag written right after it blocks later sends.
                    if(PlayerPrefs.GetInt("R4.earth.lvl_1")==0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_1");
                        PlayerPrefs.SetInt("R4.earth.lvl_1", 1);
                    }
                    // The next level costs double: a price of 500 becomes 1000.
                    BigInteger y = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")) * 2;
                    PlayerPrefs.SetString("reputationPrice3", y.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The benefit text must be stored before the suffix logic below reads it back,
                    // so this order has to stay.
                    PlayerPrefs.SetString("reputationBenifit3", "2K");
                    // The character at index 3 and the background at index 1 are switched on only
                    // by this first purchase.
                    AllGameCharacters[3].SetActive(true);
                    BGS[1].SetActive(true);
                    // A bongBarValue0 of 1, 2, 3 or 4 appends 5, 10, 15 or 20 percent to the
                    // label. Any other value, including a missing key read as 0, shows the bare
                    // benefit. The Completed test cannot match on this step, because the benefit
                    // was just set to 2K.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }
                    // Every highlight box is hidden, then only index 3 is shown. The array needs
                    // at least five entries, since the final step shows index 4.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    // The stored total is overwritten, not added to: 1000 after level 1, 2000
                    // after level 2, 5000 after level 3. The field is then re-read from the
                    // preference so both copies match before commonlabelterrotriesvalues is
                    // called.
                    PlayerPrefs.SetString("tatalreput", "1000");
                    // Advancing the counter is what routes the next click to the level 2 branch.
                    PlayerPrefs.SetInt("InternClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // Both scroll values are absolute, not relative, so the first purchase always
                    // leaves the list at the same place; later steps do not touch them.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);

                    // This is a one-time reveal guarded by reputationShowChar3. It closes the
                    // reputation panel, activates the movement object with only its entry at index
                    // 3 shown, and hides the child object of character 3. The flag stops it from
                    // repeating on later purchases.
                    if (PlayerPrefs.GetInt("reputationShowChar3") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[3].SetActive(true);
                        AllGameCharactersChildObject[3].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar3", 1);
                    }
                }
                else
                {
                    // When cash is short, nothing is deducted and the counter stays at 0, so the
                    // same step is retried on the next click.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 1)
            {
                // This is the same check and deduction as the first step, now against the price
                // doubled there.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", x.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "2");
                    reputationLevel[3].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel3");
                    if (PlayerPrefs.GetInt("R4.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_2");
                        PlayerPrefs.SetInt("R4.earth.lvl_2", 1);
                    }
                    
                    // Level 3 costs 2.5 times this price, computed in integers by multiplying by
                    // 25 and then dividing by 10, with truncation. For example, 1000 becomes 2500,
                    // and 1001 becomes 25025 / 10 = 2502.
                    var uBigInt = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")), BigInteger.Parse("25"));
                    var sumUBigInt = BigInteger.Divide(uBigInt, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice3", sumUBigInt.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // Unlike the first step, this one makes no character, background, scroll or
                    // reveal changes; only the labels, total and counter are updated.
                    PlayerPrefs.SetString("reputationBenifit3", "5K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000");
                    // Counter 2 sends the next click to the final step.
                    PlayerPrefs.SetInt("InternClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Insufficient cash leaves the counter at 1 and only opens the store.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("InternClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger x = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("gamescore", x.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel3", "3");
                    reputationLevel[3].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel3");
                    if (PlayerPrefs.GetInt("R4.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.earth.lvl_3");
                        PlayerPrefs.SetInt("R4.earth.lvl_3", 1);
                    }
                    // The price becomes a dash, which is not numeric. This works only because the
                    // counter moves to 3 below, and no branch parses reputationPrice3 at that
                    // value.
                    PlayerPrefs.SetString("reputationPrice3", "-");
                    reputationPrice[3].text = PlayerPrefs.GetString("reputationPrice3");
                    // With the benefit set to Completed, every branch below shows the plain
                    // Completed label, whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit3", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // On the final step the highlight moves to index 4, the slot unlocked below,
                    // instead of staying on index 3.
                    reputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000");
                    // Counter 3 matches none of the branches, so further clicks do nothing.
                    // Setting reputationlock4 opens the next slot.
                    PlayerPrefs.SetInt("InternClick", 3);
                    PlayerPrefs.SetInt("reputationlock4", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Slot 4 starts at level 0 and keeps the price already stored for it. That
                    // price must be integer text here, or Parse throws after slot 3 has already
                    // been updated.
                    PlayerPrefs.SetString("reputationLevel4", "0");
                    reputationLevel[4].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel4");
                    BigInteger y = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice4"));
                    PlayerPrefs.SetString("reputationPrice4", y.ToString());
                    reputationPrice[4].text = Calculations(PlayerPrefs.GetString("reputationPrice4"));
                    // The benefit is stored before the same 5 to 20 percent suffix rule reads it.
                    // Here the bonus suffix does appear, because 10K does not contain Completed.
                    PlayerPrefs.SetString("reputationBenifit4", "10K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit4").Contains("Completed"))
                        {
                            reputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[4].text = PlayerPrefs.GetString("reputationBenifit4");
                    }
                    // Last, the lock graphic of slot 4 is hidden and its info panel and benefit
                    // label are shown, so the slot appears only after its values are set.
                    reputationLock[4].gameObject.SetActive(false);
                    reputationInfo[4].SetActive(true);
                    reputationBenifit[4].gameObject.SetActive(true);
                }
                else
                {
                    // When the level 3 price cannot be paid, the counter stays at 2 and slot 4
                    // remains locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
