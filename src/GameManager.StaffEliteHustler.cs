/*
 * Runs the staged purchase of reputation entry 32, taking it from level 0 to 3 and then unlocking
 * entry 33. All progress lives in PlayerPrefs: the balance and prices are decimal strings parsed
 * as BigInteger, and the stage is an int key that each successful purchase advances. Each stage
 * does the same things in order: check that the player can afford it, deduct the price, refresh
 * the score label, record the level, reprice, rebuild the benefit text with a bonus suffix, and
 * refresh the reputation total. If the player cannot afford the price, the store popup opens and
 * nothing is saved.
 */
using System;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Acts as a three-step state machine keyed by "EliteHustlerClick": 0 buys level 1, 1 buys
    /// level 2, and 2 buys level 3 and unlocks entry 33. Once the key reaches 3, no branch matches
    /// and further clicks do nothing. The stage only advances inside a successful purchase, so an
    /// unaffordable click leaves it where it was.
    /// </summary>
    public void EliteHustlerClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so the entry stays unclickable until
        // other code stores 1 under "reputationlock32".
        if (PlayerPrefs.GetInt("reputationlock32") == 1)
        {
            if (PlayerPrefs.GetInt("EliteHustlerClick") == 0)
            {
                // Both amounts are stored as decimal strings and compared as BigInteger, so
                // balances beyond the long range still work. The check is inclusive: a score of
                // 500 against a price of 500 passes and leaves a balance of 0.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32")))
                {
                    audio.PlayOneShot(purchaseSound);
                    // commonCashMission runs before the deduction, so any PlayerPrefs it reads
                    // still hold the balance from before the purchase.
                    commonCashMission();
                    // The check above guarantees the difference is never negative. The new balance
                    // is written back as a plain decimal string.
                    System.Numerics.BigInteger j1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32"));
                    PlayerPrefs.SetString("gamescore", j1.ToString());

                    // Picks the formatter by digit count. "999999" (6 characters) goes to
                    // CalculationBelow, while "1000000" (7 characters) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The level is stored as a string, and the label is built from the stored
                    // value rather than from a literal.
                    PlayerPrefs.SetString("reputationLevel32", "1");
                    reputationLevel[32].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel32");
                    // The "R33.earth.lvl_1" flag keeps this analytics event from being sent more
                    // than once while the key stays set to 1.
                    if (PlayerPrefs.GetInt("R33.earth.lvl_1") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R33.earth.lvl_1");
                        PlayerPrefs.SetInt("R33.earth.lvl_1", 1);
                    }

                    // Runs after the deduction, so the player paid the old price. The next level
                    // then costs twice as much: 1000 becomes 2000.
                    System.Numerics.BigInteger j21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32")) * 2;
                    PlayerPrefs.SetString("reputationPrice32", j21.ToString());
                    reputationPrice[32].text = Calculations(PlayerPrefs.GetString("reputationPrice32"));
                    // The benefit is saved as a fixed string. The branches below display it with a
                    // bonus suffix chosen by "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit32", "200af");

                    // Activates the character object for this entry as part of the first purchase.
                    AllGameCharacters[32].SetActive(true);
                    // Maps the suffix from "bongBarValue0": 4 adds " + 20 % ", 3 adds 15, 2 adds
                    // 10 and 1 adds 5. Any other value, including 0 for a missing key, shows the
                    // benefit text alone. A benefit containing "Completed" is shown as just
                    // "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 10 % ";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32");
                    }

                    // Hides every transparent box, then shows the one at index 32, so only that
                    // box is left active. This needs the array to have at least 33 elements.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[32].gameObject.SetActive(true);

                    // The total is saved as a string, then the field is reloaded from PlayerPrefs
                    // before commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000000000");
                    // Advancing to 1 sends the next click into the level-2 branch.
                    PlayerPrefs.SetInt("EliteHustlerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The "completed125" guard keeps this mission step from running more than once
                    // while the key stays set.
                    if (PlayerPrefs.GetInt("completed125") == 0)
                    {
                        // The task flag is set whether or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission42task3", 1);

                        //MISSION
                        if (PlayerPrefs.GetInt("completedmission42") == 0 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1
                            && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1
                            && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1
                            && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1
                            && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The popup only shows when mission 42 is not yet done, missions 1
                            // through 41 are all flagged 1, and "missionNexttimerbuffer" is zero
                            // or less. The coroutine started with 3 handles closing it.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Chef";
                            StartCoroutine(missionPopupClose(3));
                        }

                        // Set after the check, so this block is skipped from then on even if the
                        // popup conditions were not met.
                        PlayerPrefs.SetInt("completed125", 1);
                    }

                    // Sets the clip offset and the content position to the same 1796.5 magnitude
                    // with opposite signs. This runs on every level-1 purchase, not only the first
                    // character display.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1796.5f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1796.5f, 0);
                    // Only on the first time for this entry: closes the reputation panel, shows
                    // the character movement view with just child 32 active, and hides the child
                    // object of character 32.
                    if (PlayerPrefs.GetInt("reputationShowChar32") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Turns every movement child off so that only index 32 is left showing
                        // after the next line.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }

                        charactermovementEach[32].SetActive(true);
                        AllGameCharactersChildObject[32].SetActive(false);

                        // Prevents the character display from repeating on later purchases.
                        PlayerPrefs.SetInt("reputationShowChar32", 1);

                    }

                }
                else
                {
                    // If the player cannot afford it, only the store popup opens. The balance,
                    // price and stage stay as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteHustlerClick") == 1)
            {

                // Level 2 uses the same inclusive affordability check against the price set by the
                // level-1 purchase.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32")))
                {
                    // The same sound, mission hook, deduction and score-label steps as in stage 0,
                    // this time charging the doubled price.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger j31 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32"));
                    PlayerPrefs.SetString("gamescore", j31.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Records level 2. The label is again rebuilt from the stored string.
                    PlayerPrefs.SetString("reputationLevel32", "2");
                    reputationLevel[32].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel32");
                    // The level-2 analytics event has its own one-time flag, separate from the
                    // level-1 flag.
                    if (PlayerPrefs.GetInt("R33.earth.lvl_2") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R33.earth.lvl_2");
                        PlayerPrefs.SetInt("R33.earth.lvl_2", 1);
                    }
                    // Multiplies by 25 and then divides by 10, which scales the price by 2.5 using
                    // integer division that drops any remainder. For example, 2000 becomes 5000,
                    // and 3 becomes 75 and then 7.
                    System.Numerics.BigInteger j41 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger result = System.Numerics.BigInteger.Divide(j41, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice32", result.ToString());

                    reputationPrice[32].text = Calculations(PlayerPrefs.GetString("reputationPrice32"));
                    // Replaces the benefit string with the level-2 value before the suffix
                    // branches read it back.
                    PlayerPrefs.SetString("reputationBenifit32", "500af");

                    // Same "bongBarValue0" suffix mapping as in stage 0, applied to the new
                    // benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 10 % ";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32");
                    }

                    // Leaves only box 32 active, as in stage 0.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[32].gameObject.SetActive(true);

                    // The reputation total is replaced with a fixed value rather than added to.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000000000");
                    // Advancing to 2 sends the next click into the final branch.
                    PlayerPrefs.SetInt("EliteHustlerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    // If the player cannot afford it, the store popup opens and stage 1 is kept.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("EliteHustlerClick") == 2)
            {

                // The final purchase, gated by the price computed in stage 1.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger j32 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32"));
                    PlayerPrefs.SetString("gamescore", j32.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level 3 is the last level this method records.
                    PlayerPrefs.SetString("reputationLevel32", "3");
                    reputationLevel[32].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel32");
                    if (PlayerPrefs.GetInt("R33.earth.lvl_3") == 0)
                    {
                        UnityEngine.Analytics.Analytics.CustomEvent("R33.earth.lvl_3");
                        PlayerPrefs.SetInt("R33.earth.lvl_3", 1);
                    }

                    // "-" is not numeric, so the label shows it directly instead of passing it
                    // through Calculations. Once the stage becomes 3, no branch parses this price
                    // again.
                    PlayerPrefs.SetString("reputationPrice32", "-");
                    reputationPrice[32].text = PlayerPrefs.GetString("reputationPrice32");
                    // Because the benefit now contains "Completed", every suffix branch below
                    // displays "Completed".
                    PlayerPrefs.SetString("reputationBenifit32", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 10 % ";
                        }
                    }

                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32");
                    }


                    // Unlike the earlier stages, this shows box 33, the entry being unlocked.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[33].gameObject.SetActive(true);

                    // Replaces the total again with a larger fixed string before the field reload
                    // below.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000000000");
                    // Finishing the stage and unlocking entry 33 happen together, so the
                    // "reputationlock33" gate for entry 33 opens in the same click that closes
                    // this one.
                    PlayerPrefs.SetInt("EliteHustlerClick", 3);
                    PlayerPrefs.SetInt("reputationlock33", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    //TERRITORY 34
                    PlayerPrefs.SetString("reputationLevel33", "0");
                    // Entry 33 starts at level 0, shown as "LEVEL 0".
                    reputationLevel[33].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel33");
                    // Parses the existing price string for entry 33 and writes it back unchanged.
                    // It must already hold a decimal integer; otherwise Parse throws and the steps
                    // after this line are skipped, even though stage 3 and the unlock are already
                    // saved.
                    System.Numerics.BigInteger j42 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33"));
                    PlayerPrefs.SetString("reputationPrice33", j42.ToString());
                    // The label uses Calculations whatever the length, unlike the score label,
                    // which switches formatter at 6 digits.
                    reputationPrice[33].text = Calculations(PlayerPrefs.GetString("reputationPrice33"));
                    // Sets the starting benefit string for entry 33 before the suffix branches
                    // read it.
                    PlayerPrefs.SetString("reputationBenifit33", "1ag");
                    // Same "bongBarValue0" mapping as above: 4, 3, 2 and 1 add 20, 15, 10 and 5
                    // percent, and any other value shows the text alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed"))
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed"))
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed"))
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed"))
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33");
                    }

                    // commonReputation runs before entry 33's lock is hidden and its info and
                    // benefit objects are shown.
                    commonReputation();
                    // Hides the lock overlay for entry 33 and shows its info panel and benefit
                    // label, so the entry appears open and buyable.
                    reputationLock[33].gameObject.SetActive(false);
                    reputationInfo[33].SetActive(true);
                    reputationBenifit[33].gameObject.SetActive(true);

                }
                else
                {
                    // If the player cannot afford it, the store popup opens, stage 2 is kept and
                    // entry 33 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
