/*
 * Runs a three-tier purchase for reputation slot 21 and keeps all progress in PlayerPrefs. The
 * counter "ProfessionalClick" picks the tier to buy: 0, then 1, then 2, and it ends at 3. Each
 * tier compares the cash string "gamescore" with "reputationPrice21" as BigIntegers and deducts
 * the price. It then updates the cash label, sets the level, sends a one-time analytics event,
 * raises or retires the price, rewrites the benefit text with a bonus picked by "bongBarValue0",
 * moves the highlight box and stores a fixed "tatalreput" before calling
 * commonlabelterrotriesvalues. The last tier unlocks slot 22, and a shortfall at any tier only
 * opens storePopUp.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Linq;
using UnityEngine.Advertisements;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each call buys at most one tier, because the counter branches form an else-if chain and only
	/// the first matching branch runs, even though that branch advances the counter.
	/// </summary>
	public void ProfessionalClick()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so this method does nothing until
		// "reputationlock21" has been set to 1 somewhere.
		if (PlayerPrefs.GetInt("reputationlock21") == 1)
		{
			// A missing "ProfessionalClick" key also reads as 0, so a fresh install starts at the
			// first tier.
			if (PlayerPrefs.GetInt("ProfessionalClick") == 0)
			{
				// Both strings must hold decimal integers, because BigInteger.Parse throws on an
				// empty or non-numeric string, and GetString returns an empty string for a missing
				// key. Cash equal to the price is enough to buy.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
				{
					audio.PlayOneShot(purchaseSound);
					// commonCashMission is called while "gamescore" still holds the amount from
					// before the purchase.
					commonCashMission();
					// The difference cannot be negative because of the check above. For example,
					// cash 1500 and price 500 store "1000".
					BigInteger highlight21price =
						BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString("gamescore", highlight21price.ToString());
					// The length of the decimal string picks the formatter. A result up to 999999
					// has six characters or fewer and goes to CalculationBelow, while 1000000 has
					// seven and goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// The level is written as a fixed literal for each tier, not incremented, so
					// buying a tier always lands on the same level number.
					PlayerPrefs.SetString("reputationLevel21", "1");
					reputationLevel[21].text = "LEVEL " +

											   PlayerPrefs.GetString("reputationLevel21");
					// The flag is stored after the event is sent, so each level event fires once
					// per saved profile.
					if (PlayerPrefs.GetInt("R22.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R22.earth.lvl_1");
						PlayerPrefs.SetInt("R22.earth.lvl_1", 1);

					}
					// After tier 1 the price doubles, so 500 becomes 1000.
					BigInteger highlight21priceUP = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")) * 2;
					PlayerPrefs.SetString("reputationPrice21", highlight21priceUP.ToString());
					reputationPrice[21].text =
						Calculations(PlayerPrefs.GetString("reputationPrice21"));

					// Only the base benefit text is stored. The percentage suffix below is added
					// for display and never saved.
					PlayerPrefs.SetString("reputationBenifit21", "2ac");
					AllGameCharacters[21].SetActive(true);
					// The bonus suffix depends on "bongBarValue0": 4 adds " + 20 % ", 3 adds " +
					// 15 % ", 2 adds " + 10 % " and 1 adds " + 5 % ". Any other value, including
					// the default 0, shows the stored text unchanged. In each bonus case, a stored
					// benefit that contains "Completed" displays just "Completed".
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 10 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
					}

					// Every highlight box is switched off before index 21 is switched on, so only
					// one box stays active.
					for (int g = 0; g < reputationTransperntBox.Length; g++)
					{
						reputationTransperntBox[g].gameObject.SetActive(false);

					}
					reputationTransperntBox[21].gameObject.SetActive(true);

					// Each tier stores its own fixed "tatalreput" value. The cached field is
					// reloaded from prefs, and the counter is advanced, before
					// commonlabelterrotriesvalues is called.
					PlayerPrefs.SetString("tatalreput", "1000000000000000000000");
					// Advancing the counter to 1 sends the next call into the second branch.
					PlayerPrefs.SetInt("ProfessionalClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// achivement
					if (PlayerPrefs.GetInt("completed85") == 0)
					{
						// The "completed85" guard lets this block run only once. Each time it
						// runs, task 2 of mission 29 is marked done.
						PlayerPrefs.SetInt("completedmission29task2", 1);

							// The popup shows only when mission 29 is still open, missions 1
							// through 28 are all marked done, and "missionNexttimerbuffer" is zero
							// or less.
							if (PlayerPrefs.GetInt("completedmission29") == 0 &&
							    PlayerPrefs.GetInt("completedmission28") == 1 &&
							    PlayerPrefs.GetInt("completedmission27") == 1 &&
							    PlayerPrefs.GetInt("completedmission26") == 1 &&
							    PlayerPrefs.GetInt("completedmission25") == 1 &&
							    PlayerPrefs.GetInt("completedmission24") == 1 &&
							    PlayerPrefs.GetInt("completedmission23") == 1 &&
							    PlayerPrefs.GetInt("completedmission22") == 1 &&
							    PlayerPrefs.GetInt("completedmission21") == 1 &&
							    PlayerPrefs.GetInt("completedmission20") == 1 &&
							    PlayerPrefs.GetInt("completedmission19") == 1 &&
							    PlayerPrefs.GetInt("completedmission18") == 1 &&
							    PlayerPrefs.GetInt("completedmission17") == 1 &&
							    PlayerPrefs.GetInt("completedmission16") == 1 &&
							    PlayerPrefs.GetInt("completedmission15") == 1 &&
							    PlayerPrefs.GetInt("completedmission14") == 1 &&
							    PlayerPrefs.GetInt("completedmission13") == 1 &&
							    PlayerPrefs.GetInt("completedmission12") == 1 &&
							    PlayerPrefs.GetInt("completedmission11") == 1 &&
							    PlayerPrefs.GetInt("completedmission10") == 1 &&
							    PlayerPrefs.GetInt("completedmission9") == 1 &&
							    PlayerPrefs.GetInt("completedmission8") == 1 &&
							    PlayerPrefs.GetInt("completedmission7") == 1 &&
							    PlayerPrefs.GetInt("completedmission6") == 1 &&
							    PlayerPrefs.GetInt("completedmission5") == 1 &&
							    PlayerPrefs.GetInt("completedmission4") == 1 &&
							    PlayerPrefs.GetInt("completedmission3") == 1 &&
							    PlayerPrefs.GetInt("completedmission2") == 1 &&
							    PlayerPrefs.GetInt("completedmission1") == 1 &&
							    PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)

							{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Hire Operations Manager";
							StartCoroutine(missionPopupClose(3f));
							}

						// "completed85" is set whether or not the popup appeared, so the mission
						// check is not repeated on later tiers.
						PlayerPrefs.SetInt("completed85", 1);
					}
					
					// The scroll view's clip offset and content position are set to mirrored y
					// values, 4 and -4.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 4f);
					ReputationScrollViewSetValues.transform.localPosition =
						new Vector3(0, -4f, 0);
					// On the first purchase only, the reputation panel closes and the character
					// movement view opens. Only entry 21 is shown and character 21's child object
					// is hidden. The flag stops this from happening again.
					if (PlayerPrefs.GetInt("reputationShowChar21") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int y = 0; y < charactermovementEach.Length; y++)
						{
							charactermovementEach[y].SetActive(false);
						}
						charactermovementEach[21].SetActive(true);
						AllGameCharactersChildObject[21].SetActive(false);
						PlayerPrefs.SetInt("reputationShowChar21", 1);
					}
				}
				else
				{
					// When cash is short, nothing in PlayerPrefs changes and only the store popup
					// opens.
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("ProfessionalClick") == 1)
			{
				// The second tier makes the same cash check and the same deduction as the first.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();

					BigInteger highlight21price =
						BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString("gamescore", highlight21price.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					// Level is set to "2".
					PlayerPrefs.SetString("reputationLevel21", "2");
					reputationLevel[21].text = "LEVEL " +

											   PlayerPrefs.GetString("reputationLevel21");
					if (PlayerPrefs.GetInt("R22.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R22.earth.lvl_2");
						PlayerPrefs.SetInt("R22.earth.lvl_2", 1);

					}
					// The price grows by 2.5 times, using multiply-then-divide with truncating
					// integer division. For example, 1000 × 25 = 25000 and 25000 / 10 = 2500,
					// while 333 gives 8325 / 10 = 832.
					BigInteger transparentboxZero21priceUP =
						BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")), 25);
					BigInteger transparentboxZero21priceUP1 = BigInteger.Divide(transparentboxZero21priceUP, 10);

					PlayerPrefs.SetString("reputationPrice21", transparentboxZero21priceUP1.ToString());

					reputationPrice[21].text =
						Calculations(PlayerPrefs.GetString("reputationPrice21"));

					// The stored base benefit becomes "5ac", and it gets the same bonus suffix
					// rules as the first tier.
					PlayerPrefs.SetString("reputationBenifit21", "5ac");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 10 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
					}

					for (int g = 0; g < reputationTransperntBox.Length; g++)
					{
						reputationTransperntBox[g].gameObject.SetActive(false);

					}
					// The highlight stays on slot 21 at this tier.
					reputationTransperntBox[21].gameObject.SetActive(true);

					// The counter moves to 2, so the next call reaches the final tier.
					PlayerPrefs.SetString("tatalreput", "2000000000000000000000");
					PlayerPrefs.SetInt("ProfessionalClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("ProfessionalClick") == 2)
			{
				// The final tier retires slot 21 and opens slot 22.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();

					BigInteger highlight21price =
						BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
					PlayerPrefs.SetString("gamescore", highlight21price.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel21", "3");
					reputationLevel[21].text = "LEVEL " +

											   PlayerPrefs.GetString("reputationLevel21");
					if (PlayerPrefs.GetInt("R22.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R22.earth.lvl_3");
						PlayerPrefs.SetInt("R22.earth.lvl_3", 1);

					}

					// The price becomes the literal "-" and is shown without formatting. After
					// this the counter is 3, which matches no branch, so this string is never
					// passed to BigInteger.Parse here.
					PlayerPrefs.SetString("reputationPrice21","-");

					reputationPrice[21].text =
						PlayerPrefs.GetString("reputationPrice21");

					// Once the benefit is "Completed", the label shows just "Completed" for every
					// value of "bongBarValue0". The bonus cases print it directly, and the
					// fallback case shows the stored text as is.
					PlayerPrefs.SetString("reputationBenifit21", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 15 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 10 % ";
						}

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
						{
							reputationBenifit[21].text = "Completed";
						}
						else
						{
							reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") +
														" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
					}

					for (int g = 0; g < reputationTransperntBox.Length; g++)
					{
						reputationTransperntBox[g].gameObject.SetActive(false);
					}
					// The highlight moves from slot 21 to slot 22.
					reputationTransperntBox[22].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "5000000000000000000000");
					PlayerPrefs.SetInt("ProfessionalClick", 3);
					// Setting "reputationlock22" to 1 marks slot 22 as unlocked. The counter is
					// set to 3, which leaves this method with no further tier to buy.
					PlayerPrefs.SetInt("reputationlock22", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");

					commonlabelterrotriesvalues();

					// Slot 22 starts at level "0".
					PlayerPrefs.SetString("reputationLevel22", "0");
					reputationLevel[22].text = "LEVEL " +
											   PlayerPrefs.GetString("reputationLevel22");
					// This parse and write-back keeps the value but normalizes its format, so
					// "007" becomes "7". It requires "reputationPrice22" to already hold a valid
					// integer. Otherwise Parse throws before any of slot 22's interface is
					// updated, even though the slot 21 changes above are already saved.
					BigInteger highlight22priceUP =
						BigInteger.Parse(PlayerPrefs.GetString("reputationPrice22"));
					PlayerPrefs.SetString("reputationPrice22", highlight22priceUP.ToString());
					reputationPrice[22].text =
						Calculations(PlayerPrefs.GetString("reputationPrice22"));

					// The first benefit text for slot 22 is "10ac", with the same bonus suffix
					// rules applied to index 22.
					PlayerPrefs.SetString("reputationBenifit22", "10ac");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit22").Contains("Completed"))
						{
							reputationBenifit[22].text = "Completed";
						}
						else
						{
							reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") +
														" + 20 % ";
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
							reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") +
														" + 15 % ";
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
							reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") +
														" + 10 % ";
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
							reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22") +
														" + 5 % ";
						}

					}
					else
					{
						reputationBenifit[22].text = PlayerPrefs.GetString("reputationBenifit22");
					}

					// Slot 22 becomes visible by hiding its lock and showing its info panel and
					// benefit label.
					reputationLock[22].gameObject.SetActive(false);
					reputationInfo[22].SetActive(true);
					reputationBenifit[22].gameObject.SetActive(true);
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
		}
	}

}
