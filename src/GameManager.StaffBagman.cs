/*
 * BagmanClick runs a three-stage purchase for reputation slot 9, and all of its state lives in
 * PlayerPrefs. The stored counter "BagmanClick" picks the stage: 0 buys level 1, 1 buys level 2,
 * and 2 buys level 3 and unlocks slot 10. Each stage runs only if the player can pay. It subtracts
 * the price from the BigInteger "gamescore" string and refreshes the score, level, price and
 * benefit labels. It stores a new "tatalreput" string and calls commonlabelterrotriesvalues. If
 * the player cannot pay, only storePopUp is shown and nothing is written.
 */
using UnityEngine;
using System.Numerics;
using System;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Called when slot 9 is clicked. It handles only counter values 0, 1 and 2, so once the
	/// counter reaches 3 a click does nothing.
	/// </summary>
	public void BagmanClick()
	{
		// The whole purchase runs only after slot 9 has been unlocked; the last stage sets the
		// same kind of flag for slot 10.
		if (PlayerPrefs.GetInt("reputationlock9") == 1)
		{
			
			// Stage 0 buys level 1 and advances the counter to 1 at the end of the branch.
			if (PlayerPrefs.GetInt("BagmanClick") == 0)
			{
				// Money and prices are kept as decimal strings and parsed on every use, so they
				// can exceed any fixed-size integer. A missing or non-numeric string makes
				// BigInteger.Parse throw before any state changes.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					// The score is parsed again after the check and the difference is written
					// back. Because the check guarantees score ≥ price, the result is never
					// negative here.
					BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
					PlayerPrefs.SetString("gamescore", value.ToString());
					// Scores of up to six characters (below 1,000,000) are formatted by
					// CalculationBelow, and longer ones by Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel9", "1");
					reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
					// The analytics event fires once per level, because the key is also written as
					// a flag and checked first.
					if (PlayerPrefs.GetInt("R10.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R10.earth.lvl_1");
						PlayerPrefs.SetInt("R10.earth.lvl_1", 1);
					}
					// The next price doubles, so a level-1 price of 500 makes the level-2 price
					// 1000.
					BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")) * 2;
					PlayerPrefs.SetString("reputationPrice9", value2.ToString());
					reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
					// The benefit text is stored first, because the label code below reads it back
					// from PlayerPrefs.
					PlayerPrefs.SetString("reputationBenifit9", "2B");				
					AllGameCharacters[9].SetActive(true);
					BGS[3].SetActive(true);
					// The tier stored in "bongBarValue0" appends a bonus to the benefit label.
					// Tier 4 adds " + 20 % ", 3 adds 15, 2 adds 10 and 1 adds 5, and any other
					// value shows the plain text.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

					}
					// All highlight boxes are hidden and then only index 9 is shown, so exactly
					// one stays visible.
					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[9].gameObject.SetActive(true);
					// The reputation total is a fixed string per stage. It is copied into the
					// tatalreput field before commonlabelterrotriesvalues runs, so the field holds
					// the new value when that call is made.
					PlayerPrefs.SetString("tatalreput", "1000000000");
					// Advancing the counter routes the next click to the level-2 branch. Without
					// it, each click would rebuy level 1.
					PlayerPrefs.SetInt("BagmanClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The clip offset and the content position are set together, +926 and -926, so
					// the list scrolls to the same spot.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926, 0);
					// A one-time reveal: the reputation panel closes and the movement object is
					// shown with only entry 9 active. Child object 9 is hidden, and the flag stops
					// this from repeating on later purchases.
					if (PlayerPrefs.GetInt("reputationShowChar9") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[9].SetActive(true);

						AllGameCharactersChildObject[9].SetActive(false);
						PlayerPrefs.SetInt("reputationShowChar9", 1);
					}
				}
				else
				{
					// Without enough money, only the store popup opens and no PlayerPrefs value
					// changes.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("BagmanClick") == 1)
			{
				// Stage 1 buys level 2 with the same check and deduction as stage 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
				audio.PlayOneShot(purchaseSound);
				commonCashMission();
				BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("gamescore", value.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel9", "2");
				reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
				if (PlayerPrefs.GetInt("R10.earth.lvl_2") == 0)
				{
					Analytics.CustomEvent("R10.earth.lvl_2");
					PlayerPrefs.SetInt("R10.earth.lvl_2", 1);
				}
				// The price grows by 2.5 times using integer math: multiply by 25, then divide by
				// 10. For a price of 1001, 1001 × 25 = 25025, and 25025 / 10 = 2502 because the
				// remainder is dropped.
				BigInteger val = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")), BigInteger.Parse("25"));
				BigInteger value2 = BigInteger.Divide(val, BigInteger.Parse("10"));
				PlayerPrefs.SetString("reputationPrice9", value2.ToString());
				reputationPrice[9].text = Calculations(PlayerPrefs.GetString("reputationPrice9"));
				// The benefit becomes "5B" before the same tiered label logic runs.
				PlayerPrefs.SetString("reputationBenifit9", "5B");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

					}
					for (int i = 0; i < reputationTransperntBox.Length; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				reputationTransperntBox[9].gameObject.SetActive(true);
				PlayerPrefs.SetString("tatalreput", "2000000000");
				// The counter moves to 2, so the next click takes the final stage.
				PlayerPrefs.SetInt("BagmanClick", 2);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();
				// "completed32" guards the mission update, so the task flag and popup are handled
				// only on the first level-2 purchase.
				if (PlayerPrefs.GetInt("completed32") == 0)
				{
					PlayerPrefs.SetInt("completedmission11task3", 1);
					// The popup appears only when missions 1 to 10 are all done, mission 11 is
					// not, and "missionNexttimerbuffer" is zero or below.
					if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
					{
						missionPopup.SetActive(true);
						missionPopupLabel.text = "Upgrade Musician \nto level 2";
						// The popup closes through the coroutine, which is passed 3.
						StartCoroutine(missionPopupClose(3));
					}

					PlayerPrefs.SetInt("completed32", 1);

				}
			}
			else
			{
				storePopUp.SetActive(true);
			}
			}
			else if (PlayerPrefs.GetInt("BagmanClick") == 2)
			{
				// Stage 2 buys the last level and also opens slot 10.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9")))
				{
				audio.PlayOneShot(purchaseSound);
				commonCashMission();
				BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice9"));
				PlayerPrefs.SetString("gamescore", value.ToString());
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				PlayerPrefs.SetString("reputationLevel9", "3");
				reputationLevel[9].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel9");
				if (PlayerPrefs.GetInt("R10.earth.lvl_3") == 0)
				{
					Analytics.CustomEvent("R10.earth.lvl_3");
					PlayerPrefs.SetInt("R10.earth.lvl_3", 1);
				}
				// The price becomes "-" and is shown as is. After this stage the counter is 3, so
				// no branch here parses that string.
				PlayerPrefs.SetString("reputationPrice9", "-");
				reputationPrice[9].text = PlayerPrefs.GetString("reputationPrice9");
				// Storing "Completed" makes every tier branch below show just "Completed" for slot
				// 9.
				PlayerPrefs.SetString("reputationBenifit9", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit9").Contains("Completed"))
						{
							reputationBenifit[9].text = "Completed";
						}
						else
						{
							reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[9].text = PlayerPrefs.GetString("reputationBenifit9");

					}
					for (int i = 0; i < reputationTransperntBox.Length; i++)
				{
					reputationTransperntBox[i].gameObject.SetActive(false);
				}
				// The highlight moves to slot 10, which is unlocked a few lines below.
				reputationTransperntBox[10].gameObject.SetActive(true);
				PlayerPrefs.SetString("tatalreput", "5000000000");
				PlayerPrefs.SetInt("BagmanClick", 3);
				// This flag lets slot 10's own click handler pass a guard like the one at the top
				// of this method.
				PlayerPrefs.SetInt("reputationlock10", 1);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();
				// Slot 10 starts at level 0.
				PlayerPrefs.SetString("reputationLevel10", "0");
				reputationLevel[10].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel10");
				// The slot 10 price is read and written back unchanged. It must already hold a
				// valid integer string, or Parse throws here, after the score has been spent and
				// the counter set to 3.
				BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice10"));
				PlayerPrefs.SetString("reputationPrice10", value2.ToString());
				reputationPrice[10].text = Calculations(PlayerPrefs.GetString("reputationPrice10"));
				// Slot 10's benefit text is seeded here so the tier logic below can build its
				// label.
				PlayerPrefs.SetString("reputationBenifit10", "10B");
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
					// Slot 10's lock overlay is hidden and its info and benefit label are shown,
					// making the new slot visible.
					reputationLock[10].gameObject.SetActive(false);
				reputationInfo[10].SetActive(true);
				reputationBenifit[10].gameObject.SetActive(true);
			}
			else
			{
				storePopUp.SetActive(true);
			}
			}
		}
	}
}
