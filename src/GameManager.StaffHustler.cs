/*
 * Sells the three upgrade tiers of reputation slot 16 and, on the last tier, opens slot 17,
 * keeping all progress in PlayerPrefs. The "HustlerClick" key acts as a tier counter that picks
 * the branch to run. Each branch compares "gamescore" with "reputationPrice16" as BigIntegers,
 * deducts the price, and redraws the score, level, price and benefit labels. It also sends a
 * one-time analytics event, moves the highlight box, writes a fixed "tatalreput" value and
 * advances the counter. When the score falls short, only storePopUp is shown.
 */
using System.Numerics;
using System;
using UnityEngine.Analytics;
using System.Linq;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Advertisements;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every branch parses "gamescore" and "reputationPrice16" with BigInteger.Parse, which throws
    /// FormatException if either key does not hold integer text, so both must be seeded before this
    /// runs.
    /// </summary>
    public void HustlerClick()
    {
        // Slot 16 must be unlocked (flag set to 1) first; with any other value the call does
        // nothing at all, not even the store popup.
        if (PlayerPrefs.GetInt("reputationlock16") == 1)
        {
            // The counter maps 0 to buying level 1, 1 to level 2, and 2 to level 3, which
            // completes the slot. Once it reaches 3 none of the branches match, so further clicks
            // are ignored.
            if (PlayerPrefs.GetInt("HustlerClick") == 0)
            {
                // Comparing parsed BigIntegers rather than the strings keeps the order numeric:
                // "9" against "10" correctly fails here, where an ordinal string comparison would
                // pass.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {

                    // The sound and commonCashMission run only after the affordability check
                    // passes, and before the score is deducted.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    // The check above guarantees the difference is zero or more, so the stored
                    // score never goes negative. Example: score 1500 and price 500 leave "1000".
                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", price.ToString());

                    // The formatter is chosen by the digit count of the new score: "999999" (6
                    // characters) goes through CalculationBelow, "1000000" (7) through
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "1");
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");

                    // The analytics flag uses the event name as its PlayerPrefs key and is set
                    // right after sending, so each level's event is sent at most once per saved
                    // game.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_1");
                        PlayerPrefs.SetInt("R17.earth.lvl_1", 1);
                    }

                    // The next tier costs double: a price of 500 becomes 1000.
                    BigInteger finalProdValue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")) * 2;
                    PlayerPrefs.SetString("reputationPrice16", finalProdValue.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // The benefit text is saved before the label logic below, which reads it back
                    // from PlayerPrefs; "20aa" does not contain "Completed", so the bonus suffix
                    // is appended.
                    PlayerPrefs.SetString("reputationBenifit16", "20aa");
                    // Only the first tier makes slot 16's character and background 4 visible;
                    // later tiers leave them as they are.
                    AllGameCharacters[16].SetActive(true);
                    BGS[4].SetActive(true);



                    // The suffix depends on "bongBarValue0": 4 adds " + 20 % ", 3 adds " + 15 % ",
                    // 2 adds " + 10 % ", 1 adds " + 5 % ", and any other value shows the benefit
                    // text alone. For example, value 2 gives "20aa + 10 % ".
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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5" + " % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    // Every highlight box is hidden before one is shown, so exactly one stays
                    // active; the array needs at least 18 entries because index 17 is used in the
                    // last tier.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // "tatalreput" is overwritten with a fixed value per tier rather than added
                    // to; the field is reloaded from PlayerPrefs right after, before
                    // commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The clip offset and the content position use the same magnitude with
                    // opposite signs, so they are set together here.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217, 0);



                    // The "reputationShowChar16" flag limits this reveal to the first purchase.
                    // The reputation panel is closed, and charactermovement is shown with only
                    // entry 16 of charactermovementEach active. Entry 16 of
                    // AllGameCharactersChildObject is hidden.
                    if (PlayerPrefs.GetInt("reputationShowChar16") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);

                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);

                        }
                        charactermovementEach[16].SetActive(true);
                        AllGameCharactersChildObject[16].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar16", 1);
                    }

                }
                else
                {
                    // With too little score nothing is deducted or saved; only the store popup
                    // opens, and the tier counter keeps its value.
                    storePopUp.SetActive(true);
                }
            }
			
			//tier 2 
            else if (PlayerPrefs.GetInt("HustlerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    audio.PlayOneShot(purchaseSound);
                    // Same order as tier 1: the purchase sound and commonCashMission come after
                    // the check and before the deduction.
                    commonCashMission();

                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", price.ToString());

                    // Same formatter choice by digit count as in tier 1.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "2");
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");

                    // Separate flag key per level, so the level 2 event is independent of the
                    // level 1 event.
                    if (PlayerPrefs.GetInt("R17.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_2");
                        PlayerPrefs.SetInt("R17.earth.lvl_2", 1);
                    }

                    // The next tier costs 2.5 times this one, computed as ×25 then ÷10 in integers
                    // so it stays exact for large values. Division truncates, so a price of 1000
                    // becomes 2500 and 333 becomes 832 (8325 / 10).
                    var goalPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")), BigInteger.Parse("25"));
                    var finalgoalPrice = BigInteger.Divide(goalPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice16", finalgoalPrice.ToString());
                    reputationPrice[16].text = Calculations(PlayerPrefs.GetString("reputationPrice16"));

                    // As in tier 1, "50aa" does not contain "Completed", so the label below gets
                    // the bongBarValue0 suffix.
                    PlayerPrefs.SetString("reputationBenifit16", "50aa");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20 " + "% ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5" + " % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);

                    }

                    reputationTransperntBox[16].gameObject.SetActive(true);

                    // Unlike tier 1, no character reveal or scroll change happens here; advancing
                    // the counter to 2 routes the next click to the final tier.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
			
			//tier3 
            else if (PlayerPrefs.GetInt("HustlerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();

                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice16"));
                    PlayerPrefs.SetString("gamescore", price.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {

                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel16", "3");
                    reputationLevel[16].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel16");

                    if (PlayerPrefs.GetInt("R17.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R17.earth.lvl_3");
                        PlayerPrefs.SetInt("R17.earth.lvl_3", 1);
                    }

                    // "-" is stored as the price, and the counter becomes 3 below, so no branch
                    // parses this value again.
                    PlayerPrefs.SetString("reputationPrice16", "-");
                    reputationPrice[16].text = PlayerPrefs.GetString("reputationPrice16");

                    // With "Completed" stored, every bongBarValue0 case below shows just
                    // "Completed", without a percentage.
                    PlayerPrefs.SetString("reputationBenifit16", "Completed");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit16").Contains("Completed"))
                        {
                            reputationBenifit[16].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 20" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 15" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 10" + " % ";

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
                            reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16") + " + 5" + " % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[16].text = PlayerPrefs.GetString("reputationBenifit16");
                    }


                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The highlight moves to slot 17, the slot this purchase opens.
                    reputationTransperntBox[17].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000");
                    PlayerPrefs.SetInt("HustlerClick", 3);
                    // Sets slot 17's unlock flag to 1, the same kind of flag checked at the top of
                    // this method for slot 16.
                    PlayerPrefs.SetInt("reputationlock17", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    // Slot 17 starts at level 0. Its price must already be stored as integer text,
                    // since it is parsed here and written back in BigInteger's own number format.
                    PlayerPrefs.SetString("reputationLevel17", "0");
                    reputationLevel[17].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel17");
                    BigInteger finalProdValue = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
                    PlayerPrefs.SetString("reputationPrice17", finalProdValue.ToString());
                    reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));

                    // Slot 17's benefit label is built from "100aa" with the same bongBarValue0
                    // suffix rule used for slot 16.
                    PlayerPrefs.SetString("reputationBenifit17", "100aa");


                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 20" + " % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 15" + " % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 10" + " % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
                        {
                            reputationBenifit[17].text = "Completed";

                        }
                        else
                        {
                            reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17") + " + 5" + " % ";

                        }
                    }
                    else
                    {
                        reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
                    }


                    // Hiding the lock and showing the info and benefit objects makes slot 17's
                    // entry display its details instead of its lock.
                    reputationLock[17].gameObject.SetActive(false);
                    reputationInfo[17].SetActive(true);
                    reputationBenifit[17].gameObject.SetActive(true);

                }
                else
                {
                    // As in the other tiers, a short score only opens the store popup and leaves
                    // slot 17 locked.
                    storePopUp.SetActive(true);
                }
            }


        }

    }





}
