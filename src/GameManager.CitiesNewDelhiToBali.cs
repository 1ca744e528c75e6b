/*
 * Handles purchase clicks for three territory slots, indexes 11, 12 and 13. All three follow the
 * same sequence, with values kept in PlayerPrefs as decimal strings and parsed into BigInteger. A
 * click compares the stored score with the slot's price. If the score is enough, it deducts the
 * price, raises the slot's level and refreshes the labels, checks mission progress, and sends an
 * analytics event once per level. It then adds the slot's current benefit to the running territory
 * total, grows the benefit by a fixed step and doubles the price. On the slot's first qualifying
 * purchase for a viewing new user it also opens and resets the new-game popup; otherwise a short
 * score opens the store popup.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of territory slot 11. Every key parsed here must already hold a decimal
	/// integer string, because BigInteger.Parse throws on anything else.
	/// </summary>
	public void NewDelhiIndiaClick()
	{
		// Equality counts as affordable, so a score of 500 buys a price of 500 and leaves a
		// balance of 0.
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11"))) 
		{
			audio.PlayOneShot (purchaseSound);
			// The score is read again from PlayerPrefs rather than kept in a local, so the stored
			// string stays the only source for the new balance.
			var tempBigIntegers = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11")));
			PlayerPrefs.SetString ("gamescore", tempBigIntegers.ToString());
			// The formatter is chosen by the length of the stored string: six characters or fewer
			// go through CalculationBelow, and longer ones go through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// This test runs before the level is incremented, so commonCashMission runs on every
			// purchase except the one that takes the slot from level 0 to 1.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11")) > System.Numerics.BigInteger.Parse("0") ) {
				commonCashMission();

			}
			var tempstringterritoriesLevel = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11"))+ System.Numerics.BigInteger.Parse("1"));
			PlayerPrefs.SetString ("territoriesLevel11", tempstringterritoriesLevel.ToString());
			// The displayed version is 10 plus the level, split into digits with a dot before the
			// last one. Level 1 gives 11, shown as V 1.1; level 15 gives 25, shown as V 2.5; level
			// 90 gives 100, shown as V 10.0.
			var str = ((System.Numerics.BigInteger)10+ System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11"))).ToString();
			string []elementsAre = new string[str.Length];
			for (var i= 0; i < str.Length; i++)
			{
				elementsAre[i] = str[i].ToString();
			}
			// Only two- or three-digit results are rendered. From level 990 upward, 10 plus the
			// level has four digits, neither branch runs, and the label keeps its previous text.
			if (str.Length == 2) {
				territoriesLevel [11].text = "V " + elementsAre [0] + "." + elementsAre [1];
			}
			if (str.Length == 3) {
				territoriesLevel [11].text = "V " + elementsAre [0] + elementsAre [1] + "." + elementsAre [2];
			}
			// ----------------------------------------------------------------- Start Mission check ---------------------------
			if (PlayerPrefs.GetInt ("completedmission8") == 1 && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel11")) >= PlayerPrefs.GetInt ("missiontocomplete93") && PlayerPrefs.GetInt ("completed26") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission9task3", 1);
				// The popup appears only while mission 9 itself is still open and missions 1 to 8
				// are all done. The task flag above is set whether or not the popup shows.
				if (PlayerPrefs.GetInt ("completedmission9") == 0 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #12 \nby 1 more level";
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed26", 1);
			}
			// ----------------------------------------------------------------- End Mission check ---------------------------
			if (PlayerPrefs.GetInt ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11")) == 0) {
				var logfabric = string.Concat ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11"));
				UnityEngine.Analytics.Analytics.CustomEvent (logfabric);
				PlayerPrefs.SetInt ("T12.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel11"), 1);
			}
			// This banks the benefit as it stood before the purchase. With a benefit of 2250000
			// and a total of 1000000, the total becomes 3250000, and only afterwards does the
			// benefit step up.
			var tempBigInteger = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
			PlayerPrefs.SetString ("territorytotal", tempBigInteger.ToString());
			// The territorytotal field is reloaded from PlayerPrefs so the in-memory copy matches
			// the stored one before commonlabelterritoryvalues runs.
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			// The per-slot statistic adds the same pre-increase benefit as the shared total.
			var tempBigIntegerT = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats11")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"));
			PlayerPrefs.SetString ("territorytotalStats11", tempBigIntegerT.ToString()); 
			commonlabelterritoryvalues ();
			// The benefit grows linearly by 2250000 per purchase, from 2250000 to 4500000 for
			// example. The price below doubles instead, going from 1000 to 2000 to 4000.
			var tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit11"))+ System.Numerics.BigInteger.Parse("2250000");
			PlayerPrefs.SetString ("territoriesBenifit11", tempbenifit.ToString());
			territoriesBenifit[11].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit11"));
			var temppriceterritories = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice11")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString ("territoriesPrice11", temppriceterritories.ToString ());
			territoriesPrice[11].text = Calculations (PlayerPrefs.GetString ("territoriesPrice11"));
			// A persisted flag ensures TeritoryTabClick runs only on this slot's first purchase.
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch11") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch11", 1);
			}
			// This runs once per slot and only when viewforthenewuser is 1. Every popup page but
			// the first is hidden, and the title input and labels are emptied before the platform
			// defaults are set.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("NewDelhiIndiaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);
				// All page-zero boxes are hidden, and then only the first is shown again. This
				// matches the PC platform name, label and icon set just below.
				for (int q = 0; q < newGamePopupPageZeroTransperent.Length; q++) {
					newGamePopupPageZeroTransperent [q].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for (int c = 0; c < newGamePopupTitleLabel.Length; c++) {
					newGamePopupTitleLabel [c].text = string.Empty;
				}
				newGamePopupBool[11] = true;
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// Unity calls the method whose name matches this string after 1 second, then every
				// second until it is cancelled. The string must match a method name on this class.
				InvokeRepeating ("NewDelhiIndia", 1, 1f);
				PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString ("territoriesLevel11"));
				// ss_number, the analytics prefix and the popup text use 12, while the array and
				// PlayerPrefs key indexes use 11, so the two numberings differ by one for each
				// slot.
				PlayerPrefs.SetInt ("ss_number", 12);
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [11].spriteName = "question_mark";
				newGamePopupTerritoriesLabel [11].text = "untittled";
				PlayerPrefs.SetInt ("NewDelhiIndiaFirstComment", 1);
			}
			// Only this slot is highlighted: every selection box is hidden, then index 11 is shown
			// again before commonTerritories runs.
			for (int y = 0; y < territoriesTransperntBox.Length; y++) {
				territoriesTransperntBox [y].gameObject.SetActive (false);
			}
			territoriesTransperntBox [11].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// A short score changes no stored value; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}
	/// <summary>
	/// Same purchase sequence as the slot 11 handler, applied to slot 12, with analytics prefix
	/// T13, ss_number 13 and a benefit step of 9720000.
	/// </summary>
	public void BerlinGermanyClick()
	{
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12"))) 
		{
			// The purchase sound plays before any state changes, just as in the slot 11 handler.
			audio.PlayOneShot (purchaseSound);
			var tempBigIntegers = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12")));
			PlayerPrefs.SetString ("gamescore", tempBigIntegers.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			// The level is checked before it is raised, so a slot's first purchase skips
			// commonCashMission.
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12")) > System.Numerics.BigInteger.Parse("0") ) {
				commonCashMission();

			}
			var tempstringterritoriesLevel = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12"))+ System.Numerics.BigInteger.Parse("1"));
			PlayerPrefs.SetString ("territoriesLevel12", tempstringterritoriesLevel.ToString());
			// Level 3 stored here gives 13, shown as V 1.3.
			var str = ((System.Numerics.BigInteger)10+ System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12"))).ToString();
			string []elementsAre = new string[str.Length];
			for (var i= 0; i < str.Length; i++)
			{
				elementsAre[i] = str[i].ToString();
			}
			if (str.Length == 2) {
				territoriesLevel [12].text = "V " + elementsAre [0] + "." + elementsAre [1];
			}
			if (str.Length == 3) {
				territoriesLevel [12].text = "V " + elementsAre [0] + elementsAre [1] + "." + elementsAre [2];
			}
			// Task 3 of mission 10 needs mission 9 done, the target in missiontocomplete103 and a
			// clear completed29 flag, and fires once. Its popup also requires missions 1 to 9 done
			// and mission 10 open.
			if (PlayerPrefs.GetInt ("completedmission9") == 1 && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel12")) >= PlayerPrefs.GetInt ("missiontocomplete103") && PlayerPrefs.GetInt ("completed29") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission10task3", 1);
				if (PlayerPrefs.GetInt ("completedmission10") == 0 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #13 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed29", 1);
			}
			// ----------------------------------------------------------------- End Mission check ---------------------------
			if (PlayerPrefs.GetInt ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12")) == 0) {
				var logfabric = string.Concat ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12"));
				UnityEngine.Analytics.Analytics.CustomEvent (logfabric);
				PlayerPrefs.SetInt ("T13.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel12"), 1);
			}
			// Both totals take the benefit from before this purchase, the same ordering as in the
			// slot 11 handler.
			var tempBigInteger = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
			PlayerPrefs.SetString ("territorytotal", tempBigInteger.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			var tempBigIntegerT = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats12")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"));
			PlayerPrefs.SetString ("territorytotalStats12", tempBigIntegerT.ToString()); 
			commonlabelterritoryvalues ();
			// For example, a banked benefit of 9720000 becomes 19440000 for the next level.
			var tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit12"))+ System.Numerics.BigInteger.Parse("9720000");
			PlayerPrefs.SetString ("territoriesBenifit12", tempbenifit.ToString());
			territoriesBenifit[12].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit12"));
			// The price doubles on each purchase, so after n purchases it is the starting price
			// times 2 to the power n.
			var temppriceterritories = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice12")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString ("territoriesPrice12", temppriceterritories.ToString ());
			territoriesPrice[12].text = Calculations (PlayerPrefs.GetString ("territoriesPrice12"));
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch12") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch12", 1);
			}
			// The new-game popup for slot 12 uses its own one-time flag,
			// BerlinGermanyFirstComment, so it is independent of the other slots.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("BerlinGermanyFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);
				for (int q = 0; q < newGamePopupPageZeroTransperent.Length; q++) {
					newGamePopupPageZeroTransperent [q].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for (int c = 0; c < newGamePopupTitleLabel.Length; c++) {
					newGamePopupTitleLabel [c].text = string.Empty;
				}
				newGamePopupBool[12] = true;
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// Repeats the method named BerlinGermany every second after a one-second delay,
				// until it is cancelled.
				InvokeRepeating ("BerlinGermany", 1, 1f);
				PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString ("territoriesLevel12"));
				PlayerPrefs.SetInt ("ss_number", 13);
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [12].spriteName = "question_mark";
				newGamePopupTerritoriesLabel [12].text = "untittled";
				PlayerPrefs.SetInt ("BerlinGermanyFirstComment", 1);
			}
			for (int y = 0; y < territoriesTransperntBox.Length; y++) {
				territoriesTransperntBox [y].gameObject.SetActive (false);
			}
			// Leaves only slot 12's selection box visible.
			territoriesTransperntBox [12].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// When the score is short, nothing is deducted and only the store popup opens.
			storePopUp.SetActive (true);
		}
	}
	/// <summary>
	/// Slot 13 handler. It follows the same sequence with prefix T14, ss_number 14 and a benefit
	/// step of 277770000, but runs two separate mission checks.
	/// </summary>
	public void BaliIndonesiaClick()
	{
		if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13"))) 
		{
			audio.PlayOneShot (purchaseSound);
			var tempBigIntegers = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13")));

			PlayerPrefs.SetString ("gamescore", tempBigIntegers.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
			if (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) > System.Numerics.BigInteger.Parse("0") ) {
				commonCashMission();

			}
			var tempstringterritoriesLevel = (System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13"))+ System.Numerics.BigInteger.Parse("1"));
			PlayerPrefs.SetString ("territoriesLevel13", tempstringterritoriesLevel.ToString());
			// For example, level 7 gives 17, shown as V 1.7, and level 95 gives 105, shown as V
			// 10.5.
			var str = ((System.Numerics.BigInteger)10+ System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13"))).ToString();
			string []elementsAre = new string[str.Length];
			for (var i= 0; i < str.Length; i++)
			{
				elementsAre[i] = str[i].ToString();
			}
			if (str.Length == 2) {
				territoriesLevel [13].text = "V " + elementsAre [0] + "." + elementsAre [1];
			}
			if (str.Length == 3) {
				territoriesLevel [13].text = "V " + elementsAre [0] + elementsAre [1] + "." + elementsAre [2];
			}
			// The first check completes task 2 of mission 11. It needs mission 10 done, the target
			// in missiontocomplete112 and a clear completed31 flag.
			if (PlayerPrefs.GetInt ("completedmission10") == 1 && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete112") && PlayerPrefs.GetInt ("completed31") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission11task2", 1);
				if (PlayerPrefs.GetInt ("completedmission11") == 0 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #14 \nby 1 more level";
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed31", 1);
			}
			// The second check is evaluated on its own, so one purchase can set both task flags
			// when both targets are met. It needs mission 12 done, the target in
			// missiontocomplete133 and a clear completed38 flag.
			if (PlayerPrefs.GetInt ("completedmission12") == 1 && System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel13")) >= PlayerPrefs.GetInt ("missiontocomplete133") && PlayerPrefs.GetInt ("completed38") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
				PlayerPrefs.SetInt ("completedmission13task3", 1);
				// If both popups fire in the same click, the second label text replaces the first,
				// and two close coroutines are started.
				if (PlayerPrefs.GetInt ("completedmission13") == 0 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade New game #14 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3f));
				}
				PlayerPrefs.SetInt ("completed38", 1);
			}
			// ----------------------------------------------------------------- End Mission check ---------------------------
			if (PlayerPrefs.GetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13")) == 0) {
				var logfabric = string.Concat ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"));
				UnityEngine.Analytics.Analytics.CustomEvent (logfabric);
				PlayerPrefs.SetInt ("T14.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel13"), 1);
			}
			// The shared total and slot 13's own statistic both add the benefit as it was before
			// the increase below.
			var tempBigInteger = System.Numerics.BigInteger.Parse (territorytotal) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territorytotal", tempBigInteger.ToString());
			territorytotal = PlayerPrefs.GetString ("territorytotal");
			var tempBigIntegerT = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territorytotalStats13")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"));
			PlayerPrefs.SetString ("territorytotalStats13", tempBigIntegerT.ToString()); 
			commonlabelterritoryvalues ();
			// The benefit grows by 277770000 per purchase, for example from 277770000 to
			// 555540000.
			var tempbenifit = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesBenifit13"))+ System.Numerics.BigInteger.Parse("277770000");
			PlayerPrefs.SetString ("territoriesBenifit13", tempbenifit.ToString());
			territoriesBenifit[13].text = Calculations(PlayerPrefs.GetString ("territoriesBenifit13"));
			var temppriceterritories = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("territoriesPrice13")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString ("territoriesPrice13", temppriceterritories.ToString ());
			territoriesPrice[13].text = Calculations (PlayerPrefs.GetString ("territoriesPrice13"));
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch13") == 0) {
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch13", 1);
			}
			// The popup reset here matches the other two handlers, except that it uses slot index
			// 13 and its own first-comment flag.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1 && PlayerPrefs.GetInt ("BaliIndonesiaFirstComment") == 0) {
				newGamePopup.SetActive (true);
				newGamePopupPages [0].SetActive (true);
				newGamePopupPages [1].SetActive (false);
				newGamePopupPages [2].SetActive (false);
				newGamePopupPages [3].SetActive (false);
				newGamePopupPages [4].SetActive (false);
				newGamePopupPages [5].SetActive (false);
				for (int q = 0; q < newGamePopupPageZeroTransperent.Length; q++) {
					newGamePopupPageZeroTransperent [q].gameObject.SetActive (false);
				}
				newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
				newGamePopupLabel [0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn [0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for (int c = 0; c < newGamePopupTitleLabel.Length; c++) {
					newGamePopupTitleLabel [c].text = string.Empty;
				}
				newGamePopupBool[13] = true;
				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;
				// Repeats the method named BaliIndonesia every second after a one-second delay.
				InvokeRepeating ("BaliIndonesia", 1, 1f);
				PlayerPrefs.SetString("newgameiconversion",PlayerPrefs.GetString ("territoriesLevel13"));
				// ss_number is set to 14, one above the slot index 13 used for the arrays.
				PlayerPrefs.SetInt ("ss_number", 14);
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive (false);
				newGamePopupTerritories1Sprite [13].spriteName = "question_mark";
				newGamePopupTerritoriesLabel [13].text = "untittled";
				PlayerPrefs.SetInt ("BaliIndonesiaFirstComment", 1);
			}
			for (int y = 0; y < territoriesTransperntBox.Length; y++) {
				territoriesTransperntBox [y].gameObject.SetActive (false);
			}
			// Shows only slot 13's selection box, then commonTerritories runs.
			territoriesTransperntBox [13].gameObject.SetActive (true);
			commonTerritories ();
		} else {
			// An unaffordable click opens the store popup and leaves every stored value unchanged.
			storePopUp.SetActive (true);
		}
	}
}
