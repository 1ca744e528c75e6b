/*
 * Buys three successive upgrade levels for reputation slot 8, with PlayerPrefs holding the saved
 * state that every step reads and writes. The stage counter "PusherClick" picks which level is
 * bought. Each purchase checks the stored cash against "reputationPrice8", subtracts the price,
 * refreshes the score label, writes the new level, price and benefit text, and advances the
 * counter. The benefit label gets a bonus suffix chosen by "bongBarValue0". The third purchase
 * marks slot 8 finished and unlocks slot 9, setting up its level, price and benefit labels, with
 * shared helpers such as commonCashMission, commonlabelterrotriesvalues and commonReputation
 * called at fixed points along the way.
 */
using System;
using UnityEngine.Analytics;
using System.Linq;
using System.Numerics;
using System.Text;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Does nothing unless slot 8 is unlocked ("reputationlock8" equals 1). A counter value other
    /// than 0, 1 or 2 skips every branch, so clicks after the final level are ignored. Each stage
    /// repeats the same pattern and differs only in the level number, price rule, benefit text and
    /// the total written to "tatalreput".
    /// </summary>
    public void PusherClick () {
        if (PlayerPrefs.GetInt("reputationlock8") == 1) {
            if (PlayerPrefs.GetInt("PusherClick") == 0) {
                // Cash and price are kept as decimal strings and compared as BigInteger, so values
                // beyond the range of long still work. Both keys must hold integer text or Parse
                // throws a FormatException. Having exactly the price is enough, and a shortfall
                // opens the store popup instead.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))) {
                    audio.PlayOneShot(purchaseSound);

                    // Called before the deduction below is saved.
                    commonCashMission();

                    // The check above guarantees the difference is zero or more; it is saved back
                    // as a decimal string.
                    BigInteger game = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", game.ToString());

                    // Score strings of up to six characters go through CalculationBelow and longer
                    // ones through Calculations; for example "999999" takes the first path and
                    // "1000000" the second.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel8", "1");
                    reputationLevel[8].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel8");

                    // The flag key makes this analytics event fire only once, the first time level
                    // 1 is bought with this saved data.
                    if (PlayerPrefs.GetInt("R9.earth.lvl_1") == 0) {
                        Analytics.CustomEvent("R9.earth.lvl_1");
                        PlayerPrefs.SetInt("R9.earth.lvl_1", 1);
                    }

                    // Level 1 doubles the next price, so 50000000 becomes 100000000.
                    BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")) * 2;
                    PlayerPrefs.SetString("reputationPrice8", price.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));

                    // Written before the label block below, so the "Completed" check there sees
                    // "200M" and the label shows "200M" plus the suffix for the current
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit8", "200M");
                    AllGameCharacters[8].SetActive(true);

                    // A bongBarValue0 of 1, 2, 3 or 4 adds a suffix of 5, 10, 15 or 20 percent.
                    // Any other value, including a missing key read as 0, shows the benefit text
                    // alone. A stored benefit containing "Completed" replaces the label with just
                    // that word.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                            reputationBenifit[8].text = "Completed";
                        }
                        else {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else {
                        if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                reputationBenifit[8].text = "Completed";
                            }
                            else {
                                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                            }
                        }
                        else {
                            if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                                if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                    reputationBenifit[8].text = "Completed";
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                                }
                            }
                            else {
                                if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                        reputationBenifit[8].text = "Completed";
                                    }
                                    else {
                                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                                    }
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                                }
                            }
                        }
                    }

                    // Hides every box and then shows only slot 8's, so exactly one box is active
                    // afterwards. Index 8 must exist in reputationTransperntBox or this throws.
                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    // The total is stored first and then copied into the field, so
                    // commonlabelterrotriesvalues runs with the field already holding the new
                    // amount. Setting the counter to 1 is what routes the next click to the level
                    // 2 branch.
                    PlayerPrefs.SetString("tatalreput", "100000000");
                    PlayerPrefs.SetInt("PusherClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    commonlabelterrotriesvalues();


                    // Both values use 634 with opposite signs, so the clip offset and the content
                    // position shift by the same amount.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 634);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -634, 0);

                    // The character introduction runs only on the first level 1 purchase. It
                    // closes the reputation panel, shows the movement object with only entry 8
                    // active, hides slot 8's child object, and sets the flag so it does not
                    // repeat.
                    if (PlayerPrefs.GetInt("reputationShowChar8") == 0) {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int i = 0; i < charactermovementEach.Length; i++) {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[8].SetActive(true);
                        AllGameCharactersChildObject[8].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar8", 1);
                    }
                }
                else {
                    // Nothing is deducted or saved when the cash is short.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 1) {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))) {
                    audio.PlayOneShot(purchaseSound);

                    commonCashMission();

                    BigInteger game = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", game.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("reputationLevel8", "2");
                    reputationLevel[8].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel8");

                    if (PlayerPrefs.GetInt("R9.earth.lvl_2") == 0) {
                        Analytics.CustomEvent("R9.earth.lvl_2");
                        PlayerPrefs.SetInt("R9.earth.lvl_2", 1);
                    }

                    // Level 2 multiplies the price by 25 and divides by 10, which is 2.5 times
                    // with BigInteger division dropping any fraction. For example, 100000000
                    // becomes 250000000, and 3 would become 7.
                    BigInteger mully = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8")), BigInteger.Parse("25"));
                    BigInteger price = BigInteger.Divide(mully, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice8", price.ToString());
                    reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));

                    // As at level 1, the fresh "500M" never contains "Completed", so the label
                    // gets the bonus suffix whenever bongBarValue0 is 1 to 4.
                    PlayerPrefs.SetString("reputationBenifit8", "500M");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                            reputationBenifit[8].text = "Completed";
                        }
                        else {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else {
                        if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                reputationBenifit[8].text = "Completed";
                            }
                            else {
                                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                            }
                        }
                        else {
                            if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                                if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                    reputationBenifit[8].text = "Completed";
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                                }
                            }
                            else {
                                if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                        reputationBenifit[8].text = "Completed";
                                    }
                                    else {
                                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                                    }
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                                }
                            }
                        }
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[8].gameObject.SetActive(true);

                    // Moves the counter to 2, so the next affordable click buys the final level.
                    PlayerPrefs.SetString("tatalreput", "200000000");
                    PlayerPrefs.SetInt("PusherClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");


                    commonlabelterrotriesvalues();
                }
                else {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("PusherClick") == 2) {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"))) {
                    audio.PlayOneShot(purchaseSound);

                    commonCashMission();

                    BigInteger game = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
                    PlayerPrefs.SetString("gamescore", game.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }


                    PlayerPrefs.SetString("reputationLevel8", "3");
                    reputationLevel[8].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel8");

                    if (PlayerPrefs.GetInt("R9.earth.lvl_3") == 0) {
                        Analytics.CustomEvent("R9.earth.lvl_3");
                        PlayerPrefs.SetInt("R9.earth.lvl_3", 1);
                    }


                    // The price becomes "-" rather than a number, so BigInteger.Parse must not run
                    // on "reputationPrice8" again. The counter reaching 3 below keeps every branch
                    // of this method from doing so.
                    PlayerPrefs.SetString("reputationPrice8", "-");
                    reputationPrice[8].text = PlayerPrefs.GetString("reputationPrice8");

                    // With "Completed" stored, each bongBarValue0 case in the block below shows
                    // the plain word "Completed" with no bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit8", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                            reputationBenifit[8].text = "Completed";
                        }
                        else {
                            reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
                        }
                    }
                    else {
                        if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                            if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                reputationBenifit[8].text = "Completed";
                            }
                            else {
                                reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
                            }
                        }
                        else {
                            if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                                if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                    reputationBenifit[8].text = "Completed";
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
                                }
                            }
                            else {
                                if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                                    if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed") == true) {
                                        reputationBenifit[8].text = "Completed";
                                    }
                                    else {
                                        reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
                                    }
                                }
                                else {
                                    reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
                                }
                            }
                        }
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // After the final level the highlighted box moves to slot 9 instead of slot 8.
                    reputationTransperntBox[9].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "500000000");
                    PlayerPrefs.SetInt("PusherClick", 3);
                    // Unlocks slot 9 in storage in the same step that finishes slot 8.
                    PlayerPrefs.SetInt("reputationlock9", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();


                    // Slot 9 starts at level 0. Its price comes from the already stored
                    // "reputationPrice9", which is parsed and written back, so that key must hold
                    // integer text before this point.
                    PlayerPrefs.SetString("reputationLevel9", "0");
                    reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");

                    BigInteger pricess = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
                    PlayerPrefs.SetString("reputationPrice9", pricess.ToString());
                    reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));

                    // Slot 9's starting benefit is "1B", labeled with the same bongBarValue0
                    // suffix rule as slot 8.
                    PlayerPrefs.SetString("reputationBenifit9", "1B");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed") == true) {
                            reputationBenifit[9].text = "Completed";
                        }
                        else {
                            reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
                        }
                    }
                    else {
                        if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                            if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed") == true) {
                                reputationBenifit[9].text = "Completed";
                            }
                            else {
                                reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
                            }
                        }
                        else {
                            if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                                if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed") == true) {
                                    reputationBenifit[9].text = "Completed";
                                }
                                else {
                                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
                                }
                            }
                            else {
                                if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                                    if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed") == true) {
                                        reputationBenifit[9].text = "Completed";
                                    }
                                    else {
                                        reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
                                    }
                                }
                                else {
                                    reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");
                                }
                            }
                        }
                    }

                    // commonReputation runs before slot 9's lock is hidden and its info and
                    // benefit objects are shown.
                    commonReputation();
                    reputationLock[9].gameObject.SetActive(false);
                    reputationInfo[9].SetActive(true);
                    reputationBenifit[9].gameObject.SetActive(true);
                }
                else {
                    storePopUp.SetActive(true);
                }
            }
        }
    }




}
