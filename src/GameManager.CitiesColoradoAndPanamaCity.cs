/*
 * Two click handlers on the partial GameManager each buy one more level of a territory slot, 35
 * and 36. Each click compares the saved score with that slot's saved price and, if the score is
 * high enough, takes one path. It deducts the price, refreshes the score label and raises the
 * level. It then checks mission flags, sends a one-time analytics event and adds the slot's
 * benefit to the running totals. Finally it raises the benefit by a fixed step, doubles the price,
 * and on the first qualifying purchase sets up the new-game popup. All progress lives in
 * PlayerPrefs as decimal strings parsed into BigInteger, alongside shared fields such as
 * territorytotal and UI arrays indexed by slot.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

	// Logo panel colorado usa click Function
	public void ColoradoUSAClick() {
		// Score and price are kept as decimal strings so they can grow past Int64; both keys must
		// already hold numeric text or BigInteger.Parse throws before anything is changed.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice35"))) {
			
			// gameplay sound efect purchase
			audio.PlayOneShot(purchaseSound);
			
			//remove TerritoryPrice from gamescore
			BigInteger tempnewgameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice35"));
			// The reduced score is saved first so every later read of "gamescore" in this method
			// sees the post-purchase value; a score equal to the price leaves "0".
			PlayerPrefs.SetString("gamescore", tempnewgameScore.ToString());
			// change gamescore label
			if(PlayerPrefs.GetString ("gamescore").Length <= 6) {
				// Strings of six characters or fewer, such as "250000", go through
				// CalculationBelow, while longer ones, such as "1000000", go through Calculations.
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
			}
			
			
			// If = to conquer the first country before it unlocks the mission 1
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel35")) > BigInteger.Parse ("0")) {
				// The level is read before the increment below, so the very first purchase (level
				// 0 to 1) skips commonCashMission and only later upgrades call it.
				commonCashMission ();
			}
			
			//territorryLevel + 1
			BigInteger temp_territoriesLevel35 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel35")) + BigInteger.Parse("1");
			// The level is saved before the version label, mission checks and analytics key are
			// built, since all of them read the new value.
			PlayerPrefs.SetString("territoriesLevel35", temp_territoriesLevel35.ToString());
			// The shown version is level plus 10 with a dot before the last digit: level 1 gives
			// 11, "V 1.1"; level 25 gives 35, "V 3.5"; level 105 gives 115, "V 11.5".
			string temp_display_territoriesLvl = ((Int64)10 + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel35")))).ToString();
			// Each digit is copied into its own one-character string so the two branches below can
			// place the dot.
			string[] test = new string[temp_display_territoriesLvl.Length];
			for(int i=0;i<temp_display_territoriesLvl.Length;i++){
				test[i] = temp_display_territoriesLvl[i].ToString();
			}
			// Only two- and three-digit values are handled; from level 990 upward the value has
			// four digits and the label keeps its previous text.
			if(temp_display_territoriesLvl.Length==2) {
				territoriesLevel[35].text = "V " + test[0] + "." + test[1];
			}
			if(temp_display_territoriesLvl.Length==3) {
				territoriesLevel[35].text = "V " + test[0] + test[1] + "." + test[2];
			}

			// Mission 45
			if (PlayerPrefs.GetInt ("completedmission44") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel35")) >= PlayerPrefs.GetInt("missiontocomplete451") && PlayerPrefs.GetInt("completed132") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0 ) {
				// The task flag is set whenever mission 44 is done, the level reaches the stored
				// threshold, the guard flag is unset and the timer buffer is not positive, whether
				// or not the popup below appears.
				PlayerPrefs.SetInt ("completedmission45task1", 1);
				// The popup appears only while mission 45 is still open and every mission from 1
				// to 44 is marked complete.
				if(PlayerPrefs.GetInt("completedmission45") == 0 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #36 \nby 3 more levels";
					// missionPopupClose is started with 3 seconds, which it receives as its
					// argument.
					StartCoroutine (missionPopupClose (3f));
				}
				// Setting completed132 keeps this mission check from firing again on later
				// purchases.
				PlayerPrefs.SetInt ("completed132", 1);
			}

			// Analytics
			if(PlayerPrefs.GetInt("T36.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel35")) == 0) {
				// The event name joins the slot tag with the new level, for example
				// "T36.earth.lvl_4", and a PlayerPrefs flag under the same key makes each level
				// report only once.
				Analytics.CustomEvent("T36.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel35"));
				PlayerPrefs.SetInt("T36.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel35"), 1);
			}
			
			// The benefit is added here before it is raised at the step below, so the total grows
			// by the value the slot had before this purchase.
			BigInteger tempterritorytotalint = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35"));
			PlayerPrefs.SetString ("territorytotal", tempterritorytotalint.ToString());
			// The field is reloaded from PlayerPrefs so the in-memory total matches what was just
			// saved.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			
			//territoryTOTAL
			BigInteger territoriesBenifitTemp = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats35")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35"));
			// The per-slot stats total grows by the same amount, and both totals are saved before
			// commonlabelterritoryvalues runs.
			PlayerPrefs.SetString ("territorytotalStats35", territoriesBenifitTemp.ToString());
			commonlabelterritoryvalues();
			
			// New territorryBenifit
			BigInteger newterritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit35")) + BigInteger.Parse("12000000000000000000000000000000");
			// The benefit grows linearly by a fixed step per level.
			PlayerPrefs.SetString("territoriesBenifit35", newterritoriesBenifit.ToString());
			territoriesBenifit[35].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit35"));
			
			//New territorryPrice
			BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice35")) * BigInteger.Parse("2");
			// The price doubles geometrically, so after n purchases it is the starting price times
			// 2 to the power n.
			PlayerPrefs.SetString("territoriesPrice35", territoriesPriceTemp.ToString());
			territoriesPrice[35].text = Calculations (PlayerPrefs.GetString ("territoriesPrice35"));
			

			// open the territory tab on the first purchase
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch35") == 0) {
				// The flag is set after the call, so each slot opens the territory tab once.
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch35", 1);
			}

			// This setup runs once per slot and only while "viewforthenewuser" is 1; the slot's
			// FirstComment flag is set at the end of the block.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("ColoradoUSAFirstComment") == 0) {
				newGamePopup.SetActive(true);
				// Page 0 is shown and pages 1 to 5 are hidden, so newGamePopupPages needs at least
				// six entries.
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				newGamePopupPages[5].SetActive(false);
				for(int j = 0;j<newGamePopupPageZeroTransperent.Length;j++) {
					newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
				}
				// All page-zero highlight boxes are cleared before the first one is shown, so
				// exactly one is active.
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				newGamePopupLabel[0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				// The platform fields start at PC, matching the label text set just above.
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for(int j = 0;j<newGamePopupTitleLabel.Length;j++) {
					newGamePopupTitleLabel[j].text = string.Empty;
				}
				// Index 35 marks which slot opened the popup.
				newGamePopupBool[35] = true;
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// Calls the method named "ColoradoUSA" on this component after one second and then
				// every second, until it is cancelled with CancelInvoke for that name.
				InvokeRepeating("ColoradoUSA", 1f, 1f);
				// The new level string is saved as the popup's version value.
				PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel35"));
				// 36 is the slot index plus one, the same number used in the analytics tag "T36".
				PlayerPrefs.SetInt("ss_number", 36);
				oneTimeCreateNewGame = true;
				// new game popup next page button
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				
				// The slot's popup entry gets a placeholder sprite and label until a name is
				// chosen.
				newGamePopupTerritories1Sprite[35].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[35].text = "untittled";
				PlayerPrefs.SetInt("ColoradoUSAFirstComment", 1);
				
			}

			// reset the transparent boxes and highlight this territory
			for(int j=0;j<territoriesTransperntBox.Length;j++) {
				// All highlight boxes are hidden first so that only this slot's box stays active.
				territoriesTransperntBox[j].gameObject.SetActive(false);
			}
			territoriesTransperntBox[35].gameObject.SetActive(true);

			// call common
			commonTerritories();
			
			
		} else {
			// When the score is short, nothing is saved or charged; only the store popup opens.
			storePopUp.SetActive(true);
		}
		
	}

	// Logo panama city panama click function
	public void PanamaCityPanamaClick() {
		// Slot 36 follows the same steps as slot 35, but with its own keys, two mission checks and
		// a different benefit step.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice36"))) {
			
			// gameplay sound efect purchase
			audio.PlayOneShot(purchaseSound);
			
			//remove TerritoryPrice from gamescore
			BigInteger tempnewgameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice36"));
			// The deduction is saved before any other step reads "gamescore".
			PlayerPrefs.SetString("gamescore", tempnewgameScore.ToString());
			// change gamescore label
			if(PlayerPrefs.GetString ("gamescore").Length <= 6) {
				// As above, scores of six characters or fewer use CalculationBelow, and longer
				// ones use Calculations.
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString ("gamescore"));
			}
			
			
			// If = to conquer the first country before it unlocks the mission 1
			if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel36")) > BigInteger.Parse ("0")) {
				// The level is read before the increment, so the first purchase of this slot does
				// not call commonCashMission.
				commonCashMission ();
			}
			
			//territorryLevel + 1
			BigInteger temp_territoriesLevel36 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel36")) + BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel36", temp_territoriesLevel36.ToString());
			// Level plus 10 is split with a dot before its last digit: level 3 gives 13, "V 1.3".
			string temp_display_territoriesLvl = ((Int64)10 + (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel36")))).ToString();
			string[] test = new string[temp_display_territoriesLvl.Length];
			for(int i=0;i<temp_display_territoriesLvl.Length;i++){
				test[i] = temp_display_territoriesLvl[i].ToString();
			}
			if(temp_display_territoriesLvl.Length==2) {
				territoriesLevel[36].text = "V " + test[0] + "." + test[1];
			}
			// A four-digit value, from level 990, matches neither branch and leaves the label
			// unchanged.
			if(temp_display_territoriesLvl.Length==3) {
				territoriesLevel[36].text = "V " + test[0] + test[1] + "." + test[2];
			}

			// Mission 46
			if (PlayerPrefs.GetInt ("completedmission45") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel36")) >= PlayerPrefs.GetInt("missiontocomplete463") && PlayerPrefs.GetInt("completed137") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0 ) {
				// Mission 46 needs mission 45 complete and this slot's level at or above
				// "missiontocomplete463"; it records task 3.
				PlayerPrefs.SetInt ("completedmission46task3", 1);
				// The popup shows only while mission 46 is open and missions 1 through 45 are all
				// complete.
				if(PlayerPrefs.GetInt("completedmission46") == 0 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #37 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
				}
				// completed137 stops this check from repeating on later purchases.
				PlayerPrefs.SetInt ("completed137", 1);
			}

			// Mission 49
			if (PlayerPrefs.GetInt ("completedmission48") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel36")) >= PlayerPrefs.GetInt("missiontocomplete492") && PlayerPrefs.GetInt("completed145") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0 ) {
				// Mission 49 is checked on its own in the same click, with its own guard flag, so
				// both mission blocks can fire together; it records task 2.
				PlayerPrefs.SetInt ("completedmission49task2", 1);
				// The popup needs mission 49 open and missions 1 through 48 all complete.
				if(PlayerPrefs.GetInt("completedmission49") == 0 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #37 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
				}
				// completed145 stops this check from repeating.
				PlayerPrefs.SetInt ("completed145", 1);
			}

			// Analytics
			if(PlayerPrefs.GetInt("T37.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel36")) == 0) {
				// A "T37" event is reported once per level of this slot, guarded by a PlayerPrefs
				// flag with the same key.
				Analytics.CustomEvent("T37.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel36"));
				PlayerPrefs.SetInt("T37.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel36"), 1);
			}
			
			// The old benefit is added to the running total, since the benefit is only raised
			// after this.
			BigInteger tempterritorytotalint = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36"));
			PlayerPrefs.SetString ("territorytotal", tempterritorytotalint.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			
			//territoryTOTAL
			BigInteger territoriesBenifitTemp = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats36")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36"));
			// The per-slot stats total is saved before the shared labels are refreshed.
			PlayerPrefs.SetString ("territorytotalStats36", territoriesBenifitTemp.ToString());
			commonlabelterritoryvalues();
			
			// New territorryBenifit
			BigInteger newterritoriesBenifit = BigInteger.Parse(PlayerPrefs.GetString ("territoriesBenifit36")) + BigInteger.Parse("80850000000000000000000000000000");
			// This slot's per-level benefit step is larger than slot 35's.
			PlayerPrefs.SetString("territoriesBenifit36", newterritoriesBenifit.ToString());
			territoriesBenifit[36].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit36"));
			
			//New territorryPrice
			BigInteger territoriesPriceTemp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice36")) * BigInteger.Parse("2");
			// The price doubles on each purchase.
			PlayerPrefs.SetString("territoriesPrice36", territoriesPriceTemp.ToString());
			territoriesPrice[36].text = Calculations (PlayerPrefs.GetString ("territoriesPrice36"));
			

			// open the territory tab on the first purchase
			if(PlayerPrefs.GetInt("TeritoryTabFirstLaunch36") == 0) {
				// Opens the territory tab only on the first purchase of this slot.
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch36", 1);
			}

			// This runs once per slot and only for players with "viewforthenewuser" set to 1.
			if(PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("PanamaCityPanamaFirstComment") == 0) {
				newGamePopup.SetActive(true);
				// Page 0 is shown and pages 1 to 5 are hidden.
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				newGamePopupPages[5].SetActive(false);
				for(int j = 0;j<newGamePopupPageZeroTransperent.Length;j++) {
					newGamePopupPageZeroTransperent[j].gameObject.SetActive(false);
				}
				// Only the first page-zero highlight box stays active.
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
				newGamePopupLabel[0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for(int j = 0;j<newGamePopupTitleLabel.Length;j++) {
					newGamePopupTitleLabel[j].text = string.Empty;
				}
				// Index 36 marks this slot as the one that opened the popup.
				newGamePopupBool[36] = true;
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// Calls the method named "PanamaCityPanama" after one second and then every
				// second, until it is cancelled.
				InvokeRepeating("PanamaCityPanama", 1f, 1f);
				PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel36"));
				// 37 is the slot index plus one, matching the "T37" analytics tag.
				PlayerPrefs.SetInt("ss_number", 37);
				oneTimeCreateNewGame = true;
				// new game popup next page button
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				
				// The placeholder sprite and label stay until the popup assigns a name.
				newGamePopupTerritories1Sprite[36].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[36].text = "untittled";
				// Setting this flag prevents the popup setup from running again for this slot.
				PlayerPrefs.SetInt("PanamaCityPanamaFirstComment", 1);
				
			}

			// reset the transparent boxes and highlight this territory
			for(int j=0;j<territoriesTransperntBox.Length;j++) {
				// All highlight boxes are hidden before this slot's box is shown.
				territoriesTransperntBox[j].gameObject.SetActive(false);
			}
			territoriesTransperntBox[36].gameObject.SetActive(true);

			// call common
			commonTerritories();
			
			
		} else {
			// A short score changes nothing and opens the store popup.
			storePopUp.SetActive(true);
		}
		
	}

}
