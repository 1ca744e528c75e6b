/*
 * Handles each tap on the upgrade button for reputation slot 26. The purchase has three steps, and
 * the PlayerPrefs key KingpinClick records progress through them as 0, 1, 2 and then 3. All state
 * lives in PlayerPrefs: the score and the prices are decimal strings that are parsed as
 * BigInteger, compared, subtracted and written back, and each label is refreshed from the stored
 * value right after it is written. Each step charges reputationPrice26, raises the level, sets the
 * next price and the benefit text, and stores a new tatalreput before calling
 * commonlabelterrotriesvalues. The last step marks the slot Completed and unlocks slot 27, while a
 * short score only opens storePopUp.
 */
using UnityEngine;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;


public partial class GameManager : MonoBehaviour {

	public void KingpinClick(){

		// Nothing happens unless reputationlock26 is 1. PlayerPrefs.GetInt returns 0 for a missing
		// key, so a fresh save counts as locked and starts at step 0.
		if (PlayerPrefs.GetInt("reputationlock26") == 1) {
				// Step 0 buys level 1. The step key is only written near the end of each branch,
				// after the score has already been charged.
				if (PlayerPrefs.GetInt ("KingpinClick") == 0) {

						// Both values are parsed fresh from PlayerPrefs, so a non-numeric string
						// in either key makes Parse throw before anything is charged. Equal values
						// pass, which means the score can reach exactly zero but never drops below
						// it here.
						if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
								audio.PlayOneShot (purchaseSound);

								// commonCashMission runs before the deduction, while gamescore
								// still holds the amount from before the purchase.
								commonCashMission ();			
								BigInteger affcategorycurprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
								BigInteger affcategoryprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
								// Example: a score of 5000 and a price of 1200 leave 3800, which
								// is stored back as the decimal string "3800".
								affcategorycurprice2 = affcategorycurprice2 - affcategoryprice2;
								PlayerPrefs.SetString ("gamescore", affcategorycurprice2.ToString ());
				// Length counts the characters of the stored string. Scores up to 999999 go
				// through CalculationBelow and 1000000 or more go through Calculations, and every
				// step repeats the same split.
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				

								PlayerPrefs.SetString ("reputationLevel26", "1");
								reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");
			// Each analytics event has its own flag, so it is sent at most once per saved game.
			if (PlayerPrefs.GetInt ("R27.earth.lvl_1") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_1");
				PlayerPrefs.SetInt ("R27.earth.lvl_1", 1);
			}

								BigInteger affcategorypriceval2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
								// The next price doubles, so 1200 becomes 2400.
								affcategorypriceval2 = affcategorypriceval2 * 2;			
								PlayerPrefs.SetString ("reputationPrice26", affcategorypriceval2.ToString ());
								reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));

								// Each step stores a fixed benefit text that does not depend on
								// the price.
								PlayerPrefs.SetString ("reputationBenifit26", "200ad");

                                // Character 26 is turned on with every step-0 purchase, separately
                                // from the one-time character sequence further down.
                                AllGameCharacters[26].SetActive(true);


				// The suffix depends on bongBarValue0: values 4, 3, 2 and 1 add 20, 15, 10 and 5
				// percent, and any other value shows the bare text. This block is repeated after
				// every write of a benefit key, so all copies must be changed together.
				if( PlayerPrefs.GetInt( "bongBarValue0" ) == 4 ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 3  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 2  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 1  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
					}
				} else{
					reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") ;
				}

				
								// Only one highlight box stays active: every box is hidden first,
								// then the one for slot 26 is shown.
								for (int i=0; i<reputationTransperntBox.Length; i++) {
										reputationTransperntBox [i].gameObject.SetActive (false);
								}
				reputationTransperntBox [26].gameObject.SetActive (true);
				// The stored key and the tatalreput field both hold the new value before
				// commonlabelterrotriesvalues runs.
				PlayerPrefs.SetString ("tatalreput", "100000000000000000000000000" );
								// Moving to step 1 only after the charge means the next click
								// enters the second branch.
								PlayerPrefs.SetInt ("KingpinClick", 1);
								tatalreput = PlayerPrefs.GetString ("tatalreput");
								commonlabelterrotriesvalues ();

				// completed104 lets this block run once. Task 3 of mission 35 is flagged on that
				// run, but the popup appears only if missions 1 to 34 are complete, mission 35 is
				// not, and missionNexttimerbuffer is zero or less.
				if (PlayerPrefs.GetInt ("completed104") == 0) {

					PlayerPrefs.SetInt ("completedmission35task3", 1);
					if (PlayerPrefs.GetInt ("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <=0) {
						missionPopup.SetActive (true);
						missionPopupLabel.text = "Hire Brand Manager";
						StartCoroutine (missionPopupClose (3f));
					}

					PlayerPrefs.SetInt("completed104", 1);
				}
				
				// The clip offset and the content position are set as a pair, with opposite signs
				// on the y axis.
				ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
				ReputationScrollViewSetValues.transform.localPosition =new Vector3(0f, -1217f, 0f);


								// This runs on the first purchase only. It closes the reputation
								// panel, shows charactermovement with entry 26 as its only active
								// entry, and hides child object 26. The flag is set last.
								if( PlayerPrefs.GetInt("reputationShowChar26") == 0 ) {

										ReputationClose ();
										charactermovement.SetActive (true);
										for (int i=0; i<charactermovementEach.Length; i++) {
												charactermovementEach [i].SetActive (false);
										}
										charactermovementEach [26].SetActive (true);
										AllGameCharactersChildObject[26].SetActive(false);
									PlayerPrefs.SetInt("reputationShowChar26", 1);
								}	

							
				


						} else {
								// When funds are short, only the popup opens and no key or label
								// changes.
								storePopUp.SetActive (true);

						}
				} else if (PlayerPrefs.GetInt ("KingpinClick") == 1) {
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
				audio.PlayOneShot (purchaseSound);

				commonCashMission ();
				BigInteger affcategorycurprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				BigInteger affcategoryprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
				affcategorycurprice2 = affcategorycurprice2 - affcategoryprice2;
				PlayerPrefs.SetString ("gamescore", affcategorycurprice2.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				
				

								PlayerPrefs.SetString ("reputationLevel26", "2");
								reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");

				if (PlayerPrefs.GetInt ("R27.earth.lvl_2") == 0) {
					UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_2");
					PlayerPrefs.SetInt ("R27.earth.lvl_2", 1);
				}

				// The next price is multiplied by 25 and then divided by 10 with BigInteger
				// truncation, which is times 2.5 rounded down. For example, 2400 becomes 6000, and
				// 2401 gives 60025 / 10 = 6002.
				BigInteger affrevenue2 = BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")), System.Numerics.BigInteger.Parse ("25"));
				affrevenue2 = BigInteger.Divide (affrevenue2, System.Numerics.BigInteger.Parse ("10"));

								PlayerPrefs.SetString ("reputationPrice26", affrevenue2.ToString ());
								reputationPrice [26].text = Calculations (PlayerPrefs.GetString ("reputationPrice26"));

								// This is the level 2 benefit text, and the block below appends
								// the bongBarValue0 suffix in the same way as step 0.
								PlayerPrefs.SetString ("reputationBenifit26", "500ad");

				if( PlayerPrefs.GetInt( "bongBarValue0" ) == 4 ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 3  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 2  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 1  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
					}
				} else{
					reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") ;
				}

		

				for (int i=0; i<(reputationTransperntBox.Length); i++) {
					reputationTransperntBox [i].gameObject.SetActive (false);
				}
				reputationTransperntBox [26].gameObject.SetActive (true);
				PlayerPrefs.SetString ("tatalreput", "200000000000000000000000000");
				// Moving to step 2 only after the charge routes the next click to the final
				// branch.
				PlayerPrefs.SetInt ("KingpinClick", 2);
				tatalreput = PlayerPrefs.GetString ("tatalreput");
				commonlabelterrotriesvalues ();

			} else {
				// When funds are short, only the popup opens and the step stays at 1.
				storePopUp.SetActive (true);

			}
			} else if (PlayerPrefs.GetInt ("KingpinClick") == 2) {
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"))) {
				audio.PlayOneShot (purchaseSound);

				commonCashMission ();
				BigInteger affcategorycurprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
				BigInteger affcategoryprice2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
				affcategorycurprice2 = affcategorycurprice2 - affcategoryprice2;
				PlayerPrefs.SetString ("gamescore", affcategorycurprice2.ToString ());
				if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
					gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
				} else {
					gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
				}
				
								
								PlayerPrefs.SetString ("reputationLevel26", "3");
								reputationLevel [26].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel26");


				if (PlayerPrefs.GetInt ("R27.earth.lvl_3") == 0) {
					UnityEngine.Analytics.Analytics.CustomEvent ("R27.earth.lvl_3");
					PlayerPrefs.SetInt ("R27.earth.lvl_3", 1);
				}



								// The price becomes a dash and is shown as stored, without going
								// through Calculations.
								PlayerPrefs.SetString ("reputationPrice26", "-");
								reputationPrice [26].text = PlayerPrefs.GetString ("reputationPrice26");

								// With the benefit set to Completed, the block below shows
								// "Completed" whatever value bongBarValue0 holds.
								PlayerPrefs.SetString ("reputationBenifit26", "Completed");

				if( PlayerPrefs.GetInt( "bongBarValue0" ) == 4 ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 20 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 3  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 15 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 2  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 10 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 1  ){
					if( PlayerPrefs.GetString ("reputationBenifit26").Contains( "Completed" ) ){
						reputationBenifit [26].text = "Completed";
					} else{
						reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") + " + 5 % ";
					}
				} else{
					reputationBenifit [26].text = PlayerPrefs.GetString ("reputationBenifit26") ;
				}

					
				for (int i=0; i<(reputationTransperntBox.Length); i++) {
					reputationTransperntBox [i].gameObject.SetActive (false);
				}
				// The highlight moves to slot 27, the slot this step unlocks.
				reputationTransperntBox [27].gameObject.SetActive (true);
				PlayerPrefs.SetString ("tatalreput", "500000000000000000000000000");
				PlayerPrefs.SetInt ("KingpinClick", 3);
				// Slot 27 is unlocked in the same step that finishes slot 26. The code below then
				// fills in the level, price and benefit for slot 27.
				PlayerPrefs.SetInt ("reputationlock27", 1);
				tatalreput = PlayerPrefs.GetString ("tatalreput");
				commonlabelterrotriesvalues ();





				// Slot 27 starts at level 0.
				PlayerPrefs.SetString ("reputationLevel27", "0");
					reputationLevel [27].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel27");

					// reputationPrice27 must already hold a numeric string, or Parse throws. The
					// value is written back unchanged and then formatted for display.
					BigInteger affcategorypriceval2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
					PlayerPrefs.SetString ("reputationPrice27", affcategorypriceval2.ToString ());
					reputationPrice [27].text = Calculations (PlayerPrefs.GetString ("reputationPrice27"));

					// This is the fixed starting benefit text for slot 27, and the block below
					// adds the same bongBarValue0 suffix rules.
					PlayerPrefs.SetString ("reputationBenifit27", "1ae");

				if( PlayerPrefs.GetInt( "bongBarValue0" ) == 4 ){
					if( PlayerPrefs.GetString ("reputationBenifit27").Contains( "Completed" ) ){
						reputationBenifit [27].text = "Completed";
					} else{
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 20 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 3  ){
					if( PlayerPrefs.GetString ("reputationBenifit27").Contains( "Completed" ) ){
						reputationBenifit [27].text = "Completed";
					} else{
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 15 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 2  ){
					if( PlayerPrefs.GetString ("reputationBenifit27").Contains( "Completed" ) ){
						reputationBenifit [27].text = "Completed";
					} else{
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 10 % ";
					}
				} else if ( PlayerPrefs.GetInt( "bongBarValue0" ) == 1  ){
					if( PlayerPrefs.GetString ("reputationBenifit27").Contains( "Completed" ) ){
						reputationBenifit [27].text = "Completed";
					} else{
						reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") + " + 5 % ";
					}
				} else{
					reputationBenifit [27].text = PlayerPrefs.GetString ("reputationBenifit27") ;
				}

					// commonReputation runs before the lock on 27 is hidden and its info and
					// benefit objects are shown.
					commonReputation ();
					reputationLock [27].gameObject.SetActive (false);
					reputationInfo [27].SetActive (true);
					reputationBenifit [27].gameObject.SetActive (true);

			} else {
				// When funds are short, only the popup opens, and slot 27 stays locked at step 2.
				storePopUp.SetActive (true);

			}
			}
				
		}
	}
}
