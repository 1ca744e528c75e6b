/*
 * Runs the upgrade button for reputation slot 6, which has three levels. Progress is kept in
 * PlayerPrefs under the "DeliveryBoyClick" counter. Once "reputationlock6" is 1, each click
 * compares the stored score with the slot's stored price, both parsed as BigInteger strings. If
 * the score is too low, the store popup opens. Otherwise the price is deducted, the level
 * advances, the next price is raised, and the score, level, price and benefit labels are
 * refreshed. The third purchase marks the slot completed and unlocks slot 7 by setting its lock
 * flag and showing its UI. Every step reads its inputs back from PlayerPrefs, so each one depends
 * on the values the previous step wrote.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.UI;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each click buys at most one level, because the counter is written only at the end of a
    /// successful purchase. Only counter values 0, 1 and 2 have branches, so once it reaches 3
    /// further clicks do nothing.
    /// </summary>
    public void DeliveryBoyClick()
    {
        // The slot must be unlocked. Any other stored value, including the 0 that GetInt returns
        // for a missing key, makes the click do nothing.
        if (PlayerPrefs.GetInt("reputationlock6") == 1)
        {
            // Counter 0 means nothing has been bought yet, so this branch buys level 1 and also
            // runs the one-time character reveal.
            if (PlayerPrefs.GetInt("DeliveryBoyClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // amounts beyond the range of long still work. BigInteger.Parse throws if either
                // stored string is empty or not a number, so both keys must already hold digits.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    // The sound and the cash-mission call run only when the purchase succeeds, and
                    // both run before the score is deducted.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    // The score and price are parsed again from PlayerPrefs rather than reused
                    // from the check, so the subtraction works on the same stored strings that
                    // were compared.
                    BigInteger X = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger Y = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    // This cannot go negative because of the check above. For example, a score of
                    // 5000 and a price of 1000 leave 4000.
                    BigInteger Z = (X - Y);

                    PlayerPrefs.SetString("gamescore", Z.ToString());

                    // The formatter is chosen by the length of the new score string: up to six
                    // characters (at most 999999) go through CalculationBelow, longer ones through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    // The level is stored as a string and the label shows the stored value
                    // directly.
                    PlayerPrefs.SetString("reputationLevel6", "1");
                    reputationLevel[6].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel6");

                    // The persisted flag limits the level-1 analytics event to a single send, even
                    // across sessions.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_1");
                        PlayerPrefs.SetInt("R7.earth.lvl_1", 1);
                    }



                    // The next price doubles; a stored price of 1000 becomes 2000 for level 2.
                    BigInteger A = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    BigInteger B = BigInteger.Multiply(A, 2);

                    PlayerPrefs.SetString("reputationPrice6", B.ToString());
                    // The price label always uses Calculations, whatever the length, unlike the
                    // score label.
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // The benefit text is saved before the display block below, because that block
                    // reads it back from PlayerPrefs instead of from a local variable.
                    PlayerPrefs.SetString("reputationBenifit6", "2M");
                    // The slot 6 character becomes visible from the first purchase onward.
                    AllGameCharacters[6].SetActive(true);

                    // A bongBarValue0 of 1, 2, 3 or 4 appends a bonus of 5, 10, 15 or 20 percent
                    // to the benefit text; any other value, including 0, shows the plain text. A
                    // benefit containing "Completed" is shown without a bonus. For example, a
                    // value of 3 with benefit "2M" displays "2M + 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    // Only one highlight box stays active. All are hidden, then slot 6's box is
                    // shown again because the slot still has levels left.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[6].gameObject.SetActive(true);

                    // The stored total is 1000000 after level 1. The field is updated from
                    // PlayerPrefs so that the field and the stored value match before
                    // commonlabelterrotriesvalues is called.
                    PlayerPrefs.SetString("tatalreput", "1000000");
                    // Advancing the counter after every other write is what sends the next click
                    // to the level 2 branch.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The clip offset and the content position are set to the same distance, 634,
                    // with opposite signs, so the content moves by exactly the amount the clip
                    // moves.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 634);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -634, 0);

                    // The first-time reveal is guarded by a persisted flag, so it runs only once.
                    // It closes the reputation panel, opens the movement container with only child
                    // 6 active, and hides the slot's child object 6.
                    if (PlayerPrefs.GetInt("reputationShowChar6") == 0)
                    {
                        ReputationClose();

                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[6].SetActive(true);
                        AllGameCharactersChildObject[6].SetActive(false);

                        PlayerPrefs.SetInt("reputationShowChar6", 1);
                    }
                }
                else
                {
                    // If the score is too low, only the store popup opens; no state changes, so
                    // the same level can be tried again later.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 1)
            {
                // Level 2 repeats the level 1 steps with different numbers and skips the character
                // reveal and the scroll reset.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    BigInteger X = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger Y = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    BigInteger Z = (X - Y);

                    PlayerPrefs.SetString("gamescore", Z.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    PlayerPrefs.SetString("reputationLevel6", "2");
                    reputationLevel[6].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel6");

                    // This flag limits the level-2 analytics event to one send, in the same way as
                    // for level 1.
                    if (PlayerPrefs.GetInt("R7.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_2");
                        PlayerPrefs.SetInt("R7.earth.lvl_2", 1);
                    }




                    BigInteger A = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    // The price rises 2.5 times using integer arithmetic: multiply by 25, then
                    // divide by 10, dropping any remainder. A price of 2000 becomes 5000, while
                    // 2001 gives 50025 / 10 = 5002.
                    BigInteger B = BigInteger.Multiply(A, BigInteger.Parse("25"));
                    BigInteger C = BigInteger.Divide(B, BigInteger.Parse("10"));

                    PlayerPrefs.SetString("reputationPrice6", C.ToString());
                    reputationPrice[6].text = Calculations(PlayerPrefs.GetString("reputationPrice6"));
                    // The benefit becomes "5M" and is then shown with the same bonus rule used for
                    // level 1.
                    PlayerPrefs.SetString("reputationBenifit6", "5M");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 6 keeps the highlight because one level remains.
                    reputationTransperntBox[6].gameObject.SetActive(true);

                    // The stored total rises to 2000000 for level 2.
                    PlayerPrefs.SetString("tatalreput", "2000000");
                    // A counter of 2 sends the next click to the final-level branch.
                    PlayerPrefs.SetInt("DeliveryBoyClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DeliveryBoyClick") == 2)
            {
                // The final level still charges the price that level 2 stored, then closes the
                // slot and opens slot 7.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    BigInteger X = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    BigInteger Y = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice6"));
                    BigInteger Z = (X - Y);

                    PlayerPrefs.SetString("gamescore", Z.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }



                    PlayerPrefs.SetString("reputationLevel6", "3");
                    reputationLevel[6].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel6");

                    if (PlayerPrefs.GetInt("R7.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R7.earth.lvl_3");
                        PlayerPrefs.SetInt("R7.earth.lvl_3", 1);
                    }




                    // The numeric price is replaced with "-". The counter becomes 3 below, so this
                    // method never parses that value again.
                    PlayerPrefs.SetString("reputationPrice6", "-");
                    reputationPrice[6].text = PlayerPrefs.GetString("reputationPrice6");
                    // With the benefit set to "Completed", every bonus branch below shows
                    // "Completed", and the default branch shows the stored text, which is the same
                    // word.
                    PlayerPrefs.SetString("reputationBenifit6", "Completed");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit6").Contains("Completed"))
                        {
                            reputationBenifit[6].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[6].text = PlayerPrefs.GetString("reputationBenifit6");
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 7, the slot this purchase unlocks.
                    reputationTransperntBox[7].gameObject.SetActive(true);

                    // The stored total ends at 5000000 once slot 6 is complete.
                    PlayerPrefs.SetString("tatalreput", "5000000");
                    PlayerPrefs.SetInt("DeliveryBoyClick", 3);
                    // Slot 7's lock flag is set to 1, the same form of flag that this method
                    // checks for slot 6.
                    PlayerPrefs.SetInt("reputationlock7", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    // Slot 7 starts at level 0, shown as "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel7", "0");
                    reputationLevel[7].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel7");



                    // Slot 7's price is read and written back with the same value. Parsing
                    // requires that the key already holds a numeric string, and the write stores
                    // BigInteger's canonical form, which has no whitespace, leading plus sign or
                    // leading zeros.
                    BigInteger A = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));

                    PlayerPrefs.SetString("reputationPrice7", A.ToString());
                    reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));
                    // Slot 7's benefit starts at "10M" and is displayed with the same
                    // bongBarValue0 bonus rule as slot 6.
                    PlayerPrefs.SetString("reputationBenifit7", "10M");

                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit7").Contains("Completed"))
                        {
                            reputationBenifit[7].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[7].text = PlayerPrefs.GetString("reputationBenifit7");
                    }

                    // The lock overlay is hidden and the info panel and benefit label are shown,
                    // so slot 7 appears ready to buy.
                    reputationLock[7].gameObject.SetActive(false);
                    reputationInfo[7].SetActive(true);
                    reputationBenifit[7].gameObject.SetActive(true);

                }
                else
                {
                    // If the score is too low for the final level, only the store popup opens; the
                    // counter stays at 2 and slot 7 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }


}
