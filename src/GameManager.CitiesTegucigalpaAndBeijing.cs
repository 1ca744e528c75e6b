/*
 * Handles the purchase-and-upgrade clicks for territory slots 29 and 30 of the GameManager partial
 * class. It keeps every amount as a decimal string in PlayerPrefs and does all arithmetic with
 * System.Numerics.BigInteger. Each handler takes the same path: compare the saved score with the
 * slot's price, deduct the price, raise the level, refresh the score, level, benefit and price
 * labels, then run the mission, analytics, first-launch and new-game-popup steps, each guarded by
 * a one-shot PlayerPrefs flag. The shared running total is held both in the territorytotal field
 * and under the same PlayerPrefs key, and a purchase writes the key and then reloads the field
 * from it. A click the player cannot afford only opens the store popup.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	//territories script methods...
	public void TegucigalpaHondurasClick () 
	{
		// Both sides are read from PlayerPrefs and parsed on every click, so these keys must
		// already hold plain integer strings, because BigInteger.Parse throws on anything else. A
		// score equal to the price counts as affordable.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice29"))) 
		{
			audio.PlayOneShot (purchaseSound);

			BigInteger tempnewscore;
			// This result cannot go negative, because the branch already checked that score >=
			// price.
			tempnewscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice29"));
			PlayerPrefs.SetString ("gamescore", tempnewscore.ToString ());

			// A score string of up to six characters, that is a score of at most 999999, is
			// formatted with CalculationBelow. Longer strings go through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			//mission cash start
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel29")) > BigInteger.Parse ("0")) {
				// The level is checked before it is incremented below, so the very first purchase,
				// at level 0, skips commonCashMission and only later upgrades call it.
				commonCashMission ();
			}
			//mission cash end

			BigInteger territoryvalue;
			territoryvalue = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel29")) + BigInteger.Parse ("1"));
			// The new level must be saved here, because the version label, the mission check and
			// the analytics key below all read it back from PlayerPrefs.
			PlayerPrefs.SetString ("territoriesLevel29", territoryvalue.ToString ());

			// The version label is the level plus 10, with a dot before the last digit. For
			// example, level 3 gives 13 and shows "V 1.3", and level 95 gives 105 and shows "V
			// 10.5".
			string firstArrayString = ((BigInteger)10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel29"))).ToString ();

			string[] tempFirstlvlarray = new string[firstArrayString.Length];

			for (int LocalFirststrArray = 0; LocalFirststrArray < firstArrayString.Length; LocalFirststrArray++) {
				tempFirstlvlarray [LocalFirststrArray] = firstArrayString [LocalFirststrArray].ToString ();
			}
			// Only two- and three-digit sums are handled. From level 990 the sum has four digits,
			// neither branch matches, and the label keeps its previous text.
			if (firstArrayString.Length == 2) {
				territoriesLevel [29].text = "V " + tempFirstlvlarray [0] + "." + tempFirstlvlarray [1];
			}
			if (firstArrayString.Length == 3) {
				territoriesLevel [29].text = "V " + tempFirstlvlarray [0] + tempFirstlvlarray [1] + "." + tempFirstlvlarray [2];
			}

			//mission about upgrade start
			if (PlayerPrefs.GetInt ("completedmission37") == 1) {
				// The new level is compared with a saved target. The int from GetInt is promoted
				// to BigInteger for the comparison.
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel29")) >= PlayerPrefs.GetInt ("missiontocomplete383")) {
					// completed113 works as a one-shot latch: once it is set below, this block
					// does not run again. It also waits while missionNexttimerbuffer is above
					// zero.
					if (PlayerPrefs.GetInt ("completed113") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						// The task flag is set whether or not the popup condition that follows
						// passes.
						PlayerPrefs.SetInt ("completedmission38task3", 1);
						// The popup appears only while mission 38 is still open and missions 1
						// through 37 are all marked 1.
						if (PlayerPrefs.GetInt ("completedmission38") == 0 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Upgrade New game #30 " + "\n" + "by 3 more levels";
							StartCoroutine (missionPopupClose (3));
						}
						PlayerPrefs.SetInt ("completed113", 1);
					}
				}
			}
			//mission about upgrade end

			//analytics start
			if (PlayerPrefs.GetInt ("T30.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel29")) == 0) {
				// The key includes the new level, so each level sends its custom event at most
				// once. The flag written on the next line blocks repeats.
				Analytics.CustomEvent ("T30.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel29"));
				PlayerPrefs.SetInt ("T30.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel29"), 1);
			}
			//analytics end

			//territoriesStats script methods...

			//territorybenifit start
			BigInteger territorytotalTemp;

			// This adds the benefit as it stood before the increase further down. Buying a level
			// therefore credits the amount set by the previous purchase. The sum starts from the
			// territorytotal field, not from the PlayerPrefs key.
			territorytotalTemp = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit29"));
			PlayerPrefs.SetString ("territorytotal", territorytotalTemp.ToString ());
			// Reloading the field from PlayerPrefs leaves the field and the saved key holding the
			// same string.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			//territorybenifit end

			BigInteger territorytotalTore;

			// The per-slot stats counter accumulates the same pre-increase benefit as the shared
			// total.
			territorytotalTore = BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats29")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit29"));
			PlayerPrefs.SetString ("territorytotalStats29", territorytotalTore.ToString ());

			// This is called after both totals are written, so it runs with the updated values.
			commonlabelterritoryvalues ();

			//incremental benifit start
			BigInteger territoriesbenifittemp;
			// The benefit grows by a fixed step on each purchase, while the price below doubles.
			territoriesbenifittemp = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit29")) + BigInteger.Parse ("112000000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit29", territoriesbenifittemp.ToString ());
			territoriesBenifit [29].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit29"));
			//incremental benifit end

			//incremental price start
			BigInteger territoriesPricetemp;

			// The price doubles per purchase: a price P becomes 2P, so after k purchases it is the
			// starting price times 2^k. BigInteger keeps this from overflowing.
			territoriesPricetemp = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice29")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice29", territoriesPricetemp.ToString ());
			territoriesPrice [29].text = Calculations (PlayerPrefs.GetString ("territoriesPrice29"));
			//incremental price end

			//firstlaunch start
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch29") == 0) {
				// TeritoryTabClick runs only on the first purchase of this slot, and the flag set
				// next stops it from repeating.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch29", 1);
			}
			//firstlaunch end

			//newgamepopup start
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
				// This runs once for this slot, and only while viewforthenewuser is 1. The flag
				// set at the end of the block latches it off.
				if (PlayerPrefs.GetInt ("TegucigalpaHondurasFirstComment") == 0) {

					// Page 0 is shown and pages 1 to 5 are hidden, so newGamePopupPages needs at
					// least six entries.
					newGamePopup.SetActive (true);
					newGamePopupPages [0].SetActive (true);
					newGamePopupPages [1].SetActive (false);
					newGamePopupPages [2].SetActive (false);
					newGamePopupPages [3].SetActive (false);
					newGamePopupPages [4].SetActive (false);
					newGamePopupPages [5].SetActive (false);

					// Every page-zero overlay is hidden first, so that after the next step only
					// the first one is visible.
					for (int g = 0; g < newGamePopupPageZeroTransperent.Length; g++) {
						newGamePopupPageZeroTransperent [g].gameObject.SetActive (false);
					}

					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					// The platform is reset to the PC defaults, and the title input and all title
					// labels are cleared.
					newGamePopupLabel [0].text = "PLATFORM : " + "PC";
					newGamePopupTitleLabelUIn [0].value = "";
					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int t = 0; t < newGamePopupTitleLabel.Length; t++) {
						newGamePopupTitleLabel [t].text = "";
					}

					// newGamePopupBool, newGamePopupTerritories1Sprite and
					// newGamePopupTerritoriesLabel all use index 29 for this slot, so each needs
					// at least 30 entries.
					newGamePopupBool [29] = true;

					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;
					// Unity calls the method named "TegucigalpaHonduras" on this object one second
					// from now and every second after that until it is cancelled. Because the name
					// is a string, renaming that method stops the calls without a compile error.
					InvokeRepeating ("TegucigalpaHonduras", 1f, 1f);

					// This stores the level string as it is at the moment the popup opens.
					// ss_number 30 is the slot index plus one, matching "#30" in the mission text
					// and "T30" in the analytics keys.
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel29"));
					PlayerPrefs.SetInt ("ss_number", 30);

					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					newGamePopupTerritories1Sprite [29].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [29].text = "untittled";

					// Set last, so the whole popup setup runs once before it is latched off.
					PlayerPrefs.SetInt ("TegucigalpaHondurasFirstComment", 1);
				}
			}
			//newgamepopup end

			//transperentbox start
			for (int territoriesTransperntBoxLoop = 0; territoriesTransperntBoxLoop < territoriesTransperntBox.Length; territoriesTransperntBoxLoop++) {
				// Every box is hidden and then box 29 is shown, leaving exactly one visible. The
				// array needs at least 30 entries.
				territoriesTransperntBox [territoriesTransperntBoxLoop].gameObject.SetActive (false);
			}

			territoriesTransperntBox [29].gameObject.SetActive (true);
			//transperentbox end

			commonTerritories ();

		} else {
			// When the player cannot afford the price, only the store popup opens; score, level,
			// price and flags are left unchanged.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Mirrors the Tegucigalpa handler for slot 30: keys ending in 30, mission 40 task 2 latched by
	/// completed118 and gated on missions 1 to 39, a benefit step of 650000000000000000000, the
	/// labels "#31" and "T31", ss_number 31 and the repeating method "BeijingChina". A change to
	/// one handler's flow usually needs the same change in the other.
	/// </summary>
	public void BeijingChinaClick ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice30"))) 
		{
			audio.PlayOneShot (purchaseSound);

			BigInteger tempnewscore;
			// The earlier price check keeps this result at or above zero.
			tempnewscore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice30"));
			PlayerPrefs.SetString ("gamescore", tempnewscore.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			//mission cash start
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel30")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}
			//mission cash end

			BigInteger territoryvalue;
			territoryvalue = (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel30")) + BigInteger.Parse ("1"));
			PlayerPrefs.SetString ("territoriesLevel30", territoryvalue.ToString ());

			// The label rule is the same as above: level 4 gives 14 and shows "V 1.4", and from
			// level 990 the label stops updating.
			string firstArrayString = ((BigInteger)10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel30"))).ToString ();

			string[] tempFirstlvlarray = new string[firstArrayString.Length];

			for (int LocalFirststrArray = 0; LocalFirststrArray < firstArrayString.Length; LocalFirststrArray++) {
				tempFirstlvlarray [LocalFirststrArray] = firstArrayString [LocalFirststrArray].ToString ();
			}
			if (firstArrayString.Length == 2) {
				territoriesLevel [30].text = "V " + tempFirstlvlarray [0] + "." + tempFirstlvlarray [1];
			}
			if (firstArrayString.Length == 3) {
				territoriesLevel [30].text = "V " + tempFirstlvlarray [0] + tempFirstlvlarray [1] + "." + tempFirstlvlarray [2];
			}

			//mission about upgrade start
			if (PlayerPrefs.GetInt ("completedmission39") == 1) {
				if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel30")) >= PlayerPrefs.GetInt ("missiontocomplete402")) {
					if (PlayerPrefs.GetInt ("completed118") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
						PlayerPrefs.SetInt ("completedmission40task2", 1);
						// The popup needs mission 40 still open and missions 1 through 39 all
						// complete. The task flag above is set regardless.
						if (PlayerPrefs.GetInt ("completedmission40") == 0 && PlayerPrefs.GetInt ("completedmission39") == 1 && PlayerPrefs.GetInt ("completedmission38") == 1 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Upgrade New game #31 " + "\n" + "by 3 more levels";
							StartCoroutine (missionPopupClose (3));
						}
						PlayerPrefs.SetInt ("completed118", 1);
					}
				}
			}
			//mission about upgrade end

			//analytics start
			if (PlayerPrefs.GetInt ("T31.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel30")) == 0) {
				Analytics.CustomEvent ("T31.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel30"));
				PlayerPrefs.SetInt ("T31.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel30"), 1);
			}
			//analytics end

			//territoriesStats script methods...

			//territorybenifit start
			BigInteger territorytotalTemp;

			// The shared total receives the benefit before it is raised by the fixed step below.
			territorytotalTemp = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit30"));
			PlayerPrefs.SetString ("territorytotal", territorytotalTemp.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			//territorybenifit end

			BigInteger territorytotalTore;

			territorytotalTore = BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats30")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit30"));
			PlayerPrefs.SetString ("territorytotalStats30", territorytotalTore.ToString ());

			commonlabelterritoryvalues ();

			//incremental benifit start
			BigInteger territoriesbenifittemp;
			territoriesbenifittemp = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit30")) + BigInteger.Parse ("650000000000000000000");
			PlayerPrefs.SetString ("territoriesBenifit30", territoriesbenifittemp.ToString ());
			territoriesBenifit [30].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit30"));
			//incremental benifit end

			//incremental price start
			BigInteger territoriesPricetemp;

			// Doubling makes the next purchase cost twice this one.
			territoriesPricetemp = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice30")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice30", territoriesPricetemp.ToString ());
			territoriesPrice [30].text = Calculations (PlayerPrefs.GetString ("territoriesPrice30"));
			//incremental price end

			//firstlaunch start
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch30") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch30", 1);
			}
			//firstlaunch end

			//newgamepopup start
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) {
				if (PlayerPrefs.GetInt ("BeijingChinaFirstComment") == 0) {

					newGamePopup.SetActive (true);
					newGamePopupPages [0].SetActive (true);
					newGamePopupPages [1].SetActive (false);
					newGamePopupPages [2].SetActive (false);
					newGamePopupPages [3].SetActive (false);
					newGamePopupPages [4].SetActive (false);
					newGamePopupPages [5].SetActive (false);

					for (int g = 0; g < newGamePopupPageZeroTransperent.Length; g++) {
						newGamePopupPageZeroTransperent [g].gameObject.SetActive (false);
					}

					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					newGamePopupLabel [0].text = "PLATFORM : " + "PC";
					newGamePopupTitleLabelUIn [0].value = "";
					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int t = 0; t < newGamePopupTitleLabel.Length; t++) {
						newGamePopupTitleLabel [t].text = "";
					}

					newGamePopupBool [30] = true;

					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;
					// The name string must match an existing method on this class, or no repeated
					// call happens.
					InvokeRepeating ("BeijingChina", 1f, 1f);

					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel30"));
					PlayerPrefs.SetInt ("ss_number", 31);

					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					newGamePopupTerritories1Sprite [30].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [30].text = "untittled";

					PlayerPrefs.SetInt ("BeijingChinaFirstComment", 1);
				}
			}
			//newgamepopup end

			//transperentbox start
			for (int territoriesTransperntBoxLoop = 0; territoriesTransperntBoxLoop < territoriesTransperntBox.Length; territoriesTransperntBoxLoop++) {
				territoriesTransperntBox [territoriesTransperntBoxLoop].gameObject.SetActive (false);
			}

			// Only box 30 stays visible after the loop has hidden the others.
			territoriesTransperntBox [30].gameObject.SetActive (true);
			//transperentbox end

			commonTerritories ();

		} else {
			// Nothing is deducted or saved on this branch.
			storePopUp.SetActive (true);
		}
	}
}
