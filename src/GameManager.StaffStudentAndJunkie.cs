/*
 * Runs the purchase buttons for the first two reputation rows, index 0 and index 1 of the
 * reputation UI arrays, and moves each row through fixed levels kept in PlayerPrefs. Each click
 * reads a stage counter, StudentClick or JunkieClick, and compares the saved gamescore with that
 * row's saved price. If the score is too low it opens storePopUp; otherwise it deducts the price,
 * raises the level, sets the next price, rewrites the benefit label and stores a new reputation
 * total. All progress is held in PlayerPrefs as strings parsed with BigInteger, and the UI fields
 * only mirror it. The last StudentClick stage sets reputationlock1, which JunkieClick needs before
 * it does anything, and the last JunkieClick stage sets reputationlock2 and opens row 2.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System.Numerics;
using System;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys the next level of reputation row 0. The stored StudentClick value picks the stage: 0
    /// moves the row to level 2, and 1 moves it to level 3 and opens row 1. At 2 or any other value
    /// neither branch matches and the click does nothing, so the '-' price written by the last
    /// stage is never parsed here.
    /// </summary>
    public void StudentClick()
    {
        // A missing StudentClick key reads as 0, the same as the first stage.
        if (PlayerPrefs.GetInt("StudentClick") == 0)
        {
            // Both keys must hold integer strings, or BigInteger.Parse throws. The >= test lets a
            // purchase spend the score down to exactly zero but never below it. Example: score 150
            // and price 100 buys and leaves 50, while score 99 only opens storePopUp.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Sound
                audio.PlayOneShot(purchaseSound);

                //for mission
                commonCashMission();
                //for mission

                //gamescore
                BigInteger justScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                // The new score is saved before the label is built, and the label is then
                // formatted from the stored string rather than from the local value.
                PlayerPrefs.SetString("gamescore", justScore.ToString());
                // The formatter depends on the character count of the stored score. '999999' has
                // six characters and goes through CalculationBelow, while '1000000' has seven and
                // goes through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                //levels
                PlayerPrefs.SetString("reputationLevel0", "2");
                // The label is composed from the stored level and reads 'LEVEL 2' after this
                // stage.
                reputationLevel[0].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel0");

                //for analytics
                if (PlayerPrefs.GetInt("R1.earth.lvl_2") == 0)
                {
                    // The matching prefs flag is set right after the event. The event is therefore
                    // sent only the first time this level is bought while that flag stays stored
                    // as 1.
                    Analytics.CustomEvent("R1.earth.lvl_2");
                    PlayerPrefs.SetInt("R1.earth.lvl_2", 1);
                }
                //for analytics

                //price
                BigInteger reputationLevelUpdate1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")) * 2;
                // The price doubles for the next level, so 100 becomes 200. The label is rebuilt
                // from the saved value through Calculations, not from the local BigInteger.
                PlayerPrefs.SetString("reputationPrice0", reputationLevelUpdate1.ToString());
                reputationPrice[0].text = Calculations(PlayerPrefs.GetString("reputationPrice0"));


                // rep
                PlayerPrefs.SetString("reputationBenifit0", "5");
                // The benefit label gets a bonus suffix chosen by bongBarValue0: 4 adds ' + 20 %
                // ', 3 adds ' + 15 % ', 2 adds ' + 10 % ' and 1 adds ' + 5 % '. Any other value
                // shows the bare stored benefit. With the benefit just set to '5' and
                // bongBarValue0 at 3, the label reads '5 + 15 % '.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A stored benefit that contains 'Completed' is shown as plain 'Completed'
                    // with no suffix, whatever the bar value is.
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    // Covers bongBarValue0 of 0 and any value outside 1 to 4.
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }

                // Every reputationTransperntBox is hidden first and then only index 0 is shown, so
                // exactly one box is active afterwards. The array needs at least one element.
                for (int i = 0; i < reputationTransperntBox.Length; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                reputationTransperntBox[0].gameObject.SetActive(true);

                //rep total
                PlayerPrefs.SetString("tatalreput", "2");
                // The stage counter moves to 1, so the next click takes the second branch.
                PlayerPrefs.SetInt("StudentClick", 1);

                // The field is reloaded from prefs so it holds the new total, '2', before
                // commonlabelterrotriesvalues is called.
                tatalreput = PlayerPrefs.GetString("tatalreput");
                commonlabelterrotriesvalues();
            }
            else
            {
                // Not enough score: nothing is deducted or stored, and only storePopUp is shown.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("StudentClick") == 1)
        {
            // The second stage uses the same affordability rule and score update as the first,
            // checked against the reputationPrice0 that the first stage doubled.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0")))
            {
                // Sound
                audio.PlayOneShot(purchaseSound);

                //for mission
                commonCashMission();
                //for mission

                //gamescore
                BigInteger justScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice0"));
                // The score is saved first, so the formatter below reads the reduced amount.
                PlayerPrefs.SetString("gamescore", justScore.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                //newrep unlock
                PlayerPrefs.SetInt("StudentClick", 2);
                //levels
                PlayerPrefs.SetString("reputationLevel0", "3");
                // After this step the label reads 'LEVEL 3', the last level this method sets for
                // row 0.
                reputationLevel[0].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel0");

                //for analytics
                if (PlayerPrefs.GetInt("R1.earth.lvl_3") == 0)
                {
                    // This event has its own one-time flag, separate from the level 2 event.
                    Analytics.CustomEvent("R1.earth.lvl_3");
                    PlayerPrefs.SetInt("R1.earth.lvl_3", 1);
                }
                //for analytics

                //price
                PlayerPrefs.SetString("reputationPrice0", "-");
                // The price becomes the literal '-' and is shown as is, without Calculations.
                // Since StudentClick has no branch for stage 2, this method never parses it again.
                reputationPrice[0].text = PlayerPrefs.GetString("reputationPrice0");


                // rep
                PlayerPrefs.SetString("reputationBenifit0", "Completed");
                // The benefit was just set to 'Completed', so every bongBarValue0 case below puts
                // plain 'Completed' on the label.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit0").Contains("Completed"))
                    {
                        reputationBenifit[0].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[0].text = PlayerPrefs.GetString("reputationBenifit0");
                }


                for (int i = 0; i < reputationTransperntBox.Length; i++)
                {
                    reputationTransperntBox[i].gameObject.SetActive(false);
                }
                // The active box moves to index 1 here, the row that this stage opens.
                reputationTransperntBox[1].gameObject.SetActive(true);

                //unlock nerd
                PlayerPrefs.SetInt("reputationlock1", 1);

                //rep total
                PlayerPrefs.SetString("tatalreput", "5");

                // The total is now '5', and the field is reloaded so it matches before
                // commonlabelterrotriesvalues runs.
                tatalreput = PlayerPrefs.GetString("tatalreput");


                commonlabelterrotriesvalues();


                //reputation 2,nerd lock


                //levels
                PlayerPrefs.SetString("reputationLevel1", "0");
                // Row 1 starts at level 0, so its label reads 'LEVEL 0' until JunkieClick buys
                // level 1.
                reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");




                //price
                BigInteger reputationLevelUpdate3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                // The row 1 price is parsed and written back as the same number, so
                // reputationPrice1 must already hold an integer string at this point. Its label
                // then goes through Calculations like the other prices.
                PlayerPrefs.SetString("reputationPrice1", reputationLevelUpdate3.ToString());
                reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));


                // rep
                PlayerPrefs.SetString("reputationBenifit1", "10");

                // Row 1's label uses the same bongBarValue0 suffix table as row 0. With
                // bongBarValue0 at 4, the base '10' is shown as '10 + 20 % '.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                    {
                        reputationBenifit[1].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                    }
                }
                else
                {
                    reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                }

                // The lock overlay is hidden and the info panel and benefit label of row 1 are
                // shown. JunkieClick gates itself on the reputationlock1 pref, not on these
                // objects.
                reputationLock[1].gameObject.SetActive(false);
                reputationInfo[1].SetActive(true);
                reputationBenifit[1].gameObject.SetActive(true);
            }
            else
            {
                // The popup is shown and no stage, price or lock changes, so row 1 stays closed
                // until a later click succeeds.
                storePopUp.SetActive(true);
            }
        }
    }



    /// <summary>
    /// Buys the next level of reputation row 1, but only while reputationlock1 is 1. JunkieClick
    /// stages 0, 1 and 2 lead to levels 1, 2 and 3. At stage 3 or any other value no branch matches
    /// and the click is ignored, and any click while the lock flag is not 1 is ignored as well.
    /// </summary>
    public void JunkieClick()
    {


        // reputationlock1 is set only by the second StudentClick stage in this class, so row 1
        // can't be bought before row 0 reaches level 3.
        if (PlayerPrefs.GetInt("reputationlock1") == 1)
        {
            // The first stage also makes character 1 active and, the first time only, runs the
            // character reveal below.
            if (PlayerPrefs.GetInt("JunkieClick") == 0)
            {
                // This is the same affordability check as in StudentClick, made against
                // reputationPrice1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    // Sound
                    audio.PlayOneShot(purchaseSound);
                    //for mission
                    commonCashMission();
                    //for mission

                    //gamescore
                    BigInteger justScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // The remaining score is stored before it is formatted, exactly as in the row
                    // 0 stages.
                    PlayerPrefs.SetString("gamescore", justScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    //levels
                    PlayerPrefs.SetString("reputationLevel1", "1");
                    // Row 1's label goes from 'LEVEL 0' to 'LEVEL 1'.
                    reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");

                    //for analytics
                    if (PlayerPrefs.GetInt("R2.earth.lvl_1") == 0)
                    {
                        // This is the first analytics event for row 1 and uses its own one-time
                        // flag.
                        Analytics.CustomEvent("R2.earth.lvl_1");
                        PlayerPrefs.SetInt("R2.earth.lvl_1", 1);
                    }
                    //for analytics

                    //price
                    BigInteger reputationLevelUpdate2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")) * 2;
                    // The row 1 price doubles, so 500 becomes 1000, and the label is reformatted
                    // from the stored string.
                    PlayerPrefs.SetString("reputationPrice1", reputationLevelUpdate2.ToString());
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));


                    // rep
                    PlayerPrefs.SetString("reputationBenifit1", "20");


                    //terratrie unlock
                    AllGameCharacters[1].SetActive(true);


                    // The base benefit here is '20', so bongBarValue0 of 2 gives '20 + 10 % '.
                    // This runs after AllGameCharacters[1] has been activated.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }


                    // All boxes are hidden before one is shown again, so any box left on by row
                    // 0's stages is switched off.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Index 1 stays the active box for both of this row's first two levels.
                    reputationTransperntBox[1].gameObject.SetActive(true);

                    //rep total
                    PlayerPrefs.SetString("tatalreput", "10");
                    // The stage counter moves to 1, so the next click takes the 2.5x pricing
                    // branch.
                    PlayerPrefs.SetInt("JunkieClick", 1);

                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    // It runs with the total already raised to '10'.
                    commonlabelterrotriesvalues();


                    // The reputation scroll view gets a clip offset y of 4 and a content local y
                    // of -4, so the two are shifted by equal and opposite amounts.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);

                    // This reveal runs once, guarded by reputationShowChar1. The first purchase of
                    // this row closes the reputation view, shows charactermovement with only
                    // element 1 of charactermovementEach active, and hides
                    // AllGameCharactersChildObject[1]. Setting the flag to 1 at the end stops it
                    // from running again.
                    if (PlayerPrefs.GetInt("reputationShowChar1") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every entry is turned off before index 1 is turned on, so only that
                        // element is visible inside charactermovement.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[1].SetActive(true);
                        AllGameCharactersChildObject[1].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar1", 1);
                    }

                }
                else
                {
                    // Not enough score: the stage stays at 0 and the reveal does not run.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 1)
            {
                // The second stage is priced from the doubled reputationPrice1 set by the first
                // stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    // Sound
                    audio.PlayOneShot(purchaseSound);
                    //for mission
                    commonCashMission();
                    //for mission

                    //gamescore
                    BigInteger justScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // The reduced score is stored and then shown through whichever formatter its
                    // length selects.
                    PlayerPrefs.SetString("gamescore", justScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //levels
                    PlayerPrefs.SetString("reputationLevel1", "2");
                    reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");

                    //for analytics
                    if (PlayerPrefs.GetInt("R2.earth.lvl_2") == 0)
                    {
                        // This is a one-time event for row 1 level 2, with its own prefs flag.
                        Analytics.CustomEvent("R2.earth.lvl_2");
                        PlayerPrefs.SetInt("R2.earth.lvl_2", 1);
                    }
                    //for analytics

                    //price 2-50
                    BigInteger reputationLevelUpdate = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")), BigInteger.Parse("25")), BigInteger.Parse("10"));
                    // The price rises by 2.5 using integer math: multiply by 25, then divide by
                    // 10, which truncates. Example: 1000 becomes 2500, and 333 becomes 8325 / 10 =
                    // 832.
                    PlayerPrefs.SetString("reputationPrice1", reputationLevelUpdate.ToString());

                    // The label is formatted from the stored, already truncated price.
                    reputationPrice[1].text = Calculations(PlayerPrefs.GetString("reputationPrice1"));


                    // rep
                    PlayerPrefs.SetString("reputationBenifit1", "50");
                    // The base benefit is '50', so bongBarValue0 of 1 shows '50 + 5 % '.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }


                    // Same reset as before: all boxes go off, then index 1 is turned back on.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[1].gameObject.SetActive(true);



                    //rep total
                    PlayerPrefs.SetString("tatalreput", "20");
                    // The stage counter moves to 2, so the next click is the final purchase for
                    // this row.
                    PlayerPrefs.SetInt("JunkieClick", 2);

                    // The field now holds '20', matching the stored total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    commonlabelterrotriesvalues();
                }
                else
                {
                    // The price and stage are unchanged, so the same purchase can be tried again.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("JunkieClick") == 2)
            {
                // The final stage checks against the 2.5x price from the previous stage.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1")))
                {
                    // Sound
                    audio.PlayOneShot(purchaseSound);
                    //for mission
                    commonCashMission();
                    //for mission

                    //gamescore
                    BigInteger justScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice1"));
                    // Once the score is stored, this purchase is paid for, and the rest of the
                    // branch completes the row.
                    PlayerPrefs.SetString("gamescore", justScore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //levels
                    PlayerPrefs.SetString("reputationLevel1", "3");
                    // The label reads 'LEVEL 3', the last level for row 1.
                    reputationLevel[1].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel1");

                    //for analytics
                    if (PlayerPrefs.GetInt("R2.earth.lvl_3") == 0)
                    {
                        // This is the last level event for row 1 and is also sent at most once.
                        Analytics.CustomEvent("R2.earth.lvl_3");
                        PlayerPrefs.SetInt("R2.earth.lvl_3", 1);
                    }
                    //for analytics

                    //price
                    PlayerPrefs.SetString("reputationPrice1", "-");
                    // The price is set to '-' and shown as is. Stage 3 has no branch, so it is
                    // never parsed here again.
                    reputationPrice[1].text = PlayerPrefs.GetString("reputationPrice1");


                    // rep
                    PlayerPrefs.SetString("reputationBenifit1", "Completed");
                    // With the benefit stored as 'Completed', every bongBarValue0 case below gives
                    // plain 'Completed'.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit1").Contains("Completed"))
                        {
                            reputationBenifit[1].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[1].text = PlayerPrefs.GetString("reputationBenifit1");
                    }


                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The active box moves to index 2, the row that this stage opens.
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    //rep total
                    PlayerPrefs.SetString("tatalreput", "50");
                    // Stage 3 matches no branch, so later clicks are ignored. reputationlock2 is
                    // set in the same step to open row 2.
                    PlayerPrefs.SetInt("JunkieClick", 3);
                    //unlock dork
                    PlayerPrefs.SetInt("reputationlock2", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // It runs after the total is set to '50' and the field is reloaded.
                    commonlabelterrotriesvalues();


                    //for mission
                    if (PlayerPrefs.GetInt("completed5") == 0)
                    {
                        // This mission block runs once, guarded by completed5, and it always marks
                        // completedmission2task3 on that first pass. The popup is shown only when
                        // completedmission2 is 0, completedmission1 is 1 and
                        // missionNexttimerbuffer is not positive. completed5 is set whether or not
                        // the popup appeared, so a skipped popup is not tried again from here.
                        PlayerPrefs.SetInt("completedmission2task3", 1);
                        if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {

                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Hiring Manager \nto level 3";
                            // missionPopupClose is started as a coroutine with 3f after the popup
                            // is activated and its text is set.
                            StartCoroutine(missionPopupClose(3f));


                        }
                        PlayerPrefs.SetInt("completed5", 1);
                    }

                    //for mission

                    //reputation 3 unlock

                    //levels
                    PlayerPrefs.SetString("reputationLevel2", "0");
                    // Row 2 starts at level 0, so its label reads 'LEVEL 0'.
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");




                    //price

                    BigInteger reputationLevelUpdate3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    // The row 2 price is parsed and stored back unchanged, so reputationPrice2
                    // must already hold an integer string, and its label goes through
                    // Calculations.
                    PlayerPrefs.SetString("reputationPrice2", reputationLevelUpdate3.ToString());
                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));


                    // rep
                    PlayerPrefs.SetString("reputationBenifit2", "100");

                    // Row 2 uses the same suffix table with a base of '100', so bongBarValue0 of 4
                    // shows '100 + 20 % ' and 0 shows just '100'.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit2").Contains("Completed"))
                        {
                            reputationBenifit[2].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[2].text = PlayerPrefs.GetString("reputationBenifit2");
                    }


                    // The lock overlay on row 2 is hidden and its info panel and benefit label are
                    // shown, to match reputationlock2 being set above.
                    reputationLock[2].gameObject.SetActive(false);
                    reputationInfo[2].SetActive(true);
                    reputationBenifit[2].gameObject.SetActive(true);
                }
                else
                {
                    // Not enough score for the last stage: nothing is deducted, and row 2 stays
                    // locked.
                    storePopUp.SetActive(true);
                }
            }
        }



    }
}
