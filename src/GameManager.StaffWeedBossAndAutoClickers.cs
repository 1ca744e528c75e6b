/*
 * Handles buying three successive upgrade levels for entry 38 of the reputation list, and runs
 * several timed auto-clicker routines that add money to the saved balance. All amounts are kept in
 * PlayerPrefs as decimal strings and parsed to BigInteger for arithmetic. "gamescore" is the
 * balance, and "tatalreput" is the per-tick amount, which is also copied into the tatalreput
 * field. That field is what AutoClickerLifeCommon and commonclickereffectthree add on each call.
 * WeedBossClick uses the "WeedBossClick" counter (0, then 1, then 2) to choose which level a click
 * buys, and each purchase raises tatalreput. The tapautoclicker methods each advance a tick
 * counter on every call; at their limit they cancel their own invoke and the related ones, then
 * fade out and hide the timer widget.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Text;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys the next level of reputation entry 38. The stored "WeedBossClick" counter selects the
    /// branch and is advanced after each successful purchase: 0 buys level 1, 1 buys level 2, 2
    /// buys level 3. No branch handles 3, so a click after the final level does nothing.
    /// </summary>
    public void WeedBossClick()
    {
        // The whole purchase path is gated by this unlock flag; while it is not 1, clicks are
        // ignored.
        if (PlayerPrefs.GetInt("reputationlock38") == 1)
        {

            if (PlayerPrefs.GetInt("WeedBossClick") == 0)
            {
                // Both values are parsed as BigInteger because the balances and prices can exceed
                // any fixed-size integer type. Parse throws if either string is not numeric.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The result cannot be negative, because the comparison above already required
                    // the balance to be at least the price.
                    System.Numerics.BigInteger A = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38"));
                    PlayerPrefs.SetString("gamescore", A.ToString());
                    // A non-negative balance of at most six characters is below 1,000,000. For
                    // example, "999999" goes to CalculationBelow and "1000000" (seven characters)
                    // goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel38", "1");
                    reputationLevel[38].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel38");
                    // The analytics event is sent once per install; the flag of the same name
                    // records that it has been sent.
                    if (PlayerPrefs.GetInt("R39.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R39.earth.lvl_1");
                        PlayerPrefs.SetInt("R39.earth.lvl_1", 1);
                    }
                    // The price doubles for the next level; for example, 1000 becomes 2000.
                    System.Numerics.BigInteger B = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38")) * 2;
                    PlayerPrefs.SetString("reputationPrice38", B.ToString());
                    reputationPrice[38].text = Calculations(PlayerPrefs.GetString("reputationPrice38"));

                    PlayerPrefs.SetString("reputationBenifit38", "200ah");
                    AllGameCharacters[38].SetActive(true);
                    // The benefit label adds a bonus suffix by bongBarValue0: 4 adds +20 %, 3 adds
                    // +15 %, 2 adds +10 %, 1 adds +5 %, and any other value shows the stored text
                    // alone.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38");
                    }

                    // Every highlight box is hidden first, so that only entry 38's box is shown
                    // afterwards.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[38].gameObject.SetActive(true);

                    // Sets the per-tick amount for level 1 as a 39-digit string. Levels 2 and 3
                    // replace it with a larger value of the same length.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000000000000000");
                    // Advancing the stage here is what routes the next click into the level-2
                    // branch.
                    PlayerPrefs.SetInt("WeedBossClick", 1);

                    // Refreshes the field as well, because the auto-clicker methods parse the
                    // field rather than the PlayerPrefs key.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                    // The completed152 flag makes this mission-task update happen on the first
                    // purchase only.
                    if (PlayerPrefs.GetInt("completed152") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission51task3", 1);
                        // The popup appears only if mission 51 is still open, every mission from 1
                        // to 50 is marked complete, and the "missionNexttimerbuffer" value is zero
                        // or below.
                        if (PlayerPrefs.GetInt("completedmission51") == 0 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Guard 2";
                            // Passes a 3-second delay to the coroutine that closes the popup.
                            StartCoroutine(missionPopupClose(3.0f));
                        }
                        PlayerPrefs.SetInt("completed152", 1);
                    }
                    // Scrolls the reputation list to a fixed position. The clip offset and the
                    // panel's local position use mirrored signs, which keeps the content and the
                    // clipping window in step.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 2088.5f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -2088.5f, 0);
                    // The first time this character is bought, the reputation screen closes and
                    // only entry 38's movement object is shown. The flag stops this from
                    // repeating.
                    if (PlayerPrefs.GetInt("reputationShowChar38") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[38].SetActive(true);
                        AllGameCharactersChildObject[38].SetActive(false);

                        PlayerPrefs.SetInt("reputationShowChar38", 1);

                    }

                }
                else
                {
                    // When the balance is too low, the store popup opens instead and nothing is
                    // changed.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedBossClick") == 1)
            {
                // Level-2 purchase. It repeats the level-1 steps but skips the character
                // activation, the mission task, the scroll reset and the one-time intro.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger A = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38"));
                    PlayerPrefs.SetString("gamescore", A.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel38", "2");
                    reputationLevel[38].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel38");

                    if (PlayerPrefs.GetInt("R39.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R39.earth.lvl_2");
                        PlayerPrefs.SetInt("R39.earth.lvl_2", 1);
                    }
                    // The next price is the current price × 25 / 10, which is ×2.5 with integer
                    // division that truncates. For example, 2000 becomes 5000, and 1001 becomes
                    // 25025 / 10 = 2502.
                    System.Numerics.BigInteger B = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38")), System.Numerics.BigInteger.Parse("25"));
                    System.Numerics.BigInteger C = System.Numerics.BigInteger.Divide(B, System.Numerics.BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice38", C.ToString());
                    reputationPrice[38].text = Calculations(PlayerPrefs.GetString("reputationPrice38"));

                    PlayerPrefs.SetString("reputationBenifit38", "500ah");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38");
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[38].gameObject.SetActive(true);

                    // Raises the per-tick amount. Because the field is refreshed just below, any
                    // auto-clicker already running picks up the new amount on its next call.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000000000000000");
                    PlayerPrefs.SetInt("WeedBossClick", 2);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedBossClick") == 2)
            {
                // Final level. It sets the stage to 3, which no branch above handles, so entry 38
                // cannot be bought again.
                if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38")))
                {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    System.Numerics.BigInteger A = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38"));
                    PlayerPrefs.SetString("gamescore", A.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel38", "3");
                    reputationLevel[38].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel38");

                    if (PlayerPrefs.GetInt("R39.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R39.earth.lvl_3");
                        PlayerPrefs.SetInt("R39.earth.lvl_3", 1);
                    }
                    // Replaces the price with "-" for display. This is safe from parsing here only
                    // because no branch handles stage 3, so the "-" is never read back as a number
                    // by this method.
                    PlayerPrefs.SetString("reputationPrice38", "-");
                    reputationPrice[38].text = PlayerPrefs.GetString("reputationPrice38");


                    // Because the text is "Completed", every bonus branch below writes "Completed"
                    // rather than appending a percentage.
                    PlayerPrefs.SetString("reputationBenifit38", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 20 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
                        {
                            reputationBenifit[38].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38");
                    }

                    // All highlight boxes are hidden, and unlike the earlier levels none is shown
                    // again.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000000000000000");
                    PlayerPrefs.SetInt("WeedBossClick", 3);

                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }



        }
    }
    /// <summary>
    /// One auto-clicker tick. It picks a multiplier m of 1, 2 or 3 and adds m × (tatalreput +
    /// tempmynumberauto2 + mytatalreputmumberone + tempmynumber60 + tempmynumberauto4) to both
    /// "gamescore" and "FBIscore". For example, with tatalreput 100, the four fields summing to 20
    /// and m = 2, both scores rise by 240.
    /// </summary>
    public void AutoClickerLifeCommon()
    {
        // The integer overload of Random.Range excludes the upper bound, so the only possible
        // values are 1, 2 and 3. The ">= 3" test below therefore catches just 3.
        int random = UnityEngine.Random.Range(1, 4);
        if (random == 1)
        {
            temptimeClick1 = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick1.ToString());

            // "FBIscore" gets exactly the same increment as the balance, but from its own stored
            // value.
            temptimeClick1FBI = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick1FBI.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        if (random == 2)
        {
            temptimeClick2 = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick2.ToString());

            temptimeClick2FBI = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick2FBI.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        if (random >= 3)
        {
            temptimeClick3 = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("gamescore", temptimeClick3.ToString());

            temptimeClick3FBI = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60 + tempmynumberauto4 + tempmynumberauto4 + tempmynumberauto4;
            PlayerPrefs.SetString("FBIscore", temptimeClick3FBI.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
        }
        // After the score update, a floating label is spawned on every tick, whatever the
        // multiplier was.
        AnimTwoActivateSprite();
        myObject6 = (GameObject)Instantiate(labels[1], transform.position, Quaternion.identity);
        // Assigning transform.parent keeps the world transform, so the scale and position are then
        // reset in local space under myobjectpos4.
        myObject6.transform.parent = myobjectpos4.transform;
        myObject6.transform.localScale = new Vector3(1, 1, 1);
        // The label gets a random horizontal offset from -340 up to 339, at the parent's origin
        // height.
        myObject6.transform.localPosition = new Vector3(UnityEngine.Random.Range(-340, 340), 0, 0);
    }

    /// <summary>
    /// Turns the lifetime auto-clicker off. It clears the saved flag and cancels the three
    /// repeating invokes together with their guard flags (ontime and ontimeonce), which lets them
    /// be restarted later, then swaps the button sprites.
    /// </summary>
    public void autoClickerOnClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 0);
        CancelInvoke("AutoClickerLifeCommon");
        ontime = false;
        CancelInvoke("weedclickCommon");
        ontimeonce = false;
        CancelInvoke("commonclickereffect");
        autoClickLifeOn.SetActive(false);
        autoClickLifeOff.SetActive(true);
    }

    /// <summary>
    /// Only records the enabled flag and swaps the buttons. It starts no invoke itself.
    /// </summary>
    public void autoClickerOffClick()
    {
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        autoClickLifeOn.SetActive(true);
        autoClickLifeOff.SetActive(false);
    }

    /// <summary>
    /// Advances the 60-tick auto-clicker by one. The clock hand turns 6 degrees per tick, so 60
    /// ticks make one full 360-degree turn, and at 60 everything tied to this boost is stopped.
    /// </summary>
    void tapautoclicker()
	{
		tapautoclickertimer++;
		clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimer * -6);

		// On expiry it resets the counter and clears both guard flags. It also cancels the effect
		// invokes, so a later activation starts from zero.
		if (tapautoclickertimer >= 60) {
			PlayerPrefs.SetInt ("autoclicker", 0);
			CancelInvoke ("tapautoclicker");
			tapautoclickertimer = 0;
			autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            // A new TweenAlpha is added on each expiry to fade the timer from 0.99 to 0 over 2
            // seconds. The coroutine removes it afterwards, so the next GetComponent finds a fresh
            // one.
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0;
            StartCoroutine (autoclickertimefunction ());
            AnimZeroActivateSprite();
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;
		}
	}

	/// <summary>
	/// Same expiry logic as tapautoclicker, but over 30 ticks at 12 degrees each (30 × 12 = 360).
	/// It does not call AnimZeroActivateSprite.
	/// </summary>
	void tapautoclickerauto()
	{
		tapautoclickertimerAuto++;
		clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerAuto * -12);

		if (tapautoclickertimerAuto >= 30) {
			PlayerPrefs.SetInt ("autoclickerauto", 0);
			CancelInvoke ("tapautoclickerauto");
			tapautoclickertimerAuto = 0;
			autoClickerBool = false;
            ontimeonce = false;
            CancelInvoke("commonclickereffect");
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0;
            StartCoroutine (autoclickertimefunction ());
            CancelInvoke("AutoClickerLifeCommon");
            ontime = false;
		}
	}

	/// <summary>
	/// Waits 3 seconds, which outlasts the 2-second fade, then hides the timer and removes the
	/// tween so it does not build up across expiries.
	/// </summary>
	IEnumerator autoclickertimefunction()
	{
		yield return new WaitForSeconds (3);
		autoclickertime.SetActive (false);
		Destroy (autoclickertime.GetComponent<TweenAlpha> ());
	}

	/// <summary>
	/// Confirms the 60-tick boost by setting its saved flag. It re-shows the timer at alpha 0.99,
	/// because a previous fade may have left it at 0.
	/// </summary>
	public void autoclickerOkayClick()
	{
		autoclickerPopUp.SetActive (false);
		PlayerPrefs.SetInt ("autoclicker", 1);
		autoclickertime.SetActive (true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
	}

    public void autoclickerOkayAutoClick()
    {
        autoclickerPopUpAuto.SetActive(false);
        PlayerPrefs.SetInt("autoclickerauto", 1);
        autoclickertime.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
    }

    /// <summary>
    /// Confirms the 10-tick boost. It also shows the 2x timer image and closes the six main panels
    /// so the play area is visible.
    /// </summary>
    public void autoclickerthreeOkayClick()
    {
        autoclickerPopUpthree.SetActive(false);
        PlayerPrefs.SetInt("autoclickerthree", 1);
        autoclickertime.SetActive(true);
        Label2xTimerImage.SetActive(true);
        autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;

        Reputation.SetActive(false);
        Territory.SetActive(false);
        Operations.SetActive(false);
        store.SetActive(false);
        customization.SetActive(false);
        farm.SetActive(false);
    }

    /// <summary>
    /// Advances the 10-tick boost; 10 ticks at 36 degrees each make one full turn of the clock
    /// hand.
    /// </summary>
    void tapautoclickerthree()
    {
        tapautoclickertimerthree++;
        clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerthree * -36);

        if (tapautoclickertimerthree >= 10)
        {
            PlayerPrefs.SetInt("autoclickerthree", 0);
            CancelInvoke("tapautoclickerthree");
            tapautoclickertimerthree = 0;
            autoClickerBoolthree = false;
            autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2;
            autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0;
            // On expiry it hides the 2x image and cancels only commonclickereffectthree.
            // AutoClickerLifeCommon is left running.
            Label2xTimerImage.SetActive(false);
            StartCoroutine(autoclickertimefunction());
            ontimeoncethree = false;
            CancelInvoke("commonclickereffectthree");

        }
    }

    /// <summary>
    /// One tick of the 10-tick boost adds tatalreput twice to both "gamescore" and "levelindicate".
    /// For example, with tatalreput "5" and a balance of "10", the balance becomes 20.
    /// </summary>
    public void commonclickereffectthree()
    {

        System.Numerics.BigInteger newLevel = System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + System.Numerics.BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("gamescore", newLevel.ToString());
        // The same six-character threshold as elsewhere picks the formatter for the balance label.
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        // The level indicator advances by the same 2 × tatalreput as the balance, but it gets no
        // label update here.
        System.Numerics.BigInteger levelIndicateLevel = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + System.Numerics.BigInteger.Parse(tatalreput) + System.Numerics.BigInteger.Parse(tatalreput);
        PlayerPrefs.SetString("levelindicate", levelIndicateLevel.ToString());
    }
}
