/*
 * Runs the three-step purchase of the reputation item stored under the key suffix 2, with the
 * persisted counter "LocalHippyClick" choosing the step (0, 1 or 2). Each step compares the score
 * and price, both kept as decimal strings in PlayerPrefs, deducts the price, and rewrites the
 * level, price and benefit keys together with the UI arrays indexed by slot. The first step also
 * turns on character 2 and can trigger a one-time mission popup and character animation. The third
 * step marks slot 2 as completed and opens slot 3. All state is saved in PlayerPrefs, so it
 * survives restarts, and each tap advances the counter by at most one step.
 */
using UnityEngine;
using System;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    #region EARTH/HIPPY
    /// <summary>
    /// Does nothing unless slot 2 is unlocked. Once the counter reaches 3, or holds any value other
    /// than 0, 1 or 2, no branch matches and a tap has no effect. When the player cannot afford the
    /// price, only the store popup opens and no saved state changes.
    /// </summary>
    public void LocalHippyClick()
    {
        #region LocalHippyClick
        // "reputationlock2" is set to 1 elsewhere. This method sets the matching "reputationlock3"
        // flag for the next slot in its final step.
        if (PlayerPrefs.GetInt("reputationlock2") == 1)
        {
            // Counter 0 means the item has not been bought yet. This branch buys level 1.
            if (PlayerPrefs.GetInt("LocalHippyClick") == 0)
            {
                // BigInteger.Parse throws if either stored string is not an integer. So
                // "gamescore" and "reputationPrice2" must always hold plain integer strings while
                // the counter is below 3.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The difference cannot go negative because of the check above. For example, a
                    // score of 1500 and a price of 1000 leave 500.
                    BigInteger tmp2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", tmp2.ToString());

                    // The number of digits picks the formatter. "999999" (6 digits) goes through
                    // CalculationBelow, and "1000000" (7 digits) goes through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel2", "1");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    // The analytics event for this level is sent only once per install, guarded by
                    // a PlayerPrefs flag with the same name as the event.
                    if (PlayerPrefs.GetInt("R3.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R3.earth.lvl_1");
                        PlayerPrefs.SetInt("R3.earth.lvl_1", 1);
                    }

                    // The level-2 price is double the level-1 price. For example, 1000 becomes
                    // 2000.
                    BigInteger tmp1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")) * 2;
                    PlayerPrefs.SetString("reputationPrice2", tmp1.ToString());

                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("reputationBenifit2", "200");
                    // On the first purchase, character 2 becomes visible in the scene.
                    AllGameCharacters[2].SetActive(true);
                    // "bongBarValue0" values 1 to 4 add a bonus suffix of 5, 10, 15 or 20 percent
                    // to the benefit text. Any other value shows the plain benefit. The
                    // "Completed" test only changes the result once the stored benefit reads
                    // "Completed", as in the final step.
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

                    // Every highlight box is hidden before box 2 is shown. Reversing the order
                    // would hide the box that should stay visible.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    // The total is written both to PlayerPrefs and to the field of the same name.
                    // commonlabelterrotriesvalues runs after both are updated.
                    PlayerPrefs.SetString("tatalreput", "100");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter is advanced only after the purchase has been applied, so the
                    // next tap goes to the level-2 branch.
                    PlayerPrefs.SetInt("LocalHippyClick", 1);
                    commonlabelterrotriesvalues();
                    // "completed14" makes this mission step run once. Task 3 of mission 5 is
                    // always marked done. The popup appears only if missions 1 to 4 are complete,
                    // mission 5 is not, and "missionNexttimerbuffer" has reached zero or below.
                    if (PlayerPrefs.GetInt("completed14") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission5task3", 1);
                        if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire SEO Specialist";
                            // missionPopupClose is started with 3 so the popup is dismissed by the
                            // coroutine rather than left open.
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed14", 1);
                    }

                    // The clip offset and the local position are reset together with mirrored
                    // values (+4 and -4), so the scroll view's content stays aligned with its
                    // clipping area.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -4f, 0);

                    // The first time only, the reputation panel closes and the movement entry for
                    // character 2 plays. Every other movement entry is switched off first, so
                    // index 2 is the only one active, and child object 2 is hidden while it plays.
                    if (PlayerPrefs.GetInt("reputationShowChar2") == 0)
                    {
                        ReputationClose();

                        charactermovement.SetActive(true);
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            charactermovementEach[j].SetActive(false);
                        }
                        charactermovementEach[2].SetActive(true);
                        AllGameCharactersChildObject[2].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar2", 1);
                    }

                }
                else
                {
                    // The player cannot afford the item. The store popup is offered and no keys
                    // change.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 1)
            {
                // Counter 1 buys level 2, using the same affordability check and deduction as the
                // first step.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger tmp2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", tmp2.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as the string "2" and shown as "LEVEL 2".
                    PlayerPrefs.SetString("reputationLevel2", "2");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    // This is a separate one-time analytics flag for level 2, independent of the
                    // level-1 flag.
                    if (PlayerPrefs.GetInt("R3.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R3.earth.lvl_2");
                        PlayerPrefs.SetInt("R3.earth.lvl_2", 1);
                    }
                    // The level-3 price is 2.5 times the current price, computed as multiply by 25
                    // and then integer-divide by 10, so any fraction is truncated. For example,
                    // 2000 becomes 5000, and 1001 becomes 25025 / 10 = 2502.
                    BigInteger tmp3 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    BigInteger tmp1 = BigInteger.Multiply(tmp3, BigInteger.Parse("25"));
                    BigInteger tmp4 = BigInteger.Divide(tmp1, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice2", tmp4.ToString());

                    reputationPrice[2].text = Calculations(PlayerPrefs.GetString("reputationPrice2"));
                    // The benefit rises from "200" to "500". It is stored as text and shown with
                    // the same bong-bar suffix rules as step 1.
                    PlayerPrefs.SetString("reputationBenifit2", "500");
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

                    // As in step 1, all boxes are hidden first and then box 2 is re-shown.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[2].gameObject.SetActive(true);

                    // The total rises to "200" in both PlayerPrefs and the field.
                    PlayerPrefs.SetString("tatalreput", "200");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // The counter moves to 2, so the next successful tap runs the final step. The
                    // mission and character-movement blocks from step 1 are not repeated here.
                    PlayerPrefs.SetInt("LocalHippyClick", 2);
                    commonlabelterrotriesvalues();

                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("LocalHippyClick") == 2)
            {
                // Counter 2 is the final purchase, which moves the item to level 3 and opens the
                // next slot.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    BigInteger tmp2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice2"));
                    PlayerPrefs.SetString("gamescore", tmp2.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as "3" and shown as "LEVEL 3". No further level is
                    // bought through this method.
                    PlayerPrefs.SetString("reputationLevel2", "3");
                    reputationLevel[2].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel2");
                    if (PlayerPrefs.GetInt("R3.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R3.earth.lvl_3");
                        PlayerPrefs.SetInt("R3.earth.lvl_3", 1);
                    }

                    // The price becomes "-". It is written to the label directly, not through
                    // Calculations, because it is no longer a number. The counter is set to 3
                    // below, so the numeric parse branches are never reached with this value.
                    PlayerPrefs.SetString("reputationPrice2", "-");

                    reputationPrice[2].text = PlayerPrefs.GetString("reputationPrice2");
                    // With the benefit now "Completed", every bong-bar branch below shows just
                    // "Completed" and no percentage suffix.
                    PlayerPrefs.SetString("reputationBenifit2", "Completed");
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

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // Unlike steps 1 and 2, this step highlights box 3 (the newly opened slot)
                    // after clearing all boxes.
                    reputationTransperntBox[3].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500");
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    // Counter 3 matches no branch, so later taps do nothing. Setting
                    // "reputationlock3" to 1 opens slot 3 the same way "reputationlock2" gates
                    // this method.
                    PlayerPrefs.SetInt("LocalHippyClick", 3);
                    PlayerPrefs.SetInt("reputationlock3", 1);
                    commonlabelterrotriesvalues();

                    // Slot 3 starts at level 0 and is shown as "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel3", "0");
                    reputationLevel[3].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel3");
                    // Parsing and re-serializing the stored slot-3 price leaves it in BigInteger's
                    // plain decimal form. This throws if "reputationPrice3" does not already hold
                    // an integer string.
                    BigInteger tmp1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice3"));
                    PlayerPrefs.SetString("reputationPrice3", tmp1.ToString());
                    reputationPrice[3].text = Calculations(PlayerPrefs.GetString("reputationPrice3"));
                    // The slot-3 starting benefit is stored as the display text "1K". It then goes
                    // through the same bong-bar suffix rules, using slot 3's label.
                    PlayerPrefs.SetString("reputationBenifit3", "1K");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit3").Contains("Completed"))
                        {
                            reputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[3].text = PlayerPrefs.GetString("reputationBenifit3");
                    }
                    // commonReputation runs only after all slot-3 keys and labels have been
                    // written.
                    commonReputation();
                    // Slot 3's row is revealed: the lock overlay is hidden, and its info panel and
                    // benefit label are shown.
                    reputationLock[3].gameObject.SetActive(false);
                    reputationInfo[3].SetActive(true);
                    reputationBenifit[3].gameObject.SetActive(true);
                }
                else
                {
                    // The player cannot afford the final step. Only the store popup opens, and
                    // slot 2 stays at level 2.
                    storePopUp.SetActive(true);
                }
            }
        }
        #endregion
    }


    #endregion
}
