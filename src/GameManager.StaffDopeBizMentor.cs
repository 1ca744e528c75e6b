/*
 * Runs the three paid upgrade steps of reputation item 36, using PlayerPrefs as the only record of
 * progress. The counter "DopeBizMentorClick" (0, 1, 2) picks the step, and each purchase moves it
 * forward by one. A step first checks that the saved cash in "gamescore" covers
 * "reputationPrice36". If it does, it takes the price off, refreshes the cash, level, price and
 * benefit labels, stores a fixed reputation total and calls commonlabelterrotriesvalues. If it
 * does not, it opens the store popup instead. The third step completes item 36 and unlocks item 37
 * with its level, price and benefit shown.
 */
using UnityEngine;
using System;
using UnityEngine.Analytics;
using System.Numerics;
using UnityEngine.UI;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Does nothing unless "reputationlock36" is 1, and does nothing once the counter has reached
	/// 3, because no branch matches that value. Every branch parses the prices and cash as
	/// BigInteger, so amounts never overflow.
	/// </summary>
	public void DopeBizMentorClick(){
		if (PlayerPrefs.GetInt("reputationlock36") == 1){
			if (PlayerPrefs.GetInt("DopeBizMentorClick") == 0){
				// Compares the stored decimal strings as BigInteger. A player with exactly the
				// price can buy, and the cash left over is never negative.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"))) {

					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					// The cash is written back to PlayerPrefs before it is read again for the
					// label, so the label always shows the saved value.
					BigInteger gamescorecal = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"));
					PlayerPrefs.SetString ("gamescore", gamescorecal.ToString ());
					// Short amounts go through CalculationBelow and longer ones through
					// Calculations. For example, "123456" has 6 digits and uses CalculationBelow,
					// while "1234567" uses Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel36","1");
					reputationLevel[36].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel36");

					// The "R37.earth.lvl_1" flag makes sure this analytics event is sent once per
					// install, even if the level is bought again after a reset.
					if (PlayerPrefs.GetInt ("R37.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R37.earth.lvl_1");
						PlayerPrefs.SetInt ("R37.earth.lvl_1", 1);
					}
					// The first purchase doubles the price for the next level, for example from
					// 100 to 200.
					BigInteger reputationPricecal = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice36")) * 2;

					PlayerPrefs.SetString("reputationPrice36",reputationPricecal.ToString());
					reputationPrice[36].text = Calculations(PlayerPrefs.GetString("reputationPrice36"));
					
					// The benefit text follows the same pattern at each level. When
					// "bongBarValue0" is 1 to 4, a bonus of 5, 10, 15 or 20 percent is appended.
					// For example, "2ah" with a value of 3 becomes "2ah + 15 % ". Any other value
					// shows the plain text, and a text containing "Completed" is shown as just
					// "Completed".
					PlayerPrefs.SetString("reputationBenifit36", "2ah");
					// Character 36 is activated from the first level onward, so it appears as soon
					// as the item is first bought.
					AllGameCharacters[36].SetActive(true);

					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 15 % ";
						}

					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 5 % ";
						}
					} else {
						reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36");
					}

					// Hides every highlight box and then shows only the one for item 36. The hide
					// loop must run first, or earlier highlights would stay on.
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[36].gameObject.SetActive(true);
					// Stores a fixed reputation total for this level rather than adding to the old
					// one. The value is then copied into the tatalreput field before
					// commonlabelterrotriesvalues runs.
					PlayerPrefs.SetString("tatalreput","1000000000000000000000000000000000000");
					// Moves the counter to 1, so the next click takes the second-level branch.
					PlayerPrefs.SetInt("DopeBizMentorClick",1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// "completed141" guards this block, so the mission task flag is set and the
					// popup check runs only once.
					if (PlayerPrefs.GetInt ("completed141") == 0) {
						PlayerPrefs.SetInt ("completedmission48task1", 1);

						// The popup appears only when mission 48 is still open, missions 1 to 47
						// are all complete and "missionNexttimerbuffer" is zero or below. If any
						// one of these fails, the popup is skipped, but the task flag and guard
						// are still set.
						if (PlayerPrefs.GetInt ("completedmission48") == 0 && PlayerPrefs.GetInt ("completedmission47") == 1 && PlayerPrefs.GetInt ("completedmission46") == 1 && PlayerPrefs.GetInt ("completedmission45") == 1 && PlayerPrefs.GetInt ("completedmission44") == 1 && PlayerPrefs.GetInt ("completedmission43") == 1 && PlayerPrefs.GetInt ("completedmission42") == 1 && PlayerPrefs.GetInt ("completedmission41") == 1 && PlayerPrefs.GetInt ("completedmission40") == 1 && PlayerPrefs.GetInt ("completedmission39") == 1 && PlayerPrefs.GetInt ("completedmission38") == 1 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

							missionPopup.SetActive (true);
							missionPopupLabel.text = "Hire Cleaner";
							// Starts the missionPopupClose coroutine with a 3-second argument
							// right after the popup is shown.
							StartCoroutine (missionPopupClose (3.0f));
						}

						PlayerPrefs.SetInt ("completed141", 1);
					}
					// Sets the clip offset and the content position to the same amount with
					// opposite signs, so the reputation list scrolls to a fixed spot and the two
					// stay in step.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0,1796.5f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1796.5f, 0);

					// The first time only, this closes the reputation panel and turns on the
					// character movement view with entry 36 as the only visible one. It also hides
					// child object 36. The flag "reputationShowChar36" keeps this from repeating.
					if (PlayerPrefs.GetInt ("reputationShowChar36") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int CharMove = 0; CharMove < charactermovementEach.Length; CharMove++) {
							charactermovementEach [CharMove].SetActive (false);
						}
						charactermovementEach [36].SetActive (true);
						AllGameCharactersChildObject [36].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowChar36", 1);
					}
					
				} else {
					// When there is not enough cash, the store popup opens and no PlayerPrefs
					// value is changed.
					storePopUp.SetActive(true);
				}
			}

			else if(PlayerPrefs.GetInt("DopeBizMentorClick") == 1){
				// The second level uses the same affordability check, payment and label refresh as
				// the first.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"))) {

					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger gamescorecal = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"));
					PlayerPrefs.SetString ("gamescore", gamescorecal.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					PlayerPrefs.SetString("reputationLevel36","2");
					reputationLevel[36].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel36");
					
					if (PlayerPrefs.GetInt ("R37.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R37.earth.lvl_2");
						PlayerPrefs.SetInt ("R37.earth.lvl_2", 1);
					}


					// Multiplies the price by 25 and then divides by 10 in integer arithmetic, so
					// it grows by 2.5 times and any fraction is dropped. For example, 200 becomes
					// 500, and 333 becomes 8325 / 10 = 832.
					BigInteger reputationPricecal = BigInteger.Divide(BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice36")),BigInteger.Parse("25")),BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice36",reputationPricecal.ToString());
					reputationPrice[36].text = Calculations(PlayerPrefs.GetString("reputationPrice36"));		
					
					// "5ah" replaces the first-level benefit text before the label is rebuilt with
					// the same bonus rules.
					PlayerPrefs.SetString("reputationBenifit36", "5ah");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 15 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 5 % ";
						}
					} else {
						reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36");
					}
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					
					reputationTransperntBox[36].gameObject.SetActive(true);
					// The stored reputation total is again replaced with a fixed value for level
					// 2, and the counter moves to 2.
					PlayerPrefs.SetString("tatalreput","2000000000000000000000000000000000000");
					PlayerPrefs.SetInt("DopeBizMentorClick",2);
				
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

				} else {
					storePopUp.SetActive(true);
				}
			}
			else if(PlayerPrefs.GetInt("DopeBizMentorClick") == 2){
				// The third purchase completes item 36 and opens item 37 in the same call.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"))) {

					audio.PlayOneShot(purchaseSound);
					commonCashMission();
					BigInteger gamescorecal = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"));
					PlayerPrefs.SetString ("gamescore", gamescorecal.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

					
					PlayerPrefs.SetString("reputationLevel36","3");
					reputationLevel[36].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel36");
				
					if (PlayerPrefs.GetInt ("R37.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R37.earth.lvl_3");
						PlayerPrefs.SetInt ("R37.earth.lvl_3", 1);
					}
	
					// With no further level to buy, the price becomes the text "-". It is shown as
					// it is, without going through Calculations.
					PlayerPrefs.SetString("reputationPrice36","-");
					reputationPrice[36].text = PlayerPrefs.GetString("reputationPrice36");	
					
					// Since the benefit text is now "Completed", every "bongBarValue0" branch
					// below ends up showing just "Completed".
					PlayerPrefs.SetString("reputationBenifit36", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 15 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit36").Contains ("Completed")) {
							reputationBenifit [36].text = "Completed";
						} else {
							reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36") + " + 5 % ";
						}
					} else {
						reputationBenifit [36].text = PlayerPrefs.GetString ("reputationBenifit36");
					}
					
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}

					// This time the highlight moves to box 37, which points the player at the
					// newly opened item.
					reputationTransperntBox[37].gameObject.SetActive(true);
					PlayerPrefs.SetString("tatalreput","5000000000000000000000000000000000000");
					// Counter 3 matches no branch, so later clicks on this item do nothing.
					// Setting "reputationlock37" to 1 unlocks item 37.
					PlayerPrefs.SetInt("DopeBizMentorClick",3);				
					PlayerPrefs.SetInt("reputationlock37",1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();

					// Item 37 starts at level 0 here, and its labels are filled in before it is
					// shown.
					PlayerPrefs.SetString("reputationLevel37","0");
					reputationLevel[37].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel37");
					
					// The stored price of item 37 is not changed in value. It is parsed and
					// written back in BigInteger's own decimal form before it is formatted for the
					// label.
					BigInteger reputationPricecal = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice37"));
					PlayerPrefs.SetString("reputationPrice37",reputationPricecal.ToString());
					reputationPrice[37].text = Calculations(PlayerPrefs.GetString("reputationPrice37"));
					
					// Item 37's starting benefit, "10ah", is displayed using the same
					// "bongBarValue0" bonus rules as item 36.
					PlayerPrefs.SetString("reputationBenifit37", "10ah");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit37").Contains ("Completed")) {
							reputationBenifit [37].text = "Completed";
						} else {
							reputationBenifit [37].text = PlayerPrefs.GetString ("reputationBenifit37") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit37").Contains ("Completed")) {
							reputationBenifit [37].text = "Completed";
						} else {
							reputationBenifit [37].text = PlayerPrefs.GetString ("reputationBenifit37") + " + 15 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit37").Contains ("Completed")) {
							reputationBenifit [37].text = "Completed";
						} else {
							reputationBenifit [37].text = PlayerPrefs.GetString ("reputationBenifit37") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit37").Contains ("Completed")) {
							reputationBenifit [37].text = "Completed";
						} else {
							reputationBenifit [37].text = PlayerPrefs.GetString ("reputationBenifit37") + " + 5 % ";
						}
					} else {
						reputationBenifit [37].text = PlayerPrefs.GetString ("reputationBenifit37");
					}
					
					
					// Hides item 37's lock and shows its info and benefit objects, so the item
					// becomes visible and ready to buy.
					reputationLock[37].gameObject.SetActive(false);
					reputationInfo[37].SetActive(true);
					reputationBenifit[37].gameObject.SetActive(true);
					
				} else {
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
