/*
 * Runs repeated taps on reputation slot 5, a three-level purchase whose whole state lives in
 * PlayerPrefs. The stored "ThrusterClick" counter picks one of three branches. Each branch
 * compares the saved score string with slot 5's price string as BigIntegers, deducts the price,
 * raises the level and rewrites the price and benefit text, then advances the counter. The first
 * level also turns on a character and backdrop and may open a mission popup, and the third marks
 * slot 5 completed and unlocks slot 6. If the score is too low, the store popup opens instead, and
 * no branch matches a counter of 3 or any other value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Called once per tap. Each successful call moves "ThrusterClick" forward by exactly one step
	/// (0→1→2→3), so three affordable taps finish the slot.
	/// </summary>
	public void ThrusterClick() 
	{  
		// Nothing happens until slot 5 has been unlocked; the level-3 branch of the previous
		// slot's handler is expected to set this flag to 1.
		if (PlayerPrefs.GetInt ("reputationlock5") == 1) 
		{
			if (PlayerPrefs.GetInt ("ThrusterClick") == 0) {
				// Score and price are kept as decimal strings and compared as BigIntegers, so
				// values beyond long range still work. BigInteger.Parse throws if either stored
				// string is not a valid integer.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					System.Numerics.BigInteger diff = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", diff.ToString ());
					// A result of six characters or fewer (0 to 999999) goes to CalculationBelow;
					// longer values go to Calculations. For example, "1500" minus "1000" leaves
					// "500", which has length 3 and so uses CalculationBelow.
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));							}
					PlayerPrefs.SetString ("reputationLevel5", "1");
					reputationLevel [5].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel5"); 
					// The flag makes each level's analytics event fire once per install, even if
					// the level is later reached again.
					if (PlayerPrefs.GetInt ("R6.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R6.earth.lvl_1");
						PlayerPrefs.SetInt ("R6.earth.lvl_1", 1);
					}
					// The level-2 price is double the level-1 price. For example, a price of 1000
					// becomes 2000.
					System.Numerics.BigInteger price = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * 2;
					PlayerPrefs.SetString ("reputationPrice5", price.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationBenifit5", "200K");
                    // Buying level 1 turns on slot 5's character and backdrop; later levels leave
                    // them as they are.
                    AllGameCharacters[5].SetActive(true);
					BGS [2].SetActive (true);
					// The benefit label gets a bonus suffix from "bongBarValue0": 1→5 %, 2→10 %,
					// 3→15 %, 4→20 %, and any other value shows the bare text. The "Completed"
					// test cannot match here because "200K" was just stored.
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 20 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 15 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 10 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 5 % ";
						}
						
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					} 
					
					
					// All highlight boxes are hidden first, so that exactly one stays visible
					// after the next step.
					for (int i = 0; i < reputationTransperntBox.Length; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false);
					} 
					
					
					reputationTransperntBox [5].gameObject.SetActive (true);
					
					
					
					// The reputation total is a fixed figure per level (100000, 200000, 500000).
					// It is not added to the previous total. The field is assigned from the stored
					// value before commonlabelterrotriesvalues is called.
					PlayerPrefs.SetString ("tatalreput", "100000");
					
					PlayerPrefs.SetInt ("ThrusterClick", 1);
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					commonlabelterrotriesvalues ();
					// "completed25" makes this mission step run only on the first level-1
					// purchase, even if the counter is reset.
					if (PlayerPrefs.GetInt ("completed25") == 0) {
						PlayerPrefs.SetInt ("completedmission9task2", 1);
						// The popup appears only when missions 1 through 8 are done, mission 9 is
						// not, and the mission timer buffer has run out.
						if (PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 &&
							PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 &&
							PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 &&
							PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Hire a Junior Artist";
							StartCoroutine (missionPopupClose (3f));
						}


						PlayerPrefs.SetInt ("completed25", 1);
					}

                    // The clip offset and the content's local position get the same 634 with
                    // opposite signs, which scrolls the reputation list to a fixed spot after the
                    // first purchase.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 634f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -634f, 0);

					// The character walk-in is shown once per install. ReputationClose runs first,
					// then only entry 5 of the movement set is enabled, and the static child for
					// slot 5 is hidden while it plays.
					if (PlayerPrefs.GetInt ("reputationShowChar5") == 0) {
						ReputationClose ();
						charactermovement.SetActive(true);
						for (int i=0; i<charactermovementEach.Length; i++) {
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[5].SetActive(true);
						AllGameCharactersChildObject[5].SetActive(false);
						PlayerPrefs.SetInt("reputationShowChar5",1);
					}

				} else {
					// When the score is too low, nothing is deducted or saved, and the counter
					// stays put, so the same level can be retried.
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 1) {
				// Level 2 follows the same order as level 1: check, sound, deduct, label, level
				// text and analytics flag.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					System.Numerics.BigInteger diff = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", diff.ToString ());
					if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					PlayerPrefs.SetString ("reputationLevel5", "2");
					reputationLevel [5].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel5"); 
					if (PlayerPrefs.GetInt ("R6.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R6.earth.lvl_2");
						PlayerPrefs.SetInt ("R6.earth.lvl_2", 1);
					}

					// The level-3 price is 2.5 times the current price, computed as ×25 then ÷10
					// in integer math, so the remainder is dropped. For example, 2000 becomes
					// 5000, while 7 becomes 17 (175 / 10).
					System.Numerics.BigInteger price = System.Numerics.BigInteger.Multiply (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")), System.Numerics.BigInteger.Parse ("25"));
					System.Numerics.BigInteger price2 = System.Numerics.BigInteger.Divide (price, System.Numerics.BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice5", price2.ToString ());
					reputationPrice [5].text = Calculations (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("reputationBenifit5", "500K");
					// Same suffix rule as at level 1, applied to the newly stored "500K".
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 20 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 15 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 10 % ";
						}
						
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
						{
							reputationBenifit [5].text = "Completed";
						}
						else
						{
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 5 % ";
						}
						
					} else {
						reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
					} 

					for (int i = 0; i < reputationTransperntBox.Length; i++) 
					{
						reputationTransperntBox [i].gameObject.SetActive (false);
					} 

					// Slot 5 stays highlighted because it still has a level left to buy.
					reputationTransperntBox [5].gameObject.SetActive (true);

					PlayerPrefs.SetString ("tatalreput", "200000");

					// The counter is written before the labels refresh, so a repeat tap in the
					// same frame would take the level-3 branch.
					PlayerPrefs.SetInt ("ThrusterClick", 2);
					tatalreput = PlayerPrefs.GetString ("tatalreput");

					commonlabelterrotriesvalues ();

				} else {
					storePopUp.SetActive (true);
				}
			} else if (PlayerPrefs.GetInt ("ThrusterClick") == 2) {
				// The level-3 purchase finishes slot 5 and opens slot 6.
				if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"))) {
						audio.PlayOneShot (purchaseSound);
						commonCashMission ();
						System.Numerics.BigInteger diff = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
					PlayerPrefs.SetString ("gamescore", diff.ToString ());
						if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
							gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
						} else {
							gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
						}
						PlayerPrefs.SetString ("reputationLevel5", "3");
						reputationLevel [5].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel5"); 
						if (PlayerPrefs.GetInt ("R6.earth.lvl_3") == 0) {
							Analytics.CustomEvent ("R6.earth.lvl_3");
							PlayerPrefs.SetInt ("R6.earth.lvl_3", 1);
						}

						// "-" is stored as the price and shown directly, without going through
						// Calculations. Because "-" does not parse as an integer, the counter must
						// stay at 3 so no branch tries to parse it.
						PlayerPrefs.SetString ("reputationPrice5", "-");
						reputationPrice [5].text = PlayerPrefs.GetString ("reputationPrice5");
						PlayerPrefs.SetString ("reputationBenifit5", "Completed");
						// "Completed" was just stored, so every nonzero "bongBarValue0" case shows
						// "Completed", and the fallback case shows the same stored text.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit [5].text = "Completed";
							}
							else
							{
								reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 20 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit [5].text = "Completed";
							}
							else
							{
								reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 15 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit [5].text = "Completed";
							}
							else
							{
								reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 10 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if(PlayerPrefs.GetString ("reputationBenifit5").Contains("Completed"))
							{
								reputationBenifit [5].text = "Completed";
							}
							else
							{
								reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5")+" + 5 % ";
							}
							
						} else {
							reputationBenifit [5].text = PlayerPrefs.GetString ("reputationBenifit5");
						} 

						for (int i = 0; i < reputationTransperntBox.Length; i++) 
						{
							reputationTransperntBox [i].gameObject.SetActive (false);
						} 
					
						// The highlight moves on to slot 6, the next item the player can buy.
						reputationTransperntBox [6].gameObject.SetActive (true);

						PlayerPrefs.SetString ("tatalreput", "500000");
					
						PlayerPrefs.SetInt ("ThrusterClick", 3);
						// Setting "reputationlock6" to 1 lets slot 6's own handler act, in the
						// same way this handler is gated on "reputationlock5".
						PlayerPrefs.SetInt ("reputationlock6", 1);
						tatalreput = PlayerPrefs.GetString ("tatalreput");
						commonlabelterrotriesvalues ();
						// Slot 6 starts at level 0 with its previously stored price.
						PlayerPrefs.SetString ("reputationLevel6", "0");
						reputationLevel [6].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel6");
						// Parsing and re-saving writes the price back in BigInteger's decimal
						// form. It throws if the stored slot 6 price is not a valid integer.
						System.Numerics.BigInteger price = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
						PlayerPrefs.SetString ("reputationPrice6", price.ToString ());
						reputationPrice [6].text = Calculations (PlayerPrefs.GetString ("reputationPrice6"));
						PlayerPrefs.SetString ("reputationBenifit6", "1M");
						// The same bonus-suffix rule is applied to slot 6's starting benefit of
						// "1M".
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
							if(PlayerPrefs.GetString ("reputationBenifit6").Contains("Completed"))
							{
								reputationBenifit [6].text = "Completed";
							}
							else
							{
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6")+" + 20 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
							if(PlayerPrefs.GetString ("reputationBenifit6").Contains("Completed"))
							{
								reputationBenifit [6].text = "Completed";
							}
							else
							{
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6")+" + 15 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
							if(PlayerPrefs.GetString ("reputationBenifit6").Contains("Completed"))
							{
								reputationBenifit [6].text = "Completed";
							}
							else
							{
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6")+" + 10 % ";
							}
							
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
							if(PlayerPrefs.GetString ("reputationBenifit6").Contains("Completed"))
							{
								reputationBenifit [6].text = "Completed";
							}
							else
							{
								reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6")+" + 5 % ";
							}
							
						} else {
							reputationBenifit [6].text = PlayerPrefs.GetString ("reputationBenifit6");
						} 
						// After commonReputation, slot 6's lock overlay is hidden and its info
						// panel and benefit label are shown, making it usable in the list.
						commonReputation ();
						reputationLock [6].gameObject.SetActive (false);
						reputationInfo [6].SetActive (true);
						reputationBenifit[6].gameObject.SetActive(true);

					} else {
						storePopUp.SetActive (true);
					}
				}
			}
		}
	}
