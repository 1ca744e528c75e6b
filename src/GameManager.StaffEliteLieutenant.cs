/*
 * Runs the purchase and upgrade of reputation slot 29 as a three-stage state machine, with its
 * progress kept in the PlayerPrefs integer "EliteLieutenantClick" (0, 1, 2). Each stage compares
 * the BigInteger balance in "gamescore" with "reputationPrice29", deducts it, redraws the score
 * label, and stores the new level, price and benefit text. Each stage also highlights a slot box,
 * writes a fixed "tatalreput" string, mirrors it into the field and calls
 * commonlabelterrotriesvalues. The first stage also reveals the character and can raise a mission
 * popup, and the last marks the slot Completed and unlocks slot 30; with too little cash only the
 * store popup opens.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Entry point for a click on slot 29; the stored counter picks the stage, and once it reaches
	/// 3 no branch matches, so further clicks do nothing.
	/// </summary>
	public void EliteLieutenantClick()
	{
		// Slot 29 reacts only while its lock flag is 1; the final stage below sets the same kind
		// of flag, "reputationlock30", for the next slot.
		if (PlayerPrefs.GetInt ("reputationlock29") == 1) {
			if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 0) {
				// Both values are stored as decimal strings and compared as BigInteger, so they
				// may exceed any built-in integer range; the test is >=, so a balance equal to the
				// price is enough.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// The balance is parsed again here rather than reused from the check, and the
					// remainder is written back as a plain decimal string.
					BigInteger score = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"));
					PlayerPrefs.SetString ("gamescore", score.ToString ());
					// Balances of up to six digits go to CalculationBelow and longer ones to
					// Calculations, e.g. "999999" takes the first path and "1000000" the second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					// Levels are kept as strings, and the label is built from the stored value
					// rather than from a literal.
					PlayerPrefs.SetString ("reputationLevel29", "1");
					reputationLevel [29].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel29");

					// The analytics event is sent only once per install, because its own
					// PlayerPrefs key is set to 1 right after sending.
					if (PlayerPrefs.GetInt ("R30.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R30.earth.lvl_1");
						PlayerPrefs.SetInt ("R30.earth.lvl_1", 1);
					}

					// The first upgrade doubles the price, e.g. 1500 becomes 3000, and the label
					// shows it through Calculations whatever its length.
					BigInteger newPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29")) * 2;
					PlayerPrefs.SetString ("reputationPrice29", newPrice.ToString ());
					reputationPrice [29].text = Calculations (PlayerPrefs.GetString ("reputationPrice29"));
					// The benefit is stored as a raw string and shown with a bonus suffix chosen
					// by "bongBarValue0".
					PlayerPrefs.SetString ("reputationBenifit29", "200ae");
					AllGameCharacters [29].SetActive (true);
					BGS [5].SetActive (true);
					// bongBarValue0 of 4, 3, 2 or 1 appends " + 20 % ", " + 15 % ", " + 10 % " or
					// " + 5 % "; any other value shows the bare string. The "Completed" test
					// cannot match here, since the benefit was just set to a non-Completed value.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 20 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 15 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 10 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 5 % ";
						}

					} else {
						reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29"); 
					}
					// Every slot box is hidden first so that only box 29 stays highlighted; the
					// array must have at least 30 entries.
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [29].gameObject.SetActive (true);

					// The stored string and the tatalreput field are both refreshed before
					// commonlabelterrotriesvalues is called, so the field matches PlayerPrefs
					// during that call.
					PlayerPrefs.SetString ("tatalreput", "100000000000000000000000000000");
					// Advancing the counter sends the next click into the level-2 branch.
					PlayerPrefs.SetInt ("EliteLieutenantClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// This block runs at most once, because "completed114" is set at its end. The
					// task flag for mission 39 is set unconditionally inside it.
					if (PlayerPrefs.GetInt ("completed114") == 0) {
						PlayerPrefs.SetInt ("completedmission39task1", 1);
						if (PlayerPrefs.GetInt ("completedmission39") == 0) {
							// The popup needs missions 1 through 38 all set to 1, mission 39 not
							// yet completed, and "missionNexttimerbuffer" at 0 or below; if any
							// check fails, nothing is shown.
							if (PlayerPrefs.GetInt ("completedmission38") == 1) {
								if (PlayerPrefs.GetInt ("completedmission37") == 1) {
									if (PlayerPrefs.GetInt ("completedmission36") == 1) {
										if (PlayerPrefs.GetInt ("completedmission35") == 1) {
											if (PlayerPrefs.GetInt ("completedmission34") == 1) {
												if (PlayerPrefs.GetInt ("completedmission33") == 1) {
													if (PlayerPrefs.GetInt ("completedmission32") == 1) {
														if (PlayerPrefs.GetInt ("completedmission31") == 1) {
															if (PlayerPrefs.GetInt ("completedmission30") == 1) {
																if (PlayerPrefs.GetInt ("completedmission29") == 1) {
																	if (PlayerPrefs.GetInt ("completedmission28") == 1) {
																		if (PlayerPrefs.GetInt ("completedmission27") == 1) {
																			if (PlayerPrefs.GetInt ("completedmission26") == 1) {
																				if (PlayerPrefs.GetInt ("completedmission25") == 1) {
																					if (PlayerPrefs.GetInt ("completedmission24") == 1) {
																						if (PlayerPrefs.GetInt ("completedmission23") == 1) {
																							if (PlayerPrefs.GetInt ("completedmission22") == 1) {
																								if (PlayerPrefs.GetInt ("completedmission21") == 1) {
																									if (PlayerPrefs.GetInt ("completedmission20") == 1) {
																										if (PlayerPrefs.GetInt ("completedmission19") == 1) {
																											if (PlayerPrefs.GetInt ("completedmission18") == 1) {
																												if (PlayerPrefs.GetInt ("completedmission17") == 1) {
																													if (PlayerPrefs.GetInt ("completedmission16") == 1) {
																														if (PlayerPrefs.GetInt ("completedmission15") == 1) {
																															if (PlayerPrefs.GetInt ("completedmission14") == 1) {
																																if (PlayerPrefs.GetInt ("completedmission13") == 1) {
																																	if (PlayerPrefs.GetInt ("completedmission12") == 1) {
																																		if (PlayerPrefs.GetInt ("completedmission11") == 1) {
																																			if (PlayerPrefs.GetInt ("completedmission10") == 1) {
																																				if (PlayerPrefs.GetInt ("completedmission9") == 1) {
																																					if (PlayerPrefs.GetInt ("completedmission8") == 1) {
																																						if (PlayerPrefs.GetInt ("completedmission7") == 1) {
																																							if (PlayerPrefs.GetInt ("completedmission6") == 1) {
																																								if (PlayerPrefs.GetInt ("completedmission5") == 1) {
																																									if (PlayerPrefs.GetInt ("completedmission4") == 1) {
																																										if (PlayerPrefs.GetInt ("completedmission3") == 1) {
																																											if (PlayerPrefs.GetInt ("completedmission2") == 1) {
																																												if (PlayerPrefs.GetInt ("completedmission1") == 1) {
																																													if(PlayerPrefs.GetInt("missionNexttimerbuffer")<=0){
																																														missionPopup.SetActive (true);
																																														missionPopupLabel.text = "Hire Recreation Maintenance";
																																														// The popup is opened here and handed to the
																																														// missionPopupClose coroutine with an argument of 3.
																																														StartCoroutine (missionPopupClose (3));
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
						// This flag is set even when the popup was skipped, so a later click will
						// not retry the mission check.
						PlayerPrefs.SetInt ("completed114", 1);
					}

					// The clip offset and the local position use the same magnitude with opposite
					// signs, which keeps the scroll view's visible window and content in step.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1506.5f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1506.5f, 0);
					// The character-movement presentation plays only on the first purchase. It
					// closes the reputation panel, shows only movement object 29, and hides
					// character 29's child object.
					if (PlayerPrefs.GetInt ("reputationShowChar29") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [29].SetActive (true);
						AllGameCharactersChildObject [29].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowChar29", 1);
					}

				} else {
					// With too little cash only the store popup opens; the balance, counter and
					// price stay unchanged.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger score = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"));
					PlayerPrefs.SetString ("gamescore", score.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel29", "2");
					reputationLevel [29].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel29");

					if (PlayerPrefs.GetInt ("R30.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R30.earth.lvl_2");
						PlayerPrefs.SetInt ("R30.earth.lvl_2", 1);
					}

					// The second upgrade multiplies the price by 2.5 using integer arithmetic,
					// multiplying by 25 and then dividing by 10, so the remainder is dropped: 3001
					// becomes 75025 / 10 = 7502.
					BigInteger scaledPrice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (scaledPrice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice29", newPrice.ToString ());
					reputationPrice [29].text = Calculations (PlayerPrefs.GetString ("reputationPrice29"));
					PlayerPrefs.SetString ("reputationBenifit29", "500ae");
					// This uses the same bonus-suffix rule as the first stage, applied to the new
					// benefit string.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 20 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 15 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 10 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 5 % ";
						}

					} else {
						reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29"); 
					}
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [29].gameObject.SetActive (true);

					// Each stage writes a larger fixed total; the level-2 total is double the
					// level-1 value.
					PlayerPrefs.SetString ("tatalreput", "200000000000000000000000000000");
					// Moving to 2 sends the next click into the final branch.
					PlayerPrefs.SetInt ("EliteLieutenantClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger score = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"));
					PlayerPrefs.SetString ("gamescore", score.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel29", "3");
					reputationLevel [29].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel29");
					if (PlayerPrefs.GetInt ("R30.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R30.earth.lvl_3");
						PlayerPrefs.SetInt ("R30.earth.lvl_3", 1);
					}
					// The price becomes "-" and is shown as is, without Calculations. No stage
					// parses it again, because the counter moves to 3 below.
					PlayerPrefs.SetString ("reputationPrice29", "-");
					reputationPrice [29].text = PlayerPrefs.GetString ("reputationPrice29");
					// Once the benefit is "Completed", every bonus branch shows plain "Completed",
					// and the default branch shows the same stored text.
					PlayerPrefs.SetString ("reputationBenifit29", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 20 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 15 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 10 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit29").Contains ("Completed")) {
							reputationBenifit [29].text = "Completed";
						} else {
							reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29") + " + 5 % ";
						}

					} else {
						reputationBenifit [29].text = PlayerPrefs.GetString ("reputationBenifit29"); 
					}
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to slot 30's box, since slot 29 has no further purchase.
					reputationTransperntBox [30].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "500000000000000000000000000000");
					PlayerPrefs.SetInt ("EliteLieutenantClick", 3);
					// This unlocks slot 30 so that its own click handler passes its lock check.
					PlayerPrefs.SetInt ("reputationlock30", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 30 starts at level 0, and its label is built from the stored value.
					PlayerPrefs.SetString ("reputationLevel30", "0");
					reputationLevel [30].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel30");
					// The existing slot-30 price is parsed and written back, which stores it in
					// BigInteger's canonical decimal form; the key must already hold a parsable
					// integer.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30"));
					PlayerPrefs.SetString ("reputationPrice30", nextPrice.ToString ());
					reputationPrice [30].text = Calculations (PlayerPrefs.GetString ("reputationPrice30"));
					// Slot 30's starting benefit goes through the same bongBarValue0 suffix rule
					// as slot 29.
					PlayerPrefs.SetString ("reputationBenifit30", "1af");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {

						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 20 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {

						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 15 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {

						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 10 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {

						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 5 % ";
						}

					} else {
						reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30"); 
					}
					// After the shared commonReputation call, slot 30's lock is hidden and its
					// info panel and benefit label are shown.
					commonReputation ();
					reputationLock [30].gameObject.SetActive (false);
					reputationInfo [30].SetActive (true);
					reputationBenifit [30].gameObject.SetActive (true);

				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
