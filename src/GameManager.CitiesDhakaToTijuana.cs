/*
 * Three button handlers each buy one upgrade level for a territory slot (17, 18 and 19). All
 * money, levels, prices and benefits are kept as decimal strings in PlayerPrefs and parsed with
 * BigInteger on every use. A purchase runs in this order: check the "gamescore" balance against
 * the slot's price, deduct it, refresh the score label, raise the level, redraw the version label,
 * log a one-time analytics event for that level, add the current benefit to the running and
 * per-slot totals, raise the benefit by a fixed step, and double the price. On a slot's first
 * purchase by a new user, the new-game popup is reset and shown and a repeating invoke starts. If
 * the balance is short, only the store popup opens.
 */
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Buys a level for slot 17. Its PlayerPrefs keys end in 17, it indexes the UI arrays at 17,
	/// and its analytics and ss_number use 18.
	/// </summary>
	public void DhakaBangladeshClick(){
		// Both keys must already hold decimal integer strings, or BigInteger.Parse throws before
		// any state changes.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"))) {

			audio.PlayOneShot (purchaseSound);

			// Passing the check above means the stored balance never goes negative here.
			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			// Balances of six digits or fewer (up to 999999) are formatted by CalculationBelow.
			// Longer ones, such as 1500000 with seven digits, go to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is tested before it is incremented, so the first purchase (level 0 to 1)
			// skips commonCashMission and every later purchase calls it.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel17", temp2.ToString ());

			//Updating Size
			string territorieslevelText = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17"))).ToString ();
			// The label shows 10 + level, with a decimal point before its last digit. Level 1
			// gives "11" and "V 1.1"; level 95 gives "105" and "V 10.5". From level 990 the text
			// has four digits, neither branch matches, and the label keeps its previous text.
			string[] intArray = new string[territorieslevelText.Length];
			for (int i = 0; i < territorieslevelText.Length; i++) {
				intArray [i] = territorieslevelText [i].ToString ();
			}
			if (territorieslevelText.Length == 2) {
				territoriesLevel [17].text = "V " + intArray [0] + "." + intArray [1];
			}
			if (territorieslevelText.Length == 3) {
				territoriesLevel [17].text = "V " + intArray [0] + intArray [1] + "." + intArray [2];
			}
				
			//Mission Popup Updation
			if (PlayerPrefs.GetInt ("completedmission16") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel17")) >= PlayerPrefs.GetInt ("missiontocomplete171") && PlayerPrefs.GetInt ("completed48") == 0  && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
				// This block needs four things: mission 16 is done, the new level meets the stored
				// "missiontocomplete171" target, completed48 is still 0, and
				// missionNexttimerbuffer is zero or less.
				PlayerPrefs.SetInt ("completedmission17task1", 1);
				// The popup appears only while mission 17 is open and missions 1 through 16 are
				// all complete. The coroutine closes it after 3 seconds.
				if (PlayerPrefs.GetInt ("completedmission17") == 0 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New game #18 by 3\nmore levels";
					StartCoroutine (missionPopupClose (3f));
				}
				// completed48 is set whether or not the popup showed, so the outer condition fails
				// on all later purchases.
				PlayerPrefs.SetInt ("completed48", 1);
			}

			//Analytics
			if (PlayerPrefs.GetInt ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17")) == 0) {

				// The event name includes the new level. A PlayerPrefs flag stored under the same
				// name limits each level's event to one send per saved game.
				Analytics.CustomEvent ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"));
				PlayerPrefs.SetInt ("T18.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel17"), 1);
			}

			// The benefit added here is the value from before this purchase; the increase a few
			// steps below only counts from the next purchase. The territorytotal field is parsed
			// from memory, saved, then re-read, so the field and the stored value stay equal.
			BigInteger temp3 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
			PlayerPrefs.SetString ("territorytotal", temp3.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			// This adds the same pre-increase benefit to the slot's own running statistic.
			BigInteger temp4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats17")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17"));
			PlayerPrefs.SetString ("territorytotalStats17", temp4.ToString ());

			// This runs after both totals are saved, so it sees the updated values.
			commonlabelterritoryvalues ();	

			// The benefit grows by a fixed amount per level, so it rises linearly with the level.
			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit17")) + BigInteger.Parse ("13050000000000");
			PlayerPrefs.SetString ("territoriesBenifit17", temp5.ToString ());

			territoriesBenifit [17].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit17"));


			// The price doubles with each purchase. A price of 100 becomes 200, then 400, so after
			// n purchases it is the starting price times 2^n.
			BigInteger temp6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice17")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice17", temp6.ToString ());

			territoriesPrice [17].text = Calculations (PlayerPrefs.GetString ("territoriesPrice17"));

			// The flag limits TeritoryTabClick to this slot's first purchase.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch17") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch17", 1);
			}


			// This runs once per slot, and only while viewforthenewuser is 1. The
			// DhakaBangladeshFirstComment flag is set at the end of the block.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("DhakaBangladeshFirstComment") == 0) {
				// Page 0 is shown and pages 1 to 5 are hidden, so the popup always opens on its
				// first page. The array needs at least six entries.
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);

				// All page-zero overlays are hidden, then only the first is shown again. This
				// matches the "PC" platform chosen just below.
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
					newGamePopupPageZeroTransperent[i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				// The title input and every title label are cleared, so text from an earlier popup
				// does not carry over.
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				//TITLE
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				// Marks slot 17 as the one the popup was opened for.
				newGamePopupBool[17] = true;

				// Sets flags on the cdt and cdtc components.
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;

				// Unity finds "DhakaBangladesh" by name at run time and calls it every second,
				// starting after one second. Renaming that method breaks this call without a
				// compile error.
				InvokeRepeating ("DhakaBangladesh", 1f, 1f);

				// Stores the slot's new level, and an ss_number one above the slot index, for use
				// elsewhere.
				PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel17"));
				PlayerPrefs.SetInt ("ss_number", 18);

				oneTimeCreateNewGame = true;

				//Pages Update
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				// The slot's entry in the popup shows a placeholder sprite and label until a game
				// is created.
				newGamePopupTerritories1Sprite[17].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[17].text = "untittled";

				PlayerPrefs.SetInt ("DhakaBangladeshFirstComment", 1);
			}

			// Hides every slot's transparent box, then shows only this slot's.
			for (int i = 0; i < territoriesTransperntBox.Length; i++) {
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox[17].gameObject.SetActive (true);
			commonTerritories ();

		} else {
			// An unaffordable click changes no saved state; it only opens the store popup.
			storePopUp.SetActive (true);
		}
	}


	/// <summary>
	/// Buys a level for slot 18 in the same order as slot 17. It has no mission-popup step, uses
	/// analytics prefix T19 and ss_number 19, and adds a larger benefit step.
	/// </summary>
	public void RomeItalyClick(){
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"))) {

			audio.PlayOneShot (purchaseSound);

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// As for slot 17, commonCashMission is skipped on the first purchase.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel18")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel18")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel18", temp2.ToString ());

			//Updating Size
			string territorieslevelText = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel18"))).ToString ();
			string[] intArray = new string[territorieslevelText.Length];
			for (int i = 0; i < territorieslevelText.Length; i++) {
				intArray [i] = territorieslevelText [i].ToString ();
			}
			// The same 10 + level formatting applies, so levels from 990 leave the label
			// unchanged.
			if (territorieslevelText.Length == 2) {
				territoriesLevel [18].text = "V " + intArray [0] + "." + intArray [1];
			}
			if (territorieslevelText.Length == 3) {
				territoriesLevel [18].text = "V " + intArray [0] + intArray [1] + "." + intArray [2];
			}

			//Analytics
			if (PlayerPrefs.GetInt ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18")) == 0) {

				// One analytics event per level, guarded by a PlayerPrefs flag with the same name.
				Analytics.CustomEvent ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"));
				PlayerPrefs.SetInt ("T19.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel18"), 1);
			}

			// Totals grow by the benefit from before the increase below.
			BigInteger temp3 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
			PlayerPrefs.SetString ("territorytotal", temp3.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			BigInteger temp4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats18")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18"));
			PlayerPrefs.SetString ("territorytotalStats18", temp4.ToString ());

			commonlabelterritoryvalues ();	

			// This slot's fixed benefit step per level.
			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit18")) + BigInteger.Parse ("94400000000000");
			PlayerPrefs.SetString ("territoriesBenifit18", temp5.ToString ());

			territoriesBenifit [18].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit18"));


			// The price doubles on each purchase.
			BigInteger temp6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice18")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice18", temp6.ToString ());

			territoriesPrice [18].text = Calculations (PlayerPrefs.GetString ("territoriesPrice18"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch18") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch18", 1);
			}


			// Shows the new-game popup once per slot for new users, guarded by
			// RomeItalyFirstComment.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("RomeItalyFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);

				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
					newGamePopupPageZeroTransperent[i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";

				//TITLE
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				newGamePopupBool[18] = true;

				//Timer stuff
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;

				// Starts a repeating call, by name, of the RomeItaly method.
				InvokeRepeating ("RomeItaly", 1f, 1f);

				PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString("territoriesLevel18"));
				PlayerPrefs.SetInt ("ss_number", 19);

				oneTimeCreateNewGame = true;

				//Pages Update
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite[18].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[18].text = "untittled";
				PlayerPrefs.SetInt ("RomeItalyFirstComment", 1);
			}

			// Highlights only slot 18's transparent box.
			for (int i = 0; i < territoriesTransperntBox.Length; i++) {
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox[18].gameObject.SetActive (true);
			commonTerritories ();

		} else {
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys a level for slot 19 in the same order, with analytics prefix T20, ss_number 20, and its
	/// own mission task check.
	/// </summary>
	public void TijuanaMexicoClick(){
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"))) {

			audio.PlayOneShot (purchaseSound);

			BigInteger temp = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19"));
			PlayerPrefs.SetString ("gamescore", temp.ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// As for slot 17, commonCashMission is skipped on the first purchase.
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19")) > BigInteger.Parse ("0")) {
				commonCashMission ();
			}

			BigInteger temp2 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("territoriesLevel19", temp2.ToString ());

			//Updating Size
			string territorieslevelText = (10 + BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19"))).ToString ();
			string[] intArray = new string[territorieslevelText.Length];
			for (int i = 0; i < territorieslevelText.Length; i++) {
				intArray [i] = territorieslevelText [i].ToString ();
			}
			// The same 10 + level formatting applies; levels from 990 leave the label unchanged.
			if (territorieslevelText.Length == 2) {
				territoriesLevel [19].text = "V " + intArray [0] + "." + intArray [1];
			}
			if (territorieslevelText.Length == 3) {
				territoriesLevel [19].text = "V " + intArray [0] + intArray [1] + "." + intArray [2];
			}

			//Mission Popup2 Updation
			if (PlayerPrefs.GetInt ("completedmission18") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel19")) >= PlayerPrefs.GetInt ("missiontocomplete192") && PlayerPrefs.GetInt ("completed55") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
				// This block needs mission 18 done, the new level at or above
				// "missiontocomplete192", completed55 still 0, and missionNexttimerbuffer zero or
				// less. It sets task 2 of mission 19.
				PlayerPrefs.SetInt ("completedmission19task2", 1);
				// The popup appears only while mission 19 is open and missions 1 through 18 are
				// all complete. It closes after 3 seconds.
				if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New game #20 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
				}
				// Once completed55 is set, this check never passes again.
				PlayerPrefs.SetInt ("completed55", 1);
			}

			//Analytics
			if (PlayerPrefs.GetInt ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19")) == 0) {

				// One analytics event per level, guarded by a PlayerPrefs flag with the same name.
				Analytics.CustomEvent ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"));
				PlayerPrefs.SetInt ("T20.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel19"), 1);
			}

			// Totals grow by the benefit from before the increase below.
			BigInteger temp3 = BigInteger.Parse (territorytotal) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
			PlayerPrefs.SetString ("territorytotal", temp3.ToString ());
			territorytotal = PlayerPrefs.GetString ("territorytotal");

			BigInteger temp4 = BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats19")) + BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19"));
			PlayerPrefs.SetString ("territorytotalStats19", temp4.ToString ());

			commonlabelterritoryvalues ();	

			// This slot's fixed benefit step per level, the largest of the three slots.
			BigInteger temp5 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit19")) + BigInteger.Parse ("237000000000000");
			PlayerPrefs.SetString ("territoriesBenifit19", temp5.ToString ());

			territoriesBenifit [19].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit19"));


			// The price doubles on each purchase.
			BigInteger temp6 = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice19")) * BigInteger.Parse ("2");
			PlayerPrefs.SetString ("territoriesPrice19", temp6.ToString ());

			territoriesPrice [19].text = Calculations (PlayerPrefs.GetString ("territoriesPrice19"));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch19") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch19", 1);
			}


			// Shows the new-game popup once per slot for new users, guarded by
			// TijuanaMexicoFirstComment.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("TijuanaMexicoFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);
				//PAGE
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
					newGamePopupPageZeroTransperent[i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				//TITLE
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
					newGamePopupTitleLabel [i].text = string.Empty;
				}
				newGamePopupBool[19] = true;

				//Timer stuff
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;

				// Starts a repeating call, by name, of the TijuanaMexico method, once a second
				// after a one-second delay.
				InvokeRepeating ("TijuanaMexico", 1f, 1f);

				PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString("territoriesLevel19"));
				PlayerPrefs.SetInt ("ss_number", 20);

				oneTimeCreateNewGame = true;

				//Pages Update
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite[19].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[19].text = "untittled";
				PlayerPrefs.SetInt ("TijuanaMexicoFirstComment", 1);
			}

			// Highlights only slot 19's transparent box.
			for (int i = 0; i < territoriesTransperntBox.Length; i++) {
				territoriesTransperntBox[i].gameObject.SetActive (false);
			}
			territoriesTransperntBox[19].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	}
