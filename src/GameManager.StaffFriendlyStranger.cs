/*
 * Handles the three paid upgrades of reputation slot 13, choosing the step from the PlayerPrefs
 * counter "FriendlyStrangerClick" (0, 1 or 2). When the counter is 3 or more, or
 * "reputationlock13" is not 1, a click does nothing. Each step checks that the stored "gamescore"
 * covers "reputationPrice13", subtracts the price, refreshes the score, level, price and benefit
 * labels, and sends a one-time analytics event. It then writes a fixed "tatalreput", advances the
 * counter, and calls commonlabelterrotriesvalues. All amounts are kept in PlayerPrefs as decimal
 * strings and handled as BigInteger, so they can grow past the range of long; the last step marks
 * slot 13 Completed and unlocks slot 14.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //Click Purchase
    public void FriendlyStrangerClick()
    {

        // PlayerPrefs.GetInt returns 0 for a key that was never written, so until this flag is set
        // to 1 the click has no effect.
        if (PlayerPrefs.GetInt("reputationlock13") == 1)
        {
            // Counter 0 is the first purchase, which takes the slot from its unbought state to
            // level 1.
            if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 0)
            {
                // Both values are compared as BigInteger because the stored digit strings can
                // exceed long. An equal score counts as enough. If the score is short, only the
                // store popup below is shown and nothing is saved.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    //Sound
                    audio.PlayOneShot(purchaseSound);

                    // This runs before the price is subtracted, so any reading of "gamescore"
                    // inside it sees the score from before the purchase.
                    commonCashMission();

                    //Remove Price From GameScore
                    BigInteger number5 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")));
                    // The check above ensures the difference is zero or more. It is saved as a
                    // plain decimal string, the same format every other Parse call here expects.
                    PlayerPrefs.SetString("gamescore", number5.ToString());

                    //Selected Character Price
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        // Six or fewer characters means a value up to 999999. For example "250000"
                        // is formatted by CalculationBelow, while "1000000" has seven characters
                        // and is formatted by Calculations.
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Set Level
                    PlayerPrefs.SetString("reputationLevel13", "1");
                    // The label is rebuilt from the saved string, so the screen matches what is
                    // stored.
                    reputationLevel[13].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel13");

                    if (PlayerPrefs.GetInt("R14.earth.lvl_1") == 0)
                    {
                        // The flag written next makes sure this event is sent at most once per
                        // saved game, even if level 1 is somehow reached again.
                        Analytics.CustomEvent("R14.earth.lvl_1");
                        PlayerPrefs.SetInt("R14.earth.lvl_1", 1);
                    }

                    //Calculate New Set And Set New Prce
                    var currentPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13"));
                    // The first upgrade doubles the price, for example 1000 becomes 2000.
                    BigInteger doubledPrice = BigInteger.Multiply(currentPrice, 2);
                    PlayerPrefs.SetString("reputationPrice13", doubledPrice.ToString());
                    // Calculations is used for the price no matter how many digits it has, unlike
                    // the score label above.
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    //Set Benifit
                    PlayerPrefs.SetString("reputationBenifit13", "20T");
                    // The slot's character object is turned on only by this first purchase.
                    AllGameCharacters[13].SetActive(true);
                    // A "bongBarValue0" of 1, 2, 3 or 4 appends a bonus of 5, 10, 15 or 20 percent
                    // to the benefit text. The benefit was just set to "20T", so the Completed
                    // branch is not taken here, and for example a value of 4 shows "20T + 20 % ".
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
                        // Any other value, including 0 when the key was never set, shows the
                        // benefit with no bonus text.
                        reputationBenifit[13].text = PlayerPrefs.GetString("reputationBenifit13");
                    }

                    //Offbox hide
                    for (var i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        // Every transparent box is hidden first, so after the next line exactly
                        // one box, this slot's, is visible.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    //On Boxs
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    //Set Tatal Reput
                    PlayerPrefs.SetString("tatalreput", "10000000000000");
                    // The counter is advanced only on a successful purchase, so the next click
                    // takes the level-2 branch.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 1);
                    // The field is reloaded from PlayerPrefs before commonlabelterrotriesvalues
                    // runs, so that call works with the new total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    //Set Up panel
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0, 634);
                    // The clip offset and the local position move by the same 634 in opposite
                    // directions, which keeps the scrolled content lined up with its clipping
                    // area.
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -634, 0);

                    //Set Char Movment
                    if (PlayerPrefs.GetInt("reputationShowChar13") == 0)
                    {
                        //Char Close
                        ReputationClose();

                        //Char Movement
                        charactermovement.SetActive(true);
                        // Every per-slot movement object is switched off and then only index 13 is
                        // switched on, so only this slot's animation plays.
                        for (var z = 0; z < charactermovementEach.Length; z++)
                        {
                            charactermovementEach[z].SetActive(false);
                        }
                        charactermovementEach[13].SetActive(true);

                        //Hide for Everywhey Else
                        AllGameCharactersChildObject[13].SetActive(false);

                        // Setting this flag means the close-and-move sequence above runs only once
                        // for this slot.
                        PlayerPrefs.SetInt("reputationShowChar13", 1);
                    }

                }
                else
                {
                    // Reached when the score is lower than the price. No PlayerPrefs value changes
                    // on this path.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 1)
            {
                // Counter 1 is the second purchase, which takes the slot from level 1 to level 2.
                // It uses the same affordability rule as the first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    //Sound
                    audio.PlayOneShot(purchaseSound);
                    // As in the first step, this is called before the score is reduced.
                    commonCashMission();
                    //Remove Price From GameScore
                    BigInteger number5 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")));
                    // The subtraction cannot go below zero because of the comparison above.
                    PlayerPrefs.SetString("gamescore", number5.ToString());

                    //Selected Character Price
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Set Level
                    PlayerPrefs.SetString("reputationLevel13", "2");
                    reputationLevel[13].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel13");

                    // This is the level-2 analytics event, guarded by its own one-time flag.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_2");
                        PlayerPrefs.SetInt("R14.earth.lvl_2", 1);
                    }

                    //Calculate New Set And Set New Prce
                    BigInteger number1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")), BigInteger.Parse("25"));
                    // Multiplying by 25 and then dividing by 10 raises the price by a factor of
                    // 2.5. Integer division drops any remainder: 2000 becomes 50000/10 = 5000, and
                    // 3 becomes 75/10 = 7.
                    BigInteger number3 = BigInteger.Divide(number1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice13", number3.ToString());
                    reputationPrice[13].text = Calculations(PlayerPrefs.GetString("reputationPrice13"));

                    //Set Benifit
                    PlayerPrefs.SetString("reputationBenifit13", "50T");
                    // The bonus text follows the same rules as in the first step, now based on the
                    // "50T" just stored.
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

                    //Offbox hide
                    for (var i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    //On Boxs
                    reputationTransperntBox[13].gameObject.SetActive(true);

                    //Set Tatal Reput

                    PlayerPrefs.SetString("tatalreput", "20000000000000");
                    // This moves the counter on to the final upgrade.
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The "completed54" flag makes this mission step run only once, however the
                    // counter is reached again.
                    if (PlayerPrefs.GetInt("completed54") == 0)
                    {
                        //Mission 19
                        PlayerPrefs.SetInt("completedmission19task1", 1);
                        // The task flag above is always set. The popup appears only when mission
                        // 19 is still open, missions 1 to 18 are all marked complete, and
                        // "missionNexttimerbuffer" is zero or less.
                        if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1
                            && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Upgrade Game Designer \nto level 2";
                            // The coroutine is started with 3 and is relied on to hide the popup
                            // shown above.
                            StartCoroutine(missionPopupClose(3));
                        }

                        // This is set even when the popup conditions failed, so the task is
                        // recorded only once.
                        PlayerPrefs.SetInt("completed54", 1);
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FriendlyStrangerClick") == 2)
            {
                // Counter 2 is the final purchase, which takes the slot to level 3, finishes slot
                // 13 and unlocks slot 14.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")))
                {
                    //Sound
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    //Remove Price From GameScore
                    BigInteger number5 = BigInteger.Subtract(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse(PlayerPrefs.GetString("reputationPrice13")));
                    PlayerPrefs.SetString("gamescore", number5.ToString());

                    //Selected Character Price
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Set Level
                    PlayerPrefs.SetString("reputationLevel13", "3");
                    reputationLevel[13].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel13");

                    // This is the level-3 analytics event, sent at most once.
                    if (PlayerPrefs.GetInt("R14.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R14.earth.lvl_3");
                        PlayerPrefs.SetInt("R14.earth.lvl_3", 1);
                    }

                    //Calculate New Set And Set New Prce
                    PlayerPrefs.SetString("reputationPrice13", "-");
                    // The price becomes "-", which cannot be parsed as a number. Because the
                    // counter is set to 3 below, no branch in this method parses it again.
                    reputationPrice[13].text = PlayerPrefs.GetString("reputationPrice13");

                    //Set Benifit
                    PlayerPrefs.SetString("reputationBenifit13", "Completed");
                    // The benefit is now "Completed", so every non-zero bonus level shows plain
                    // "Completed", and any other value shows the stored text, which is also
                    // "Completed".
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

                    //Offbox hide
                    for (var i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        // After all boxes are hidden, the next box shown is slot 14's and not slot
                        // 13's, which moves the highlight to the newly opened slot.
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    //Unlock Continesus
                    reputationTransperntBox[14].gameObject.SetActive(true);
                    // The counter becomes 3, which matches none of the branches, so later clicks
                    // on this slot do nothing. "reputationlock14" is saved as 1 so that slot 14
                    // stays unlocked.
                    PlayerPrefs.SetString("tatalreput", "50000000000000");
                    PlayerPrefs.SetInt("FriendlyStrangerClick", 3);
                    PlayerPrefs.SetInt("reputationlock14", 1);
                    // As in the earlier steps, the field is refreshed before the label update
                    // reads it.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    {
                        //Unlock Reputation
                        PlayerPrefs.SetString("reputationLevel14", "0");
                        // Slot 14 starts at level 0, meaning it is available but not yet bought.
                        reputationLevel[14].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel14");
                        BigInteger number4 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
                        // Parsing and writing the value back rewrites the stored price in standard
                        // form, for example "0500" becomes "500". Parse throws if the stored
                        // string is not a number.
                        PlayerPrefs.SetString("reputationPrice14", number4.ToString());
                        reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));
                        // This sets slot 14's starting benefit. The bonus text below uses the same
                        // "bongBarValue0" rules as slot 13.
                        PlayerPrefs.SetString("reputationBenifit14", "100T");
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

                        // This hides slot 14's lock and shows its info panel and benefit label, so
                        // the player can see it right away.
                        reputationLock[14].gameObject.SetActive(false);
                        reputationInfo[14].SetActive(true);
                        reputationBenifit[14].gameObject.SetActive(true);
                    }
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
