/*
 * Handles taps on the reputation slot at index 23, a three-stage purchase whose progress is kept
 * in the DrugTraffickerClick PlayerPrefs counter, which moves from 0 to 1 to 2 and ends at 3. Each
 * stage compares the saved score with reputationPrice23, subtracts the price using BigInteger
 * strings, refreshes the score label, raises the level, sets the next price, and redraws the
 * benefit text with a suffix chosen by bongBarValue0. The first stage also ticks a mission task
 * and may play a one-time character intro. The last stage unlocks slot 24 and calls
 * commonReputation. All progress lives in PlayerPrefs, so each stage reads what the one before it
 * wrote.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	public void DrugTraffickerClick()
	{
		// Nothing happens until slot 23 is unlocked. The counter value 3, written after the final
		// stage, matches no branch below, so later taps do nothing.
		if (PlayerPrefs.GetInt ("reputationlock23") == 1) {
			if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 0) {
				// Score and price are stored as decimal strings and parsed as BigInteger, so
				// values beyond long range still compare correctly. A missing or non-numeric key
				// makes Parse throw before anything is changed.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// The comparison above ensures the new score is zero or more.
					BigInteger gameScoreCalculation = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", gameScoreCalculation.ToString ());
					// The formatter depends on the string length. For example, 999999 has six
					// characters and goes through CalculationBelow, while 1000000 has seven and
					// uses Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						// The level is saved as a string and the label is built from the saved
						// value.
						PlayerPrefs.SetString ("reputationLevel23", "1");
						reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
						// Each analytics event is sent only once per device, because its flag is
						// saved right after sending.
						if(PlayerPrefs.GetInt("R24.earth.lvl_1")==0)
						{
						Analytics.CustomEvent("R24.earth.lvl_1");
						PlayerPrefs.SetInt("R24.earth.lvl_1",1);
						}
						// The next price doubles, so 1000 becomes 2000. The label is then
						// formatted from the stored string.
						BigInteger pricecalculation = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")) * 2;
						PlayerPrefs.SetString ("reputationPrice23", pricecalculation.ToString ());
						reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));

						PlayerPrefs.SetString ("reputationBenifit23", "200ac");

						// Activates the slot 23 character object once it has been bought.
						AllGameCharacters [23].SetActive (true);
					// The suffix follows bongBarValue0: 4, 3, 2 and 1 add +20, +15, +10 and +5
					// percent, and any other value shows the benefit alone. The Completed test
					// only matches after stage three saves that word.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
							}
						}else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}

			// Only one highlight box stays visible. All of them are hidden first, then slot 23's
			// box is shown.
			for (int i = 0; i < reputationTransperntBox.Length; i++) {
				reputationTransperntBox [i].gameObject.SetActive (false);
			}
						reputationTransperntBox [23].gameObject.SetActive (true);

						// The saved total is overwritten with a fixed value for this stage. The
						// field is then resynced from PlayerPrefs before
						// commonlabelterrotriesvalues runs.
						PlayerPrefs.SetString ("tatalreput", "100000000000000000000000");
						// Saving 1 here makes the next tap take the second-stage branch.
						PlayerPrefs.SetInt ("DrugTraffickerClick", 1);
						tatalreput = PlayerPrefs.GetString ("tatalreput");  
						commonlabelterrotriesvalues ();
						// The completed95 flag makes this mission step run only once. Task 3 of
						// mission 32 is marked done even when the popup is not shown.
						if (PlayerPrefs.GetInt ("completed95") == 0) {
							PlayerPrefs.SetInt ("completedmission32task3", 1);
							// The popup appears only when mission 32 is still open, missions 1 to
							// 31 are all done, and missionNexttimerbuffer is zero or below.
							if (PlayerPrefs.GetInt ("completedmission32") == 0 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
								missionPopup.SetActive (true);
								missionPopupLabel.text = "Hire User Acquisition Manager";
								// The coroutine closes the popup again after 3 seconds.
								StartCoroutine (missionPopupClose (3f));
							}
							PlayerPrefs.SetInt ("completed95", 1);
						}
					// The clip offset and panel position are set together, with mirrored y values
					// of 1217 and -1217.
					ReputationScrollViewSetValuesUP.clipOffset=new Vector2 (0f,1217f);
					ReputationScrollViewSetValues.transform.localPosition=new Vector3 (0f, -1217f, 0f);
					// The character intro runs only after the first purchase. The reputation panel
					// closes, only entry 23 of charactermovementEach stays active, and the slot's
					// child object is hidden. The saved flag stops the intro from repeating.
					if (PlayerPrefs.GetInt ("reputationShowChar23") == 0) {
							ReputationClose ();
							charactermovement.SetActive (true);
							for (int i = 0; i < charactermovementEach.Length; i++) {
								charactermovementEach [i].SetActive (false);
							}
							charactermovementEach [23].SetActive (true);
							AllGameCharactersChildObject [23].SetActive (false);
							PlayerPrefs.SetInt ("reputationShowChar23", 1);
						}
					} else {
						// If the score is too low, only the store popup opens and no saved value
						// changes.
						storePopUp.SetActive (true);
					}

			//## The second Level 23 ##
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 1) {
				// The second stage repeats the purchase steps for level 2 with a 500ac benefit. It
				// has no mission or intro handling.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger gameScoreCalculation = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", gameScoreCalculation.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						// Level 2 is saved before the label reads it back.
						PlayerPrefs.SetString ("reputationLevel23", "2");
						reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
						if(PlayerPrefs.GetInt("R24.earth.lvl_2")==0)
						{
						Analytics.CustomEvent("R24.earth.lvl_2");
						PlayerPrefs.SetInt("R24.earth.lvl_2",1);
						}
						// The price is multiplied by 2.5 using integers: times 25, then divided by
						// 10 with truncation. For example, 2000 gives 5000 and 1001 gives 2502.
						BigInteger pricecalculation = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")), BigInteger.Parse ("25"));
						BigInteger pricecalculationdivide = BigInteger.Divide (pricecalculation, BigInteger.Parse ("10"));
						PlayerPrefs.SetString ("reputationPrice23", pricecalculationdivide.ToString ());
						reputationPrice [23].text = Calculations (PlayerPrefs.GetString ("reputationPrice23"));
						// The benefit text is replaced, not added to, before the suffix chain
						// below reads it.
						PlayerPrefs.SetString ("reputationBenifit23", "500ac");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
							}
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}

			for (int i = 0; i < reputationTransperntBox.Length; i++) {
				reputationTransperntBox [i].gameObject.SetActive (false);
			}
						reputationTransperntBox [23].gameObject.SetActive (true);

						// Same pattern as the first stage: a fixed total is saved and the field is
						// refreshed before the label update.
						PlayerPrefs.SetString ("tatalreput", "200000000000000000000000");
						// Saving 2 routes the next tap to the final stage.
						PlayerPrefs.SetInt ("DrugTraffickerClick", 2);
						tatalreput = PlayerPrefs.GetString ("tatalreput");  
						commonlabelterrotriesvalues ();
					} else {
						storePopUp.SetActive (true);
					}

			//## The Third Level 23 ##
			} else if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 2) {
				// The final stage uses the price set by stage two and finishes slot 23.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger gameScoreCalculation = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
					PlayerPrefs.SetString ("gamescore", gameScoreCalculation.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
					
						PlayerPrefs.SetString ("reputationLevel23", "3");
						reputationLevel [23].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel23");
						if(PlayerPrefs.GetInt("R24.earth.lvl_3")==0)
						{
						Analytics.CustomEvent("R24.earth.lvl_3");
						PlayerPrefs.SetInt("R24.earth.lvl_3",1);
						}
						// No further price exists, so the label shows the stored dash instead of
						// going through Calculations.
						PlayerPrefs.SetString ("reputationPrice23","-");
						reputationPrice [23].text = PlayerPrefs.GetString ("reputationPrice23");

						// Saving Completed makes the chain below show just that word, whatever
						// bongBarValue0 holds.
						PlayerPrefs.SetString ("reputationBenifit23", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 20 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 15 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 10 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit23").Contains ("Completed")) {
							reputationBenifit [23].text = "Completed";
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23") + " + 5 % ";
							}
						} else {
							reputationBenifit [23].text = PlayerPrefs.GetString ("reputationBenifit23");
						}

			for (int i = 0; i < reputationTransperntBox.Length; i++) {
				reputationTransperntBox [i].gameObject.SetActive (false);
			}
						// After all boxes are hidden, the highlight moves to slot 24, which this
						// stage unlocks.
						reputationTransperntBox [24].gameObject.SetActive (true);
						// Counter value 3 matches none of the branches, so slot 23 cannot be
						// bought again.
						PlayerPrefs.SetInt ("DrugTraffickerClick", 3);
						// Unlocking slot 24 is what lets its own click handler pass its
						// reputationlock check.
						PlayerPrefs.SetInt ("reputationlock24", 1);
						PlayerPrefs.SetString ("tatalreput", "500000000000000000000000");
						tatalreput = PlayerPrefs.GetString ("tatalreput"); 
						commonlabelterrotriesvalues ();

						// Slot 24 starts at level 0.
						PlayerPrefs.SetString ("reputationLevel24", "0");
						reputationLevel [24].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel24");

						// The slot 24 price is parsed and written back unchanged, so it must
						// already hold a numeric string, or Parse throws here after slot 23 has
						// already been saved as finished.
						BigInteger pricecalculationEndLevel = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
						PlayerPrefs.SetString ("reputationPrice24", pricecalculationEndLevel.ToString ());
						reputationPrice [24].text = Calculations (PlayerPrefs.GetString ("reputationPrice24"));

						// Slot 24 gets its starting benefit, and the same bongBarValue0 suffix
						// rules are applied to its label.
						PlayerPrefs.SetString ("reputationBenifit24", "1ad");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 % ";
							}
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 % ";
							}
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
						}
						// commonReputation runs before the slot 24 lock is hidden and its info and
						// benefit views are shown.
						commonReputation ();
					reputationLock [24].gameObject.SetActive (false);
					reputationInfo [24].SetActive (true);
					reputationBenifit [24].gameObject.SetActive (true);
					} else {
						// If the score is too low at the final stage, the store popup opens and
						// slot 24 stays locked.
						storePopUp.SetActive (true);
					}
				}
		}
	}

}
