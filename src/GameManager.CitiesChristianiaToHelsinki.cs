/*
 * Handles purchase clicks for three territories at indexes 14, 15 and 16 of the shared territory
 * arrays, and each handler runs the same sequence. When the stored score covers the territory's
 * stored price, the handler deducts the price and raises the level. It then refreshes the version
 * label, marks any mission tasks tied to that level and logs a one-time analytics event for the
 * level. Next it adds the current per-level benefit to the running territory total and to that
 * territory's stats, then raises the benefit by a fixed step and doubles the price. All state
 * lives in PlayerPrefs as decimal strings parsed into BigInteger, so each step rereads the value
 * the step before it wrote. When the score falls short, only the store popup opens.
 */
using UnityEngine;
using System.Text;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of territory 14. The whole purchase runs only when the score is at least the
    /// price, so an exact match succeeds: a score of 500 against a price of 500 leaves a score of
    /// 0.
    /// </summary>
    public void ChristianiaDenmarkClick()
    {
        // Both sides are read from PlayerPrefs and compared as BigInteger, so the score and price
        // keys must hold parseable integer strings, or Parse throws before anything is changed.
        if ((BigInteger.Parse((PlayerPrefs.GetString("gamescore")).ToString()) >= (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")))))
        {
            audio.PlayOneShot(purchaseSound);

            // The subtraction cannot go negative because the enclosing check already guaranteed
            // that the score is at least the price.
            BigInteger removegamescorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14"));
            PlayerPrefs.SetString("gamescore", removegamescorevalue.ToString());

            // The formatter is chosen by the length of the stored string. A score of up to six
            // characters, such as "999999", goes through CalculationBelow, and a longer one, such
            // as "1000000", goes through Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // The level is read before the increment below, so commonCashMission runs on every
            // purchase except the first one, when the stored level is still 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) > 0) { commonCashMission(); }

            BigInteger territoriesLevel14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 1;
            PlayerPrefs.SetString("territoriesLevel14", territoriesLevel14.ToString());

            // The version label is built from 10 plus the new level, split into single digits.
            // Level 1 gives "11", shown as "V 1.1", and level 95 gives "105", shown as "V 10.5".
            // From level 990 the sum has four digits, neither branch matches, and the label keeps
            // its previous text.
            string IconNameConversion = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14"))).ToString();
            string[] LevelId = new string[IconNameConversion.Length];
            for (int i = 0; i < IconNameConversion.Length; i++)
            {
                LevelId[i] = IconNameConversion[i].ToString();
            }
            if (IconNameConversion.Length == 2)
            {
                territoriesLevel[14].text = "V " + LevelId[0] + "." + LevelId[1];
            }
            if (IconNameConversion.Length == 3)
            {
                territoriesLevel[14].text = "V " + LevelId[0] + LevelId[1] + "." + LevelId[2];
            }

            // Mission 14 task 3 counts only when mission 13 is done, the new level reaches the
            // stored target and the mission timer buffer is not positive. The completed41 flag
            // limits it to one firing.
            if ((PlayerPrefs.GetInt("completedmission13") == 1) && (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= (PlayerPrefs.GetInt("missiontocomplete143"))) && (PlayerPrefs.GetInt("completed41") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                // The task flag is set whenever the outer check passes. The popup naming the next
                // target shows only when missions 1 to 13 are all complete and mission 14 is not.
                PlayerPrefs.SetInt("completedmission14task3", 1); if ((PlayerPrefs.GetInt("completedmission14") == 0) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1)) { missionPopup.SetActive(true); missionPopupLabel.text = "Upgrade New game #15" + " \n" + "by 3 more levels"; StartCoroutine(missionPopupClose(3f)); }
                PlayerPrefs.SetInt("completed41", 1);
            }

            // This territory also feeds mission 15 task 2, which is gated the same way on mission
            // 14 and guarded by completed43, so a single purchase can mark tasks in two missions.
            if ((PlayerPrefs.GetInt("completedmission14") == 1) && (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= (PlayerPrefs.GetInt("missiontocomplete152"))) && (PlayerPrefs.GetInt("completed43") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission15task2", 1); if ((PlayerPrefs.GetInt("completedmission15") == 0) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1)) { missionPopup.SetActive(true); missionPopupLabel.text = "Upgrade New game #15" + " \n" + "by 3 more levels"; StartCoroutine(missionPopupClose(3f)); }
                PlayerPrefs.SetInt("completed43", 1);
            }

            // Sends one analytics event per level. The same key also serves as the sent flag, so a
            // level that has already been logged is not logged again. The T15 prefix is one above
            // the array index 14.
            if (PlayerPrefs.GetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14")) == 0) { Analytics.CustomEvent(("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"))); PlayerPrefs.SetInt("T15.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel14"), 1); }

            // The total grows by the benefit stored before this purchase raises it below. Buying
            // level n therefore adds the benefit as it stood at level n-1.
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            // Reloading the field from PlayerPrefs keeps the in-memory total equal to the stored
            // one before commonlabelterritoryvalues runs next.
            territorytotal = PlayerPrefs.GetString("territorytotal");
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
            PlayerPrefs.SetString("territorytotalStats14", territorytotalStats.ToString());

            commonlabelterritoryvalues();

            // The benefit grows by a fixed step per level, so after k purchases it stands k steps
            // above its seeded value.
            BigInteger benifitLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse("13330000000");
            PlayerPrefs.SetString("territoriesBenifit14", benifitLvlUp.ToString());
            territoriesBenifit[14].text = Calculations(PlayerPrefs.GetString("territoriesBenifit14"));

            // The price doubles with each purchase: 1000 becomes 2000, then 4000. Because the
            // benefit only grows linearly, each level costs relatively more than the last.
            BigInteger priceLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice14")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice14", priceLvlUp.ToString());
            territoriesPrice[14].text = Calculations(PlayerPrefs.GetString("territoriesPrice14"));

            // TeritoryTabClick runs once per territory, on the first purchase that finds this flag
            // unset.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch14") == 0) { TeritoryTabClick(); PlayerPrefs.SetInt("TeritoryTabFirstLaunch14", 1); }

            // The new-game popup setup runs once per territory, and only while viewforthenewuser
            // is 1. The FirstComment flag is written at the end of the block, so later purchases
            // skip it.
            if ((PlayerPrefs.GetInt("viewforthenewuser") == 1) && (PlayerPrefs.GetInt("ChristianiaDenmarkFirstComment") == 0))
            {
                // Opens the popup on page 0 and hides pages 1 to 5, so the flow starts on its
                // first page.
                newGamePopup.SetActive(true); newGamePopupPages[0].SetActive(true); newGamePopupPages[1].SetActive(false); newGamePopupPages[2].SetActive(false); newGamePopupPages[3].SetActive(false); newGamePopupPages[4].SetActive(false); newGamePopupPages[5].SetActive(false);

                // Hides all page-zero overlays and then shows only the first one, which leaves
                // exactly one active.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // The platform text and the temporary platform name and icon are all reset to PC
                // together, so the label and the stored choice agree.
                newGamePopupLabel[0].text = "PLATFORM : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "PC"; tempNewGamePlatformIcon = "icon_pc";

                // Clears every title label so that no text from an earlier popup remains.
                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                { newGamePopupTitleLabel[i].text = string.Empty; }

                // Marks slot 14 in newGamePopupBool and raises the no-value flags on cdt and cdtc.
                // It then schedules the method named ChristianiaDenmark by name, every second
                // after a one-second delay. InvokeRepeating keeps calling it until it is
                // cancelled.
                newGamePopupBool[14] = true; cdt.newGamePopupNoValue = true; cdtc.newGamePopupNoValueComment = true; InvokeRepeating("ChristianiaDenmark", 1.0f, 1.0f);

                // Stores the new level string and ss_number 15, the index plus one, for the popup
                // flow to read.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel14"));
                PlayerPrefs.SetInt("ss_number", 15);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                // Resets this territory's slot in the popup to a placeholder sprite and title.
                newGamePopupTerritories1Sprite[14].spriteName = "question_mark"; newGamePopupTerritoriesLabel[14].text = "untittled";

                PlayerPrefs.SetInt("ChristianiaDenmarkFirstComment", 1);

            }

            // Hides every territory highlight box and then shows only this territory's, so exactly
            // one stays active.
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);

            territoriesTransperntBox[14].gameObject.SetActive(true);
            // commonTerritories runs last, after every stored value for this purchase has been
            // written.
            commonTerritories();

        }
        else
        {
            // e.g. GO TO STORE

            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same purchase flow as ChristianiaDenmarkClick, for index 15. It uses its own
    /// benefit step, the analytics prefix T16, ss_number 16 and the scheduled method TarijaBolivia.
    /// </summary>
    public void TarijaBoliviaClick()
    {
        // When this comparison fails, nothing is deducted or written, and only the store popup
        // opens.
        if ((BigInteger.Parse((PlayerPrefs.GetString("gamescore")).ToString()) >= (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")))))
        {
            audio.PlayOneShot(purchaseSound);

            BigInteger removegamescorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15"));
            PlayerPrefs.SetString("gamescore", removegamescorevalue.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // As above, the cash mission is skipped on the first purchase, when the stored level
            // is 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) > 0) { commonCashMission(); }

            BigInteger territoriesLevel15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 1;
            PlayerPrefs.SetString("territoriesLevel15", territoriesLevel15.ToString());

            // Uses the same digit split: level 12 gives "22", shown as "V 2.2".
            string IconNameConversion = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15"))).ToString();
            string[] LevelId = new string[IconNameConversion.Length];
            for (int i = 0; i < IconNameConversion.Length; i++)
            {
                LevelId[i] = IconNameConversion[i].ToString();
            }
            if (IconNameConversion.Length == 2)
            {
                territoriesLevel[15].text = "V " + LevelId[0] + "." + LevelId[1];
            }
            if (IconNameConversion.Length == 3)
            {
                territoriesLevel[15].text = "V " + LevelId[0] + LevelId[1] + "." + LevelId[2];
            }

            // This territory feeds only mission 14 task 2, guarded by completed40. Its popup names
            // new game #16, where the two mission checks in ChristianiaDenmarkClick both name #15.
            if ((PlayerPrefs.GetInt("completedmission13") == 1) && (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= (PlayerPrefs.GetInt("missiontocomplete142"))) && (PlayerPrefs.GetInt("completed40") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission14task2", 1); if ((PlayerPrefs.GetInt("completedmission14") == 0) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1)) { missionPopup.SetActive(true); missionPopupLabel.text = "Upgrade New game #16" + " \n" + "by 3 more levels"; StartCoroutine(missionPopupClose(3f)); }
                PlayerPrefs.SetInt("completed40", 1);
            }

            // One event per level under the T16 prefix, again one above the array index.
            if (PlayerPrefs.GetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15")) == 0) { Analytics.CustomEvent(("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"))); PlayerPrefs.SetInt("T16.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel15"), 1); }

            // As in the first handler, the total and territorytotalStats15 receive the benefit
            // before this purchase raises it.
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
            PlayerPrefs.SetString("territorytotalStats15", territorytotalStats.ToString());

            commonlabelterritoryvalues();

            // The fixed benefit step for this territory differs from the steps of its neighbours,
            // but the increase is still linear per level.
            BigInteger benifitLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse("55550000000");
            PlayerPrefs.SetString("territoriesBenifit15", benifitLvlUp.ToString());
            territoriesBenifit[15].text = Calculations(PlayerPrefs.GetString("territoriesBenifit15"));

            // The doubling applies to the price just paid, so the next purchase of this territory
            // costs twice as much.
            BigInteger priceLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice15")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice15", priceLvlUp.ToString());
            territoriesPrice[15].text = Calculations(PlayerPrefs.GetString("territoriesPrice15"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch15") == 0) { TeritoryTabClick(); PlayerPrefs.SetInt("TeritoryTabFirstLaunch15", 1); }

            // Mirrors the popup setup above, writing to slot 15 and guarded by
            // TarijaBoliviaFirstComment.
            if ((PlayerPrefs.GetInt("viewforthenewuser") == 1) && (PlayerPrefs.GetInt("TarijaBoliviaFirstComment") == 0))
            {
                newGamePopup.SetActive(true); newGamePopupPages[0].SetActive(true); newGamePopupPages[1].SetActive(false); newGamePopupPages[2].SetActive(false); newGamePopupPages[3].SetActive(false); newGamePopupPages[4].SetActive(false); newGamePopupPages[5].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "PLATFORM : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "PC"; tempNewGamePlatformIcon = "icon_pc";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                { newGamePopupTitleLabel[i].text = string.Empty; }

                // InvokeRepeating finds TarijaBolivia by its name at runtime. Renaming that method
                // without updating this string means the callback no longer finds it.
                newGamePopupBool[15] = true; cdt.newGamePopupNoValue = true; cdtc.newGamePopupNoValueComment = true; InvokeRepeating("TarijaBolivia", 1.0f, 1.0f);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel15"));
                PlayerPrefs.SetInt("ss_number", 16);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[15].spriteName = "question_mark"; newGamePopupTerritoriesLabel[15].text = "untittled";

                PlayerPrefs.SetInt("TarijaBoliviaFirstComment", 1);

            }

            // Leaves only the highlight box for index 15 active.
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);

            territoriesTransperntBox[15].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // e.g. GO TO STORE


            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Runs the same flow for index 16, with the analytics prefix T17, ss_number 17 and the
    /// scheduled method HelsinkiFinland.
    /// </summary>
    public void HelsinkiFinlandClick()
    {
        // Just as in the other two handlers, a failed check changes no stored value.
        if ((BigInteger.Parse((PlayerPrefs.GetString("gamescore")).ToString()) >= (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")))))
        {
            audio.PlayOneShot(purchaseSound);
            BigInteger removegamescorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16"));
            PlayerPrefs.SetString("gamescore", removegamescorevalue.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6) { gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore")); }
            else { gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); }

            // The level read here is still the pre-purchase value, so a first purchase skips
            // commonCashMission.
            if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) > 0) { commonCashMission(); }

            BigInteger territoriesLevel16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 1;
            PlayerPrefs.SetString("territoriesLevel16", territoriesLevel16.ToString());

            // Level 8 gives "18", shown as "V 1.8".
            string IconNameConversion = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16"))).ToString();
            string[] LevelId = new string[IconNameConversion.Length];
            for (int i = 0; i < IconNameConversion.Length; i++)
            {
                LevelId[i] = IconNameConversion[i].ToString();
            }
            if (IconNameConversion.Length == 2)
            {
                territoriesLevel[16].text = "V " + LevelId[0] + "." + LevelId[1];
            }
            if (IconNameConversion.Length == 3)
            {
                territoriesLevel[16].text = "V " + LevelId[0] + LevelId[1] + "." + LevelId[2];
            }

            // Feeds mission 15 task 3, gated on mission 14 and guarded by completed44. Its popup
            // text says 2 more levels, where the other handlers' popups say 3.
            if ((PlayerPrefs.GetInt("completedmission14") == 1) && (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= (PlayerPrefs.GetInt("missiontocomplete153"))) && (PlayerPrefs.GetInt("completed44") == 0) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
            {
                PlayerPrefs.SetInt("completedmission15task3", 1); if ((PlayerPrefs.GetInt("completedmission15") == 0) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1)) { missionPopup.SetActive(true); missionPopupLabel.text = "Upgrade New game #17" + " \n" + "by 2 more levels"; StartCoroutine(missionPopupClose(3f)); }
                PlayerPrefs.SetInt("completed44", 1);
            }

            // The T17 prefix keeps this territory's level events apart from the T15 and T16
            // events.
            if (PlayerPrefs.GetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16")) == 0) { Analytics.CustomEvent(("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"))); PlayerPrefs.SetInt("T17.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel16"), 1); }

            // The benefit added here is the one stored before the step applied below.
            BigInteger territorytotal1 = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotal", territorytotal1.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");
            BigInteger territorytotalStats = BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
            PlayerPrefs.SetString("territorytotalStats16", territorytotalStats.ToString());

            commonlabelterritoryvalues();

            // The benefit grows by this territory's fixed step on each purchase.
            BigInteger benifitLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse("122220000000");
            PlayerPrefs.SetString("territoriesBenifit16", benifitLvlUp.ToString());
            territoriesBenifit[16].text = Calculations(PlayerPrefs.GetString("territoriesBenifit16"));

            // The price doubles again, so the cost after three purchases is eight times the seeded
            // price.
            BigInteger priceLvlUp = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice16")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice16", priceLvlUp.ToString());
            territoriesPrice[16].text = Calculations(PlayerPrefs.GetString("territoriesPrice16"));

            // TeritoryTabClick fires only on the first purchase of this territory.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch16") == 0) { TeritoryTabClick(); PlayerPrefs.SetInt("TeritoryTabFirstLaunch16", 1); }

            // The popup setup repeats for slot 16 and is guarded by HelsinkiFinlandFirstComment.
            if ((PlayerPrefs.GetInt("viewforthenewuser") == 1) && (PlayerPrefs.GetInt("HelsinkiFinlandFirstComment") == 0))
            {
                newGamePopup.SetActive(true); newGamePopupPages[0].SetActive(true); newGamePopupPages[1].SetActive(false); newGamePopupPages[2].SetActive(false); newGamePopupPages[3].SetActive(false); newGamePopupPages[4].SetActive(false); newGamePopupPages[5].SetActive(false);

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "PLATFORM : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;

                tempNewGamePlatformName = "PC"; tempNewGamePlatformIcon = "icon_pc";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                { newGamePopupTitleLabel[i].text = string.Empty; }

                // Schedules HelsinkiFinland by name each second after a one-second delay.
                newGamePopupBool[16] = true; cdt.newGamePopupNoValue = true; cdtc.newGamePopupNoValueComment = true; InvokeRepeating("HelsinkiFinland", 1.0f, 1.0f);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel16"));
                PlayerPrefs.SetInt("ss_number", 17);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[16].spriteName = "question_mark"; newGamePopupTerritoriesLabel[16].text = "untittled";

                PlayerPrefs.SetInt("HelsinkiFinlandFirstComment", 1);

            }

            // Leaves only the highlight box for index 16 active before commonTerritories runs.
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
                territoriesTransperntBox[i].gameObject.SetActive(false);

            territoriesTransperntBox[16].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // e.g. GO TO STORE


            storePopUp.SetActive(true);
        }
    }
}
