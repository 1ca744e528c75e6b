/*
 * Runs a three-step paid upgrade for reputation slot 12 and, at the last step, unlocks slot 13.
 * The current step, the player's cash, the slot prices and the benefit texts are all kept as
 * PlayerPrefs strings and ints, so progress survives restarts. Cash and prices are parsed into
 * BigInteger for the compare, the subtraction and the price growth, then written back as decimal
 * strings. Each successful purchase updates the cash, level, price and benefit labels, and records
 * a one-off analytics event. It also sets the shared tatalreput field and then calls
 * commonlabelterrotriesvalues, so that method always sees the new value.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Click handler whose branch is chosen by the saved step in "EliteSalesmanClick": 0 buys level
    /// 1, 1 buys level 2, and 2 buys level 3 and opens slot 13. Any other value, including 3 after
    /// the final purchase, matches no branch, so the click does nothing. In every step, if the
    /// player's cash is below "reputationPrice12", only the store popup opens and no saved key
    /// changes.
    /// </summary>
    public void EliteSalesmanClick()
    {
        // The slot must already be unlocked; while "reputationlock12" is not 1, the click is
        // ignored entirely.
        if (PlayerPrefs.GetInt("reputationlock12") == 1)
        {
            if (PlayerPrefs.GetInt("EliteSalesmanClick") == 0)
            {
                //reputation request
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    // The sound and commonCashMission run only after the affordability check
                    // passes, so a failed click neither plays nor counts.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // "gamescore" and "reputationPrice12" must hold integer strings, since
                    // BigInteger.Parse throws FormatException on anything else. The earlier >=
                    // check keeps the result at zero or above.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    // The new cash is saved before the label is built, because the label code
                    // reads it back from PlayerPrefs.
                    PlayerPrefs.SetString("gamescore", value.ToString());

                    // The formatter is chosen by digit count: "123456" (6 characters) goes to
                    // CalculationBelow, and "1234567" (7 characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel12", "1");
                    reputationLevel[12].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel12");

                    // The flag key makes this analytics event fire at most once per saved profile,
                    // even if the level is bought again after a reset.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_1");
                        PlayerPrefs.SetInt("R13.earth.lvl_1", 1);
                    }

                    // Doubles the price for the next level. For example, a stored price of 100
                    // becomes 200, and that is what step 1 will charge.
                    BigInteger Threeltimes = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")) * 2;
                    PlayerPrefs.SetString("reputationPrice12", Threeltimes.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // Sets the benefit text first so the bonus suffix below is built from the new
                    // value.
                    PlayerPrefs.SetString("reputationBenifit12", "2T");
                    // Shows this slot's character in the scene from the first purchase onward.
                    AllGameCharacters[12].SetActive(true);
                    // "bongBarValue0" picks the bonus suffix: 4 adds " + 20 % ", 3 adds 15, 2 adds
                    // 10, 1 adds 5, and any other value shows the bare benefit. A benefit
                    // containing "Completed" is shown as just "Completed" at any bonus level.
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
                    // Hides every transparent box, then shows only this slot's box, so exactly one
                    // is visible afterwards.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);

                    //benifit combinebonus
                    PlayerPrefs.SetString("tatalreput", "1000000000000");
                    // The step is saved before the mission and showcase logic below, so a second
                    // click cannot repeat the level-1 purchase.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 1);
                    // The shared field is refreshed from PlayerPrefs before
                    // commonlabelterrotriesvalues runs, so that call uses 1000000000000 rather
                    // than the old total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // "completed50" limits this mission bookkeeping to the first time level 1 is
                    // bought.
                    if (PlayerPrefs.GetInt("completed50") == 0)
                    {
                        //new mission task
                        PlayerPrefs.SetInt("completedmission17task3", 1);
                        // The popup appears only when missions 1–16 are all done, mission 17 is
                        // not, and "missionNexttimerbuffer" is 0 or below. Task 3 of mission 17 is
                        // marked done whether or not the popup shows.
                        if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Project Manager";
                            // The coroutine closes the popup after 3 seconds.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        // Set outside the inner if, so the bookkeeping is skipped next time even
                        // when the popup did not show.
                        PlayerPrefs.SetInt("completed50", 1);
                    }
                    // Resets the reputation scroll view's clip offset and position to fixed values
                    // after the purchase.
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0.0f, 4.0f);
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -4, 0);

                    // The walk-in showcase for this character plays only once per profile, guarded
                    // by "reputationShowChar12".
                    if (PlayerPrefs.GetInt("reputationShowChar12") == 0)
                    {
                        // Closes the reputation panel so the character showcase is visible.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Hides every showcase character and then enables only index 12, so only
                        // this slot's character appears.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[12].SetActive(true);
                        // Hides the child object of the scene character for slot 12 while its
                        // showcase runs.
                        AllGameCharactersChildObject[12].SetActive(false);

                        PlayerPrefs.SetInt("reputationShowChar12", 1);
                    }
                }
                //store
                else
                {
                    // Not enough cash: the store opens, and the step, price and cash stay
                    // unchanged.
                    storePopUp.SetActive(true);
                }
            }
            //lvl 1 click
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 1)
            {
                // Same affordability rule as step 0, now checked against the doubled price.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The cash deduction and label refresh follow the same rules as in step 0.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", value.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel12", "2");
                    reputationLevel[12].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel12");
                    // Separate once-only analytics flag for level 2.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_2");
                        PlayerPrefs.SetInt("R13.earth.lvl_2", 1);
                    }

                    // Multiplies by 25 and then divides by 10, growing the price 2.5 times with
                    // BigInteger math. Integer division drops the remainder: 200 becomes 500, but
                    // 7 would become 17.
                    BigInteger Threeltimes = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")), BigInteger.Parse("25"));
                    BigInteger DivisionBy2 = BigInteger.Divide(Threeltimes, BigInteger.Parse("10")); //2.5
                    PlayerPrefs.SetString("reputationPrice12", DivisionBy2.ToString());
                    reputationPrice[12].text = Calculations(PlayerPrefs.GetString("reputationPrice12"));

                    // The level-2 benefit replaces "2T".
                    PlayerPrefs.SetString("reputationBenifit12", "5T");
                    // Same bonus-suffix rules as step 0, applied to "5T".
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

                    // Again leaves only slot 12's transparent box visible.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[12].gameObject.SetActive(true);


                    // The total rises from 1000000000000 to 2000000000000. The step is then set to
                    // 2, and the field is read back before the labels are recomputed.
                    PlayerPrefs.SetString("tatalreput", "2000000000000");
                    PlayerPrefs.SetInt("EliteSalesmanClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                //store
                else
                {
                    // Not enough cash for level 2: the store opens and nothing is saved.
                    storePopUp.SetActive(true);
                }
            }
            //lvl 2 click
            else if (PlayerPrefs.GetInt("EliteSalesmanClick") == 2)
            {
                // This is the last charge for slot 12, using the price left by the 2.5 times
                // growth.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // Cash handling matches the earlier steps.
                    BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice12"));
                    PlayerPrefs.SetString("gamescore", value.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel12", "3");
                    reputationLevel[12].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel12");
                    // Once-only analytics flag for level 3.
                    if (PlayerPrefs.GetInt("R13.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R13.earth.lvl_3");
                        PlayerPrefs.SetInt("R13.earth.lvl_3", 1);
                    }

                    // The price is replaced by "-", which BigInteger.Parse cannot read. No later
                    // click parses it, because the step becomes 3 and no branch handles that
                    // value.
                    PlayerPrefs.SetString("reputationPrice12", "-");
                    reputationPrice[12].text = PlayerPrefs.GetString("reputationPrice12");

                    // With "Completed" as the benefit, every bonus branch below shows just
                    // "Completed".
                    PlayerPrefs.SetString("reputationBenifit12", "Completed");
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

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // After the final level, slot 13's transparent box is the only one shown
                    // instead of slot 12's.
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    // Step 3 ends the flow for this slot: later clicks match no branch.
                    PlayerPrefs.SetInt("EliteSalesmanClick", 3);

                    //unlock next and reset lvl1
                    PlayerPrefs.SetInt("reputationlock13", 1);
                    // The total rises to 5000000000000 and is loaded into the field before the
                    // labels are recomputed.
                    PlayerPrefs.SetString("tatalreput", "5000000000000");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    //reset lvl 1
                    PlayerPrefs.SetString("reputationLevel13", "0");
                    // Slot 13 starts at level 0, shown as "LEVEL 0".
                    reputationLevel[13].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel13");

                    // Reads slot 13's existing price and saves it back unchanged in value.
                    // "reputationPrice13" must already hold an integer string, or Parse throws
                    // FormatException.
                    BigInteger Threeltimes = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    PlayerPrefs.SetString("reputationPrice13", Threeltimes.ToString());
                    // The label is built from the saved string, the same way as slot 12's price.
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    // Slot 13's starting benefit is "10T". The same bonus-suffix rules as slot 12
                    // then fill its label.
                    PlayerPrefs.SetString("reputationBenifit13", "10T");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit13").Contains("Completed"))
                        {
                            reputationBenifit[13].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }

                    //unlock
                    reputationLock[13].gameObject.SetActive(false);
                    // Removes slot 13's lock overlay and shows its info and benefit views. The
                    // saved "reputationlock13" set earlier is what keeps it unlocked in later
                    // sessions.
                    reputationInfo[13].SetActive(true);
                    reputationBenifit[13].gameObject.SetActive(true);
                }
                //store
                else
                {
                    // Not enough cash for level 3: the store opens, and slot 13 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
