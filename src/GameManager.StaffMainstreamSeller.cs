/*
 * Runs the paid upgrade button for reputation row 22, which moves through three purchases and then
 * unlocks row 23. Each tap reads the stage counter "MainstreamSellerClick" from PlayerPrefs and
 * checks the saved score against "reputationPrice22". If the player can pay, it subtracts the
 * price, saves the new level, price and benefit, and refreshes labels through shared GameManager
 * helpers such as Calculations, CalculationBelow and commonlabelterrotriesvalues. All progress
 * lives in PlayerPrefs as strings that are parsed to BigInteger on every read, so the key names
 * here must match whatever the rest of the game reads and writes. Nothing happens unless
 * "reputationlock22" is 1.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System;
using System.Numerics;
using System.Security;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Stage counter values 0, 1 and 2 each pick one purchase branch, and each successful purchase
    /// raises the counter by one. Value 3, written by the last purchase, matches no branch, so
    /// later taps do nothing. A failed purchase changes no saved state and only opens the store
    /// popup.
    /// </summary>
    public void MainstreamSellerClick()
    {
        // The row must be unlocked first. The counter and prices are not consulted until it is.
        if (PlayerPrefs.GetInt("reputationlock22") == 1)
        {

            // First purchase, which takes the row from level 0 to level 1.
            if (PlayerPrefs.GetInt("MainstreamSellerClick") == 0)
            {
                // Both values are parsed as arbitrary-size integers, so scores past the long range
                // still compare correctly. After the final purchase the price key holds "-", but
                // counter 3 never reaches a Parse call here.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    audio.PlayOneShot(purchaseSound);
                    // Called before the score is reduced, so at this point PlayerPrefs still holds
                    // the score from before the purchase.
                    commonCashMission();
                    // The comparison above guarantees that this difference is zero or more. The
                    // result is written back as a decimal string.
                    BigInteger bigint5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", bigint5.ToString());
                    // The label format depends on the digit count. For example, "999999" (six
                    // characters) goes through CalculationBelow, while "1000000" (seven
                    // characters) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and shown with a "LEVEL " prefix.
                    PlayerPrefs.SetString("reputationLevel22", "1");
                    reputationLevel[22].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel22");
                    // The flag key doubles as the event name, and it is set right after sending,
                    // so each level event goes out at most once per saved profile.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_1");
                        PlayerPrefs.SetInt("R23.earth.lvl_1", 1);
                    }

                    // The next price is double the one just paid. For example, 500 becomes 1000.
                    BigInteger bigint3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")) * 2;
                    PlayerPrefs.SetString("reputationPrice22", bigint3.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The base benefit text for level 1. What the label shows also depends on
                    // "bongBarValue0".
                    PlayerPrefs.SetString("reputationBenifit22", "20ac");
                    // The row's game character is switched on by this first purchase.
                    AllGameCharacters[22].SetActive(true);
                    // "bongBarValue0" values 4, 3, 2 and 1 add " + 20 % ", " + 15 % ", " + 10 % "
                    // and " + 5 % " to the benefit text. Any other value shows the bare benefit. A
                    // benefit containing "Completed" always shows just "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }
                    // Every transparent box is hidden first so that only row 22's box stays
                    // visible afterward.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The reputation total is replaced with a fixed value for this stage, not
                    // added to. The field copy is refreshed from PlayerPrefs before
                    // commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000");
                    // Advancing the counter makes the next tap take the level-2 branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // "completed94" makes this mission bookkeeping run only on the first
                    // successful purchase of this row.
                    if (PlayerPrefs.GetInt("completed94") == 0)
                    {
                        // The task flag is saved whether or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission32task2", 1);
                        // The popup needs missions 1 through 31 all marked complete, mission 32
                        // not yet complete, and "missionNexttimerbuffer" at zero or below. If any
                        // condition fails, nothing is shown.
                        if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Data Scientist";
                            // The popup text is set before the coroutine starts. The coroutine is
                            // passed a 3-second delay.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed94", 1);
                    }
                    // The clip offset moves up by 344 and the content moves down by 344, which
                    // keeps the two in step when the list is scrolled to this row.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 344);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -344, 0);
                    // The character walk-on runs once per profile, guarded by
                    // "reputationShowChar22".
                    if (PlayerPrefs.GetInt("reputationShowChar22") == 0)
                    {
                        // The reputation panel is closed before the movement container is shown.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Every movement entry is hidden so that only entry 22 plays.
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            charactermovementEach[j].SetActive(false);
                        }
                        charactermovementEach[22].SetActive(true);
                        // The row's child object is hidden while its movement entry is active.
                        AllGameCharactersChildObject[22].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar22", 1);
                    }
                }
                else
                {
                    // Insufficient score only opens the store popup. Score, price and counter stay
                    // as they were.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 1)
            {
                // Second purchase, which takes the row from level 1 to level 2. It uses the price
                // doubled by the first branch.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The same deduction as in the first branch. It cannot go negative because of
                    // the check above.
                    BigInteger bigint5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", bigint5.ToString());
                    // Same six-character threshold for choosing the score label format as in the
                    // first branch.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The second level is saved and shown the same way as level 1.
                    PlayerPrefs.SetString("reputationLevel22", "2");
                    reputationLevel[22].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel22");
                    // This level has its own once-only analytics flag, separate from level 1's.
                    if (PlayerPrefs.GetInt("R23.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_2");
                        PlayerPrefs.SetInt("R23.earth.lvl_2", 1);
                    }

                    // The price is multiplied by 25 and then divided by 10 with integer division,
                    // which gives ×2.5 rounded down. For example, 1000 becomes 2500, and 333
                    // becomes 8325 / 10 = 832.
                    BigInteger bigint3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")), BigInteger.Parse("25"));
                    BigInteger bigint4 = BigInteger.Divide(bigint3, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice22",bigint4.ToString());
                    reputationPrice[22].text = Calculations(PlayerPrefs.GetString("reputationPrice22"));

                    // The level-2 benefit replaces the level-1 text before the labels are rebuilt.
                    // This branch does not reactivate the character.
                    PlayerPrefs.SetString("reputationBenifit22", "50ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }
                    // The same single-box highlight on row 22 as after the first purchase.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[22].gameObject.SetActive(true);
                    // The total is set to a larger fixed value for stage 2. Stage 1 uses 1
                    // followed by 22 zeros, stage 2 uses 2 followed by 22 zeros, and stage 3 uses
                    // 5 followed by 22 zeros.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000");
                    // Advancing to 2 routes the next tap to the final branch.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("MainstreamSellerClick") == 2)
            {

                // Final purchase, which takes the row to level 3 and unlocks row 23.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger bigint5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
                    PlayerPrefs.SetString("gamescore", bigint5.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // Level 3 is the last level this row can reach.
                    PlayerPrefs.SetString("reputationLevel22", "3");
                    reputationLevel[22].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel22");
                    if (PlayerPrefs.GetInt("R23.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R23.earth.lvl_3");
                        PlayerPrefs.SetInt("R23.earth.lvl_3", 1);
                    }
                    // The price becomes the non-numeric marker "-". It is shown directly, not
                    // passed through Calculations, and no later branch parses it.
                    PlayerPrefs.SetString("reputationPrice22", "-");
                    reputationPrice[22].text = PlayerPrefs.GetString("reputationPrice22");
                    // With "Completed" saved, every "bongBarValue0" branch below shows "Completed"
                    // and adds no percentage.
                    PlayerPrefs.SetString("reputationBenifit22", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
                        {
                            reputationBenifit[22].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to row 23, the row being unlocked here.
                    reputationTransperntBox[23].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000");
                    // Counter 3 matches no branch, so the button stops responding after this
                    // point.
                    PlayerPrefs.SetInt("MainstreamSellerClick", 3);
                    // Unlocking row 23 lets its own purchase handler pass its lock check.
                    PlayerPrefs.SetInt("reputationlock23", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Row 23 starts at level 0 and shows "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel23", "0");
                    reputationLevel[23].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel23");
                    // The stored row 23 price is parsed and saved back in BigInteger's decimal
                    // form. If the key does not hold a number, Parse throws, and the counter, lock
                    // and level already saved above stay written while the remaining row 23 setup
                    // is skipped.
                    BigInteger bigint6 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice23"));
                    PlayerPrefs.SetString("reputationPrice23",bigint6.ToString());
                    reputationPrice[23].text = Calculations(PlayerPrefs.GetString("reputationPrice23"));
                    // Row 23's starting benefit text, which goes through the same "bongBarValue0"
                    // suffix rules as row 22.
                    PlayerPrefs.SetString("reputationBenifit23", "100ac");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit23").Contains("Completed"))
                        {
                            reputationBenifit[23].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[23].text = PlayerPrefs.GetString("reputationBenifit23");
                    }
                    // The lock overlay is hidden and the info and benefit elements are shown,
                    // which makes row 23 visible as purchasable.
                    reputationLock[23].gameObject.SetActive(false);
                    reputationInfo[23].SetActive(true);
                    reputationBenifit[23].gameObject.SetActive(true);
                }
                else
                {
                    // Insufficient score for the final purchase only opens the store popup. Row 23
                    // stays locked.
                    storePopUp.SetActive(true);
                }
            }

        }
    }
}
