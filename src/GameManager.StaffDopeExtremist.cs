/*
 * Runs the three paid upgrade levels of reputation slot 34. It keeps all of its progress in
 * PlayerPrefs: the balance, price, level, benefit text, a purchase counter and one-time flags. The
 * counter "DopeExtremistClick" (0, 1, 2) picks the branch. Each branch checks the balance, deducts
 * the price, refreshes the score label, logs an analytics event once, sets the next price and
 * benefit text, and moves the counter on. The last level marks slot 34 "Completed" and unlocks
 * slot 35, setting up its level, price and benefit labels. Other GameManager helpers then refresh
 * shared UI and mission state.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Returns without effect when slot 34 is not unlocked or the counter is 3 or higher, because
    /// no branch matches those values.
    /// </summary>
    public void DopeExtremistClick()
    {
        if (PlayerPrefs.GetInt("reputationlock34") == 1)
        {
            // Counter 0 means nothing is bought yet, so this branch buys level 1.
            if (PlayerPrefs.GetInt("DopeExtremistClick") == 0)
            {
                // Balance and price are decimal strings compared as BigInteger, so values of any
                // size work; Parse throws if either key does not hold an integer string.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34")))
                {
                    audio.PlayOneShot(purchaseSound);
                    // Called on every successful purchase, before the balance is reduced.
                    commonCashMission();
                    // Cannot go negative, because the check above guarantees balance >= price.
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34"));
                    PlayerPrefs.SetString("gamescore", sum.ToString());
                    // Picks the formatter by character count, e.g. "999999" (6 chars) goes to
                    // CalculationBelow and "1000000" (7 chars) goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // Level text is stored as a string and shown as "LEVEL 1".
                    PlayerPrefs.SetString("reputationLevel34", "1");
                    reputationLevel[34].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel34");
                    // The stored flag makes this analytics event fire only once per PlayerPrefs
                    // store, even if the level is bought again after a reset of the counter alone.
                    if (PlayerPrefs.GetInt("R35.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R35.earth.lvl_1");
                        PlayerPrefs.SetInt("R35.earth.lvl_1", 1);
                    }
                    // Level 2 costs twice the level 1 price, e.g. 1000 becomes 2000.
                    BigInteger currentReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34")) * 2;
                    PlayerPrefs.SetString("reputationPrice34", currentReputationPrice.ToString());
                    reputationPrice[34].text = Calculations(PlayerPrefs.GetString("reputationPrice34"));
                    PlayerPrefs.SetString("reputationBenifit34", "20ag");
                    // Slot 34's character object becomes visible from level 1 onward.
                    AllGameCharacters[34].SetActive(true);
                    // Appends a bonus suffix based on bongBarValue0: 4 gives +20 %, 3 gives +15 %,
                    // 2 gives +10 %, 1 gives +5 %, and any other value shows the bare benefit. The
                    // "Completed" test cannot match here, since the benefit was just set to
                    // "20ag".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34");
                    }
                    // Clears every highlight box first, so that afterwards only slot 34's box is
                    // active.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[34].gameObject.SetActive(true);
                    // Overwrites the total with a fixed string for this level instead of adding to
                    // it; level 2 and level 3 store their own fixed strings.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000000000");
                    // The counter only advances after a successful purchase, so a failed attempt
                    // leaves the same level on offer.
                    PlayerPrefs.SetInt("DopeExtremistClick", 1);

                    // The field is refreshed from PlayerPrefs before commonlabelterrotriesvalues
                    // runs, so that call sees the new total.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // One-time guard, so task 1 of mission 46 is handled only on the first level-1
                    // purchase.
                    if (PlayerPrefs.GetInt("completed135") == 0)
                    {
                        // The task flag is set whether or not the popup below appears.
                        PlayerPrefs.SetInt("completedmission46task1", 1);
                        // The popup shows only when missions 1 through 45 are all complete,
                        // mission 46 is not, and missionNexttimerbuffer is zero or less.
                        if (PlayerPrefs.GetInt("completedmission46") == 0 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Cashier";
                            // The coroutine receives 3 and is expected to hide the popup it was
                            // opened with.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Set even when the popup did not show, so this purchase never retries the
                        // mission check.
                        PlayerPrefs.SetInt("completed135", 1);
                    }

                    // Clip offset and content position take mirrored values (+1796.5 and -1796.5),
                    // which scrolls the reputation list to the same spot in both objects.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1796.5f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1796.5f, 0);
                    // Runs only on the first level-1 purchase: it closes the reputation panel,
                    // shows only character-movement entry 34 and hides character 34's child
                    // object.
                    if (PlayerPrefs.GetInt("reputationShowChar34") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[34].SetActive(true);
                        AllGameCharactersChildObject[34].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar34", 1);
                    }
                }
                else
                {
                    // Not enough balance: the store popup opens and no PlayerPrefs value changes.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopeExtremistClick") == 1)
            {
                // Counter 1 buys level 2, with the same deduct-and-refresh steps as level 1.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34"));
                    PlayerPrefs.SetString("gamescore", sum.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel34", "2");
                    reputationLevel[34].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel34");
                    if (PlayerPrefs.GetInt("R35.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R35.earth.lvl_2");
                        PlayerPrefs.SetInt("R35.earth.lvl_2", 1);
                    }
                    // Raises the price by 2.5 times using integer math, multiplying by 25 and then
                    // dividing by 10, which truncates. For example 2000 becomes 50000/10 = 5000,
                    // and 1001 becomes 25025/10 = 2502.
                    BigInteger CurrentReputationPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34")), BigInteger.Parse("25"));
                    BigInteger Divide = BigInteger.Divide(CurrentReputationPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice34", Divide.ToString());
                    reputationPrice[34].text = Calculations(PlayerPrefs.GetString("reputationPrice34"));
                    // The level-2 benefit replaces the level-1 text; the bonus suffix below is
                    // rebuilt from it.
                    PlayerPrefs.SetString("reputationBenifit34", "50ag");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Slot 34 stays highlighted after level 2.
                    reputationTransperntBox[34].gameObject.SetActive(true);
                    // Fixed total for level 2, replacing the level-1 value.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000000000");
                    PlayerPrefs.SetInt("DopeExtremistClick", 2);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DopeExtremistClick") == 2)
            {
                // Counter 2 buys the final level and then unlocks slot 35.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger sum = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34"));

                    PlayerPrefs.SetString("gamescore", sum.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel34", "3");
                    reputationLevel[34].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel34");
                    if (PlayerPrefs.GetInt("R35.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R35.earth.lvl_3");
                        PlayerPrefs.SetInt("R35.earth.lvl_3", 1);
                    }
                    // The price becomes "-", which is not a number, so it is shown directly rather
                    // than through Calculations. No later branch parses it, because the counter
                    // becomes 3.
                    PlayerPrefs.SetString("reputationPrice34", "-");
                    reputationPrice[34].text = PlayerPrefs.GetString("reputationPrice34");
                    // "Completed" makes every bongBarValue0 branch below show the plain word
                    // "Completed" with no bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit34", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed"))
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 35, the slot unlocked by this purchase.
                    reputationTransperntBox[35].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000000000");
                    // Counter 3 matches no branch, so later clicks on this slot do nothing.
                    PlayerPrefs.SetInt("DopeExtremistClick", 3);

                    PlayerPrefs.SetInt("reputationlock35", 1);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // Slot 35 starts at level 0.
                    PlayerPrefs.SetString("reputationLevel35", "0");
                    reputationLevel[35].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel35");

                    // Writes the price back unchanged, so "reputationPrice35" must already hold an
                    // integer string; if it is empty or missing, Parse throws at this point.
                    BigInteger currentReputationPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35"));
                    PlayerPrefs.SetString("reputationPrice35", currentReputationPrice.ToString());
                    reputationPrice[35].text = Calculations(PlayerPrefs.GetString("reputationPrice35"));
                    // Initial benefit text for slot 35, decorated with the same bongBarValue0
                    // suffix rules as slot 34.
                    PlayerPrefs.SetString("reputationBenifit35", "100ag");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35");
                    }
                    // Hides slot 35's lock and shows its info and benefit objects, which makes the
                    // newly unlocked slot visible in the list.
                    reputationLock[35].gameObject.SetActive(false);
                    reputationInfo[35].SetActive(true);
                    reputationBenifit[35].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
