/*
 * Runs one purchase step for reputation slot 37, moving it through three levels that are all
 * tracked in PlayerPrefs. The int under "DecoratedWeedVeteranClick" acts as a step counter with
 * values 0, 1 and 2, and it picks which level block runs. Each block checks that the stored score
 * covers the stored price and subtracts the price as a BigInteger. It then refreshes the labels,
 * sends a one-time analytics event, writes the next price and benefit, and advances the counter.
 * Because everything is stored as PlayerPrefs strings and ints, other GameManager methods that
 * read these keys see the new values at once. The third purchase closes slot 37 and unlocks slot
 * 38.
 */
using System.Numerics;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Does nothing unless slot 37 is unlocked. Once the counter reaches 3, no branch matches, so
	/// later clicks have no effect. Whenever the score is too low, the store popup opens and no
	/// saved value changes.
	/// </summary>
	public void DecoratedWeedVeteranClick()
	{
		// Slot 37 is unlocked only by writing 1 under this key. The counter below starts at 0
		// because PlayerPrefs.GetInt returns 0 for a missing key.
		if (PlayerPrefs.GetInt("reputationlock37") == 1)
		{
			//LEVEL 1 Start						
			if (PlayerPrefs.GetInt("DecoratedWeedVeteranClick") == 0)
			{
				// Both stored strings must parse as integers, or BigInteger.Parse throws before
				// any state changes. The comparison is >=, so a score exactly equal to the price
				// is enough and leaves the score at 0.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					// Both values are parsed again instead of reusing the comparison's results.
					// The subtraction cannot go below zero because the check above has already
					// passed.
					BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37"));
					PlayerPrefs.SetString("gamescore", gameScore.ToString());
					// Six digits or fewer, for example 999999, is formatted by CalculationBelow.
					// Seven or more, for example 1000000, goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
					// The level is stored as a string and read back straight away to build the
					// label, so the label always matches what was saved.
					PlayerPrefs.SetString("reputationLevel37", "1");
					reputationLevel[37].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel37");
					//Analytic Report
					if (PlayerPrefs.GetInt("R38.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R38.earth.lvl_1");
						PlayerPrefs.SetInt("R38.earth.lvl_1", 1);
					}
					// After the first purchase the price doubles. For example, a price of 1000
					// becomes 2000 for level 2.
					BigInteger currentPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37")) * 2;
					PlayerPrefs.SetString("reputationPrice37", currentPrice.ToString());

					reputationPrice[37].text = (Calculations(PlayerPrefs.GetString("reputationPrice37")));
					// The benefit text is saved before the bonus check below, because that check
					// reads it back from PlayerPrefs.
					PlayerPrefs.SetString("reputationBenifit37", "20ah");
					AllGameCharacters[37].SetActive(true);
					//BONG MULTI CHECK
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 20 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 15 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 10 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 5 % "; }

					}
					else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37"); }
					// Every box is hidden first and then box 37 is shown. Doing it in the other
					// order would hide the highlight again.
					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[37].gameObject.SetActive(true);

					// The total is replaced with a fixed value for this level, not added to. The
					// field is reloaded from PlayerPrefs before commonlabelterrotriesvalues runs,
					// because that method needs the new value.
					PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000000000000");
					PlayerPrefs.SetInt("DecoratedWeedVeteranClick", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					//Mission Pop 
					if (PlayerPrefs.GetInt("completed147") == 0)
					{
						// The task flag is set on the first level-1 purchase, whether or not the
						// popup appears. The "completed147" flag makes sure this whole block runs
						// only once.
						PlayerPrefs.SetInt("completedmission50task1", 1);
						// The popup appears only when missions 1 to 49 are all complete, mission
						// 50 is not, and the mission timer buffer has run out (zero or less).
						if (PlayerPrefs.GetInt("completedmission50") == 0 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Hire Data Center Technician";
							// The coroutine gets a 3 second delay before it closes the popup.
							StartCoroutine(missionPopupClose(3.0f));
						}
						PlayerPrefs.SetInt("completed147", 1);
					}
					//View Bottom Purchase 
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0.0f, 2088.5f); ReputationScrollViewSetValues.transform.localPosition = new Vector3(0.0f, -2088.5f, 0.0f);
					//Char Show
					if (PlayerPrefs.GetInt("reputationShowChar37") == 0)
					{
						ReputationClose();
						charactermovement.SetActive(true);
						for (int i = 0; i < charactermovementEach.Length; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[37].SetActive(true);
						AllGameCharactersChildObject[37].SetActive(false);
						PlayerPrefs.SetInt("reputationShowChar37", 1);

					}
				}
				else
				{
					// The store popup opens with no score, price or counter change, so the same
					// level can be tried again.
					storePopUp.SetActive(true);
				}

			}
			//LEVEL 1 End 


			//LEVEL 2 Start
			else if (PlayerPrefs.GetInt("DecoratedWeedVeteranClick") == 1)
			{
				// Level 2 uses the same pay-and-refresh steps as level 1, but with a different
				// price rule and no popup or character display.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37"));
					PlayerPrefs.SetString("gamescore", gameScore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
					PlayerPrefs.SetString("reputationLevel37", "2");
					reputationLevel[37].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel37");
					//Analytic Report
					if (PlayerPrefs.GetInt("R38.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R38.earth.lvl_2");
						PlayerPrefs.SetInt("R38.earth.lvl_2", 1);
					}
					// The price is multiplied by 25 and then divided by 10, which is 2.5 times
					// with integer division rounding toward zero. For example, 2000 becomes 5000,
					// and 1001 becomes 25025 / 10 = 2502.
					BigInteger currentPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37")), BigInteger.Parse("25"));
					BigInteger currentPriceNEW = BigInteger.Divide(currentPrice, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice37", currentPriceNEW.ToString());

					reputationPrice[37].text = (Calculations(PlayerPrefs.GetString("reputationPrice37")));
					// This benefit replaces the level-1 text. It does not add to it.
					PlayerPrefs.SetString("reputationBenifit37", "50ah");
					//BONG MULTI CHECK
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 20 % "; }
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 15 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 10 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 5 % "; }

					}
					else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37"); }
					// Highlight box 37 stays selected after this purchase. Level 3 moves the
					// highlight to box 38 instead.
					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[37].gameObject.SetActive(true);


					// The total is again overwritten with a larger fixed value, and the counter
					// moves to 2.
					PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000000000000");
					PlayerPrefs.SetInt("DecoratedWeedVeteranClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			//LEVEL 2 End 


			//LEVEL 3 Start
			else if (PlayerPrefs.GetInt("DecoratedWeedVeteranClick") == 2)
			{
				// The third purchase ends slot 37 and sets up slot 38 inside the same branch.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37")))
				{
					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37"));
					PlayerPrefs.SetString("gamescore", gameScore.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else { gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore"))); }
					PlayerPrefs.SetString("reputationLevel37", "3");
					reputationLevel[37].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel37");
					
					// The event for level 3 is also sent only once, guarded by its own flag.
					if (PlayerPrefs.GetInt("R38.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R38.earth.lvl_3");
						PlayerPrefs.SetInt("R38.earth.lvl_3", 1);
					}
					
					// The price becomes "-" and is shown as it is, without going through
					// Calculations. No branch parses it again, because the counter is 3 from here
					// on.
					PlayerPrefs.SetString("reputationPrice37", "-");
					reputationPrice[37].text = PlayerPrefs.GetString("reputationPrice37");
					// The benefit is set to "Completed", so every bonus branch below shows just
					// "Completed" for slot 37.
					PlayerPrefs.SetString("reputationBenifit37", "Completed");
					//BONG MULTI CHECK
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 20 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 15 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 10 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit37").Contains("Completed"))
						{
							reputationBenifit[37].text = "Completed";
						}
						else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37") + " + 5 % "; }

					}
					else { reputationBenifit[37].text = PlayerPrefs.GetString("reputationBenifit37"); }
					for (int i = 0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// After the loop hides every box, box 38 is shown, so the highlight moves on
					// to the newly unlocked slot.
					reputationTransperntBox[38].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000000000000");
					PlayerPrefs.SetInt("DecoratedWeedVeteranClick", 3);
					// Setting the unlock key for slot 38 is what allows the matching click handler
					// for slot 38 to run. The total and counter are saved with it.
					PlayerPrefs.SetInt("reputationlock38", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					//catergory Action
					PlayerPrefs.SetString("reputationLevel38", "0");
					reputationLevel[38].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel38");
					// The stored price for slot 38 is parsed and written back. It must already
					// hold an integer, or Parse throws here after slot 37's changes have been
					// saved.
					BigInteger currentPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice38"));
					PlayerPrefs.SetString("reputationPrice38", currentPrice.ToString());
					reputationPrice[38].text = (Calculations(PlayerPrefs.GetString("reputationPrice38")));
					// Slot 38 starts at level 0 with this benefit text, and the bonus check below
					// reads it back.
					PlayerPrefs.SetString("reputationBenifit38", "100ah");
					//BONG MULTI CHECK
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
						{
							reputationBenifit[38].text = "Completed";
						}
						else { reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 20 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
						{
							reputationBenifit[38].text = "Completed";
						}
						else { reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 15 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
						{
							reputationBenifit[38].text = "Completed";
						}
						else { reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 10 % "; }

					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit38").Contains("Completed"))
						{
							reputationBenifit[38].text = "Completed";
						}
						else { reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38") + " + 5 % "; }

					}
					else { reputationBenifit[38].text = PlayerPrefs.GetString("reputationBenifit38"); }
					// Hiding the lock overlay and showing the info panel and benefit label make
					// slot 38 visible as available in the list.
					reputationLock[38].gameObject.SetActive(false);
					reputationInfo[38].SetActive(true);
					reputationBenifit[38].gameObject.SetActive(true);
				}
				else
				{
					// Not enough score for the final level: the store opens, and slot 38 stays
					// locked.
					storePopUp.SetActive(true);
				}
			}
			//LEVEL 3 End 
		}
	}
}
