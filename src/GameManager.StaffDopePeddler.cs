/*
 * Runs the buy-and-upgrade button for reputation slot 24, taking it through three paid levels
 * whose state is kept in PlayerPrefs. Each click checks that the slot is unlocked and reads the
 * click counter "DopePeddlerClick" to pick a level branch. If the saved score covers the saved
 * price, the branch deducts the price with BigInteger math and updates the level, next price,
 * benefit text, total reputation string and the labels at index 24. The third purchase marks slot
 * 24 completed, unlocks slot 25 and fills in its level, price and benefit labels. If the score is
 * too low, the store popup opens and nothing is saved.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager: MonoBehaviour
{
	/// <summary>
	/// Acts only when reputationlock24 is 1, and only for counter values 0, 1 and 2; a locked slot
	/// or a counter of 3 or more makes the click do nothing. A missing counter key reads as 0
	/// through PlayerPrefs.GetInt, so a fresh save starts at the first purchase.
	/// </summary>
	public void DopePeddlerClick()
	{
		if (PlayerPrefs.GetInt("reputationlock24") == 1) {
			if (PlayerPrefs.GetInt ("DopePeddlerClick") == 0) {
				// Both values are decimal strings parsed as BigInteger, so prices can grow past
				// the range of long; a stored string that is not an integer makes Parse throw.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// The price check above keeps the new score at zero or more.
					BigInteger val2 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("gamescore", val2.ToString ());
					// For a score of zero or more, a length of 6 or less means a value below
					// 1,000,000. For example, "999999" goes to CalculationBelow and "1000000" goes
					// to Calculations.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {				
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel24", "1");
					reputationLevel [24].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel24");
					// The event name doubles as a PlayerPrefs flag, so each level's analytics
					// event is sent at most once per saved game.
					if (PlayerPrefs.GetInt ("R25.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R25.earth.lvl_1");
						PlayerPrefs.SetInt ("R25.earth.lvl_1", 1);
					}
					// After level 1 the price doubles; for example, a price of 1000 becomes 2000
					// for the level 2 purchase.
					BigInteger val = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24")) * 2;
					PlayerPrefs.SetString ("reputationPrice24", val.ToString ());
					reputationPrice [24].text = Calculations (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("reputationBenifit24", "2ad");
					AllGameCharacters [24].SetActive (true);
					// bongBarValue0 picks the bonus suffix on the benefit label: 1 gives +5 %, 2
					// gives +10 %, 3 gives +15 % and 4 gives +20 %. Any other value shows the
					// saved benefit text alone.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 % ";
						}
					} else {
						reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
					}
					// Hides every transparent box, then shows only the one for slot 24.
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [24].gameObject.SetActive (true);
					// The total reputation string is a fixed value for each level (1, 2 or 5
					// followed by 24 zeros). It is saved first and then copied into the tatalreput
					// field, so commonlabelterrotriesvalues runs after the field is updated.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000000000");
					// Advancing the counter sends the next click into the level 2 branch.
					PlayerPrefs.SetInt ("DopePeddlerClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// completed97 makes this mission step run once. It always sets the task2 flag.
					// The popup appears only when missions 1 to 32 are done, mission 33 is not,
					// and missionNexttimerbuffer is 0 or less.
					if (PlayerPrefs.GetInt("completed97") == 0) {
						PlayerPrefs.SetInt("completedmission33task2", 1);
						if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Hire Account Manager";
							// The coroutine gets a 3 second delay before missionPopupClose.
							StartCoroutine(missionPopupClose(3f));
						}
						// Set even when the popup was not shown, so this block never runs again.
						PlayerPrefs.SetInt("completed97", 1);
					}
					// Resets the reputation scroll view's clip offset and position.
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
					ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4, 0f);
					// A one-time reveal guarded by reputationShowChar24. It closes the reputation
					// panel, shows the character movement container with only entry 24 active, and
					// hides child object 24.
					if (PlayerPrefs.GetInt("reputationShowChar24") == 0) {
						ReputationClose ();
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [24].SetActive (true);
						AllGameCharactersChildObject [24].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowChar24", 1);
					}
				} else {
					// With too little score, only the store popup opens; the price, level and
					// counter stay as they were.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger val2 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("gamescore", val2.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {				
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel24", "2");
					reputationLevel [24].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel24");
					if (PlayerPrefs.GetInt ("R25.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R25.earth.lvl_2");
						PlayerPrefs.SetInt ("R25.earth.lvl_2", 1);
					}
					// The level 2 price is multiplied by 2.5 using integer math: times 25, then
					// integer division by 10, which drops any remainder. For example, 2000 becomes
					// 5000, and 1001 becomes 25025 / 10 = 2502.
					BigInteger val = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24")), BigInteger.Parse ("25"));
					BigInteger val1 = BigInteger.Divide (val, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice24", val1.ToString ());
					reputationPrice [24].text = Calculations (PlayerPrefs.GetString ("reputationPrice24"));
					// Level 2 benefit text; the same bongBarValue0 suffix rule follows.
					PlayerPrefs.SetString ("reputationBenifit24", "5ad");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 % ";
						}
					} else {
						reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
					}
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [24].gameObject.SetActive (true);
					// Level 2 total reputation value, saved before the field is refreshed and the
					// labels are recomputed.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000000000");
					// Counter 2 sends the next click into the final branch.
					PlayerPrefs.SetInt ("DopePeddlerClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					BigInteger val2 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
					PlayerPrefs.SetString ("gamescore", val2.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {				
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel24", "3");
					reputationLevel [24].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel24");
					if (PlayerPrefs.GetInt ("R25.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R25.earth.lvl_3");
						PlayerPrefs.SetInt ("R25.earth.lvl_3", 1);
					}
					// The price becomes "-", which no branch parses again, because the counter
					// moves to 3 and no branch handles 3.
					PlayerPrefs.SetString ("reputationPrice24", "-");
					reputationPrice [24].text = PlayerPrefs.GetString ("reputationPrice24");
					// Because the benefit text is now "Completed", every bongBarValue0 case below
					// shows "Completed" on the label.
					PlayerPrefs.SetString ("reputationBenifit24", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit24").Contains ("Completed")) {
							reputationBenifit [24].text = "Completed";
						} else {
							reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24") + " + 5 % ";
						}
					} else {
						reputationBenifit [24].text = PlayerPrefs.GetString ("reputationBenifit24");
					}
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// The highlight moves to box 25 instead of 24, pointing at the slot unlocked
					// below.
					reputationTransperntBox [25].gameObject.SetActive (true);
					PlayerPrefs.SetString ("tatalreput", "5000000000000000000000000");
					PlayerPrefs.SetInt ("DopePeddlerClick", 3);
					// Unlocks slot 25, so its own click handler passes its lock check.
					PlayerPrefs.SetInt ("reputationlock25", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// Slot 25 starts at level 0.
					PlayerPrefs.SetString ("reputationLevel25", "0");
					reputationLevel [25].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel25");
					// Parses the saved slot 25 price and writes it back in BigInteger's own digit
					// form; a missing or non-numeric value throws here.
					BigInteger reputationPrice25 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
					PlayerPrefs.SetString ("reputationPrice25", reputationPrice25.ToString ());
					reputationPrice [25].text = Calculations (PlayerPrefs.GetString ("reputationPrice25"));
					// Slot 25's starting benefit text gets the same bongBarValue0 suffix rule as
					// slot 24.
					PlayerPrefs.SetString ("reputationBenifit25", "10ad");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit25").Contains ("Completed")) {
							reputationBenifit [25].text = "Completed";
						} else {
							reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25") + " + 5 % ";
						}
					} else {
						reputationBenifit [25].text = PlayerPrefs.GetString ("reputationBenifit25");
					}
					// Hides slot 25's lock overlay and shows its info and benefit label.
					reputationLock [25].gameObject.SetActive (false);
					reputationInfo [25].SetActive (true);
					reputationBenifit [25].gameObject.SetActive (true);
				} else {
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
