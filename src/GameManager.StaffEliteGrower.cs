/*
 * Runs the purchase tap for the reputation entry stored at index 15 and moves it through three
 * paid stages, tracked by the PlayerPrefs key "EliteGrowerClick" (0, then 1, then 2, then 3). Each
 * tap needs the slot's lock flag set and a stored score that covers the current price. When both
 * hold, it deducts the price, redraws the score, level, price and benefit labels, logs a one-time
 * analytics event for the level, and writes "tatalreput" before calling
 * commonlabelterrotriesvalues. The first purchase also updates a mission, scrolls the reputation
 * list and can start a one-time character intro. The third purchase marks the entry completed and
 * unlocks and initialises index 16, and all state lives in PlayerPrefs, which later lines read
 * back right after writing.
 */
using BigInteger = System.Numerics.BigInteger;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Three branches repeat the same purchase sequence with different numbers. A stored step of 3
    /// or higher, or a lock flag other than 1, makes the tap do nothing at all.
    /// </summary>
    public void EliteGrowerClick()
    {

        // The concatenation gives the key "reputationlock15", the same pattern the last stage uses
        // to unlock "reputationlock16".
        if (PlayerPrefs.GetInt("reputationlock" + 15) == 1)
        {
            // Stage 0, the first purchase, which takes the entry to level 1.
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 0)
            {
                // Score and price are kept as decimal strings and parsed to BigInteger, so the
                // comparison has no fixed size limit. An equal amount is enough to buy;
                // "reputationPrice" + 15 is the same key as "reputationPrice15" used below.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 15)))
                {

                    // The sound and commonCashMission run before the score is reduced.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();



                    // This cannot go negative, because the branch is only entered when the score
                    // is at least the price.
                    BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));



                    // The new score is saved first and then read back for the label, so the label
                    // shows exactly what was stored.
                    PlayerPrefs.SetString("gamescore", remainingScore.ToString());
                    // The formatter is chosen by digit count. For example, "950000" (6 characters)
                    // goes to CalculationBelow, while "1250000" (7 characters) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as text, and the label shows it with a "LEVEL " prefix.
                    PlayerPrefs.SetString("reputationLevel15", "1");
                    reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
                    // This flag key sends each level's analytics event only once per saved game,
                    // even if the stage were replayed.
                    if (PlayerPrefs.GetInt("R16.earth.lvl_1") == 0)
                    {
                    Analytics.CustomEvent("R16.earth.lvl_1");
                    PlayerPrefs.SetInt("R16.earth.lvl_1", 1);

                    }
                    ///explanation 15 means 16 becouse this claas is parent and this class behalfe on index reputationPrice15 
                    PlayerPrefs.SetString("reputationPrice15", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")) * 2).ToString());
                    // The price was doubled in the line just above before being shown, for example
                    // 400 becomes 800, so the next stage costs twice this one.
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The benefit is stored as the number 2 followed by the literal suffix "aa".
                    // The ladder below adds a bonus suffix to this stored text.
                    PlayerPrefs.SetString("reputationBenifit15", 2 + "aa");
                    // This makes the purchased character for index 15 visible in the scene.
                    AllGameCharacters[15].SetActive(true);
                    // The bonus text depends on "bongBarValue0": 4 adds " + 20 % ", 3 adds " + 15
                    // % ", 2 adds " + 10 % ", 1 adds " + 5 % ", and any other value shows the
                    // stored text alone. For example, with value 3 and "2aa" stored, the label
                    // reads "2aa + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A stored benefit that contains "Completed" is shown as just "Completed",
                        // with no bonus suffix.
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
                        // This covers every other value of "bongBarValue0", including 0, which
                        // PlayerPrefs.GetInt returns when the key was never set.
                        reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15");

                    }
                    // Every highlight box is hidden first, so only the one for index 15 is left
                    // visible.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // The total is written to PlayerPrefs and copied into the tatalreput field
                    // before commonlabelterrotriesvalues is called, so that call sees the new
                    // value.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000");
                    // Advancing the step here makes the next tap take the stage-1 branch instead
                    // of repeating this one.
                    PlayerPrefs.SetInt("EliteGrowerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // "completed62" makes this mission update run only once; it is set after the
                    // popup check below.
                    if (PlayerPrefs.GetInt("completed" + 62) == 0)
                    {
                        // This marks task 3 of mission 21 as done, under the key
                        // "completedmission21task3".
                        PlayerPrefs.SetInt("completedmission" + 21 + "task" + 3, 1);

                        // The popup shows only when mission 21 is not yet completed, missions 20
                        // down to 1 are all stored as 1, and "missionNexttimerbuffer" is zero or
                        // less. Any missing earlier mission skips the popup without effect.
                        if (PlayerPrefs.GetInt("completedmission" + 21) == 0)
                        {
                            if (PlayerPrefs.GetInt("completedmission" + 20) == 1)
                            {
                                if (PlayerPrefs.GetInt("completedmission" + 19) == 1)
                                {
                                    if (PlayerPrefs.GetInt("completedmission" + 18) == 1)
                                    {
                                        if (PlayerPrefs.GetInt("completedmission" + 17) == 1)
                                        {
                                            if (PlayerPrefs.GetInt("completedmission" + 16) == 1)
                                            {
                                                if (PlayerPrefs.GetInt("completedmission" + 15) == 1)
                                                {
                                                    if (PlayerPrefs.GetInt("completedmission" + 14) == 1)
                                                    {
                                                        if (PlayerPrefs.GetInt("completedmission" + 13) == 1)
                                                        {
                                                            if (PlayerPrefs.GetInt("completedmission" + 12) == 1)
                                                            {
                                                                if (PlayerPrefs.GetInt("completedmission" + 11) == 1)
                                                                {
                                                                    if (PlayerPrefs.GetInt("completedmission" + 10) == 1)
                                                                    {
                                                                        if (PlayerPrefs.GetInt("completedmission" + 9) == 1)
                                                                        {
                                                                            if (PlayerPrefs.GetInt("completedmission" + 8) == 1)
                                                                            {
                                                                                if (PlayerPrefs.GetInt("completedmission" + 7) == 1)
                                                                                {
                                                                                    if (PlayerPrefs.GetInt("completedmission" + 6) == 1)
                                                                                    {
                                                                                        if (PlayerPrefs.GetInt("completedmission" + 5) == 1)
                                                                                        {
                                                                                            if (PlayerPrefs.GetInt("completedmission" + 4) == 1)
                                                                                            {
                                                                                                if (PlayerPrefs.GetInt("completedmission" + 3) == 1)
                                                                                                {
                                                                                                    if (PlayerPrefs.GetInt("completedmission" + 2) == 1)
                                                                                                    {
                                                                                                        if (PlayerPrefs.GetInt("completedmission" + 1) == 1)
                                                                                                        {
                                                                                                            if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                                                                                            {
                                                                                                                // The popup is closed by the missionPopupClose
                                                                                                                // coroutine after 3.0 seconds.
                                                                                                                missionPopup.SetActive(true);
                                                                                                                missionPopupLabel.text = "Hire Game Music Designer";
                                                                                                                StartCoroutine(missionPopupClose(3.0f));
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // This flag is set whether or not the popup appeared, so the task update
                        // and the popup check never repeat.
                        PlayerPrefs.SetInt("completed" + 62, 1);
                    }


                    // The clip offset adds up to (0, 926) and the panel moves to y = -926, so the
                    // visible window and the content shift together and keep their alignment.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 32) + (new Vector2(0, 894));
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926, 0);



                    // The character intro plays only on the first purchase for this slot, guarded
                    // by "reputationShowChar15".
                    if (PlayerPrefs.GetInt("reputationShowChar15") == 0)
                    {
                        // The reputation panel is closed before the movement view opens, so the
                        // two do not overlap.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every per-character movement object is turned off, so only the one for
                        // index 15 is shown.
                        for (int i1 = 0; i1 < charactermovementEach.Length; i1++)
                        {

                            charactermovementEach[i1].SetActive(false);
                        }

                        charactermovementEach[15].SetActive(true);
                        // The child object of character 15 is hidden while its movement object is
                        // active.
                        AllGameCharactersChildObject[15].SetActive(false);

                        // Setting this flag means later visits skip the intro.
                        PlayerPrefs.SetInt("reputationShowChar15", 1);
                    }
                }
                else
                {
                    // When the score is short, only the store popup opens; no score, price or step
                    // is changed.
                    storePopUp.SetActive(true);

                }

            }
            else if (PlayerPrefs.GetInt("EliteGrowerClick") == 1)
            {
                // Stage 1, the second purchase, which takes the entry to level 2 using the price
                // stored by stage 0.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 15)))
                {

                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();


                    // The price key is the same one checked just above, so the deduction matches
                    // the amount that was compared.
                    BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));

                    PlayerPrefs.SetString("gamescore", remainingScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // This works like stage 0, but writes level "2" and logs its own one-time
                    // analytics event.
                    PlayerPrefs.SetString("reputationLevel15", "2");
                    reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_2") == 0)
                    {
                    Analytics.CustomEvent("R16.earth.lvl_2");
                    PlayerPrefs.SetInt("R16.earth.lvl_2", 1);

                    }
                    // The price is multiplied by 2.5 using only integers: times 25, then divided
                    // by 10, with the division truncating. For example, 800 becomes 2000, and 333
                    // becomes 8325 / 10 = 832.
                    PlayerPrefs.SetString("reputationPrice15", ((BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15")),BigInteger.Parse("25")),BigInteger.Parse("10")))).ToString());
                    ///explanation 15 means 16 becouse this claas is parent and this class behalfe on index reputationPrice15 
                    reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));
                    // The stored benefit becomes 5 plus the "aa" suffix, and the ladder below adds
                    // the bonus text for it.
                    PlayerPrefs.SetString("reputationBenifit15", 5 + "aa");



                    // This is the same "bongBarValue0" bonus ladder as in stage 0, applied to the
                    // new benefit.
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



                    // The highlight stays on index 15, because the entry is not finished yet.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[15].gameObject.SetActive(true);
                    // The total and the step are saved together, so the next tap takes the final
                    // stage-2 branch.
                    PlayerPrefs.SetString("tatalreput", "2000000000000000");
                    PlayerPrefs.SetInt("EliteGrowerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);

                }
            }
            else
            if (PlayerPrefs.GetInt("EliteGrowerClick") == 2)
            {
                // Stage 2, the final purchase, which takes the entry to level 3 and unlocks index
                // 16.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice" + 15)))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The deduction and the score label work the same way as in the earlier
                    // stages.
                    BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"));



                    PlayerPrefs.SetString("gamescore", remainingScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level label is set to 3, and its one-time analytics event uses its own
                    // flag key.
                    PlayerPrefs.SetString("reputationLevel15", "3");
                    reputationLevel[15].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel15");
                    if (PlayerPrefs.GetInt("R16.earth.lvl_3") == 0)
                    {
                    Analytics.CustomEvent("R16.earth.lvl_3");
                        PlayerPrefs.SetInt("R16.earth.lvl_3", 1);

                    }
                    // The price becomes the text "-", and it is shown as is instead of going
                    // through Calculations. After this stage the step is 3, so no branch of this
                    // method parses this price again.
                    PlayerPrefs.SetString("reputationPrice15", "-");
                    ///explanation 15 means 16 becouse this claas is parent and this class behalfe on index reputationPrice15 
                    reputationPrice[15].text = PlayerPrefs.GetString("reputationPrice15");
                    // With "Completed" stored, every branch of the ladder below shows "Completed",
                    // whatever the value of "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit15", "Completed");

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


                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to index 16, the entry that this purchase unlocks.
                    reputationTransperntBox[16].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000");
                    PlayerPrefs.SetInt("EliteGrowerClick", 3);
                    // The step becomes 3, so later taps on this slot do nothing, and the lock flag
                    // for index 16 is set so its own purchase method can run.
                    PlayerPrefs.SetInt("reputationlock" + 16, 1);

                    // The field is refreshed from the value just saved, before
                    // commonlabelterrotriesvalues runs.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();


                    /*Reputation work start */

                    PlayerPrefs.SetString("reputationLevel16", "0");
                    // Index 16 starts at level "0", one below the first level its own purchase
                    // gives.
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");
                    // "reputationPrice16" must already hold a decimal number. The round trip
                    // rewrites it in BigInteger's usual form, for example "0500" becomes "500",
                    // before it is formatted for its label.
                    PlayerPrefs.SetString("reputationPrice16", BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")).ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));
                    // The starting benefit for index 16 is 10 plus the "aa" suffix, and it gets
                    // the same bonus ladder as index 15.
                    PlayerPrefs.SetString("reputationBenifit16", 10 + "aa");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 % ";
                        }



                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");

                    }

                    // The lock overlay is hidden and the info and benefit objects are shown, so
                    // index 16 appears as a purchasable entry.
                    reputationLock[16].gameObject.SetActive(false);
                    reputationInfo[16].SetActive(true);
                    reputationBenifit[16].gameObject.SetActive(true);
                    /*Reputation work end */
                }
                else
                {
                    // When the score is short at the last stage, only the store popup opens and
                    // index 16 stays locked.
                    storePopUp.SetActive(true);

                }

            }

        }



    }

}
