/*
 * Two click handlers let the player buy the next level of territory slot 27 or slot 28 with the
 * stored score. All their state sits in PlayerPrefs as decimal strings and is parsed to BigInteger
 * for arithmetic. Each handler first checks the price. It then deducts it, raises the level and
 * its "V" label, and runs the one-shot mission checks and a per-level analytics event. It adds the
 * current benefit to the totals, then raises the benefit and doubles the price. It may open the
 * tab and a one-time new-game popup, and it finishes by highlighting the slot. When the score is
 * short, only the store popup opens.
 */
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// Buys one level of slot 27. The same index 27 is used for the PlayerPrefs key suffixes and
	/// the label arrays, while the player-facing number is 28 ("#28", "T28", ss_number 28).
	/// </summary>
	public void TunisTunisiaClick ()
	{
		// An equal score counts as affordable. Values are kept as strings because the amounts can
		// pass the range of long: the benefit step below alone is 3100000000000000000. Parse
		// throws if a key holds text that is not a decimal integer.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")))
		{
			audio.PlayOneShot(purchaseSound);

			// The result can't go negative, because the check above requires gamescore >= price.
			System.Numerics.BigInteger gamescorevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27"));
			PlayerPrefs.SetString("gamescore", gamescorevalue.ToString());
			// A score of up to six digits (at most 999999) is formatted by CalculationBelow;
			// longer scores go through Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
					
			// The level is tested before it is incremented, so the first purchase (level 0 to 1)
			// skips commonCashMission and only later upgrades call it.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) > System.Numerics.BigInteger.Parse("0"))
			{
				//cashmission incrases
					
				commonCashMission ();
						
								
			}
			System.Numerics.BigInteger territoriesLevel27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel27", territoriesLevel27.ToString());
						
						
						
			// The label is built from level + 10, so level 1 gives "11" and shows "V 1.1", and
			// level 95 gives "105" and shows "V 10.5".
			string territoriesLevelValue27 = ((System.Numerics.BigInteger)10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27"))).ToString();
			string[] territoriesLevelValueSplit27 = new string[territoriesLevelValue27.Length]; 


			// Copies each digit of the sum into its own string so the two branches below can place
			// the decimal point before the last digit.
			for (int i = 0; i < territoriesLevelValue27.Length; i++) 
			{
				territoriesLevelValueSplit27[i] = territoriesLevelValue27 [i].ToString ();
						
			}
			// Only two- and three-digit sums are handled. From level 990 the sum has four digits,
			// and the label keeps its previous text.
			if (territoriesLevelValue27.Length == 2) 
			{
				territoriesLevel [27].text = "V " + territoriesLevelValueSplit27 [0] + "." + territoriesLevelValueSplit27 [1];
			}
			if (territoriesLevelValue27.Length == 3) 
			{
				territoriesLevel [27].text = "V " + territoriesLevelValueSplit27 [0] + territoriesLevelValueSplit27 [1] + "." + territoriesLevelValueSplit27 [2];
			}
		
						


			// cash mission check 105
			if (PlayerPrefs.GetInt ("completedmission35") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= PlayerPrefs.GetInt ("missiontocomplete361") && PlayerPrefs.GetInt ("completed105") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				//cashmission36task1
				PlayerPrefs.SetInt ("completedmission36task1", 1);

				//for cashmission36
				if (PlayerPrefs.GetInt ("completedmission36") == 0 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					//activemissionpopup
					missionPopup.SetActive (true);
					// Reached only when mission 36 is not yet complete and every mission from 1 to
					// 35 is. The popup then names the next goal.
					missionPopupLabel.text = "Upgrade New game #28 \nby 3 more levels";
					// Passes 3 to the missionPopupClose coroutine, which runs alongside this click
					// rather than blocking it.
					StartCoroutine (missionPopupClose (3));
				}
				// This check passes only when mission 35 is complete and completed105 is still 0.
				// The slot's level must also reach missiontocomplete361, and an absent int key
				// reads as 0. missionNexttimerbuffer must be at most 0. Setting the flag here,
				// whether or not the popup showed, makes the check run at most once.
				PlayerPrefs.SetInt ("completed105", 1);
			}

			// cash mission check 115
			if (PlayerPrefs.GetInt ("completedmission38") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= PlayerPrefs.GetInt ("missiontocomplete392") && PlayerPrefs.GetInt ("completed115") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				//cashmission39task2
				PlayerPrefs.SetInt ("completedmission39task2", 1);

				//for cashmission39
				if (PlayerPrefs.GetInt ("completedmission39") == 0 && PlayerPrefs.GetInt ("completedmission38") == 1 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					//activemissionpopup
					missionPopup.SetActive (true);
					// Same pattern as the check above, one stage later. Mission 38 must be
					// complete, the level target comes from missiontocomplete392, task 2 of
					// mission 39 is marked, and the popup needs missions 1 to 38 done with 39
					// open.
					missionPopupLabel.text = "Upgrade New game #28 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3));
				}
				// Keeps check 115 from firing again on later upgrades of this slot.
				PlayerPrefs.SetInt ("completed115", 1);
			}


					
			// territories game analytics 
			if (PlayerPrefs.GetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27")) == 0) 
			{
				// The event name embeds the new level, for example "T28.earth.lvl_5". The
				// PlayerPrefs flag with the same name ensures each level's event is sent only once
				// per saved profile.
				Analytics.CustomEvent ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"));
				PlayerPrefs.SetInt ("T28.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel27"), 1);
			}



					
			//territory total for every calling
			System.Numerics.BigInteger territorytotalSet = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
			// Adds the benefit as it stood before this purchase, because the benefit is raised
			// only further down. The sum is written to PlayerPrefs and read back into the
			// territorytotal field, so the field and the saved value stay equal for the next
			// handler that reads the field.
			PlayerPrefs.SetString("territorytotal", territorytotalSet.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
					
			//territory total stats for every calling
			System.Numerics.BigInteger territorytotalStatsSet = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats27")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
			// Keeps a separate running total per slot in territorytotalStats27, growing by the
			// same pre-increase benefit.
			PlayerPrefs.SetString("territorytotalStats27", territorytotalStatsSet.ToString());
					
			// Called after both totals are saved, so it sees the updated values.
			commonlabelterritoryvalues();
						
						
						
			// -- territories benifit and price
			System.Numerics.BigInteger territoriesBenifit27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + System.Numerics.BigInteger.Parse("3100000000000000000");
			// The benefit grows by a fixed step on each purchase and is shown through Calculations
			// regardless of length.
			PlayerPrefs.SetString("territoriesBenifit27", territoriesBenifit27.ToString());
			territoriesBenifit [27].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit27"));
					
						
						
					
					
			// The price doubles on every purchase, so a starting price P becomes 2P, 4P, 8P after
			// three buys.
			System.Numerics.BigInteger territoriesPrice27 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice27")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice27", territoriesPrice27.ToString());
			territoriesPrice [27].text = Calculations (PlayerPrefs.GetString ("territoriesPrice27"));
					
			


			// first launch screen new territory is active
					
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch27") == 0) {

				// Opens the territory tab the first time this slot is bought. The flag below stops
				// that on later purchases.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch27", 1);

			}



			// The new-game popup opens only when viewforthenewuser is 1 and the slot's own comment
			// flag is still 0.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) 
			{
				if (PlayerPrefs.GetInt ("TunisTunisiaFirstComment") == 0) 
				{
					// Resets the popup to its first page by enabling page 0 and disabling pages 1
					// to 5.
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
					// Every transparent overlay on page 0 is hidden first, then only the first one
					// is shown again.
					newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);

					// The popup defaults to the PC platform: the label, tempNewGamePlatformName
					// and tempNewGamePlatformIcon are set together and should stay consistent.
					newGamePopupLabel [0].text = "PLATFORM : PC";

					newGamePopupTitleLabelUIn[0].value = string.Empty;
					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					// Clears every title label so no text from an earlier popup remains.
					for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
						newGamePopupTitleLabel [i].text = string.Empty;
					}

					// Marks slot 27 in newGamePopupBool and sets the flags on cdt and cdtc.
					newGamePopupBool [27] = true;
					//for time script control it
					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;
					// Calls the method named "TunisTunisia" every second after a one-second delay.
					// The string must match a method name on this component, so renaming that
					// method breaks the call without a compile error.
					InvokeRepeating ("TunisTunisia", 1f, 1f);
								
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel27"));
					// Stores the slot's level and its player-facing number 28 for the new-game
					// flow.
					PlayerPrefs.SetInt ("ss_number", 28);
					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					//imagessss
					newGamePopupTerritories1Sprite [27].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [27].text = "untittled";

					// Set last, after the popup is fully prepared, so the popup opens only once
					// for this slot.
					PlayerPrefs.SetInt ("TunisTunisiaFirstComment", 1);
				}
			}
			// hero panel
			for (int i = 0; i < territoriesTransperntBox.Length; i++) 
			{
				// Hides every slot's highlight box and then shows only slot 27's, so exactly one
				// box is visible before commonTerritories runs.
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			territoriesTransperntBox [27].gameObject.SetActive (true);
			commonTerritories ();

		}//if 
		else 
		{
			// Nothing is deducted or changed when the score is too low. Only the store popup
			// opens.
			storePopUp.SetActive (true);
		}
	}//functions


	/// <summary>
	/// Buys one level of slot 28. It follows the same steps as TunisTunisiaClick, but with index 28
	/// and player-facing number 29.
	/// </summary>
	public void MogadishuSomaliaClick ()
	{
		// Same affordability rule: an equal score is enough, and all values are parsed from
		// PlayerPrefs strings.
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")))
		{
			audio.PlayOneShot(purchaseSound);

			System.Numerics.BigInteger gamescorevalue = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28"));
			PlayerPrefs.SetString("gamescore", gamescorevalue.ToString());
			// Same six-digit cutoff between CalculationBelow and Calculations for the score label.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) 
			{
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} 
			else 
			{
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}
					
			// Tested before the increment below, so the first purchase of this slot skips
			// commonCashMission.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) > System.Numerics.BigInteger.Parse("0"))
			{
				//cashmission incrases
					
				commonCashMission ();
						
								
			}
			System.Numerics.BigInteger territoriesLevel28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel28", territoriesLevel28.ToString());
						
						
						
			// Level 12 gives "22", shown as "V 2.2". As with slot 27, sums of four or more digits
			// leave the label unchanged.
			string territoriesLevelValue28 = ((System.Numerics.BigInteger)10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28"))).ToString();
			string[] territoriesLevelValueSplit28 = new string[territoriesLevelValue28.Length]; 


			for (int i = 0; i < territoriesLevelValue28.Length; i++) 
			{
				territoriesLevelValueSplit28[i] = territoriesLevelValue28 [i].ToString ();
						
			}
			if (territoriesLevelValue28.Length == 2) 
			{
				territoriesLevel [28].text = "V " + territoriesLevelValueSplit28 [0] + "." + territoriesLevelValueSplit28 [1];
			}
			if (territoriesLevelValue28.Length == 3) 
			{
				territoriesLevel [28].text = "V " + territoriesLevelValueSplit28 [0] + territoriesLevelValueSplit28 [1] + "." + territoriesLevelValueSplit28 [2];
			}
		
						


			// cash mission check 108
			if (PlayerPrefs.GetInt ("completedmission36") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt ("missiontocomplete371") && PlayerPrefs.GetInt ("completed108") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				//cashmission37task1
				PlayerPrefs.SetInt ("completedmission37task1", 1);

				//for cashmission37
				if (PlayerPrefs.GetInt ("completedmission37") == 0 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					//activemissionpopup
					missionPopup.SetActive (true);
					// Shown only when mission 37 is still open and missions 1 to 36 are all
					// complete.
					missionPopupLabel.text = "Upgrade New game #29 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3));
				}
				// Check 108 needs mission 36 complete, this slot's level at or above
				// missiontocomplete371, and missionNexttimerbuffer at most 0. This flag makes it
				// run at most once.
				PlayerPrefs.SetInt ("completed108", 1);
			}

			// cash mission check 111
			if (PlayerPrefs.GetInt ("completedmission37") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= PlayerPrefs.GetInt ("missiontocomplete381") && PlayerPrefs.GetInt ("completed111") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				//cashmission38task1
				PlayerPrefs.SetInt ("completedmission38task1", 1);

				//for cashmission38
				if (PlayerPrefs.GetInt ("completedmission38") == 0 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {

					//activemissionpopup
					missionPopup.SetActive (true);
					// Check 111 is the next stage for the same slot. It needs mission 37 complete
					// and the level target from missiontocomplete381, and its popup needs missions
					// 1 to 37 done with 38 open.
					missionPopupLabel.text = "Upgrade New game #29 \nby 3 more levels";
					StartCoroutine (missionPopupClose (3));
				}
				// Set whether or not the popup appeared, so check 111 never repeats.
				PlayerPrefs.SetInt ("completed111", 1);
			}


			// territories game analytics 
			if (PlayerPrefs.GetInt ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28")) == 0) 
			{
				// Uses the "T29" prefix and is sent at most once per level because of the matching
				// PlayerPrefs flag.
				Analytics.CustomEvent ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28"));
				PlayerPrefs.SetInt ("T29.earth.lvl_" + PlayerPrefs.GetString ("territoriesLevel28"), 1);
			}



					
			//territory total for every calling
			System.Numerics.BigInteger territorytotalSet = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
			// Adds slot 28's pre-increase benefit to the shared total and refreshes the
			// territorytotal field from the saved string.
			PlayerPrefs.SetString("territorytotal", territorytotalSet.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");
					
			//territory total stats for every calling
			System.Numerics.BigInteger territorytotalStatsSet = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats28")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
			PlayerPrefs.SetString("territorytotalStats28", territorytotalStatsSet.ToString());
					
			commonlabelterritoryvalues();
						
						
						
			// -- territories benifit and price
			System.Numerics.BigInteger territoriesBenifit28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + System.Numerics.BigInteger.Parse("9160000000000000000");
			// Slot 28 uses a larger fixed benefit step than slot 27 (9160000000000000000 against
			// 3100000000000000000).
			PlayerPrefs.SetString("territoriesBenifit28", territoriesBenifit28.ToString());
			territoriesBenifit [28].text = Calculations (PlayerPrefs.GetString ("territoriesBenifit28"));
					
						
						
					
					
			// The price doubles on each purchase, as for slot 27.
			System.Numerics.BigInteger territoriesPrice28 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice28")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice28", territoriesPrice28.ToString());
			territoriesPrice [28].text = Calculations (PlayerPrefs.GetString ("territoriesPrice28"));
					
			


			// first launch screen new territory is active
					
			if (PlayerPrefs.GetInt ("TeritoryTabFirstLaunch28") == 0) {

				// Opens the territory tab the first time slot 28 is bought.
				TeritoryTabClick ();
				PlayerPrefs.SetInt ("TeritoryTabFirstLaunch28", 1);

			}



			// The popup is guarded by its own flag, MogadishuSomaliaFirstComment, so it opens
			// independently of slot 27's popup.
			if (PlayerPrefs.GetInt ("viewforthenewuser") == 1) 
			{
				if (PlayerPrefs.GetInt ("MogadishuSomaliaFirstComment") == 0) 
				{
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

					newGamePopupTitleLabelUIn[0].value = string.Empty;
					tempNewGamePlatformName = "PC";
					tempNewGamePlatformIcon = "icon_pc";

					for (int i = 0; i < newGamePopupTitleLabel.Length; i++) {
						newGamePopupTitleLabel [i].text = string.Empty;
					}

					// Marks slot 28 in newGamePopupBool. The remaining setup is the same as in the
					// slot 27 handler.
					newGamePopupBool [28] = true;
					//for time script control it
					cdt.newGamePopupNoValue = true;
					cdtc.newGamePopupNoValueComment = true;
					// Repeats the method named "MogadishuSomalia" every second after a one-second
					// delay, which again depends on that exact method name.
					InvokeRepeating ("MogadishuSomalia", 1f, 1f);
								
					PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel28"));
					// Records 29 as the player-facing number, matching "#29" in the mission text
					// and the "T29" analytics prefix.
					PlayerPrefs.SetInt ("ss_number", 29);
					oneTimeCreateNewGame = true;
					newGameUpdateNextLabel.text = "NEXT";
					newGamePopupPagesBtn.SetActive (false);
					//imagessss
					newGamePopupTerritories1Sprite [28].spriteName = "question_mark";
					newGamePopupTerritoriesLabel [28].text = "untittled";

					// Written after setup, so the popup appears only on the first qualifying
					// purchase.
					PlayerPrefs.SetInt ("MogadishuSomaliaFirstComment", 1);
				}
			}
			// hero panel
			for (int i = 0; i < territoriesTransperntBox.Length; i++) 
			{
				territoriesTransperntBox [i].gameObject.SetActive (false);
			}
			// Leaves only slot 28's highlight box visible before commonTerritories runs.
			territoriesTransperntBox [28].gameObject.SetActive (true);
			commonTerritories ();

		}//if 
		else 
		{
			// When the player can't afford the level, only the store popup opens and the saved
			// state is left unchanged.
			storePopUp.SetActive (true);
		}
	}//functions
}
