/*
 * Handles the upgrade button for slot 19, whose progress is a counter kept in PlayerPrefs under
 * WeedConnoisseurClick that moves from 0 to 3, one step per successful purchase. Each step
 * compares the score string with the slot's price string as BigIntegers, subtracts the price,
 * refreshes the money label, level, price and benefit labels, and sends a one-time analytics event
 * for that level. The first step also shows the slot's character and may open the
 * character-movement view. The last step closes out slot 19 and unlocks slot 20. All state lives
 * in PlayerPrefs strings, so each value is parsed again each time it is read.
 */
using System;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// Does nothing while reputationlock19 is not 1, or once the counter has reached 3, because no
	/// branch matches those values. When the score is too low at any step, only the store popup is
	/// shown and no pref changes.
	/// </summary>
	public void WeedConnoisseurClick ()
	{
		/////////////////////weed connosure
		if (PlayerPrefs.GetInt ("reputationlock19") == 1) {
			
			// Step 0 to 1: buying level 1 of slot 19.
			if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {
				// Both prefs must hold integer text, since BigInteger.Parse throws on anything
				// else, including an empty string.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {



			audio.PlayOneShot (purchaseSound);
					// The sound and the cash-mission hook run before the score is reduced.
					commonCashMission ();
					
					// The score can't go negative here, because the branch is entered only when
					// the score is at least the price. For example, a score of 5000 and a price of
					// 1000 leave 4000.
					BigInteger scoretot = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("gamescore", scoretot.ToString ());
					// Scores of up to six digits are formatted by CalculationBelow, and longer
					// ones by Calculations, so 999999 takes the first path and 1000000 takes the
					// second.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

				// The level is stored as text and shown on the label straight from the pref.
				PlayerPrefs.SetString ("reputationLevel19", "1");
				reputationLevel [19].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel19");
					
					// The flag pref makes sure this analytics event is sent only the first time
					// level 1 is reached with these prefs.
					if (PlayerPrefs.GetInt ("R20.earth.lvl_1") == 0) {
						UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_1");
						PlayerPrefs.SetInt ("R20.earth.lvl_1", 1);
					}
				// The next price is twice the price just paid, so a price of 1000 becomes 2000.
				BigInteger repusum1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * 2;
					PlayerPrefs.SetString ("reputationPrice19", repusum1 + "");
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
					// The benefit text is stored as is, and the label code below only appends a
					// bonus suffix to it.
					PlayerPrefs.SetString ("reputationBenifit19", "20ab");



				// Reveals the slot's character object, which happens only on this first purchase.
				AllGameCharacters [19].SetActive (true);

					// bongBarValue0 values 1 to 4 append a bonus of 5, 10, 15 or 20 percent to the
					// benefit text. Any other value shows the text alone, and text containing
					// "Completed" is shown as just "Completed".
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
					
					// Hides every transparent box and then shows only the one for slot 19, so
					// exactly one box is visible afterwards.
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [19].gameObject.SetActive (true);

					// tatalreput is overwritten with a fixed value for this step rather than added
					// to. The field is loaded from the pref before commonlabelterrotriesvalues
					// runs, so that call sees the new value.
					PlayerPrefs.SetString ("tatalreput", "10000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					


				// Scrolls the list to a fixed offset. The panel's clip offset and the content
				// position move by the same 1217 in opposite directions, which keeps them in step.
				ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2  (0, 1217);
				ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3  (0, -1217, 0);

				// The reputationShowChar19 flag limits this to the first time. The reputation view
				// is closed, then only movement entry 19 is shown while the static character child
				// is hidden.
				if (PlayerPrefs.GetInt ("reputationShowChar19") == 0) {
					ReputationClose ();
					charactermovement.SetActive (true);
					for (int i = 0; i < charactermovementEach.Length; i++) {
						charactermovementEach [i].SetActive (false);
					}

					charactermovementEach [19].SetActive (true);
					AllGameCharactersChildObject [19].SetActive (false);
					PlayerPrefs.SetInt ("reputationShowChar19", 1);

				}
			} else {
				// Not enough money: only the store popup opens, and the counter stays at 0.
				storePopUp.SetActive (true);
			}
		}



			else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {

		// Step 1 to 2 follows the same purchase sequence with level 2 values.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
			audio.PlayOneShot (purchaseSound);
			commonCashMission ();
			
			BigInteger scoretot = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
			PlayerPrefs.SetString ("gamescore", scoretot.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

			PlayerPrefs.SetString ("reputationLevel19", "2");
			reputationLevel [19].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel19");
			
			if (PlayerPrefs.GetInt ("R20.earth.lvl_2") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_2");
				PlayerPrefs.SetInt ("R20.earth.lvl_2", 1);
			}

				// The new price is 2.5 times the old one using integer math, so the result is
				// truncated. For example, 2000 * 25 / 10 = 5000, and 1001 * 25 / 10 = 25025 / 10 =
				// 2502.
				BigInteger repusum2 = System.Numerics.BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")), System.Numerics.BigInteger.Parse ("25"));
				BigInteger repusum11 = System.Numerics.BigInteger.Divide (repusum2, System.Numerics.BigInteger.Parse ("10"));
			PlayerPrefs.SetString ("reputationPrice19", repusum11 + "");
					reputationPrice [19].text = Calculations (PlayerPrefs.GetString ("reputationPrice19"));
					PlayerPrefs.SetString ("reputationBenifit19", "50ab");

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

					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [19].gameObject.SetActive (true);
					
					// Here tatalreput is set to its step-2 constant and the counter moves to 2.
					PlayerPrefs.SetString ("tatalreput", "20000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
				
			} else {
					// Not enough money: only the store popup opens, and the counter stays at 1.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {

		// Step 2 to 3 is the final purchase for slot 19, after which no branch handles this slot
		// again.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"))) {
			audio.PlayOneShot (purchaseSound);
			commonCashMission ();
			
			BigInteger scoretot = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
			PlayerPrefs.SetString ("gamescore", scoretot.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}

			PlayerPrefs.SetString ("reputationLevel19", "3");
			reputationLevel [19].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel19");
			
			if (PlayerPrefs.GetInt ("R20.earth.lvl_3") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("R20.earth.lvl_3");
				PlayerPrefs.SetInt ("R20.earth.lvl_3", 1);
			}
					// The price becomes the placeholder "-" and is shown without formatting. Once
					// the counter is 3, no branch here parses reputationPrice19 again.
					PlayerPrefs.SetString ("reputationPrice19", "-");
					reputationPrice [19].text = PlayerPrefs.GetString ("reputationPrice19");
					// Because the benefit is now "Completed", every bongBarValue0 branch below
					// shows "Completed" for slot 19.
					PlayerPrefs.SetString ("reputationBenifit19", "Completed");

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
					
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Unlike the earlier steps, the highlighted box moves on to slot 20.
					reputationTransperntBox [20].gameObject.SetActive (true);
					
					PlayerPrefs.SetString ("tatalreput", "50000000000000000000");
					PlayerPrefs.SetInt ("WeedConnoisseurClick", 3);
							// The lock pref for slot 20 is set here. The counter write above it
							// keeps this branch from running a second time.
							PlayerPrefs.SetInt ("reputationlock20", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();

					// Slot 20 starts at level 0. Its price comes from the existing
					// reputationPrice20 pref, which must already hold integer text.
					PlayerPrefs.SetString ("reputationLevel20", "0");
					reputationLevel [20].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel20");

					// Parsing and storing the slot 20 price again writes it back in BigInteger's
					// canonical form, and this throws if the pref isn't numeric.
					BigInteger repusum3 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("reputationPrice20", repusum3 + "");
					reputationPrice [20].text = Calculations (PlayerPrefs.GetString ("reputationPrice20"));
					PlayerPrefs.SetString ("reputationBenifit20", "100ab");


					// The same bonus-suffix rule used for slot 19 is applied to slot 20's new
					// benefit text.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit20").Contains ("Completed")) {
							reputationBenifit [20].text = "Completed";
						} else {
							reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20") + " + 5 % ";
						}
					} else {
						reputationBenifit [20].text = PlayerPrefs.GetString ("reputationBenifit20");
					}

					// Hides slot 20's lock and shows its info and benefit label, so the unlocked
					// slot becomes visible without a reload.
					reputationLock [20].gameObject.SetActive (false);
					reputationInfo [20].SetActive (true);
					reputationBenifit [20].gameObject.SetActive (true);

					
				
			} else {
					// Not enough money: only the store popup opens, and the counter stays at 2.
					storePopUp.SetActive (true);
				}
			
			}
	}

}

}
