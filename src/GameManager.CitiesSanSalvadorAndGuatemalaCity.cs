/*
 * Two click handlers each buy the next level of one territory slot: 33 for
 * SanSalvadorElSalvadorClick and 34 for GuatemalaCityGuatemalaClick. All amounts live in
 * PlayerPrefs as decimal strings and are parsed as BigInteger, so the keys must already hold
 * integer text. A successful purchase runs in a fixed order. It subtracts the price, refreshes the
 * score label, raises the level and its version label, and may mark a mission task done. It then
 * adds the slot's current benefit to the shared territorytotal, raises the benefit and doubles the
 * price. When the score is too low, only the store popup opens.
 */
using UnityEngine;
using System.Numerics;
using System.Text;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{

	//////////////////////////////////////////////////     SanSalvadorElSalvador  \\\\\\\\\\\\\\\\\\\\\\\\\\\\\\
	public void SanSalvadorElSalvadorClick(){


		// The comparison is done on BigInteger because scores and prices outgrow long; a score
		// exactly equal to the price is enough to buy.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 33))) {

			audio.PlayOneShot (purchaseSound);


			// The price is subtracted here, before it is doubled further down, so the player pays
			// the price that was shown before this click.
			BigInteger tempBigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 33));
			PlayerPrefs.SetString("gamescore", tempBigInteger.ToString());

			// The formatter depends on digit count: "999999" (six digits) goes to
			// CalculationBelow, while "1000000" (seven) goes to Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			// This reads the level before the increment below, so the first purchase of slot 33
			// (level 0) skips commonCashMission and every later one runs it.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 33)) > BigInteger.Parse("0")){
				commonCashMission();
			}


			////////// territory level \\\\\\\\\\\\\\\

			BigInteger tempBigInteger1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 33)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel" + 33, tempBigInteger1.ToString());


			// The version label is built from 10 + level with a dot before the last digit. Level 1
			// gives "11", shown as "V 1.1". Level 90 gives "100", shown as "V 10.0". At level 990
			// or more the string has four digits, neither branch matches, and the label keeps its
			// old text.
			string tempStringLabels = (10 + (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 33)))).ToString();

			string[] tempDoubleArray = new string[(tempStringLabels.Length)];

			// Each character becomes its own one-character string so the digits can be joined
			// around the dot.
			for(int jj = 0; jj < tempStringLabels.Length; jj++){
				tempDoubleArray [jj] = tempStringLabels [jj].ToString ();
			}

			if(tempStringLabels.Length == 2){
				// This is the two-digit case, levels 0 to 89.
				territoriesLevel [33].text = "V " + tempDoubleArray [0] + "." + tempDoubleArray [1];
			}
			if(tempStringLabels.Length == 3){
				// This is the three-digit case, levels 90 to 989.
				territoriesLevel [33].text = "V " + tempDoubleArray [0] + tempDoubleArray [1] + "." + tempDoubleArray [2];
			}

			////////// end of territory level \\\\\\\\\\\\\\\




			///////////// mission \\\\\\\\\\\\\\\


			if (PlayerPrefs.GetInt ("completedmission42") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel33")) >= PlayerPrefs.GetInt ("missiontocomplete433") && PlayerPrefs.GetInt ("completed128") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {


				// The task flag is set whenever the outer mission check passes. The check needs
				// mission 42 done, the freshly raised level (key "territoriesLevel33" is the same
				// key as above) at or past missiontocomplete433, completed128 unset and the timer
				// buffer at zero or below.
				PlayerPrefs.SetInt ("completedmission43task3", 1);


				// The popup appears only when mission 43 is still open and every mission from 1
				// through 42 is marked complete.
				if (PlayerPrefs.GetInt ("completedmission43") == 0
					&& PlayerPrefs.GetInt ("completedmission42") == 1
					&& PlayerPrefs.GetInt ("completedmission41") == 1
					&& PlayerPrefs.GetInt ("completedmission40") == 1
					&& PlayerPrefs.GetInt ("completedmission39") == 1
					&& PlayerPrefs.GetInt ("completedmission38") == 1
					&& PlayerPrefs.GetInt ("completedmission37") == 1
					&& PlayerPrefs.GetInt ("completedmission36") == 1
					&& PlayerPrefs.GetInt ("completedmission35") == 1
					&& PlayerPrefs.GetInt ("completedmission34") == 1
					&& PlayerPrefs.GetInt ("completedmission33") == 1
					&& PlayerPrefs.GetInt ("completedmission32") == 1
					&& PlayerPrefs.GetInt ("completedmission31") == 1
					&& PlayerPrefs.GetInt ("completedmission30") == 1
					&& PlayerPrefs.GetInt ("completedmission29") == 1
					&& PlayerPrefs.GetInt ("completedmission28") == 1
					&& PlayerPrefs.GetInt ("completedmission27") == 1
					&& PlayerPrefs.GetInt ("completedmission26") == 1
					&& PlayerPrefs.GetInt ("completedmission25") == 1
					&& PlayerPrefs.GetInt ("completedmission24") == 1
					&& PlayerPrefs.GetInt ("completedmission23") == 1
					&& PlayerPrefs.GetInt ("completedmission22") == 1
					&& PlayerPrefs.GetInt ("completedmission21") == 1
					&& PlayerPrefs.GetInt ("completedmission20") == 1
					&& PlayerPrefs.GetInt ("completedmission19") == 1
					&& PlayerPrefs.GetInt ("completedmission18") == 1
					&& PlayerPrefs.GetInt ("completedmission17") == 1
					&& PlayerPrefs.GetInt ("completedmission16") == 1
					&& PlayerPrefs.GetInt ("completedmission15") == 1
					&& PlayerPrefs.GetInt ("completedmission14") == 1
					&& PlayerPrefs.GetInt ("completedmission13") == 1
					&& PlayerPrefs.GetInt ("completedmission12") == 1
					&& PlayerPrefs.GetInt ("completedmission11") == 1
					&& PlayerPrefs.GetInt ("completedmission10") == 1
					&& PlayerPrefs.GetInt ("completedmission9") == 1
					&& PlayerPrefs.GetInt ("completedmission8") == 1
					&& PlayerPrefs.GetInt ("completedmission7") == 1
					&& PlayerPrefs.GetInt ("completedmission6") == 1
					&& PlayerPrefs.GetInt ("completedmission5") == 1
					&& PlayerPrefs.GetInt ("completedmission4") == 1
					&& PlayerPrefs.GetInt ("completedmission3") == 1
					&& PlayerPrefs.GetInt ("completedmission2") == 1
					&& PlayerPrefs.GetInt ("completedmission1") == 1
				) {
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New game #34 \nby 3 more levels";
					// The popup is handed to the missionPopupClose coroutine with an argument of
					// 3.
					StartCoroutine (missionPopupClose (3));
				}


				// completed128 is set even when the popup was skipped, so this mission block runs
				// only once while the flag stays 1.
				PlayerPrefs.SetInt("completed128", 1);
			}

			///////////// end of mission \\\\\\\\\\\\\\\\\


			// analytics how many different territories purchased
			if (PlayerPrefs.GetInt ("T" + 34 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 33)) == 0) {
				// The event name uses 34, one above the slot index, plus the new level, e.g.
				// "T34.earth.lvl_2". The matching PlayerPrefs flag sends each level's event only
				// once per save.
				Analytics.CustomEvent ("T" + 34 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 33));
				PlayerPrefs.SetInt ("T" + 34 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 33), 1);
			}

			// The in-memory territorytotal field is the base here, not the stored key. The sum is
			// written and then read back, so the field and the key agree afterwards.
			BigInteger tempBigInteger2 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 33));
			PlayerPrefs.SetString("territorytotal", tempBigInteger2.ToString());

			territorytotal = PlayerPrefs.GetString("territorytotal");

			// The per-slot statistics total grows by the same benefit that was just added to the
			// shared total.
			BigInteger tempBigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats" + 33)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 33));
			PlayerPrefs.SetString("territorytotalStats" + 33, tempBigInteger3.ToString());

			// commonlabelterritoryvalues runs after the totals change but before the benefit is
			// raised, so the totals include the pre-raise benefit.
			commonlabelterritoryvalues ();

			// The benefit grows by a fixed step per level, while the price doubles. After three
			// purchases from price P and benefit B, the price is 8P and the benefit is B plus
			// three steps.
			BigInteger tempBigInteger4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 33)) + BigInteger.Parse("9200000000000000000000000000");
			PlayerPrefs.SetString("territoriesBenifit" + 33, tempBigInteger4.ToString());

			territoriesBenifit[33].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + 33));

			BigInteger tempBigInteger5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 33)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice" + 33, tempBigInteger5.ToString());

			// The price label is refreshed only after the doubling, so it shows the cost of the
			// next purchase.
			territoriesPrice[33].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + 33));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch33") == 0) {
				// TeritoryTabClick is called only on the first purchase of slot 33 while
				// TeritoryTabFirstLaunch33 is still 0.
				TeritoryTabClick();

				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch33", 1);
			}



			 
			// The new-game popup is configured only when viewforthenewuser is 1, and only once for
			// this slot because of the flag set at the end of the block.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanSalvadorElSalvadorFirstComment") == 0){
				newGamePopup.SetActive (true);

				// Page 0 is shown and pages 1 to 5 are hidden, so newGamePopupPages needs at least
				// six entries.
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);

				// Every page-zero overlay is hidden first and then only the first is shown,
				// leaving exactly one active.
				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++){
					newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);


				// The platform label and the temporary platform fields all start from the same PC
				// default.
				newGamePopupLabel [0].text = "PLATFORM : " + "PC";

				newGamePopupTitleLabelUIn [0].value = string.Empty;

				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";


				// Every title label is cleared so no text is left over from an earlier popup.
				for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
					newGamePopupTitleLabel [i].text = string.Empty;
				}


				newGamePopupBool [33] = true;


				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// InvokeRepeating calls the method named "SanSalvadorElSalvador" on this component
				// after one second and then every second, until it is cancelled.
				InvokeRepeating ("SanSalvadorElSalvador", 1.0f, 1.0f);

				// The new level is stored for the icon version, and ss_number is set to 34, the
				// same slot-plus-one numbering used in the analytics key.
				PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel" + 33));
				PlayerPrefs.SetInt ("ss_number", 34);
				oneTimeCreateNewGame = true;


				newGameUpdateNextLabel.text = "NEXT";

				newGamePopupPagesBtn.SetActive(false);

				// Slot 33's entry in the popup starts with a question-mark sprite and the
				// "untittled" placeholder text.
				newGamePopupTerritories1Sprite [33].spriteName = "question_mark";
				newGamePopupTerritoriesLabel [33].text = "untittled";


				// Setting this flag stops the popup setup from running again for this slot.
				PlayerPrefs.SetInt("SanSalvadorElSalvadorFirstComment", 1);

			}


			/////////////  transperent box \\\\\\\\\\\\\\\

			for(int i = 0; i < territoriesTransperntBox.Length; i++){
				// All transparent boxes are hidden and then only slot 33's is shown, before
				// commonTerritories runs.
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [33].gameObject.SetActive(true);
			commonTerritories();


			///////////// end of transperent box \\\\\\\\\\\\\\


		} else {
			// When the score is short, nothing is saved or changed; only the store popup opens.
			storePopUp.SetActive(true);
		}
	}






	//////////////////////////////////////////////////     SanSalvadorElSalvador  \\\\\\\\\\\\\\\\\\\\\\\\\\\\\\








	/////////////////////////////////////////////////  GuatemalaCityGuatemala  \\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\\

	public void GuatemalaCityGuatemalaClick(){


		// This is the same purchase flow as SanSalvadorElSalvadorClick, using slot index 34
		// throughout.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 34)) ) {

			audio.PlayOneShot (purchaseSound);


			// The price comes off the score before the doubling below, as in the slot 33 handler.
			BigInteger tempBigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 34));
			PlayerPrefs.SetString("gamescore", tempBigInteger.ToString());

			// The score label uses the same six-digit split between the two formatters.
			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}


			// The pre-increment level is checked, so the first purchase of slot 34 skips
			// commonCashMission.
			if(BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 34)) > BigInteger.Parse("0")){
				commonCashMission();
			}


			////////// territory level \\\\\\\\\\\\\\\

			BigInteger tempBigInteger1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 34)) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel" + 34, tempBigInteger1.ToString());


			// Level 1 gives "11", shown as "V 1.1". Four-digit results (level 990 and up) leave
			// the label unchanged.
			string tempStringLabels = (10 + (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + 34)))).ToString();

			string[] tempDoubleArray = new string[(tempStringLabels.Length)];

			for(int jj = 0; jj < tempStringLabels.Length; jj++){
				tempDoubleArray [jj] = tempStringLabels [jj].ToString ();
			}

			if(tempStringLabels.Length == 2){
				territoriesLevel [34].text = "V " + tempDoubleArray [0] + "." + tempDoubleArray [1];
			}
			if(tempStringLabels.Length == 3){
				territoriesLevel [34].text = "V " + tempDoubleArray [0] + tempDoubleArray [1] + "." + tempDoubleArray [2];
			}

			////////// end of territory level \\\\\\\\\\\\\\\



			///////////// mission \\\\\\\\\\\\\\\


			if (PlayerPrefs.GetInt ("completedmission43") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel34")) >= PlayerPrefs.GetInt ("missiontocomplete443") && PlayerPrefs.GetInt ("completed131") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {


				// This mission step needs mission 43 complete, the new level at or past
				// missiontocomplete443, completed131 unset and the timer buffer at zero or below.
				PlayerPrefs.SetInt ("completedmission44task3", 1);


				// The popup shows only while mission 44 is open and missions 1 through 43 are all
				// complete.
				if (PlayerPrefs.GetInt ("completedmission44") == 0
					&& PlayerPrefs.GetInt ("completedmission43") == 1
					&& PlayerPrefs.GetInt ("completedmission42") == 1
					&& PlayerPrefs.GetInt ("completedmission41") == 1
					&& PlayerPrefs.GetInt ("completedmission40") == 1
					&& PlayerPrefs.GetInt ("completedmission39") == 1
					&& PlayerPrefs.GetInt ("completedmission38") == 1
					&& PlayerPrefs.GetInt ("completedmission37") == 1
					&& PlayerPrefs.GetInt ("completedmission36") == 1
					&& PlayerPrefs.GetInt ("completedmission35") == 1
					&& PlayerPrefs.GetInt ("completedmission34") == 1
					&& PlayerPrefs.GetInt ("completedmission33") == 1
					&& PlayerPrefs.GetInt ("completedmission32") == 1
					&& PlayerPrefs.GetInt ("completedmission31") == 1
					&& PlayerPrefs.GetInt ("completedmission30") == 1
					&& PlayerPrefs.GetInt ("completedmission29") == 1
					&& PlayerPrefs.GetInt ("completedmission28") == 1
					&& PlayerPrefs.GetInt ("completedmission27") == 1
					&& PlayerPrefs.GetInt ("completedmission26") == 1
					&& PlayerPrefs.GetInt ("completedmission25") == 1
					&& PlayerPrefs.GetInt ("completedmission24") == 1
					&& PlayerPrefs.GetInt ("completedmission23") == 1
					&& PlayerPrefs.GetInt ("completedmission22") == 1
					&& PlayerPrefs.GetInt ("completedmission21") == 1
					&& PlayerPrefs.GetInt ("completedmission20") == 1
					&& PlayerPrefs.GetInt ("completedmission19") == 1
					&& PlayerPrefs.GetInt ("completedmission18") == 1
					&& PlayerPrefs.GetInt ("completedmission17") == 1
					&& PlayerPrefs.GetInt ("completedmission16") == 1
					&& PlayerPrefs.GetInt ("completedmission15") == 1
					&& PlayerPrefs.GetInt ("completedmission14") == 1
					&& PlayerPrefs.GetInt ("completedmission13") == 1
					&& PlayerPrefs.GetInt ("completedmission12") == 1
					&& PlayerPrefs.GetInt ("completedmission11") == 1
					&& PlayerPrefs.GetInt ("completedmission10") == 1
					&& PlayerPrefs.GetInt ("completedmission9") == 1
					&& PlayerPrefs.GetInt ("completedmission8") == 1
					&& PlayerPrefs.GetInt ("completedmission7") == 1
					&& PlayerPrefs.GetInt ("completedmission6") == 1
					&& PlayerPrefs.GetInt ("completedmission5") == 1
					&& PlayerPrefs.GetInt ("completedmission4") == 1
					&& PlayerPrefs.GetInt ("completedmission3") == 1
					&& PlayerPrefs.GetInt ("completedmission2") == 1
					&& PlayerPrefs.GetInt ("completedmission1") == 1
				) {
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade New game #35 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3));
				}


				// completed131 locks this block after its first pass, whether or not the popup was
				// shown.
				PlayerPrefs.SetInt("completed131", 1);
			}

			///////////// end of mission \\\\\\\\\\\\\\\\\


			// analytics how many different territories purchased
			if (PlayerPrefs.GetInt ("T" + 35 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 34)) == 0) {
				// The event key uses 35, one above the slot index, and each level is sent once per
				// save.
				Analytics.CustomEvent ("T" + 35 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 34));
				PlayerPrefs.SetInt ("T" + 35 + ".earth.lvl_" + PlayerPrefs.GetString("territoriesLevel" + 34), 1);
			}

			// The shared total grows by slot 34's benefit before that benefit is raised.
			BigInteger tempBigInteger2 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 34));
			PlayerPrefs.SetString("territorytotal", tempBigInteger2.ToString());

			territorytotal = PlayerPrefs.GetString("territorytotal");

			// Slot 34's own statistics total grows by the same benefit.
			BigInteger tempBigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats" + 34)) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 34));
			PlayerPrefs.SetString("territorytotalStats" + 34, tempBigInteger3.ToString());

			commonlabelterritoryvalues ();

			// Slot 34's fixed benefit step is larger than slot 33's, while its price still doubles
			// on each purchase.
			BigInteger tempBigInteger4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit" + 34)) + BigInteger.Parse("25690000000000000000000000000");
			PlayerPrefs.SetString("territoriesBenifit" + 34, tempBigInteger4.ToString());

			territoriesBenifit[34].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + 34));

			BigInteger tempBigInteger5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice" + 34)) * BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice" + 34, tempBigInteger5.ToString());

			territoriesPrice[34].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + 34));

			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch34") == 0) {
				// The territory tab opens only on slot 34's first purchase.
				TeritoryTabClick();

				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch34", 1);
			}



			 
			// This is the same one-time popup setup, gated by GuatemalaCityGuatemalaFirstComment.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("GuatemalaCityGuatemalaFirstComment") == 0){
				newGamePopup.SetActive (true);

				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);

				for(int i = 0; i < newGamePopupPageZeroTransperent.Length; i++){
					newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);


				newGamePopupLabel [0].text = "PLATFORM : " + "PC";

				newGamePopupTitleLabelUIn [0].value = string.Empty;

				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";


				for(int i = 0; i < newGamePopupTitleLabel.Length; i++){
					newGamePopupTitleLabel [i].text = string.Empty;
				}


				// The popup flag is set at index 34, so the popup arrays must reach at least that
				// index.
				newGamePopupBool [34] = true;


				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// This repeatedly invokes the method named "GuatemalaCityGuatemala" every second
				// after a one-second delay.
				InvokeRepeating ("GuatemalaCityGuatemala", 1.0f, 1.0f);

				PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel" + 34));
				// ss_number becomes 35, matching the analytics numbering for this slot.
				PlayerPrefs.SetInt ("ss_number", 35);
				oneTimeCreateNewGame = true;


				newGameUpdateNextLabel.text = "NEXT";

				newGamePopupPagesBtn.SetActive(false);

				// Slot 34's popup entry gets the question-mark placeholder.
				newGamePopupTerritories1Sprite [34].spriteName = "question_mark";
				newGamePopupTerritoriesLabel [34].text = "untittled";


				// The flag is stored so this popup setup does not run again.
				PlayerPrefs.SetInt("GuatemalaCityGuatemalaFirstComment", 1);

			}


			/////////////  transperent box \\\\\\\\\\\\\\\

			for(int i = 0; i < territoriesTransperntBox.Length; i++){
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// Only slot 34's transparent box is left active before commonTerritories runs.
			territoriesTransperntBox [34].gameObject.SetActive(true);
			commonTerritories();


			///////////// end of transperent box \\\\\\\\\\\\\\


		} else {
			// On insufficient score, only the store popup opens.
			storePopUp.SetActive(true);
		}
	}



	/////////////////////////////////////////////  GuatemalaCityGuatemala  \\\\\\\\\\\\\\\\\\\\\\\\\\\\\\


  
}
