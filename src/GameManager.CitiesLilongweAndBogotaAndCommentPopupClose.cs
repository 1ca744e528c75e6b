/*
 * Handles buying one more level of two territories, at indices 37 and 38, and closing the
 * territory comment popups. Each purchase handler reads the score, price, level, benefit and
 * totals from PlayerPrefs as decimal strings. It does the arithmetic in BigInteger, writes the
 * results back and refreshes the matching UI labels, so PlayerPrefs is the state these handlers
 * share with the rest of GameManager. A purchase runs in a fixed order: pay, raise the level,
 * check mission tasks, log a one-time analytics event, add the old benefit to the totals, then
 * raise the benefit and double the price. The two close handlers hide panels and reset comment
 * selection and scroll state.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys the next level of territory 37 when the stored score covers its stored price, and
	/// otherwise opens the store popup. Every key it parses must hold a decimal integer string,
	/// because BigInteger.Parse throws a FormatException on anything else.
	/// </summary>
	public void LilongweMalawiClick()
	{
		// The comparison is inclusive, so a score exactly equal to the price buys the level and
		// leaves a stored score of "0".
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice37")))
		{
			audio.PlayOneShot(purchaseSound);
			// Subtracting only after the check above means the stored score never goes negative
			// here.
			System.Numerics.BigInteger gamescoreMinusTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice37"));
			PlayerPrefs.SetString("gamescore", gamescoreMinusTroop2.ToString());

			// The formatter is chosen by the character count of the new score. "123456" has six
			// characters and goes through CalculationBelow, while "1234567" goes through
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6f)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// The level is tested before it is raised, so commonCashMission runs on every purchase
			// except the first one, when the stored level is still 0.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37")) > System.Numerics.BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			System.Numerics.BigInteger iplusPlusTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel37", iplusPlusTroop2.ToString());

			// The shown version is 10 plus the new level, with a dot before its last digit. Level
			// 1 gives "11" and the label "V 1.1"; level 90 gives "100" and "V 10.0".
			string levelTroopiplusPlusString2 = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37"))).ToString();

			string[] levelTroop2 = new string[levelTroopiplusPlusString2.Length];
			for (int i = 0; i < levelTroopiplusPlusString2.Length; i++)
			{
				levelTroop2[i] = levelTroopiplusPlusString2[i].ToString();
			}
			// Only two- and three-digit results set the label. From level 990 on the string has
			// four digits, neither branch runs, and the label keeps its previous text.
			if (levelTroopiplusPlusString2.Length == 2)
			{
				territoriesLevel[37].text = "V " + levelTroop2[0] + "." + levelTroop2[1];
			}
			if (levelTroopiplusPlusString2.Length == 3)
			{
				territoriesLevel[37].text = "V " + levelTroop2[0] + levelTroop2[1] + "." + levelTroop2[2];
			}

			// Mission 48 task 3 is met once mission 47 is done and this territory's level has
			// reached missiontocomplete483. The completed143 flag must still be 0 and
			// missionNexttimerbuffer must not be above zero. The task flag is set whether or not
			// the popup below is shown.
			if ((PlayerPrefs.GetInt("completedmission47") == 1) && (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37"))) >= (long)PlayerPrefs.GetInt("missiontocomplete483") && PlayerPrefs.GetInt("completed143") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission48task3", 1);
				// The popup shows only while mission 48 is still unfinished and every earlier
				// mission, 1 through 47, is marked done.
				if (PlayerPrefs.GetInt("completedmission48") == 0 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade New game #38 \nby 3 more levels");
					// missionPopupClose runs as a coroutine with 3 seconds, so the popup stays up
					// without blocking the rest of this purchase.
					StartCoroutine(missionPopupClose(3f));
				}
				// Setting completed143 keeps this block from running again on later purchases of
				// this territory.
				PlayerPrefs.SetInt("completed143", 1);
			}

			// Same pattern for mission 50 task 3, gated on mission 49 being done, the
			// missiontocomplete503 threshold and the completed149 flag.
			if ((PlayerPrefs.GetInt("completedmission49") == 1) && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel37")) >= (long)PlayerPrefs.GetInt("missiontocomplete503") && PlayerPrefs.GetInt("completed149") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission50task3", 1);
				if (PlayerPrefs.GetInt("completedmission50") == 0 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade New game #38 \nby 3 more levels");
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed149", 1);
			}

			// The flag key combines the territory prefix with the new level, so each level's
			// custom analytics event is sent once and then marked as sent.
			if (PlayerPrefs.GetInt("T38.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel37")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("T38.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel37"));
				PlayerPrefs.SetInt("T38.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel37"), 1);
			}

			// The total grows by the benefit as it stood before this purchase, because the benefit
			// is only raised further down. Writing the sum to PlayerPrefs and reading it back into
			// the territorytotal field keeps the field and the stored value equal.
			System.Numerics.BigInteger territoryTotalPlusBenifitTroop2 = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37"));
			PlayerPrefs.SetString("territorytotal", territoryTotalPlusBenifitTroop2.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");

			// The per-territory stats total grows by the same pre-purchase benefit.
			// commonlabelterritoryvalues runs only after both totals are stored.
			System.Numerics.BigInteger territoryTotalStatsPlusBenifitTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats37")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37"));
			PlayerPrefs.SetString("territorytotalStats37", territoryTotalStatsPlusBenifitTroop2.ToString());
			commonlabelterritoryvalues();

			// Each level adds the same fixed amount to this territory's benefit, and the label is
			// then refreshed through Calculations.
			System.Numerics.BigInteger benifitplus3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")) + System.Numerics.BigInteger.Parse("18520000000000000000000000000000000");
			PlayerPrefs.SetString("territoriesBenifit37", benifitplus3.ToString());
			territoriesBenifit[37].text = Calculations(PlayerPrefs.GetString("territoriesBenifit37"));

			// Each purchase doubles the price, so after n purchases it is the starting price times
			// 2 to the n. For example, 1000 becomes 2000 and then 4000.
			System.Numerics.BigInteger pricemul4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice37")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice37", pricemul4.ToString());
			territoriesPrice[37].text = Calculations(PlayerPrefs.GetString("territoriesPrice37"));

			// TeritoryTabClick is called only on the first purchase of this territory, which is
			// tracked by its own first-launch flag.
			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch37") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch37", 1);
			}

			// The new-game popup opens at most once for this territory, and only when
			// viewforthenewuser is 1. The LilongweMalawiFirstComment flag set at the end of the
			// block stops later runs.
			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("LilongweMalawiFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				// The popup is reset to its first page with pages 1 to 5 hidden, so
				// newGamePopupPages needs at least six entries.
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				newGamePopupPages[5].SetActive(false);

				// Every page-zero marker is hidden before the first one is shown, so only that one
				// ends up visible.
				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

				// The platform defaults to PC in the label and in both temp fields, and the title
				// input and every title label are cleared.
				newGamePopupLabel[0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				{
					newGamePopupTitleLabel[i].text = string.Empty;
				}
				// Marks this territory's slot in newGamePopupBool, using the same index 37 as the
				// territory arrays above.
				newGamePopupBool[37] = true;

				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;

				// InvokeRepeating calls the method named LilongweMalawi by string, once a second
				// starting one second from now. Renaming that method without changing this string
				// breaks the call.
				InvokeRepeating("LilongweMalawi", 1f, 1f);

				PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel37"));
				// The new level string is stored as the icon version. ss_number is one more than
				// the array index, so it is 38 for index 37.
				PlayerPrefs.SetInt("ss_number", 38);
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				
				// This territory's entry in the popup starts with the question_mark sprite and the
				// placeholder label text.
				newGamePopupTerritories1Sprite[37].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[37].text = "untittled";
				
				PlayerPrefs.SetInt("LilongweMalawiFirstComment", 1);
			}

			// All selection boxes are hidden and then only this territory's box is shown, before
			// commonTerritories runs.
			for (int i = 0; i < territoriesTransperntBox.Length; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			territoriesTransperntBox[37].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			// When the score is too low, nothing is deducted or changed; only the store popup
			// opens.
			storePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// Runs the same purchase flow as LilongweMalawiClick for territory 38. It uses the keys ending
	/// in 38, the T39 analytics prefix, ss_number 39 and the BogotaColombia names for the
	/// first-comment flag and the repeating call.
	/// </summary>
	public void BogotaColombiaClick()
	{
		if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice38")))
		{
			audio.PlayOneShot(purchaseSound);
			System.Numerics.BigInteger gamescoreMinusTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice38"));
			PlayerPrefs.SetString("gamescore", gamescoreMinusTroop2.ToString());

			if (PlayerPrefs.GetString("gamescore").Length <= 6f)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			// As above, commonCashMission is skipped on the first purchase because the level is
			// tested before the increment.
			if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel38")) > System.Numerics.BigInteger.Parse("0"))
			{
				commonCashMission();
			}
			System.Numerics.BigInteger iplusPlusTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel38")) + System.Numerics.BigInteger.Parse("1");
			PlayerPrefs.SetString("territoriesLevel38", iplusPlusTroop2.ToString());

			// The version label follows the same rule: level 5 gives "15" and "V 1.5".
			string levelTroopiplusPlusString2 = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel38"))).ToString();

			string[] levelTroop2 = new string[levelTroopiplusPlusString2.Length];
			for (int i = 0; i < levelTroopiplusPlusString2.Length; i++)
			{
				levelTroop2[i] = levelTroopiplusPlusString2[i].ToString();
			}
			if (levelTroopiplusPlusString2.Length == 2)
			{
				territoriesLevel[38].text = "V " + levelTroop2[0] + "." + levelTroop2[1];
			}
			if (levelTroopiplusPlusString2.Length == 3)
			{
				territoriesLevel[38].text = "V " + levelTroop2[0] + levelTroop2[1] + "." + levelTroop2[2];
			}

			// Only one mission check applies here: mission 51 task 1, gated on mission 50, the
			// missiontocomplete511 threshold and the completed150 flag. Its popup needs missions 1
			// through 50 done and mission 51 still open.
			if ((PlayerPrefs.GetInt("completedmission50") == 1) && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel38")) >= (long)PlayerPrefs.GetInt("missiontocomplete511") && PlayerPrefs.GetInt("completed150") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
			{
				PlayerPrefs.SetInt("completedmission51task1", 1);
				if (PlayerPrefs.GetInt("completedmission51") == 0 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = ("Upgrade New game #39 \nby 3 more levels");
					StartCoroutine(missionPopupClose(3f));
				}
				PlayerPrefs.SetInt("completed150", 1);
			}

			// The T39 prefix is one more than the array index 38, the same offset used for
			// ss_number.
			if (PlayerPrefs.GetInt("T39.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel38")) == 0)
			{
				UnityEngine.Analytics.Analytics.CustomEvent("T39.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel38"));
				PlayerPrefs.SetInt("T39.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel38"), 1);
			}

			// As for territory 37, the total takes the pre-purchase benefit, because the benefit
			// increment comes later in the method.
			System.Numerics.BigInteger territoryTotalPlusBenifitTroop2 = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38"));
			PlayerPrefs.SetString("territorytotal", territoryTotalPlusBenifitTroop2.ToString());
			territorytotal = PlayerPrefs.GetString("territorytotal");

			System.Numerics.BigInteger territoryTotalStatsPlusBenifitTroop2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats38")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38"));
			PlayerPrefs.SetString("territorytotalStats38", territoryTotalStatsPlusBenifitTroop2.ToString());
			commonlabelterritoryvalues();

			// This territory adds its own fixed increment, which differs from the one used for
			// territory 37.
			System.Numerics.BigInteger benifitplus3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")) + System.Numerics.BigInteger.Parse("120000000000000000000000000000000000");
			PlayerPrefs.SetString("territoriesBenifit38", benifitplus3.ToString());
			territoriesBenifit[38].text = Calculations(PlayerPrefs.GetString("territoriesBenifit38"));

			// The price doubles here as well before its label is refreshed.
			System.Numerics.BigInteger pricemul4 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice38")) * System.Numerics.BigInteger.Parse("2");
			PlayerPrefs.SetString("territoriesPrice38", pricemul4.ToString());
			territoriesPrice[38].text = Calculations(PlayerPrefs.GetString("territoriesPrice38"));

			if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch38") == 0)
			{
				TeritoryTabClick();
				PlayerPrefs.SetInt("TeritoryTabFirstLaunch38", 1);
			}

			if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BogotaColombiaFirstComment") == 0)
			{
				newGamePopup.SetActive(true);
				newGamePopupPages[0].SetActive(true);
				newGamePopupPages[1].SetActive(false);
				newGamePopupPages[2].SetActive(false);
				newGamePopupPages[3].SetActive(false);
				newGamePopupPages[4].SetActive(false);
				newGamePopupPages[5].SetActive(false);

				for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
				{
					newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
				}
				newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

				newGamePopupLabel[0].text = "PLATFORM : PC";
				newGamePopupTitleLabelUIn[0].value = string.Empty;
				tempNewGamePlatformName = "PC";
				tempNewGamePlatformIcon = "icon_pc";
				for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
				{
					newGamePopupTitleLabel[i].text = string.Empty;
				}
				newGamePopupBool[38] = true;

				cdt.newGamePopupNoValue = true;
				cdtc.newGamePopupNoValueComment = true;

				// Calls the method named BogotaColombia by string, every second after a one-second
				// delay.
				InvokeRepeating("BogotaColombia", 1f, 1f);

				PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel38"));
				PlayerPrefs.SetInt("ss_number", 39);
				oneTimeCreateNewGame = true;
				newGameUpdateNextLabel.text = "NEXT";
				newGamePopupPagesBtn.SetActive(false);
				
				newGamePopupTerritories1Sprite[38].spriteName = "question_mark";
				newGamePopupTerritoriesLabel[38].text = "untittled";
				
				PlayerPrefs.SetInt("BogotaColombiaFirstComment", 1);
			}

			for (int i = 0; i < territoriesTransperntBox.Length; i++)
			{
				territoriesTransperntBox[i].gameObject.SetActive(false);
			}
			// Only box 38 stays visible after the loop hides them all.
			territoriesTransperntBox[38].gameObject.SetActive(true);
			commonTerritories();
		}
		else
		{
			storePopUp.SetActive(true);
		}
	}

	//For Comment close + Stats Review Popup
	public void territoryCommentPopUPClose()
	{
		// Both comment panels and the stats review notice are hidden together, so none of them
		// stays open after closing.
		territoryCommentPopUP.SetActive(false);
		territoryCommentPopUPNoComment.SetActive(false);

		statsReviewNotify.SetActive(false);

		// For each tab index, the matching commentClicked key in PlayerPrefs is set to 0 and the
		// tab is hidden, so the next opening starts with no tab marked.
		for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
		{
			PlayerPrefs.SetInt("commentClicked" + i, 0);
			CommentPopUpactiveTabs[i].SetActive(false);
		}

		// Both bool arrays are cleared over the length of commentsBool, so commentsOldNewBool must
		// be at least as long or this loop throws IndexOutOfRangeException.
		for (int i = 0; i < commentsBool.Length; i++)
		{
			commentsBool[i] = false;
			commentsOldNewBool[i] = false;
		}

		//Reset Buttons
		territoryScrollViewSetValuesUP.clipOffset = new Vector2(0f, -70f);
		// Together with the clip offset of (0, -70), putting the content back at the local origin
		// returns the scroll view to a fixed start position.
		territoryScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);

	}

	/// <summary>
	/// StatsClick runs first and the no-comment panel is hidden after it, so that panel ends hidden
	/// whatever StatsClick does to it.
	/// </summary>
	public void territoryCommentPopUPNewClose()
	{
		StatsClick();

		territoryCommentPopUPNoComment.SetActive(false);
	}
}
