/*
 * Runs a three-step purchase of reputation slot 7, keeping all progress in PlayerPrefs so that
 * each click buys at most one step. The saved "CandymanClick" counter picks the step: 0, 1 or 2 is
 * bought and then raised by one, and at 3 no branch matches, so clicks do nothing. Each step
 * compares the saved gamescore with reputationPrice7, deducts it, redraws the score, level, price
 * and benefit labels, sends its analytics event once, and sets the tatalreput field before calling
 * commonlabelterrotriesvalues. The last step also unlocks slot 8. A click with too little score
 * opens the store popup and changes nothing.
 */
using System;
using UnityEngine;
using System.Numerics;
using System.Text;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;



public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Handles a click on slot 7; the whole method does nothing unless reputationlock7 is saved as
	/// 1.
	/// </summary>
	public void CandymanClick()
	{
		if (PlayerPrefs.GetInt("reputationlock7") == 1)
		{

			// Step 0 buys level 1; the else-if chain means one click can never run two steps.
			if (PlayerPrefs.GetInt("CandymanClick") == 0)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					// Cannot go negative, because the branch is only entered when gamescore is at
					// least the price.
					BigInteger keys = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore", keys.ToString());

					// Picks the formatter by digit count, so "999999" (6 digits) goes to
					// CalculationBelow and "1000000" (7 digits) goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel7", "1");
					reputationLevel[7].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel7");
					// The saved flag makes each level's analytics event fire only the first time
					// that level is reached, even if progress is later reset.
					if (PlayerPrefs.GetInt("R8.earth.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_1");
						PlayerPrefs.SetInt("R8.earth.lvl_1",1);
					}

					// The next price is double the one just paid: a price of 5000000 becomes
					// 10000000.
					BigInteger reputationPriceCalculation = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")) * 2;
					PlayerPrefs.SetString("reputationPrice7", reputationPriceCalculation.ToString());
					reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));

					// The benefit is stored first, and the label is then built from the stored
					// value plus a bonus suffix chosen by bongBarValue0: 4 gives " + 20 % ", 3
					// gives 15, 2 gives 10, 1 gives 5, and any other value shows it bare. At this
					// step the stored text is "20M", so the "Completed" checks never match.
					PlayerPrefs.SetString("reputationBenifit7", "20M");
					AllGameCharacters[7].SetActive(true);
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

					// All boxes are hidden before box 7 is shown, so exactly one highlight stays
					// active.
					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[7].gameObject.SetActive(true);
					// The saved value is read back into the tatalreput field before
					// commonlabelterrotriesvalues runs, so that call comes after the field
					// changes.
					PlayerPrefs.SetString("tatalreput", "10000000");
					// Advancing the counter here sends the next click to the level-2 branch.
					PlayerPrefs.SetInt("CandymanClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					// The clip offset and the local position move by the same 634 units in
					// opposite directions, which keeps the scroll view content aligned with its
					// clipping.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 634.0f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3(0.0f, -634.0f, 0.0f);

					// This reveal runs once, guarded by reputationShowChar7. It closes the
					// reputation panel, turns on character movement with only entry 7 active, and
					// hides character 7's child object.
					if (PlayerPrefs.GetInt("reputationShowChar7") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[7].SetActive(true);
						AllGameCharactersChildObject[7].SetActive(false);

						PlayerPrefs.SetInt("reputationShowChar7", 1);
					}
				}

				else
				{
					// Too little score leaves every saved value untouched.
					storePopUp.SetActive(true);
				}
			}





			else if (PlayerPrefs.GetInt("CandymanClick") == 1)
			{
				// Step 1 buys level 2 using the doubled price saved by step 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger keys = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore", keys.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel7", "2");
					reputationLevel[7].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel7");
					if (PlayerPrefs.GetInt("R8.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_2");
						PlayerPrefs.SetInt("R8.earth.lvl_2",1);
					}

					// The price is multiplied by 2.5 in whole numbers by multiplying by 25 and
					// then dividing by 10, which truncates. For example, 10000001 × 25 =
					// 250000025, and dividing by 10 gives 25000002.
					BigInteger reputationPriceCalculation = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")), BigInteger.Parse("25"));
					BigInteger reputationPriceCalculations = BigInteger.Divide(reputationPriceCalculation, BigInteger.Parse("10"));

					PlayerPrefs.SetString("reputationPrice7", reputationPriceCalculations.ToString());
					reputationPrice[7].text = Calculations(PlayerPrefs.GetString("reputationPrice7"));

					// The level-2 benefit is "50M"; the same bongBarValue0 suffix rules apply.
					PlayerPrefs.SetString("reputationBenifit7", "50M");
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

					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[7].gameObject.SetActive(true);
					// The stored total rises from 10000000 to 20000000 at this level.
					PlayerPrefs.SetString("tatalreput", "20000000");
					PlayerPrefs.SetInt("CandymanClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

				}

				else
				{
					storePopUp.SetActive(true);
				}
			}












			else if (PlayerPrefs.GetInt("CandymanClick") == 2)
			{
				// Step 2 buys the final level 3 and hands progression on to slot 8.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger keys = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice7"));
					PlayerPrefs.SetString("gamescore", keys.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel7", "3");
					reputationLevel[7].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel7");
					if (PlayerPrefs.GetInt("R8.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R8.earth.lvl_3");
						PlayerPrefs.SetInt("R8.earth.lvl_3",1);
					}

					// "-" is not a number, so it is shown as-is instead of going through
					// Calculations. No later click parses it, because the counter moves to 3 and
					// no branch matches.
					PlayerPrefs.SetString("reputationPrice7", "-");
					reputationPrice[7].text = PlayerPrefs.GetString("reputationPrice7");

					// Because the stored benefit is now "Completed", every bongBarValue0 branch
					// below ends up showing "Completed".
					PlayerPrefs.SetString("reputationBenifit7", "Completed");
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

					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves to box 8, the slot being unlocked, rather than staying
					// on box 7.
					reputationTransperntBox[8].gameObject.SetActive(true);
					PlayerPrefs.SetInt("CandymanClick", 3);
					// Setting reputationlock8 to 1 is what lets slot 8's own purchase handler
					// proceed.
					PlayerPrefs.SetInt("reputationlock8", 1);
					PlayerPrefs.SetString("tatalreput", "50000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();


					// Slot 8 starts at level 0 until its first step is bought.
					PlayerPrefs.SetString("reputationLevel8", "0");
					reputationLevel[8].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel8");
					// Parsing and writing back stores reputationPrice8 in BigInteger's decimal
					// form before it is formatted for the label.
					BigInteger reputationPriceCalculation1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice8"));
					PlayerPrefs.SetString("reputationPrice8", reputationPriceCalculation1.ToString());
					reputationPrice[8].text = Calculations(PlayerPrefs.GetString("reputationPrice8"));
					// The benefit and suffix for slot 8 follow the same bongBarValue0 rules as
					// slot 7, using slot 8's keys and labels.
					PlayerPrefs.SetString("reputationBenifit8", "100M");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";
						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 20 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";
						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 15 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";
						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 10 % ";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit8").Contains("Completed"))
						{
							reputationBenifit[8].text = "Completed";
						}
						else
						{
							reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8") + " + 5 % ";
						}
					}
					else
					{
						reputationBenifit[8].text = PlayerPrefs.GetString("reputationBenifit8");
					}

					// Hiding the lock and showing the info and benefit objects makes slot 8 look
					// purchasable in the panel.
					reputationLock[8].gameObject.SetActive(false);
					reputationInfo[8].SetActive(true);
					reputationBenifit[8].gameObject.SetActive(true);

				}

				else
				{
					// Too little score for the final step also opens the store popup, and slot 8
					// stays locked.
					storePopUp.SetActive(true);
				}
			}








		}
	}









}//end
