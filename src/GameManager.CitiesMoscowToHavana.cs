/*
 * Buys upgrades for four territories, indices 0 to 3, each through its own click handler that
 * keeps its progress as decimal strings in PlayerPrefs so values can grow past fixed-width
 * integers. A purchase goes through only when the stored score covers the stored price. It then
 * subtracts the price, raises the level, redraws the version label, sets one-time mission and
 * analytics flags, and adds the territory's current benefit to the shared territorytotal field and
 * its saved copy. After that it raises the benefit and doubles the price. When the score is short,
 * the handler opens storePopUp and changes nothing. The four handlers share the score, the
 * territorytotal string, the label arrays indexed by territory and the new-game popup, and each
 * one ends by marking its own territory box and calling commonTerritories.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Timers;
using System.Numerics;
using UnityEngine.Analytics;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Click handler for territory 0. Every PlayerPrefs string it parses must already hold a
    /// decimal integer, because BigInteger.Parse throws on any other text.
    /// </summary>
    public void MoscowRussiaClick()
    {
        // The comparison uses BigInteger, so it holds for scores and prices of any size, and a
        // score equal to the price is enough to buy.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            audio.PlayOneShot(purchaseSound);
            // The price read here is the one from before this purchase; it is doubled only near
            // the end of the handler.
            BigInteger b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", b.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level is read before it is raised, so commonCashMission runs on every purchase
            // of this territory except the first, when the stored level is still 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }
            BigInteger territoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", territoryLevel.ToString());

            // The version label is built from 10 plus the new level. Level 1 gives "11" and the
            // label "V 1.1", level 10 gives "20" and "V 2.0", and level 95 gives "105" and "V
            // 10.5".
            char[] newTerritoryLevel = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0"))).ToString().ToCharArray();
            string[] letter = new string[newTerritoryLevel.Length];

            for (int i = 0; i < newTerritoryLevel.Length; i++)
            {
                letter[i] = newTerritoryLevel[i].ToString();
            }

            // Only two- and three-digit results are handled. Once 10 plus the level reaches 1000,
            // at level 990, neither branch matches and the label keeps its last text.
            if (newTerritoryLevel.Length == 2)
            {
                territoriesLevel[0].text = "V " + letter[0] + "." + letter[1];
            }
            if (newTerritoryLevel.Length == 3)
            {
                territoriesLevel[0].text = "V " + letter[0] + letter[1] + "." + letter[2];
            }

            //mission
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= PlayerPrefs.GetInt("missiontocomplete12") && PlayerPrefs.GetInt("completed1") == 0)
            {
                // Reached when the level meets the int stored under missiontocomplete12 and
                // completed1 is still 0. completed1 is set only inside this block, so if gamelevel
                // is below 2 or the mission timer buffer is still positive, the check runs again
                // on the next purchase.
                if (PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    PlayerPrefs.SetInt("completedmission1task2", 1);
                    // The task flag is stored either way. The popup appears only while mission 1
                    // itself is not completed, and missionPopupClose is started with 3 to close
                    // it.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #1 \nby 1 more level";
                        StartCoroutine(missionPopupClose(3));
                    }
                    PlayerPrefs.SetInt("completed1", 1);
                }
            }

            // This uses equality, so it fires only on the purchase that lands exactly on level 10
            // (label V 2.0). completed7 is set even when the popup conditions below fail, so the
            // popup is not retried later.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) == 10 && PlayerPrefs.GetInt("completed7") == 0)
            {
                PlayerPrefs.SetInt("completedmission3task2", 1);
                // The popup needs missions 1 and 2 completed, mission 3 still open, and a mission
                // timer buffer at or below zero.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #1\nto Version 2.0";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed7", 1);
            }

            // Sends one analytics custom event per level reached, named after the new level, for
            // example T1.earth.lvl_3. The matching PlayerPrefs int of 1 keeps the same event from
            // being sent again on a later run.
            if (PlayerPrefs.GetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);
            }

            // Adds the benefit value before it is raised further down, so the first purchase adds
            // the starting benefit. territorytotal is a string field shared by all four handlers;
            // it is saved and then read back so the field and PlayerPrefs hold the same text.
            BigInteger territoryTotal = System.Numerics.BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", territoryTotal.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            // A running sum for this territory alone, kept under its own key apart from the shared
            // total.
            BigInteger territoryTotalStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotalStats0", territoryTotalStats.ToString());

            // Called after both totals are updated and before the benefit and price change, so it
            // sees the new totals together with the old benefit and price.
            commonlabelterritoryvalues();

            // Territory 0 gains 1 benefit per level. With a stored benefit of 5, this purchase
            // added 5 to the totals and now stores 6.
            BigInteger territoriesBenifit_ = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", territoriesBenifit_.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

            // The price doubles on every purchase: 100 becomes 200, then 400, so after k purchases
            // it is the starting price times 2 to the k.
            BigInteger territoriesPrice_ = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", territoriesPrice_.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            // Opens the territory tab once, on the first purchase of this territory, then records
            // that so later purchases leave the current tab as it is.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch0") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch0", 1);
            }


            /*new game popup*/
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("MoscowRussiaFirstComment") == 0)
            {
                // Opens the new-game popup on its first page and hides the rest; newGamePopupPages
                // needs at least six entries for these calls.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                newGamePopupPages[5].SetActive(false);

                // Hides every page-zero marker and then shows the first one, so exactly one stays
                // visible.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // Resets the popup to platform PC and empties the title input and every title
                // label, so no text from an earlier game carries over.
                newGamePopupLabel[0].text = "PLATFORM : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "PC";
                tempNewGamePlatformIcon = "icon_pc";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                }
                // Index 0 is this territory's slot; each of the other handlers sets its own index.
                newGamePopupBool[0] = true;
                // The flags on cdt and cdtc are set together with the popup opening.
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Unity calls the method named MoscowRussia on this component every second,
                // starting after one second, until it is stopped with CancelInvoke. The string
                // must exactly match a method name on this class.
                InvokeRepeating("MoscowRussia", 1, 1);

                // Stores the level string at the time the popup opens, and sets ss_number to 1,
                // which is this territory's index plus one.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("ss_number", 1);

                // Resets the create-once flag, the NEXT label and the page button, and shows a
                // question mark and the placeholder text untittled in this territory's slot.
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[0].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[0].text = "untittled";

                // Set last, so the popup setup runs only once per territory for a new user.
                PlayerPrefs.SetInt("MoscowRussiaFirstComment", 1);
            }
            /*new game popup*/

            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                // Clears every territory highlight box before turning on box 0, so only the bought
                // territory stays marked.
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[0].gameObject.SetActive(true);
            // Runs after every per-territory value for this purchase has been saved.
            commonTerritories();
        }
        else
        {
            // Nothing is charged or changed when the score is short; the store popup is shown
            // instead.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Click handler for territory 1. It follows the same steps as MoscowRussiaClick with index 1
    /// and keys ending in 1, and differs in its mission check, its benefit step of 2 and its popup
    /// slot.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {
            audio.PlayOneShot(purchaseSound);
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", b.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // As for territory 0, this is skipped on the first purchase because the level is read
            // before the increment.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger territoriesLevel1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", territoriesLevel1.ToString());

            // The same version label rule applies: level 5 gives 15 and the label V 1.5.
            char[] newTerritoryLevel = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1"))).ToString().ToCharArray();
            string[] letter = new string[newTerritoryLevel.Length];

            for (int i = 0; i < newTerritoryLevel.Length; i++)
            {
                letter[i] = newTerritoryLevel[i].ToString();
            }

            if (newTerritoryLevel.Length == 2)
            {
                territoriesLevel[1].text = "V " + letter[0] + "." + letter[1];
            }
            if (newTerritoryLevel.Length == 3)
            {
                territoriesLevel[1].text = "V " + letter[0] + letter[1] + "." + letter[2];
            }

            // Fires only on the purchase that reaches exactly level 5 (V 1.5). completed9 is
            // written whether or not the popup shows, so this runs once.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) == 5 && PlayerPrefs.GetInt("completed9") == 0)
            {
                PlayerPrefs.SetInt("completedmission4task1", 1);
                // The popup requires missions 1 through 3 completed, mission 4 still open, and a
                // mission timer buffer at or below zero.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #2 \nto Version 1.5";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed9", 1);
            }

            // A one-time analytics event per level, with names starting T2 for this territory.
            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {
                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));
                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);
            }

            // The shared total gains this territory's benefit before the benefit is raised, as in
            // the other handlers.
            BigInteger territorytotal_ = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", territorytotal_.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            BigInteger territoryTotalStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotalStats1", territoryTotalStats.ToString());

            commonlabelterritoryvalues();

            // The benefit grows by 2 per level, so starting from b it holds b plus 2n after n
            // purchases.
            BigInteger territoriesBenifit1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", territoriesBenifit1.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));

            // The price doubles on each purchase, the same as for territory 0.
            BigInteger territoriesPrice1 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", territoriesPrice1.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

            // Opens the territory tab only on the first purchase of territory 1.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch1") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch1", 1);
            }

            /*new game popup*/
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanJoseCostaRicaFirstComment") == 0)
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
                // Marks slot 1 in newGamePopupBool, and the method named SanJoseCostaRica is then
                // repeated once a second.
                newGamePopupBool[1] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                InvokeRepeating("SanJoseCostaRica", 1, 1);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel1"));
                // ss_number 2 stands for territory 1, its index plus one.
                PlayerPrefs.SetInt("ss_number", 2);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[1].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[1].text = "untittled";

                PlayerPrefs.SetInt("SanJoseCostaRicaFirstComment", 1);
            }
            /*new game popup*/
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 1 is left highlighted after every box is cleared.
            territoriesTransperntBox[1].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Opens the store popup on a short score, with no other change.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Click handler for territory 2. It has the same shape as the territory 1 handler, with index
    /// 2, key suffix 2 and a benefit step of 3.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {
            audio.PlayOneShot(purchaseSound);
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", b.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Skipped on the first purchase of territory 2, since the level is still 0 when read.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger territoriesLevel2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", territoriesLevel2.ToString());

            // The version label comes from 10 plus the new level; for example, level 12 gives 22
            // and V 2.2.
            char[] newTerritoryLevel = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2"))).ToString().ToCharArray();
            string[] letter = new string[newTerritoryLevel.Length];

            for (int i = 0; i < newTerritoryLevel.Length; i++)
            {
                letter[i] = newTerritoryLevel[i].ToString();
            }

            if (newTerritoryLevel.Length == 2)
            {
                territoriesLevel[2].text = "V " + letter[0] + "." + letter[1];
            }
            if (newTerritoryLevel.Length == 3)
            {
                territoriesLevel[2].text = "V " + letter[0] + letter[1] + "." + letter[2];
            }

            // Fires only on the purchase that reaches exactly level 5. It sets
            // completedmission5task1, and completed12 makes it run once.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) == 5 && PlayerPrefs.GetInt("completed12") == 0)
            {
                PlayerPrefs.SetInt("completedmission5task1", 1);
                // Requires missions 1 through 4 completed, mission 5 still open, and a mission
                // timer buffer at or below zero.
                if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade New game #3 \nto Version 1.5";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed12", 1);
            }

            // Event names for this territory start with T3.
            if (PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
                PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"), 1);
            }

            // Adds territory 2's current benefit to the shared string total before that benefit
            // grows.
            BigInteger territorytotal_ = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", territorytotal_.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            BigInteger territoryTotalStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotalStats2", territoryTotalStats.ToString());

            commonlabelterritoryvalues();

            // The benefit grows by 3 per level; for example, 9 becomes 12.
            BigInteger territoriesBenifit2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + System.Numerics.BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", territoriesBenifit2.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));

            // The price doubles, as for the other territories.
            BigInteger territoriesPrice2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", territoriesPrice2.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch2") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch2", 1);
            }

            /*new game popup*/
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("LondonUnitedKingdomFirstComment") == 0)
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
                // Marks slot 2, and the method named LondonUnitedKingdom is then repeated once a
                // second.
                newGamePopupBool[2] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                InvokeRepeating("LondonUnitedKingdom", 1, 1);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel2"));
                // ss_number 3 stands for territory 2.
                PlayerPrefs.SetInt("ss_number", 3);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[2].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[2].text = "untittled";

                PlayerPrefs.SetInt("LondonUnitedKingdomFirstComment", 1);
            }
            /*new game popup*/
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 2 is left highlighted.
            territoriesTransperntBox[2].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Opens the store popup when the score is below territory 2's price.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Click handler for territory 3. It runs the same steps with index 3 and suffix 3 and a
    /// benefit step of 16, and sets no level-based mission flag between the label update and the
    /// analytics event.
    /// </summary>
    public void HavanaCubaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {
            audio.PlayOneShot(purchaseSound);
            BigInteger b = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
            PlayerPrefs.SetString("gamescore", b.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Skipped on the first purchase of territory 3, since the level is read before it is
            // raised.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();
            }

            BigInteger territoriesLevel3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel3", territoriesLevel3.ToString());

            // The version label comes from 10 plus the new level, the same as in the other
            // handlers.
            char[] newTerritoryLevel = ((BigInteger)10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3"))).ToString().ToCharArray();
            string[] letter = new string[newTerritoryLevel.Length];

            for (int i = 0; i < newTerritoryLevel.Length; i++)
            {
                letter[i] = newTerritoryLevel[i].ToString();
            }

            if (newTerritoryLevel.Length == 2)
            {
                territoriesLevel[3].text = "V " + letter[0] + "." + letter[1];
            }
            if (newTerritoryLevel.Length == 3)
            {
                territoriesLevel[3].text = "V " + letter[0] + letter[1] + "." + letter[2];
            }

            // Event names for this territory start with T4, one per level reached.
            if (PlayerPrefs.GetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3")) == 0)
            {
                Analytics.CustomEvent("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"));
                PlayerPrefs.SetInt("T4.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel3"), 1);
            }
            // The shared total receives territory 3's benefit from before its raise.
            BigInteger territorytotal_ = BigInteger.Parse(territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotal", territorytotal_.ToString());
            territorytotal = PlayerPrefs.GetString("territorytotal");

            BigInteger territoryTotalStats = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
            PlayerPrefs.SetString("territorytotalStats3", territoryTotalStats.ToString());

            commonlabelterritoryvalues();

            // The benefit grows by 16 per level; for example, 40 becomes 56 after this purchase.
            BigInteger territoriesBenifit3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + System.Numerics.BigInteger.Parse("16");
            PlayerPrefs.SetString("territoriesBenifit3", territoriesBenifit3.ToString());
            territoriesBenifit[3].text = Calculations(PlayerPrefs.GetString("territoriesBenifit3"));

            // The price doubles, so two more purchases make it four times what it is now.
            BigInteger territoriesPrice3 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * System.Numerics.BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice3", territoriesPrice3.ToString());
            territoriesPrice[3].text = Calculations(PlayerPrefs.GetString("territoriesPrice3"));
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch3") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch3", 1);
            }

            /*new game popup*/
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("HavanaCubaFirstComment") == 0)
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
                // Marks slot 3, and the method named HavanaCuba is then repeated once a second.
                newGamePopupBool[3] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                InvokeRepeating("HavanaCuba", 1, 1);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel3"));
                // ss_number 4 stands for territory 3.
                PlayerPrefs.SetInt("ss_number", 4);

                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[3].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[3].text = "untittled";

                PlayerPrefs.SetInt("HavanaCubaFirstComment", 1);
            }
            /*new game popup*/
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 3 is left highlighted before the shared territory refresh.
            territoriesTransperntBox[3].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            // Opens the store popup when the score is below territory 3's price.
            storePopUp.SetActive(true);
        }
    }
}
