/*
 * Sells the three upgrade levels of reputation slot 10 for in-game cash. The current tier is kept
 * in PlayerPrefs under "SchwagDealerClick" and moves 0, 1, 2, then 3 once finished. Each click
 * parses the stored cash and price strings as BigInteger and checks that the cash covers the
 * price. On success it deducts the price, saves the new level, price and benefit, and refreshes
 * the matching UI labels. The first purchase also activates the slot's character, credits a
 * mission task and plays a one-time character reveal; the third marks slot 10 completed and
 * unlocks slot 11. If cash falls short, the store popup opens instead and nothing is saved.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Handles one purchase click for slot 10. Tier 3, or any tier value outside 0–2, matches no
    /// branch, so the click does nothing. A cash or price pref that is not an integer string makes
    /// BigInteger.Parse throw in the affordability check, before anything is saved.
    /// </summary>
    public void SchwagDealerClick()
    {
        // The slot must be unlocked (flag 1). GetInt returns 0 for a missing key, so on a save
        // without this flag nothing below runs.
        if (PlayerPrefs.GetInt("reputationlock10") == 1)
        {
            // Tier 0: buy level 1.
            if (PlayerPrefs.GetInt("SchwagDealerClick") == 0)
            {

                // Cash and prices are stored as decimal strings and compared as BigInteger, so
                // their size is not bounded by int or long.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {

                    audio.PlayOneShot(purchaseSound);
                    // commonCashMission runs before the deduction, while the pref still holds the
                    // old cash value.
                    commonCashMission();
                    // This cannot go negative, because the enclosing check guarantees cash is at
                    // least the price.
                    System.Numerics.BigInteger Subvalue = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")));
                    PlayerPrefs.SetString("gamescore", Subvalue.ToString());
                    // The label formatter is chosen by digit count. For example, "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel10", "1");
                    reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");

                        if (PlayerPrefs.GetInt("R11.earth.lvl_1") == 0)  // when the event has been sent, it will set pref value to 1, so it wont happen again
                    {
                            Analytics.CustomEvent("R11.earth.lvl_1");
                            PlayerPrefs.SetInt("R11.earth.lvl_1", 1);
                    }


                        // Doubles the price for the next tier, for example 10 becomes 20. The
                        // tier-1 branch then reads this doubled value as its cost.
                        System.Numerics.BigInteger Multivalue = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"))) * 2;
                    PlayerPrefs.SetString("reputationPrice10", (Multivalue).ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The benefit is saved as display text, not as a number.
                    PlayerPrefs.SetString("reputationBenifit10", "20B");

                    AllGameCharacters[10].SetActive(true);
                    // bongBarValue0 picks the percentage suffix: 4 gives +20 %, 3 gives +15 %, 2
                    // gives +10 % and 1 gives +5 %. For example, bar 3 shows "20B + 15 % ". The
                    // benefit was just set to "20B", so the "Completed" test is false in every
                    // branch here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        // Any other bar value shows the bare benefit text, including 0 from a
                        // missing key.
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }

                    // Hides every highlight box, then re-enables only slot 10's, so exactly one
                    // stays visible.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    // Each tier writes a fixed tatalreput string: 10000000000 here, 20000000000 at
                    // tier 1 and 50000000000 at tier 2.
                    PlayerPrefs.SetString("tatalreput", "10000000000");
                    // Advancing the tier makes the next click take the tier-1 branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 1);
                    // The field is refreshed from the pref so the two hold the same value.
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Called only after tatalreput is refreshed, so anything it reads from that
                    // field or pref sees the new value.
                    commonlabelterrotriesvalues();
                    // completed35 makes this mission credit happen once per save.
                    if (PlayerPrefs.GetInt("completed35") == 0)
                    {
                        // The task flag is set whether or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission12task3", 1);
                        // Matches only when missions 1 through 11 are all marked 1 and mission 12
                        // is still 0.
                        if ((PlayerPrefs.GetInt("completedmission12") == 0)
                            && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1)
                            && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1)
                            && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1))
                        {
                            // The popup is shown only when the buffer is 0 or less; a missing key
                            // reads as 0, so it shows.
                            if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                            {
                                missionPopup.SetActive(true);
                                missionPopupLabel.text = "Hire Game SFX";
                                // The coroutine is started with a 3-second argument.
                                StartCoroutine(missionPopupClose(3f));
                            }
                        }

                        // Set even when the popup was skipped, so this whole block never repeats.
                        PlayerPrefs.SetInt("completed35", 1);
                    }

                    // The clip offset and the local position move by the same 926 units in
                    // opposite directions. They are changed together so the two stay paired.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);
                    // The character reveal runs only on the first level-1 purchase; the flag below
                    // blocks later runs.
                    if (PlayerPrefs.GetInt("reputationShowChar10") == 0)
                    {
                        // ReputationClose runs before the movement object is activated.
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // Disables all movement entries, then enables only index 10.
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[10].SetActive(true);
                        // Child object 10 of the character list is turned off while the reveal is
                        // active.
                        AllGameCharactersChildObject[10].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar10", 1);                       
                    }               
                    
                }
                else
                {
                    // Not enough cash: only the store popup opens, and no prefs change.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 1)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {

                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger Subvalue = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")));
                    PlayerPrefs.SetString("gamescore", Subvalue.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel10", "2");
                    reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");

                    if (PlayerPrefs.GetInt("R11.earth.lvl_2") == 0)  // when the event has been sent, it will set pref value to 1, so it wont happen again
                    {
                        Analytics.CustomEvent("R11.earth.lvl_2");
                        PlayerPrefs.SetInt("R11.earth.lvl_2", 1);
                    }

                    // Multiplies the price by 2.5 as ×25 then ÷10 in integer arithmetic. For
                    // example, 20 gives 500/10 = 50, and 7 gives 175/10 = 17, with the remainder
                    // dropped.
                    System.Numerics.BigInteger Multivalue = System.Numerics.BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")), BigInteger.Parse("25"));
                    System.Numerics.BigInteger Divide = System.Numerics.BigInteger.Divide(Multivalue, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice10", (Divide).ToString());
                    reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
                    // The level-2 benefit text replaces "20B".
                    PlayerPrefs.SetString("reputationBenifit10", "50B");
                    // Same suffix choice as at level 1. For example, bar 4 shows "50B + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight stays on slot 10 at this tier.
                    reputationTransperntBox[10].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000");
                    // The next click takes the final-tier branch.
                    PlayerPrefs.SetInt("SchwagDealerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();
                }
                else
                {
                    // Not enough cash for level 2: the popup opens and the tier stays at 1.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("SchwagDealerClick") == 2)
            {
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")))
                {

                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger Subvalue = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10")));
                    PlayerPrefs.SetString("gamescore", Subvalue.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    else
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("reputationLevel10", "3");
                    reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");

                    if (PlayerPrefs.GetInt("R11.earth.lvl_3") == 0)  // when the event has been sent, it will set pref value to 1, so it wont happen again
                    {
                        Analytics.CustomEvent("R11.earth.lvl_3");
                        PlayerPrefs.SetInt("R11.earth.lvl_3", 1);
                    }

                    // The price becomes "-", which is not numeric. Once the tier reaches 3 no
                    // branch runs, so this method never parses it again.
                    PlayerPrefs.SetString("reputationPrice10", "-");
                    reputationPrice[10].text = PlayerPrefs.GetString("reputationPrice10");
                    // With the benefit set to "Completed", every bar branch below shows just
                    // "Completed".
                    PlayerPrefs.SetString("reputationBenifit10", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit10").Contains("Completed"))
                        {
                            reputationBenifit[10].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[10].text = PlayerPrefs.GetString("reputationBenifit10");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 11, the newly unlocked slot.
                    reputationTransperntBox[11].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000");
                    // Tier 3 matches none of the branches above, so later clicks on this slot do
                    // nothing.
                    PlayerPrefs.SetInt("SchwagDealerClick", 3);

                    // Unlocks slot 11, so its own purchase gate can pass.
                    PlayerPrefs.SetInt("reputationlock11", 1);


                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // Runs after both the slot-11 unlock and the tatalreput update have been
                    // saved.
                    commonlabelterrotriesvalues();

                    // Slot 11 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel11", "0");
                    reputationLevel[11].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel11");

                        // Parses the stored slot-11 price and writes it back in canonical integer
                        // form, then formats it for the label. The pref must already hold an
                        // integer string at this point, or Parse throws after slot 10 has been
                        // saved as completed.
                        System.Numerics.BigInteger Multivalue = (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice11")));
                        PlayerPrefs.SetString("reputationPrice11", (Multivalue).ToString());
                        reputationPrice[11].text = Calculations(PlayerPrefs.GetString("reputationPrice11"));
                    // Initial benefit text for slot 11.
                    PlayerPrefs.SetString("reputationBenifit11", "100B");
                    // "100B" never contains "Completed", so bar values 1–4 always add their
                    // percentage suffix here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit11").Contains("Completed"))
                        {
                            reputationBenifit[11].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[11].text = PlayerPrefs.GetString("reputationBenifit11");
                    }
                    // Reveals slot 11's UI: the lock is hidden, and the info panel and benefit
                    // label are shown.
                    reputationLock[11].gameObject.SetActive(false);
                    reputationInfo[11].SetActive(true);
                    reputationBenifit[11].gameObject.SetActive(true);
                }
                else
                {
                    // Not enough cash for level 3: the popup opens, and slot 10 stays at tier 2
                    // with slot 11 still locked.
                    storePopUp.SetActive(true);
                }
            }
        }

    }
}
