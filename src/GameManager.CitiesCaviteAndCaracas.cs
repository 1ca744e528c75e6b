/*
 * Handles the buy/upgrade buttons for two territory slots, indices 25 and 26, keeping all progress
 * as strings in PlayerPrefs that are parsed as BigInteger on every read so values can grow past
 * 64-bit range. Each handler follows the same sequence. It checks the balance against the stored
 * price, deducts the price and refreshes the score label, then raises the level and redraws the
 * "V" version label. Next it marks a mission task, logs an analytics event once per level, adds
 * the slot's current benefit to the running totals, and then raises the benefit and doubles the
 * price. It ends with one-time tab and new-game popup setup and highlights the slot. If the player
 * cannot afford the upgrade, only the store popup is opened.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.SceneManagement;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region Territories Phase 27
    /// <summary>
    /// Upgrades territory slot 25. Every PlayerPrefs key ending in 25 and every UI array index 25
    /// in this method must refer to the same slot, so changing one means changing all of them.
    /// </summary>
    public void CavitePhillipinesClick()
    {
        // BigInteger.Parse throws FormatException on an empty or non-numeric string, so
        // "gamescore" and "territoriesPrice25" must already hold numbers before this runs. A
        // balance exactly equal to the price is enough to buy.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")))
        {
            audio.PlayOneShot(purchaseSound);
            // The new balance is never negative here because the comparison above guarantees
            // gamescore >= price.
            System.Numerics.BigInteger UpgradeBalance = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25"));
            PlayerPrefs.SetString("gamescore", UpgradeBalance.ToString());
            // The branch is chosen by digit count. A balance of 999999 (6 characters) goes through
            // CalculationBelow, while 1000000 (7 characters) goes through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is read before it is incremented, so commonCashMission runs on every
            // upgrade except the very first purchase, when the level is still 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) > System.Numerics.BigInteger.Parse("0")) {
                commonCashMission();
            }
            System.Numerics.BigInteger Levels = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel25", Levels.ToString());
            // Adding 10 to the new level and splitting the digits produces the version text. Level
            // 1 gives "11" and shows "V 1.1", and level 90 gives "100" and shows "V 10.0".
            string territorylevel_size = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25"))).ToString();
            string[] territoryLabelValue = new string[territorylevel_size.Length];
            for (int z = 0; z < territorylevel_size.Length; z++)
            {
                territoryLabelValue[z] = territorylevel_size[z].ToString();
            }
            if (territorylevel_size.Length == 2)
            {
                territoriesLevel[25].text = "V " + territoryLabelValue[0] + "." + territoryLabelValue[1];
            }
            // Once the level reaches 990, the sum has four digits and neither branch matches, so
            // the label keeps whatever text it last had.
            if (territorylevel_size.Length == 3)
            {
                territoriesLevel[25].text = "V " + territoryLabelValue[0] + territoryLabelValue[1] + "." + territoryLabelValue[2];
            }
            // Mission 30, task 2 can complete here only when mission 29 is done and the new level
            // meets the target stored under "missiontocomplete302". The "completed88" flag must
            // also be clear and the mission timer buffer must have run out.
            if (PlayerPrefs.GetInt("completedmission29") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= PlayerPrefs.GetInt("missiontocomplete302") && PlayerPrefs.GetInt("completed88") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission30task2", 1);
                // The popup appears only if mission 30 itself is still open and missions 1 through
                // 29 are all complete. The task flag above is set either way.
                if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #26 \nby 1 more level";
                    StartCoroutine(missionPopupClose(3f));
                }
                // Setting "completed88" makes the whole block run at most once, even if the level
                // keeps rising past the target.
                PlayerPrefs.SetInt("completed88", 1);
            }
            // The key includes the level string, so each level reached sends its analytics event
            // once. The stored flag then stops repeats on later upgrades to the same level.
            if (PlayerPrefs.GetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"));
                PlayerPrefs.SetInt("T26.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel25"), 1);
            }
            // The benefit is added to the totals before it is raised further down. At this point
            // the player is credited with the benefit value the level had before this purchase.
            System.Numerics.BigInteger totalsearth = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territorytotal", totalsearth.ToString());
            // Reloading the field from PlayerPrefs keeps the in-memory "territorytotal" identical
            // to the saved string, so the next purchase parses the updated total.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            System.Numerics.BigInteger totalsearthStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats25")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
            PlayerPrefs.SetString("territorytotalStats25", totalsearthStats.ToString());
            commonlabelterritoryvalues();
            #region Territories Increase Price,Benifit and Label
            // The benefit grows by a fixed amount per level, so it rises linearly, while the price
            // grows geometrically.
            System.Numerics.BigInteger totalValue6 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + System.Numerics.BigInteger.Parse("861000000000000000");
            PlayerPrefs.SetString("territoriesBenifit25", totalValue6.ToString());
            territoriesBenifit[25].text = Calculations(PlayerPrefs.GetString("territoriesBenifit25"));
            // The price doubles on each purchase. For example, a price of 500 becomes 1000, then
            // 2000, so n upgrades multiply the starting price by 2^n.
            System.Numerics.BigInteger totalValue7 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice25")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice25", totalValue7.ToString());
            territoriesPrice[25].text = Calculations(PlayerPrefs.GetString("territoriesPrice25"));
            #endregion
            #region Default TabClick only for one time
            // The per-slot flag makes TeritoryTabClick run only on the first purchase of this
            // slot, no matter how many upgrades follow.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch25") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch25", 1);
            }
            #endregion
            #region Resource boost Territory click
            // The new-game popup opens only if "viewforthenewuser" is 1 and this slot has not
            // shown it before. The flag set at the end of the block keeps it to one showing.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CavitePhillipinesFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                // The page switching assumes newGamePopupPages has at least six entries, and it
                // leaves only page 0 visible.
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
                // All transparent overlays are hidden first, and then only the first one is
                // re-enabled.
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                // The popup starts with platform "PC" and empty titles. The temp fields hold the
                // platform name and icon key that go with that label.
                newGamePopupLabel[0].text = "PLATFORM : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "PC";
                tempNewGamePlatformIcon = "icon_pc";
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // Index 25 in newGamePopupBool and in the territory sprite and label arrays below
                // ties this popup session to slot 25.
                newGamePopupBool[25] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Unity calls the method named "CavitePhillipines" on this component after 1
                // second and then every second. The string must match a method name exactly, or
                // the call does nothing.
                InvokeRepeating("CavitePhillipines", 1, 1);
                // The current level string is saved under "newgameiconversion", and the slot
                // number is saved as "ss_number".
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel25"));
                PlayerPrefs.SetInt("ss_number", 26);
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[25].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[25].text = "untittled";
                PlayerPrefs.SetInt("CavitePhillipinesFirstComment", 1);
            }
            #endregion
            // Every slot highlight is cleared first so that only slot 25 stays highlighted. This
            // requires territoriesTransperntBox to have more than 25 entries.
            for (int w = 0; w < territoriesTransperntBox.Length; w++)
            {
                territoriesTransperntBox[w].gameObject.SetActive(false);
            }
            territoriesTransperntBox[25].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // If the player cannot afford the upgrade, nothing is deducted or saved, and only the
            // store popup opens.
            storePopUp.SetActive(true);
        }
    }
    #endregion
    #region Territories Phase 28
    /// <summary>
    /// Upgrades territory slot 26 using the same sequence as the slot 25 handler. The mission check
    /// and its keys differ, the benefit grows by a larger fixed step, and the analytics prefix is
    /// "T27".
    /// </summary>
    public void CaracasVenezuelaClick()
    {
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")))
        {
            audio.PlayOneShot(purchaseSound);
            System.Numerics.BigInteger UpgradeBalance = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26"));
            PlayerPrefs.SetString("gamescore", UpgradeBalance.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // As in the slot 25 handler, commonCashMission is skipped on the first purchase
            // because the level is read before it is incremented.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            System.Numerics.BigInteger Levels = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) + System.Numerics.BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel26", Levels.ToString());
            // The version label follows the same digit split, so level 5 gives "15" and shows "V
            // 1.5".
            string territorylevel_size = (10 + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26"))).ToString();
            string[] territoryLabelValue = new string[territorylevel_size.Length];
            for (int z = 0; z < territorylevel_size.Length; z++)
            {
                territoryLabelValue[z] = territorylevel_size[z].ToString();
            }
            if (territorylevel_size.Length == 2)
            {
                territoriesLevel[26].text = "V " + territoryLabelValue[0] + "." + territoryLabelValue[1];
            }
            if (territorylevel_size.Length == 3)
            {
                territoriesLevel[26].text = "V " + territoryLabelValue[0] + territoryLabelValue[1] + "." + territoryLabelValue[2];
            }
            // This handler marks mission 37, task 3 instead, gated by mission 36, the target under
            // "missiontocomplete373" and the one-shot flag "completed110".
            if (PlayerPrefs.GetInt("completedmission36") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= PlayerPrefs.GetInt("missiontocomplete373") && PlayerPrefs.GetInt("completed110") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission37task3", 1);
                // The popup here requires mission 37 to be still open and missions 1 through 36 to
                // all be complete.
                if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #27 \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed110", 1);
            }
            // Each level reached for this slot sends one analytics event, tracked by a flag keyed
            // with the level string.
            if (PlayerPrefs.GetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"));
                PlayerPrefs.SetInt("T27.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel26"), 1);
            }
            // The totals again receive the benefit as it stood before this upgrade's increase
            // below.
            System.Numerics.BigInteger totalsearth = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotal", totalsearth.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            System.Numerics.BigInteger totalsearthStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats26")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
            PlayerPrefs.SetString("territorytotalStats26", totalsearthStats.ToString());
            commonlabelterritoryvalues();
            #region Territories Increase Price,Benifit and Name
            // The fixed per-level benefit step is larger than slot 25's, but the price rule is the
            // same doubling.
            System.Numerics.BigInteger totalValue8 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + System.Numerics.BigInteger.Parse("1100000000000000000");
            PlayerPrefs.SetString("territoriesBenifit26", totalValue8.ToString());
            territoriesBenifit[26].text = Calculations(PlayerPrefs.GetString("territoriesBenifit26"));
            // The price doubles on each purchase. For example, a price of 800 becomes 1600.
            System.Numerics.BigInteger totalValue9 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice26")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice26", totalValue9.ToString());
            territoriesPrice[26].text = Calculations(PlayerPrefs.GetString("territoriesPrice26"));
            #endregion
            #region Default TabClick only for one time
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch26") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch26", 1);
            }
            #endregion
            #region Resource boost Territory click
            // The new-game popup shows once for this slot, through its own first-comment flag.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CaracasVenezuelaFirstComment") == 0)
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
                // Index 26 links this popup session to slot 26 in the popup arrays, and
                // "ss_number" is set to 27 below.
                newGamePopupBool[26] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Unity calls the method named "CaracasVenezuela" on this component every second,
                // starting after one second.
                InvokeRepeating("CaracasVenezuela", 1, 1);
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel26"));
                PlayerPrefs.SetInt("ss_number", 27);
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[26].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[26].text = "untittled";
                PlayerPrefs.SetInt("CaracasVenezuelaFirstComment", 1);
            }
            #endregion
            // All slot highlights are cleared first and then slot 26 alone is shown, which
            // requires territoriesTransperntBox to have more than 26 entries.
            for (int w = 0; w < territoriesTransperntBox.Length; w++)
            {
                territoriesTransperntBox[w].gameObject.SetActive(false);
            }
            territoriesTransperntBox[26].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // If the balance is short, nothing changes in PlayerPrefs and only the store popup
            // opens.
            storePopUp.SetActive(true);
        }
    }
    #endregion
}
