/*
 * Handles the purchase-and-upgrade buttons for four territory slots, indexes 4 to 7, in the
 * partial GameManager. Each click compares the saved score with that slot's saved price, both kept
 * in PlayerPrefs as decimal BigInteger strings, and either opens the store popup or charges the
 * price and advances the slot. A successful purchase raises the level, redraws its version label,
 * sends a once-per-level analytics event, and adds the slot's current benefit to the shared
 * territorytotal field and prefs. It then raises the benefit by a fixed step and doubles the
 * price. Slots 5 and 7 also mark mission tasks, and a new user's first purchase of a slot opens
 * the new-game popup and starts a repeating call by method name.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of slot 4. If the score or price string is not a decimal integer, the
    /// first Parse throws before anything is saved; a bad string read later throws after earlier
    /// keys have already been written.
    /// </summary>
    public void AthensGreeceClick()
    {
        // The purchase goes ahead only when score >= price, so the subtraction below never goes
        // negative. Equal values pass: score 500 and price 500 leave a score of 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {
            // play purchase sound
            audio.PlayOneShot(purchaseSound);

            // Both strings are parsed again rather than reused from the test; the difference is
            // saved at once because the label code and later steps read gamescore back from
            // PlayerPrefs.
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
            // Scores of up to six characters (at most 999999, since the score is never negative
            // here) are formatted by CalculationBelow, and longer ones by Calculations.
            PlayerPrefs.SetString("gamescore", gamescore.ToString());

            // score checker
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // ************************* common cash mission *****************************
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) > BigInteger.Parse("0"))
            {
                // Common cash mission
                commonCashMission();
            }


            // level
            BigInteger territoriesLevel4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
            // The commonCashMission check above used the level from before this increment, so the
            // first purchase (0 to 1) skips it and every later purchase calls it. The version
            // label, the analytics key and newgameiconversion below all use the new level.
            PlayerPrefs.SetString("territoriesLevel4", territoriesLevel4.ToString());

            // The version label is built from 10 + level with a dot before the last digit: level 1
            // gives "11" and "V 1.1", and level 10 gives "20" and "V 2.0".
            string ss1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4"))).ToString();
            // Each character becomes its own string so the digits can be joined again around the
            // dot.
            string[] ssarray1 = new string[ss1.Length];

            for (int i = 0; i < ss1.Length; i++)
            {
                ssarray1[i] = ss1[i].ToString();
            }

            // Two digits cover levels 0 to 89; for example, level 42 gives "52" and "V 5.2".
            if (ss1.Length == 2)
            {
                territoriesLevel[4].text = "V " + ssarray1[0] + "." + ssarray1[1];
            }
            // Three digits cover levels 90 to 989; for example, level 125 gives "135" and "V
            // 13.5". From level 990 the sum has four digits, neither branch matches, and the label
            // keeps its previous text.
            if (ss1.Length == 3)
            {
                territoriesLevel[4].text = "V " + ssarray1[0] + ssarray1[1] + "." + ssarray1[2];
            }

            // **************************** event to analytics ****************************
            // store version 
            if (PlayerPrefs.GetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4")) == 0)
            {
                // sends the level event once per level
                Analytics.CustomEvent("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"));
                // The flag key has the same text as the event name, so the event for a given level
                // string is sent at most once. Slot 4 uses the T5 prefix, one above its array
                // index.
                PlayerPrefs.SetInt("T5.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel4"), 1);
            }
            // territory Total Idle
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
            // Adds the benefit of the level just bought, read before it is raised below. For
            // example, a total of 300 and a benefit of 100 store 400.
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            // The field is reloaded from PlayerPrefs so that the in-memory territorytotal and the
            // saved value hold the same string; the next purchase parses this field, so it must
            // stay a decimal integer.
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // territory Total Stats
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats4")) + BigInteger.Parse((PlayerPrefs.GetString("territoriesBenifit4")));
            // Per-slot counterpart of the shared total: only slot 4's stats key grows, by the same
            // old benefit.
            PlayerPrefs.SetString("territorytotalStats4", territorytotalStats.ToString());


            // territory labels
            commonlabelterritoryvalues();

            // benifit 
            BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse("50");
            // commonlabelterritoryvalues runs before this raise. The step is fixed at 50 for this
            // slot, so the benefit grows linearly: 100 becomes 150, and the next purchase adds 150
            // to both totals.
            PlayerPrefs.SetString("territoriesBenifit4", benefit.ToString());
            // The label is refreshed from the value just saved, not from the local variable.
            territoriesBenifit[4].text = Calculations(PlayerPrefs.GetString("territoriesBenifit4"));

            // caption
            BigInteger caption = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
            // The price doubles on every purchase, for example 1000, then 2000, then 4000, so
            // after n purchases it is the level-0 price times 2^n; BigInteger holds these values
            // without overflow.
            PlayerPrefs.SetString("territoriesPrice4", caption.ToString());
            territoriesPrice[4].text = Calculations(PlayerPrefs.GetString("territoriesPrice4"));

            // marker
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch4") == 0)
            {
                // TeritoryTabClick runs only on this slot's first purchase; the flag written next
                // keeps it from running again.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch4", 1);
            }


            // ********************** new game popup title *********************
            // for view
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("AthensGreeceFirstComment") == 0)
            {
                // new game popup view
                newGamePopup.SetActive(true);
                // active first page
                newGamePopupPages[0].SetActive(true);
                // Pages 1 to 5 are hidden so the popup always opens on page 0 whatever state it
                // held before; newGamePopupPages needs at least six entries.
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                newGamePopupPages[5].SetActive(false);

                // page zero's all transperent follower set to false
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    // Every page-zero follower is hidden and then index 0 is shown, leaving
                    // exactly one active; the array must have at least one entry or the line after
                    // the loop throws.
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                // follower set to active first
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // platform label set 
                newGamePopupLabel[0].text = "PLATFORM : PC";

                // text empty
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                // temp platform name
                tempNewGamePlatformName = "PC";
                // The stored platform choice is reset to PC, matching the label text set above.
                tempNewGamePlatformIcon = "icon_pc";

                // for all territories temp title merge
                for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
                {
                    // Clears the title text of every slot's label, not only slot 4's.
                    newGamePopupTitleLabel[k].text = string.Empty;
                }


                // newGamePopup bool = true
                newGamePopupBool[4] = true;

                // call
                cdt.newGamePopupNoValue = true;
                // comment
                cdtc.newGamePopupNoValueComment = true;


                // for these function 
                InvokeRepeating("AthensGreece", 1f, 1.0f);
                // InvokeRepeating finds the method by this string name on the component, calls it
                // first after 1 second and then every second until cancelled, so renaming
                // AthensGreece means changing this string. The new level string is saved for the
                // popup flow.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel4"));

                // for ss number tracking
                PlayerPrefs.SetInt("ss_number", 5);

                // one time true
                oneTimeCreateNewGame = true;

                // newGameUpdateNextLabel
                newGameUpdateNextLabel.text = "NEXT";

                // new game pageBtn active false
                newGamePopupPagesBtn.SetActive(false);

                // set images
                newGamePopupTerritories1Sprite[4].spriteName = "question_mark";
                // Slot 4's entry in the popup gets the question_mark sprite and placeholder label
                // text.
                newGamePopupTerritoriesLabel[4].text = "untittled";

                // Written last, so this popup block runs only on the first qualifying purchase of
                // slot 4; later upgrades by the same user skip it.
                PlayerPrefs.SetInt("AthensGreeceFirstComment", 1);


            }

            // set transperent other than bought
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                // Every slot's transparent box is hidden, then only slot 4's is shown, so exactly
                // one is active after a purchase; the array needs at least five entries.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[4].gameObject.SetActive(true);


            // commonTerritories
            commonTerritories();

        }
        else
        {
            // When the score is below the price, nothing is charged or saved; only the store popup
            // opens.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Same purchase flow for slot 5, with a benefit step of 200, analytics prefix T6 and ss_number
    /// 6, plus one mission check after the level update.
    /// </summary>
    public void TokyoJapanClick()
    {
        // The comparison is by numeric value, not by string, so a score of "1500" passes a price
        // of "999".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
            // play purchase sound
            audio.PlayOneShot(purchaseSound);

            // The charge is saved before any slot-5 key changes; the label branch below formats
            // this saved score.
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());

            // score checker
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // ************************* common cash mission *****************************
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) > BigInteger.Parse("0"))
            {
                // Common cash mission
                commonCashMission();
            }


            // level
            BigInteger territoriesLevel5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
            // The mission check below compares this post-increment level with missiontocomplete52.
            PlayerPrefs.SetString("territoriesLevel5", territoriesLevel5.ToString());

            // Same version scheme: level 3 gives "13" and "V 1.3".
            string ss1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5"))).ToString();
            string[] ssarray1 = new string[ss1.Length];

            for (int i = 0; i < ss1.Length; i++)
            {
                ssarray1[i] = ss1[i].ToString();
            }

            if (ss1.Length == 2)
            {
                territoriesLevel[5].text = "V " + ssarray1[0] + "." + ssarray1[1];
            }
            if (ss1.Length == 3)
            {
                // For example, level 100 gives "110" and "V 11.0".
                territoriesLevel[5].text = "V " + ssarray1[0] + ssarray1[1] + "." + ssarray1[2];
            }




            // store version 
            if (PlayerPrefs.GetInt("completedmission4") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= PlayerPrefs.GetInt("missiontocomplete52") && PlayerPrefs.GetInt("completed13") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Reached only when mission 4 is complete, the level has reached
                // missiontocomplete52 (an int compared with the BigInteger level), completed13 is
                // still 0, and missionNexttimerbuffer is 0 or less. The task flag is written even
                // when the popup below stays hidden.
                PlayerPrefs.SetInt("completedmission5task2", 1);
                // The popup appears only when missions 1 to 4 are all complete and mission 5 is
                // not; the coroutine started inside hides it after 3 seconds.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The \n splits the message onto two lines of the label.
                    missionPopupLabel.text = "Upgrade New game #6 \nby 2 more levels";
                    // close mission popup after 3 second
                    StartCoroutine(missionPopupClose(3f));
                }
                // task Completed for notification bar
                PlayerPrefs.SetInt("completed13", 1);

            }



            // **************************** event to analytics ****************************

            // store version 
            if (PlayerPrefs.GetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5")) == 0)
            {
                // sends the level event once per level
                Analytics.CustomEvent("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"));
                // Slot 5 uses the T6 prefix, and the flag key is the event name itself.
                PlayerPrefs.SetInt("T6.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel5"), 1);
            }
            // territory Total Idle
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
            // Slot 5's benefit, read before its 200 raise, is added to the shared total.
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // territory Total Stats
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats5")) + BigInteger.Parse((PlayerPrefs.GetString("territoriesBenifit5")));
            // Only slot 5's stats key grows here.
            PlayerPrefs.SetString("territorytotalStats5", territorytotalStats.ToString());


            // territory labels
            commonlabelterritoryvalues();

            // benifit 
            BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse("200");
            // Step of 200: for example, a benefit of 200 becomes 400 after one purchase and 600
            // after two.
            PlayerPrefs.SetString("territoriesBenifit5", benefit.ToString());
            territoriesBenifit[5].text = Calculations(PlayerPrefs.GetString("territoriesBenifit5"));

            // caption
            BigInteger caption = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
            // Doubling again: for example, 5000 becomes 10000.
            PlayerPrefs.SetString("territoriesPrice5", caption.ToString());
            territoriesPrice[5].text = Calculations(PlayerPrefs.GetString("territoriesPrice5"));

            // marker
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch5") == 0)
            {
                // Runs once, on the first purchase of slot 5.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch5", 1);
            }

            // ********************** new game popup title *********************
            // for view
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TokyoJapanFirstComment") == 0)
            {
                // new game popup view
                newGamePopup.SetActive(true);
                // active first page
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                // Page 0 shows and pages 1 to 5 are hidden, as for every slot.
                newGamePopupPages[5].SetActive(false);

                // page zero's all transperent follower set to false
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    // Leaves only the first follower active after the loop.
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                // follower set to active first
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // platform label set 
                newGamePopupLabel[0].text = "PLATFORM : PC";

                // text empty
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                // temp platform name
                tempNewGamePlatformName = "PC";
                // Platform choice reset to PC.
                tempNewGamePlatformIcon = "icon_pc";

                // for all territories temp title merge
                for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
                {
                    // Every slot's title text is cleared.
                    newGamePopupTitleLabel[k].text = string.Empty;
                }

                // newGamePopup bool = true
                newGamePopupBool[5] = true;

                // call
                cdt.newGamePopupNoValue = true;
                // comment
                cdtc.newGamePopupNoValueComment = true;


                // for these function 
                InvokeRepeating("TokyoJapan", 1f, 1.0f);
                // TokyoJapan is the method name called each second; the string must match it
                // exactly.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel5"));

                // for ss number tracking
                PlayerPrefs.SetInt("ss_number", 6);

                // one time true
                oneTimeCreateNewGame = true;

                // newGameUpdateNextLabel
                newGameUpdateNextLabel.text = "NEXT";

                // new game pageBtn active false
                newGamePopupPagesBtn.SetActive(false);

                // set images
                newGamePopupTerritories1Sprite[5].spriteName = "question_mark";
                // Placeholder sprite and label for slot 5's entry.
                newGamePopupTerritoriesLabel[5].text = "untittled";

                // Keeps this block from running on later upgrades of slot 5.
                PlayerPrefs.SetInt("TokyoJapanFirstComment", 1);
            }

            // set transperent other than bought
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only slot 5's box stays active, so the array needs at least six entries.
            territoriesTransperntBox[5].gameObject.SetActive(true);


            // commonTerritories
            commonTerritories();

        }
        else
        {
            // Nothing is charged; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Slot 6 version of the flow: benefit step 833, analytics prefix T7, ss_number 7, and no
    /// mission check.
    /// </summary>
    public void SanFranciscoUSAClick()
    {
        // Both strings must parse as decimal integers or this line throws before any change.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
            // play purchase sound
            audio.PlayOneShot(purchaseSound);

            // The subtraction cannot go negative because the test above passed.
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());

            // score checker
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // ************************* common cash mission *****************************
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) > BigInteger.Parse("0"))
            {
                // Common cash mission
                commonCashMission();
            }


            // level
            BigInteger territoriesLevel6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
            // The level is saved before the label and analytics steps read it back.
            PlayerPrefs.SetString("territoriesLevel6", territoriesLevel6.ToString());

            // Level 7 gives "17" and "V 1.7"; level 89 gives "99" and "V 9.9".
            string ss1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6"))).ToString();
            string[] ssarray1 = new string[ss1.Length];

            for (int i = 0; i < ss1.Length; i++)
            {
                ssarray1[i] = ss1[i].ToString();
            }

            if (ss1.Length == 2)
            {
                territoriesLevel[6].text = "V " + ssarray1[0] + "." + ssarray1[1];
            }
            if (ss1.Length == 3)
            {
                // Level 90 gives "100" and "V 10.0".
                territoriesLevel[6].text = "V " + ssarray1[0] + ssarray1[1] + "." + ssarray1[2];
            }

            // **************************** event to analytics ****************************

            // store version 
            if (PlayerPrefs.GetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6")) == 0)
            {
                // sends the level event once per level
                Analytics.CustomEvent("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"));
                // T7 flag and event share one key, so each level is reported at most once.
                PlayerPrefs.SetInt("T7.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel6"), 1);
            }
            // territory Total Idle
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
            // Adds slot 6's benefit from before the 833 raise.
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // territory Total Stats
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats6")) + BigInteger.Parse((PlayerPrefs.GetString("territoriesBenifit6")));
            // Slot 6's own stats total grows by the same amount.
            PlayerPrefs.SetString("territorytotalStats6", territorytotalStats.ToString());


            // territory labels
            commonlabelterritoryvalues();

            // benifit 
            BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse("833");
            // Step of 833: for example, 833 becomes 1666, then 2499.
            PlayerPrefs.SetString("territoriesBenifit6", benefit.ToString());
            territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));

            // caption
            BigInteger caption = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
            // Price doubles: for example, 8000 becomes 16000.
            PlayerPrefs.SetString("territoriesPrice6", caption.ToString());
            territoriesPrice[6].text = Calculations(PlayerPrefs.GetString("territoriesPrice6"));

            // marker
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch6") == 0)
            {
                // First-purchase-only tab call for slot 6.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch6", 1);
            }

            // ********************** new game popup title *********************
            // for view
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanFranciscoUSAFirstComment") == 0)
            {
                // new game popup view
                newGamePopup.SetActive(true);
                // active first page
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                // The popup resets to page 0 with the other five pages hidden.
                newGamePopupPages[5].SetActive(false);

                // page zero's all transperent follower set to false
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    // All followers off, then only index 0 on.
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                // follower set to active first
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // platform label set 
                newGamePopupLabel[0].text = "PLATFORM : PC";

                // text empty
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                // temp platform name
                tempNewGamePlatformName = "PC";
                // The PC default is kept in both the name and the icon fields.
                tempNewGamePlatformIcon = "icon_pc";

                // for all territories temp title merge
                for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
                {
                    // Titles for all slots are emptied.
                    newGamePopupTitleLabel[k].text = string.Empty;
                }

                // newGamePopup bool = true
                newGamePopupBool[6] = true;

                // call
                cdt.newGamePopupNoValue = true;
                // comment
                cdtc.newGamePopupNoValueComment = true;


                // for these function 
                InvokeRepeating("SanFranciscoUSA", 1f, 1.0f);
                // SanFranciscoUSA is invoked by name every second after a one-second delay.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel6"));

                // for ss number tracking
                PlayerPrefs.SetInt("ss_number", 7);

                // one time true
                oneTimeCreateNewGame = true;

                // newGameUpdateNextLabel
                newGameUpdateNextLabel.text = "NEXT";

                // new game pageBtn active false
                newGamePopupPagesBtn.SetActive(false);

                // set images
                newGamePopupTerritories1Sprite[6].spriteName = "question_mark";
                // Slot 6's entry gets the placeholder sprite and label text.
                newGamePopupTerritoriesLabel[6].text = "untittled";

                // Limits the popup to the first qualifying purchase of slot 6.
                PlayerPrefs.SetInt("SanFranciscoUSAFirstComment", 1);
            }

            // set transperent other than bought
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only slot 6's box stays shown; the array needs at least seven entries.
            territoriesTransperntBox[6].gameObject.SetActive(true);

            // commonTerritories
            commonTerritories();

        }
        else
        {
            // Unaffordable: no keys change, and the store opens.
            storePopUp.SetActive(true);
        }
    }


    /// <summary>
    /// Slot 7 version of the flow: benefit step 3050, analytics prefix T8, ss_number 8, and two
    /// mission checks, each with its own once-only flag.
    /// </summary>
    public void VancouverCanadaClick()
    {
        // Requires score >= price; for example, a score of 10000 and a price of 12000 open the
        // store.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {
            // play purchase sound
            audio.PlayOneShot(purchaseSound);

            // The score is saved before the label code reads it back.
            BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
            PlayerPrefs.SetString("gamescore", gamescore.ToString());

            // score checker
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                // set gamescore label
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            // ************************* common cash mission *****************************
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) > BigInteger.Parse("0"))
            {
                // Common cash mission
                commonCashMission();
            }


            // level
            BigInteger territoriesLevel7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
            // Both mission checks below use this new level.
            PlayerPrefs.SetString("territoriesLevel7", territoriesLevel7.ToString());

            // Level 12 gives "22" and "V 2.2".
            string ss1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7"))).ToString();
            string[] ssarray1 = new string[ss1.Length];

            for (int i = 0; i < ss1.Length; i++)
            {
                ssarray1[i] = ss1[i].ToString();
            }

            if (ss1.Length == 2)
            {
                territoriesLevel[7].text = "V " + ssarray1[0] + "." + ssarray1[1];
            }
            if (ss1.Length == 3)
            {
                // Level 250 gives "260" and "V 26.0".
                territoriesLevel[7].text = "V " + ssarray1[0] + ssarray1[1] + "." + ssarray1[2];
            }



            // store version 
            if (PlayerPrefs.GetInt("completedmission6") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete71") && PlayerPrefs.GetInt("completed18") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Needs mission 6 complete, the level at or above missiontocomplete71, completed18
                // still 0, and no pending missionNexttimerbuffer; the task flag is set whether or
                // not the popup shows.
                PlayerPrefs.SetInt("completedmission7task1", 1);

                // Shown only if missions 1 to 6 are complete and mission 7 is not; it closes after
                // 3 seconds.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #8 \nby 2 more levels";
                    // close mission popup after 3 second
                    StartCoroutine(missionPopupClose(3f));
                }

                // task Completed for notification bar
                PlayerPrefs.SetInt("completed18", 1);
            }

            // store version 
            if (PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= PlayerPrefs.GetInt("missiontocomplete82") && PlayerPrefs.GetInt("completed22") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // A second, independent check for mission 8's task 2, guarded by completed22; both
                // checks can pass in one call.
                PlayerPrefs.SetInt("completedmission8task2", 1);

                // Requires missions 1 to 7 complete and mission 8 not; if the first popup also
                // opened in this call, this label text replaces it and a second close coroutine
                // starts.
                if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #8 \nby 3 more levels";
                    // close mission popup after 3 second
                    StartCoroutine(missionPopupClose(3f));
                }

                // task Completed for notification bar
                PlayerPrefs.SetInt("completed22", 1);
            }



            // **************************** event to analytics ****************************

            // store version 
            if (PlayerPrefs.GetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7")) == 0)
            {
                // sends the level event once per level
                Analytics.CustomEvent("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"));
                // T8 flag and event name share the same key.
                PlayerPrefs.SetInt("T8.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel7"), 1);
            }
            // territory Total Idle
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
            // Adds slot 7's benefit from before the 3050 raise.
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // territory Total Stats
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats7")) + BigInteger.Parse((PlayerPrefs.GetString("territoriesBenifit7")));
            // Only slot 7's stats key grows here.
            PlayerPrefs.SetString("territorytotalStats7", territorytotalStats.ToString());


            // territory labels
            commonlabelterritoryvalues();

            // benifit 
            BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse("3050");
            // Step of 3050: for example, 3050 becomes 6100, then 9150.
            PlayerPrefs.SetString("territoriesBenifit7", benefit.ToString());
            territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));

            // caption
            BigInteger caption = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
            // Doubles: for example, 50000 becomes 100000.
            PlayerPrefs.SetString("territoriesPrice7", caption.ToString());
            territoriesPrice[7].text = Calculations(PlayerPrefs.GetString("territoriesPrice7"));

            // marker
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch7") == 0)
            {
                // Tab call only on the first purchase of slot 7.
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch7", 1);
            }

            // ********************** new game popup title *********************
            // for view
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("VancouverCanadaFirstComment") == 0)
            {
                // new game popup view
                newGamePopup.SetActive(true);
                // active first page
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                // Opens on page 0 with pages 1 to 5 hidden.
                newGamePopupPages[5].SetActive(false);

                // page zero's all transperent follower set to false
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    // Resets the followers so only the first one stays visible.
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                // follower set to active first
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // platform label set 
                newGamePopupLabel[0].text = "PLATFORM : PC";

                // text empty
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                // temp platform name
                tempNewGamePlatformName = "PC";
                // Platform defaults to PC.
                tempNewGamePlatformIcon = "icon_pc";

                // for all territories temp title merge
                for (int k = 0; k < newGamePopupTitleLabel.Length; k++)
                {
                    // All slot titles are emptied.
                    newGamePopupTitleLabel[k].text = string.Empty;
                }

                // newGamePopup bool = true
                newGamePopupBool[7] = true;

                // call
                cdt.newGamePopupNoValue = true;
                // comment
                cdtc.newGamePopupNoValueComment = true;


                // for these function 
                InvokeRepeating("VancouverCanada", 1f, 1.0f);
                // VancouverCanada must exist under exactly this name for the repeating call to
                // run.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel7"));

                // for ss number tracking
                PlayerPrefs.SetInt("ss_number", 8);

                // one time true
                oneTimeCreateNewGame = true;

                // newGameUpdateNextLabel
                newGameUpdateNextLabel.text = "NEXT";

                // new game pageBtn active false
                newGamePopupPagesBtn.SetActive(false);

                // set images
                newGamePopupTerritories1Sprite[7].spriteName = "question_mark";
                // Slot 7's entry shows the question_mark sprite and placeholder text.
                newGamePopupTerritoriesLabel[7].text = "untittled";

                // After this flag is set, later purchases of slot 7 skip the popup block.
                PlayerPrefs.SetInt("VancouverCanadaFirstComment", 1);
            }

            // set transperent other than bought
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only slot 7's box stays active, so the array needs at least eight entries.
            territoriesTransperntBox[7].gameObject.SetActive(true);

            // commonTerritories
            commonTerritories();

        }
        else
        {
            // No state changes; the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
