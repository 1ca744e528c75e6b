/*
 * Handles purchases of three territory upgrades, in slots 20, 21 and 22. Each slot has its own
 * click handler, and all three run the same sequence. A click compares the saved score with the
 * slot's price, both kept in PlayerPrefs as decimal strings and read as BigInteger. If the score
 * is too low, the store popup opens; otherwise the handler pays, raises the slot's level, checks
 * the linked mission task, logs a one-time analytics event, adds the slot's benefit to the shared
 * territorytotal, then raises the benefit and doubles the price. PlayerPrefs is the shared state
 * throughout, and the territorytotal field is read back from it after each write so the two stay
 * equal.
 */
using UnityEngine;
using System.Text.RegularExpressions;	//For Regex

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Buys one level of slot 20. gamescore and territoriesPrice20 must already hold decimal
	/// integer strings, since BigInteger.Parse throws on anything else. The test is &gt;=, so a
	/// score exactly equal to the price is enough and leaves zero.
	/// </summary>
	public void KathmanduNepalClick(){
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))>=System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"))) {
			audio.PlayOneShot (purchaseSound);

			// The difference cannot be negative because of the check above. It is saved as a
			// string, so the score keeps full precision beyond the range of long.
			System.Numerics.BigInteger ttccm = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20"));
			PlayerPrefs.SetString ("gamescore", ttccm.ToString ());

			// Scores of up to six characters are formatted by CalculationBelow and longer ones by
			// Calculations, both reading the string just saved.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			// Tested before the level is raised, so commonCashMission runs on every purchase of
			// this slot except the first.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20"))>System.Numerics.BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			System.Numerics.BigInteger ttccm1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20")) + System.Numerics.BigInteger.Parse (("1").ToString ());
			PlayerPrefs.SetString ("territoriesLevel20", ttccm1.ToString ());
			// Builds the version label from 10 plus the new level: level 1 gives 11 and "V 1.1",
			// level 5 gives 15 and "V 1.5", level 90 gives 100 and "V 10.0". From level 990 the
			// sum has four digits, neither branch matches, and the label keeps its previous text.
			var ttccwmj0 = ((System.Numerics.BigInteger)10 + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20"))).ToString ();
			string[] ttccwmj1 = new string[ttccwmj0.Length];
			for (int i = 0; i < ttccwmj0.Length; i++) {
				ttccwmj1 [i] = ttccwmj0 [i].ToString ();
			}
			if (ttccwmj0.Length == 2) {
				territoriesLevel [20].text = "V " + ttccwmj1 [0] + "." + ttccwmj1 [1] + "";
			}
			if (ttccwmj0.Length == 3) {
				territoriesLevel [20].text = "V " + ttccwmj1 [0] + ttccwmj1 [1] + "." + ttccwmj1 [2] + "";
			}

			// Mission task check: mission 19 must be done, the new level must be at or above
			// missiontocomplete202, completed58 must be unset and the missionNexttimerbuffer value
			// must not be positive. Passing sets completed58, so the task flag and popup fire at
			// most once.
			if (PlayerPrefs.GetInt ("completedmission19") == 1 && (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel20")) >= PlayerPrefs.GetInt ("missiontocomplete202")) && PlayerPrefs.GetInt ("completed58") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission20task2", 1);
				// The popup only shows while mission 20 is still open and every mission from 1 to
				// 19 is marked done. The task flag above is set either way.
				if (PlayerPrefs.GetInt ("completedmission20") == 0 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade New game #21 \nby 3 more levels";
						StartCoroutine (missionPopupClose (3.0f));

				}
				PlayerPrefs.SetInt ("completed58", 1);
			}

			// One analytics event per level reached. The event name carries the level string, and
			// a PlayerPrefs key of the same name records that it was sent, so reaching level 3
			// logs "T21.earth.lvl_3" only once, even across sessions.
			if (PlayerPrefs.GetInt ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"));
				PlayerPrefs.SetInt ("T21.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel20"), 1);

			}

			// Credits the benefit as it stood before this purchase raises it below, so the new
			// step only pays from the next purchase on. The total is saved and then read back so
			// the field and PlayerPrefs hold the same string.
			System.Numerics.BigInteger ttccm2 = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
			PlayerPrefs.SetString ("territorytotal", ttccm2.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			// territorytotalStats20 keeps a running sum for this slot alone, alongside the shared
			// total.
			System.Numerics.BigInteger ttccm3 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats20")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20"));
			PlayerPrefs.SetString ("territorytotalStats20", ttccm3.ToString ());

			// Runs after both totals are saved, so it sees the updated values.
			commonlabelterritoryvalues ();

			// Each purchase raises the benefit by this fixed step, so after n purchases it has
			// grown by n times the step.
			System.Numerics.BigInteger ttccm4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit20")) + System.Numerics.BigInteger.Parse (("12800000000000000").ToString ());
			PlayerPrefs.SetString ("territoriesBenifit20", ttccm4.ToString ());
			territoriesBenifit [20].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit20"));

			// The price doubles on every purchase: 1000 becomes 2000, then 4000, so n purchases
			// multiply the starting price by 2 to the n.
			System.Numerics.BigInteger ttccm5 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice20")) * System.Numerics.BigInteger.Parse (("2").ToString ());
			PlayerPrefs.SetString ("territoriesPrice20", ttccm5.ToString ());
			territoriesPrice [20].text = Calculations (PlayerPrefs.GetString ("territoriesPrice20"));
			// Opens the territory tab only on the first purchase that finds
			// TeritoryTabFirstLaunch20 unset.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch20") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch20", 1);

			}
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) { 
				// The new game setup below runs at most once for this slot, since
				// KathmanduNepalFirstComment is set at its end. It is only reached while
				// viewforthenewuser is 1.
				if (PlayerPrefs.GetInt ("KathmanduNepalFirstComment") == 0) {
					//newgame
					newGamePopup.SetActive (true);
					// Shows only the first of the six popup pages, and within it only the first
					// transparent highlight, so the popup opens at its start.
					newGamePopupPages [0].SetActive (true);
					newGamePopupPages [1].SetActive (false);
					newGamePopupPages [2].SetActive (false);
					newGamePopupPages [3].SetActive (false);
					newGamePopupPages [4].SetActive (false);
					newGamePopupPages [5].SetActive (false);

					for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
						newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					}
					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					// Resets the form to the PC platform with an empty title, matching the
					// temporary platform name and icon set just after.
					newGamePopupLabel [0].text = "PLATFORM : PC";
					newGamePopupTitleLabelUIn [0].value = string.Empty;

					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
						newGamePopupTitleLabel [j].text = string.Empty;
					}


					// Marks index 20 in newGamePopupBool and raises the no-value flags on cdt and
					// cdtc together, before the popup is used.
					newGamePopupBool [20] = true;
					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;

					// Calls KathmanduNepal by name every second after a one second delay, and
					// keeps calling it until CancelInvoke is used for it. The string must match
					// the method name exactly.
					InvokeRepeating ("KathmanduNepal", 1.0f, 1.0f);	//for new multiple game play this code is placed  checks current activated island
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel20"));

					// ss_number is one above the slot index: slot 20 stores 21, matching the T21
					// analytics prefix and the "#21" popup text.
					PlayerPrefs.SetInt ("ss_number", 21);	//ADDED "-1" WHILE CREATING NEWGAME must be unique territories = (ss_number value ) for every material 				
					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					// This slot's entry in the new game territory list is reset to a question mark
					// sprite and placeholder text.
					newGamePopupTerritories1Sprite [20].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [20].text = "untittled";
					PlayerPrefs.SetInt ("KathmanduNepalFirstComment", 1); 
				}


			}
			// Hides every transparent box, then shows only the one at index 20, so exactly one
			// slot stays highlighted after a purchase.
			for (int w = 0; w < territoriesTransperntBox.Length; w++) {
				territoriesTransperntBox [w].gameObject.SetActive (false);
			}
			territoriesTransperntBox [20].gameObject.SetActive (true);

			commonTerritories ();
		} else {
			// When the score is below the price, nothing is changed and the store popup opens
			// instead.
			storePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Same sequence as the slot 20 handler, for slot 21, using territoriesPrice21,
	/// territoriesLevel21, territoriesBenifit21 and territorytotalStats21.
	/// </summary>
	public void KarachiPakistanClick(){
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))>=System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"))) {
			audio.PlayOneShot (purchaseSound);

			System.Numerics.BigInteger ttccm = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21"));
			PlayerPrefs.SetString ("gamescore", ttccm.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			// As in slot 20, the cash mission is skipped on the first purchase, when the stored
			// level is still 0.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21"))>System.Numerics.BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			System.Numerics.BigInteger ttccm1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) + System.Numerics.BigInteger.Parse (("1").ToString ());
			PlayerPrefs.SetString ("territoriesLevel21", ttccm1.ToString ());
			// Same version scheme: new level 12 gives 22 and "V 2.2".
			var ttccwmj0 = ((System.Numerics.BigInteger)10 + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21"))).ToString ();
			string[] ttccwmj1 = new string[ttccwmj0.Length];
			for (int i = 0; i < ttccwmj0.Length; i++) {
				ttccwmj1 [i] = ttccwmj0 [i].ToString ();
			}
			if (ttccwmj0.Length == 2) {
				territoriesLevel [21].text = "V " + ttccwmj1 [0] + "." + ttccwmj1 [1] + "";
			}
			if (ttccwmj0.Length == 3) {
				territoriesLevel [21].text = "V " + ttccwmj1 [0] + ttccwmj1 [1] + "." + ttccwmj1 [2] + "";
			}

			// This task depends on mission 20 being done and on the target missiontocomplete212.
			// completed61 is its one-shot flag.
			if (PlayerPrefs.GetInt ("completedmission20") == 1 && (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel21")) >= PlayerPrefs.GetInt ("missiontocomplete212")) && PlayerPrefs.GetInt ("completed61") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission21task2", 1);
				// Here mission 21 must be open and missions 1 to 20 all done.
				if (PlayerPrefs.GetInt ("completedmission21") == 0 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade New game #22 \nby 3 more levels";
						StartCoroutine (missionPopupClose (3.0f));
				}
				PlayerPrefs.SetInt ("completed61", 1);
			}

			// Analytics keys for slot 21 use the T22 prefix, one above the slot index.
			if (PlayerPrefs.GetInt ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21"));
				PlayerPrefs.SetInt ("T22.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel21"), 1);

			}


			// As before, the benefit from before the raise is credited to the shared total, which
			// is then read back into the field.
			System.Numerics.BigInteger ttccm2 = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territorytotal", ttccm2.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			System.Numerics.BigInteger ttccm3 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats21")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21"));
			PlayerPrefs.SetString ("territorytotalStats21", ttccm3.ToString ());

			commonlabelterritoryvalues ();

			// Fixed benefit step for slot 21, added on every purchase.
			System.Numerics.BigInteger ttccm4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit21")) + System.Numerics.BigInteger.Parse (("21600000000000000").ToString ());
			PlayerPrefs.SetString ("territoriesBenifit21", ttccm4.ToString ());
			territoriesBenifit [21].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit21"));

			// Doubles this slot's price for the next purchase.
			System.Numerics.BigInteger ttccm5 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice21")) * System.Numerics.BigInteger.Parse (("2").ToString ());
			PlayerPrefs.SetString ("territoriesPrice21", ttccm5.ToString ());
			territoriesPrice [21].text = Calculations (PlayerPrefs.GetString ("territoriesPrice21"));
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch21") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch21", 1);

			}

			// Guarded by its own flag, KarachiPakistanFirstComment, separate from the other slots'
			// flags.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) { 
				if (PlayerPrefs.GetInt ("KarachiPakistanFirstComment") == 0) {
					//newgame
					newGamePopup.SetActive (true);
					newGamePopupPages [0].SetActive (true);
					newGamePopupPages [1].SetActive (false);
					newGamePopupPages [2].SetActive (false);
					newGamePopupPages [3].SetActive (false);
					newGamePopupPages [4].SetActive (false);
					newGamePopupPages [5].SetActive (false);

					for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
						newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					}
					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					newGamePopupLabel [0].text = "PLATFORM : PC";
					newGamePopupTitleLabelUIn [0].value = string.Empty;

					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
						newGamePopupTitleLabel [j].text = string.Empty;
					}


					newGamePopupBool [21] = true;
					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;

					// Starts the repeating KarachiPakistan call, with the same one second delay
					// and interval.
					InvokeRepeating ("KarachiPakistan", 1.0f, 1.0f);	//for new multiple game play this code is placed  checks current activated island
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel21"));

					// ss_number becomes 22 for slot 21.
					PlayerPrefs.SetInt ("ss_number", 22);	//ADDED "-1" WHILE CREATING NEWGAME must be unique territories = (ss_number value ) for every material 				
					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					newGamePopupTerritories1Sprite [21].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [21].text = "untittled";
	
					PlayerPrefs.SetInt ("KarachiPakistanFirstComment", 1); 
				}
			}
			// Leaves only the box at index 21 highlighted.
			for (int w = 0; w < territoriesTransperntBox.Length; w++) {
				territoriesTransperntBox [w].gameObject.SetActive (false);
			}
			territoriesTransperntBox [21].gameObject.SetActive (true);

			commonTerritories ();
		} else {
			// Too little score: the store popup opens and no value changes.
			storePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Handler for slot 22. It differs from the other two in its mission task, popup text,
	/// analytics prefix and benefit step.
	/// </summary>
	public void GranadaSpainClick(){
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore"))>=System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"))) {
			audio.PlayOneShot (purchaseSound);

			System.Numerics.BigInteger ttccm = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22"));
			PlayerPrefs.SetString ("gamescore", ttccm.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The cash mission runs only once the slot already has at least one level.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22"))>System.Numerics.BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			System.Numerics.BigInteger ttccm1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) + System.Numerics.BigInteger.Parse (("1").ToString ());
			PlayerPrefs.SetString ("territoriesLevel22", ttccm1.ToString ());
			// Same version scheme: new level 3 gives 13 and "V 1.3".
			var ttccwmj0 = ((System.Numerics.BigInteger)10 + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22"))).ToString ();
			string[] ttccwmj1 = new string[ttccwmj0.Length];
			for (int i = 0; i < ttccwmj0.Length; i++) {
				ttccwmj1 [i] = ttccwmj0 [i].ToString ();
			}
			if (ttccwmj0.Length == 2) {
				territoriesLevel [22].text = "V " + ttccwmj1 [0] + "." + ttccwmj1 [1] + "";
			}
			if (ttccwmj0.Length == 3) {
				territoriesLevel [22].text = "V " + ttccwmj1 [0] + ttccwmj1 [1] + "." + ttccwmj1 [2] + "";
			}

			// Here the task is number 3 of mission 22: the target is missiontocomplete223, the
			// flag is completedmission22task3 and the one-shot flag is completed65.
			if (PlayerPrefs.GetInt ("completedmission21") == 1 && (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel22")) >= PlayerPrefs.GetInt ("missiontocomplete223")) && PlayerPrefs.GetInt ("completed65") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission22task3", 1);
				// The popup needs mission 22 open and missions 1 to 21 all done.
				if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
						missionPopupLabel.text = "Upgrade New game #23 \nby 5 more levels";
						StartCoroutine (missionPopupClose (3.0f));
				}
				PlayerPrefs.SetInt ("completed65", 1);
			}

			// Slot 22 logs its one-time level events under the T23 prefix.
			if (PlayerPrefs.GetInt ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22")) == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22"));
				PlayerPrefs.SetInt ("T23.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel22"), 1);

			}

			// Credits the benefit from before the raise to the shared total.
			System.Numerics.BigInteger ttccm2 = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territorytotal", ttccm2.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			System.Numerics.BigInteger ttccm3 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats22")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22"));
			PlayerPrefs.SetString ("territorytotalStats22", ttccm3.ToString ());

			commonlabelterritoryvalues ();

			// Fixed benefit step for slot 22, added on every purchase.
			System.Numerics.BigInteger ttccm4 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit22")) + System.Numerics.BigInteger.Parse (("29200000000000000").ToString ());
			PlayerPrefs.SetString ("territoriesBenifit22", ttccm4.ToString ());
			territoriesBenifit [22].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit22"));

			// The price doubles, as in the other slots.
			System.Numerics.BigInteger ttccm5 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice22")) * System.Numerics.BigInteger.Parse (("2").ToString ());
			PlayerPrefs.SetString ("territoriesPrice22", ttccm5.ToString ());
			territoriesPrice [22].text = Calculations (PlayerPrefs.GetString ("territoriesPrice22"));
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch22") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch22", 1);

			}

			// New game setup for slot 22, guarded by GranadaSpainFirstComment.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) { 
				if (PlayerPrefs.GetInt ("GranadaSpainFirstComment") == 0) {
					//newgame
					newGamePopup.SetActive (true);
					newGamePopupPages [0].SetActive (true);
					newGamePopupPages [1].SetActive (false);
					newGamePopupPages [2].SetActive (false);
					newGamePopupPages [3].SetActive (false);
					newGamePopupPages [4].SetActive (false);
					newGamePopupPages [5].SetActive (false);

					for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
						newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
					}
					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					newGamePopupLabel [0].text = "PLATFORM : PC";
					newGamePopupTitleLabelUIn [0].value = string.Empty;

					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
						newGamePopupTitleLabel [j].text = string.Empty;
					}


					newGamePopupBool [22] = true;
					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;

					// Starts the repeating GranadaSpain call every second after one second.
					InvokeRepeating ("GranadaSpain", 1.0f, 1.0f);	//for new multiple game play this code is placed  checks current activated island
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel22"));
					// ss_number becomes 23 for slot 22.
					PlayerPrefs.SetInt ("ss_number", 23);	//ADDED "-1" WHILE CREATING NEWGAME must be unique territories = (ss_number value ) for every material 				
					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					newGamePopupTerritories1Sprite [22].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [22].text = "untittled";

					PlayerPrefs.SetInt ("GranadaSpainFirstComment", 1); 
				}
			}
			// Leaves only the box at index 22 highlighted.
			for (int w = 0; w < territoriesTransperntBox.Length; w++) {
				territoriesTransperntBox [w].gameObject.SetActive (false);
			}
			territoriesTransperntBox [22].gameObject.SetActive (true);

			commonTerritories ();
		} else {
			// Too little score: the store popup opens and nothing is charged.
			storePopUp.SetActive (true);
		}
	}


}
