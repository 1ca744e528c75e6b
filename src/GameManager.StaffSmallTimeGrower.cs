/*
 * Handles each tap on one staff upgrade, held at index 14 of the reputation arrays, as a
 * three-step purchase whose progress is kept entirely in PlayerPrefs. The saved integer
 * SmallTimeGrowerClick selects the step. A value of 0 buys level 1, 1 buys level 2, and 2 buys
 * level 3 and opens index 15; at 3 no branch matches, so taps do nothing. Each step compares the
 * saved score string with the saved price string as BigIntegers, subtracts the price, rewrites the
 * score, level, price and benefit labels, then advances the counter. When the score is too low,
 * only the store popup opens and nothing is changed.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;
using System;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs at most one step per call, because each branch writes the next counter value only at
    /// its very end. In every buying step, gamescore and reputationPrice14 must hold integer text:
    /// BigInteger.Parse throws on an empty or non-numeric string, and PlayerPrefs.GetString returns
    /// an empty string for a missing key.
    /// </summary>
    public void SmallTimeGrowerClick()
    {
        // Nothing happens until reputationlock14 is 1. The final step below sets reputationlock15
        // to 1 in the same form for the next entry.
        if (PlayerPrefs.GetInt("reputationlock14") == 1)
        {
            if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
            {
                // Equal amounts pass: with a score of 500 and a price of 500, the purchase goes
                // ahead and leaves a score of 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    audio.PlayOneShot(purchaseSound);
                    // commonCashMission runs before the score is reduced, so if it reads gamescore
                    // it still sees the amount from before the purchase.
                    commonCashMission();
                    BigInteger scoreresult;
                    scoreresult = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreresult.ToString());

                    // The formatter is chosen by the character count of the saved string. 999999
                    // has six characters and goes to CalculationBelow, while 1000000 has seven and
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text ="$ " +  Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text and then read back for the label, so the label
                    // shows exactly what was saved.
                    PlayerPrefs.SetString("reputationLevel14", "1");
                    reputationLevel[14].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel14");

                    // The flag key is also the event name. Setting it to 1 after the send stops
                    // the event from being sent again while that flag stays saved.
                    if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_1");
                        PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
                    }

                    BigInteger reputationpriceresult;
                    // The next price doubles: a price of 1000 becomes 2000, which is what the
                    // level 2 step will charge.
                    reputationpriceresult = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2;
                    PlayerPrefs.SetString("reputationPrice14", reputationpriceresult.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // The benefit text is saved here and then read back by the chain below. It
                    // does not contain Completed at this step, so the label gets the bonus suffix
                    // picked by bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit14", "200T");
                    AllGameCharacters[14].SetActive(true);

                    // bongBarValue0 picks the suffix: 4 adds + 20 %, 3 adds + 15 %, 2 adds + 10 %
                    // and 1 adds + 5 %. Any other value, including the 0 that GetInt returns for a
                    // missing key, shows the bare benefit text.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }

                    // Hiding every box and then showing only index 14 leaves exactly one
                    // highlighted entry. reputationTransperntBox must have at least 15 elements,
                    // or the indexer throws.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                   
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    
                    // tatalreput is written as a fixed string at each step rather than added to:
                    // 100000000000000 here, 200000000000000 at level 2 and 500000000000000 at
                    // level 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000000");
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);
                    // The field is reloaded from the saved string, so the field and PlayerPrefs
                    // hold the same value when commonlabelterrotriesvalues runs.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // completed59 makes this block run only once. It is set to 1 whether or not
                    // the popup condition held, so the check is never repeated.
                    if (PlayerPrefs.GetInt("completed59") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission20task3", 1);
                        // The popup appears only when mission 20 is still 0, missions 1 to 19 are
                        // all 1, and missionNexttimerbuffer is zero or below. A missing timer key
                        // reads as 0 and passes.
                        if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Senior Artist";
                            // missionPopupClose is started with 3f, so that coroutine handles
                            // closing the popup rather than this method.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed59", 1);
                    }

                    // The clip offset and the content position are set with the same 634 at
                    // opposite signs, so the two change together.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 634);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -634, 0);
                    // Runs on the first purchase only. reputationShowChar14 is set to 1 at the end
                    // of this block, so later calls skip closing the panel and showing the
                    // character movement.
                    if (PlayerPrefs.GetInt("reputationShowChar14") == 0)
                    {

                        ReputationClose();
                        charactermovement.SetActive(true);

                        // Every entry is hidden before index 14 is shown, which leaves only one
                        // character movement object active.
                        for (int l = 0; l < charactermovementEach.Length; l++)
                        {
                            charactermovementEach[l].SetActive(false);
                        }

                        charactermovementEach[14].SetActive(true);
                        AllGameCharactersChildObject[14].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar14", 1);
                    }
                }
                else
                {
                    // When funds are short, no saved value changes and only the store popup opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
            {
                // Follows the same flow as level 1 apart from the price rule and the benefit text.
                // This step activates no character, runs no mission block and does not move the
                // scroll view.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger scoreresult;
                    scoreresult = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreresult.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level text moves from 1 to 2, and the analytics event follows the same
                    // one-time flag pattern as step 1.
                    PlayerPrefs.SetString("reputationLevel14", "2");
                    reputationLevel[14].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel14");

                    if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_2");
                        PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
                    }

                    BigInteger reputationpriceresult;
                    // Multiplying by 25 and then dividing by 10 raises the price 2.5 times, and
                    // the integer division truncates. 2000 becomes 5000, and 1001 becomes 25025 /
                    // 10 = 2502.
                    reputationpriceresult = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")), BigInteger.Parse("25"));
                    reputationpriceresult = BigInteger.Divide(reputationpriceresult, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice14", reputationpriceresult.ToString());
                    reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                    // The new benefit text is saved before the suffix chain reads it back.
                    PlayerPrefs.SetString("reputationBenifit14", "500T");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }


                    for (int j = 0; j < reputationTransperntBox.Length; j++)
                    {
                        reputationTransperntBox[j].gameObject.SetActive(false);
                    }

                    // The highlight stays on index 14, because this entry still has one level left
                    // to buy.
                    reputationTransperntBox[14].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "200000000000000");
                    // A counter of 2 sends the next tap to the final step.
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
            {
                // Final step: this completes index 14 and opens index 15 in the same call.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger scoreresult;
                    scoreresult = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                    PlayerPrefs.SetString("gamescore", scoreresult.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel14", "3");
                    reputationLevel[14].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel14");

                    if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R15.earth.lvl_3");
                        PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
                    }

                    // The price becomes a literal dash, which is not numeric. The counter moves to
                    // 3 in this same step, so no branch of this method parses reputationPrice14
                    // again.
                    PlayerPrefs.SetString("reputationPrice14", "-");
                    reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");
                    // With the benefit saved as Completed, every bongBarValue0 case below shows
                    // Completed, including the default branch that prints the bare text.
                    PlayerPrefs.SetString("reputationBenifit14", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
                        {
                            reputationBenifit[14].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14");
                    }
                    for (int k = 0; k < reputationTransperntBox.Length; k++)
                    {
                        
                        reputationTransperntBox[k].gameObject.SetActive(false);
                    }

                    // The highlight moves to index 15, the entry this step unlocks.
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "500000000000000");
                    PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);
                    // reputationlock15 is set to 1 in the same form as the reputationlock14 key
                    // this method requires before it does anything.
                    PlayerPrefs.SetInt("reputationlock15", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Index 15 starts at level 0, and its label is filled now instead of waiting
                    // for that entry's own purchase.
                    PlayerPrefs.SetString("reputationLevel15", "0");
                    reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");

                    BigInteger reputationpriceresult;
                    // reputationPrice15 must already hold integer text here. Parse throws on
                    // anything else, and the price label and the rest of this step would then not
                    // run.
                    reputationpriceresult = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));
                    PlayerPrefs.SetString("reputationPrice15", reputationpriceresult.ToString());
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

                    // The saved benefit text for index 15 goes through the same bongBarValue0
                    // suffix chain used for index 14. Because it does not contain Completed, it
                    // gets the bonus suffix when bongBarValue0 is between 1 and 4.
                    PlayerPrefs.SetString("reputationBenifit15", "1aa");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
                        {
                            reputationBenifit[15].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");
                    }
                    // commonReputation runs after all index 15 keys and labels are written. Only
                    // then is the lock hidden and the info and benefit objects shown.
                    commonReputation();
                    reputationLock[15].gameObject.SetActive(false);
                    reputationInfo[15].SetActive(true);
                    reputationBenifit[15].gameObject.SetActive(true);
                    
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
