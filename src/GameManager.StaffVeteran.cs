/*
 * Runs the three paid upgrade steps of reputation entry 18, keeping all progress in PlayerPrefs
 * rather than in fields. VeteranClick does nothing until reputationlock18 is 1. It then uses the
 * stored VeteranClick counter (0, 1 or 2) to pick a step. Each step compares gamescore with
 * reputationPrice18 as BigInteger strings, deducts the price, raises the level label, logs a
 * one-time analytics event, sets the next price and benefit text, and advances the counter. The
 * last step marks entry 18 completed and unlocks entry 19. When the player can't pay, only the
 * store popup opens and no stored value changes.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using System;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	#region Reputation try

	/// <summary>
	/// Buy handler for reputation entry 18. gamescore and reputationPrice18 must hold decimal
	/// integer strings, because BigInteger.Parse throws a FormatException on anything else.
	/// </summary>
	public  void VeteranClick()
	{
		// The entry must be unlocked first. While reputationlock18 is not 1 the click is ignored.
		if (PlayerPrefs.GetInt("reputationlock18") == 1)
		{
			// VeteranClick is the purchase counter. GetInt returns 0 for a missing key, so a fresh
			// save starts here. Once the counter reaches 3, none of the branches match and further
			// clicks do nothing.
			if(PlayerPrefs.GetInt("VeteranClick") == 0)
			{
				// Both values are parsed fresh from PlayerPrefs on every click, so the check
				// always uses the saved balance and price. A balance exactly equal to the price is
				// enough.
				if (BigInteger.Parse( PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18")))
				{
				audio.PlayOneShot (purchaseSound);
				commonCashMission();
					// Subtracting after the >= check keeps gamescore non-negative, so the saved
					// string never carries a minus sign.
					BigInteger int_total_gamescore= BigInteger.Parse( PlayerPrefs.GetString("gamescore"))-BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18"));
					PlayerPrefs.SetString("gamescore",int_total_gamescore.ToString());

					// Balances of up to six digits are formatted by CalculationBelow, and longer
					// ones by Calculations. For example, 999999 goes to CalculationBelow and
					// 1000000 goes to Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}


					PlayerPrefs.SetString("reputationLevel18","1"); 
				reputationLevel[18].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel18");

					// The R19.earth.lvl_1 flag makes sure this analytics event is sent once per
					// save, even if the level is bought again after a reset of other keys.
					if(PlayerPrefs.GetInt("R19.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R19.earth.lvl_1");
						PlayerPrefs.SetInt("R19.earth.lvl_1",1);
					}



					// The first upgrade doubles the price for the next one. For example, a price
					// of 1000 becomes 2000.
					BigInteger int_reputationPrice=BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"))*2;
					PlayerPrefs.SetString("reputationPrice18",int_reputationPrice.ToString());
					reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

					// The benefit string is replaced, not accumulated. It is stored before the
					// label below reads it back.
					PlayerPrefs.SetString("reputationBenifit18","2ab"); 

				AllGameCharacters[18].SetActive(true);
				// bongBarValue0 values 4, 3, 2 and 1 add a 20, 15, 10 or 5 percent suffix to the
				// benefit text. Any other value shows the bare text. A benefit containing
				// "Completed" is shown without a suffix.
				if(PlayerPrefs.GetInt("bongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
						reputationBenifit [18].text = "Completed";
					} else {
						reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
						reputationBenifit [18].text = "Completed";
					} else {
						reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
						reputationBenifit [18].text = "Completed";
					} else {
						reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
					}
				}
				else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
						reputationBenifit [18].text = "Completed";
					} else {
						reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
					}
				}
				else
				{
						reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + "";
				}



				// Only one highlight box is visible at a time. All boxes are hidden, then the one
				// for the entry just bought is shown.
				for(int i=0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
				reputationTransperntBox[18].gameObject.SetActive(true);

                // tatalreput is set to a fixed value for this step, not derived from the price.
                // The field is refreshed from the pref before commonlabelterrotriesvalues runs.
                PlayerPrefs.SetString("tatalreput", "1000000000000000000");
				PlayerPrefs.SetInt("VeteranClick", 1);
				tatalreput = PlayerPrefs.GetString("tatalreput");
				commonlabelterrotriesvalues();

					// completed71 makes this block run once per save. It marks task 3 of mission
					// 24 as done on the first purchase of this entry.
					if(PlayerPrefs.GetInt("completed71")== 0)
					{
						PlayerPrefs.SetInt("completedmission24task3",1);
						// The mission popup appears only if mission 24 is still open, missions 1
						// through 23 are all complete, and missionNexttimerbuffer has reached zero
						// or below.
						if((PlayerPrefs.GetInt("completedmission24") == 0) && (PlayerPrefs.GetInt("completedmission23") == 1) &&
							(PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1)
							&& (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1)
							&& (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1)
							&& (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1)
							&& (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1)
							&& (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1)
							&& (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1)&&(PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
						{
							// The popup closes itself after 3 seconds through the
							// missionPopupClose coroutine.
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Hire Public Relations";
							StartCoroutine (missionPopupClose (3f));
						}
						// This is set whether or not the popup was shown, so the task credit is
						// not given twice.
						PlayerPrefs.SetInt("completed71",1);
					}

					// The clip offset and the content position move by equal and opposite amounts
					// (1217 up, -1217 down). This scrolls the list as a whole so that entry 18
					// stays visible.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);

					// reputationShowChar18 limits the character-introduction sequence to the first
					// purchase of this entry.
					if(PlayerPrefs.GetInt("reputationShowChar18")== 0)
					{
						
						// The reputation panel is closed before the movement view opens. Every
						// other movement object is hidden, so only character 18 plays.
						ReputationClose();
						charactermovement.SetActive(true);
						for(int i=0 ; i< charactermovementEach.Length ; i++)
						{
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[18].SetActive(true);

						// The child object of character 18 stays hidden while its movement object
						// is shown.
						AllGameCharactersChildObject[18].SetActive(false);

						PlayerPrefs.SetInt("reputationShowChar18",1);
					}

				}
				else
				{
					// When funds are short, nothing is deducted and the counter stays where it
					// was, so the same step can be retried.
					storePopUp.SetActive(true); // not sufficient money
				}
			}
			//reputation 1
			else if(PlayerPrefs.GetInt("VeteranClick") == 1)
			{
				// This is the second upgrade. It runs the same affordability check against the
				// price set by the first step.
				if (BigInteger.Parse( PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18")))
				{
					audio.PlayOneShot (purchaseSound);
					commonCashMission();
					BigInteger gamescore= BigInteger.Parse( PlayerPrefs.GetString("gamescore"))-BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18"));
					PlayerPrefs.SetString("gamescore",gamescore.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel18","2"); 
					reputationLevel[18].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel18");

					if(PlayerPrefs.GetInt("R19.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R19.earth.lvl_2");
						PlayerPrefs.SetInt("R19.earth.lvl_2",1);
					}

					// The price is multiplied by 25 and then divided by 10 with integer division,
					// which rounds down. For example, 2000 becomes 5000 and 333 becomes 832 (8325
					// / 10).
					BigInteger a= BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18")),BigInteger.Parse("25"));
					BigInteger newReputationPrice = BigInteger.Divide(a,BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice18",newReputationPrice.ToString());
					reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));

					// The benefit text for level 2 replaces the level 1 text.
					PlayerPrefs.SetString("reputationBenifit18","5ab"); 

					// No string written at this step contains "Completed", so each bongBarValue0
					// case here adds its percent suffix.
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
						}
					}
					else
					{
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") ;
					}


					// The highlight stays on entry 18 because the entry still has one level left
					// to buy.
					for(int i=0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[18].gameObject.SetActive(true);

                    

					// The counter advances to 2 only after the purchase succeeds. A failed check
					// leaves the counter at 1.
					PlayerPrefs.SetString("tatalreput", "2000000000000000000");
                    PlayerPrefs.SetInt("VeteranClick", 2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

				}
				else
				{
					storePopUp.SetActive(true); // not sufficient money
				}
			}

			//reputation 2
			else if(PlayerPrefs.GetInt("VeteranClick") == 2)
			{
				// This is the third and final upgrade of entry 18.
				if (BigInteger.Parse( PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18")))
				{
				audio.PlayOneShot (purchaseSound);
				commonCashMission();
				BigInteger gamescore= BigInteger.Parse( PlayerPrefs.GetString("gamescore"))-BigInteger.Parse( PlayerPrefs.GetString("reputationPrice18"));
					PlayerPrefs.SetString("gamescore",gamescore.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel18","3"); 
					reputationLevel[18].text = "LEVEL "+ PlayerPrefs.GetString("reputationLevel18");

					if(PlayerPrefs.GetInt("R19.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R19.earth.lvl_3");
						PlayerPrefs.SetInt("R19.earth.lvl_3",1);
					}

					// The price becomes "-" as a display marker. The counter moves to 3 below, and
					// no branch matches 3, so this method never parses that value.
					PlayerPrefs.SetString("reputationPrice18","-");  
					reputationPrice[18].text = PlayerPrefs.GetString("reputationPrice18");

					// Because the benefit is "Completed", every bongBarValue0 case below shows
					// "Completed" without a suffix.
					PlayerPrefs.SetString("reputationBenifit18","Completed"); 
					if(PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 20 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 15 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 10 % ";
						}
					}
					else if(PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit18").Contains ("Completed")) {
							reputationBenifit [18].text = "Completed";
						} else {
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") + " + 5 % ";
						}
					}
					else
					{
							reputationBenifit [18].text = PlayerPrefs.GetString ("reputationBenifit18") ;
					}


					for(int i=0; i < reputationTransperntBox.Length; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The highlight moves on to entry 19, which this step unlocks.
					reputationTransperntBox[19].gameObject.SetActive(true);

                    
					PlayerPrefs.SetString("tatalreput", "5000000000000000000");
					PlayerPrefs.SetInt("VeteranClick", 3);
					// Setting reputationlock19 to 1 is what makes entry 19 purchasable. The block
					// below only prepares its labels.
					PlayerPrefs.SetInt("reputationlock19", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// unlock new planet for UI changing

					{
						// Entry 19 starts at level 0.
						PlayerPrefs.SetString ("reputationLevel19", "0"); 
						reputationLevel [19].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel19");

						// Parsing and writing the price back keeps its existing value. If the
						// stored string is not a valid integer, it throws at this point, before
						// any of entry 19's labels are filled in.
						BigInteger reputationPrice19 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
						PlayerPrefs.SetString ("reputationPrice19", reputationPrice19.ToString ());

						reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));

						// Entry 19's starting benefit text goes through the same bongBarValue0
						// suffix rules as entry 18.
						PlayerPrefs.SetString ("reputationBenifit19", "10ab"); 

						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
								reputationBenifit [19].text = "Completed";
							} else {
								reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 20 % ";
							}

						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
								reputationBenifit [19].text = "Completed";
							} else {
								reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 15 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
								reputationBenifit [19].text = "Completed";
							} else {
								reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 10 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if (PlayerPrefs.GetString ("reputationBenifit19").Contains ("Completed")) {
								reputationBenifit [19].text = "Completed";
							} else {
								reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19") + " + 5 % ";
							}
						} else {
							reputationBenifit [19].text = PlayerPrefs.GetString ("reputationBenifit19");
						}
                        // The lock overlay of entry 19 is hidden, and its info and benefit objects
                        // are shown, so the entry appears unlocked at once.
                        reputationLock[19].gameObject.SetActive(false);
                        reputationInfo[19].SetActive(true);
                        reputationBenifit[19].gameObject.SetActive(true);
					}

				}
				else
				{
					storePopUp.SetActive(true); // not sufficient money
				}
			}


		}
	}

    #endregion
}
