/*
 * Handles purchases for territory slots 8, 9 and 10. Each handler follows the same sequence: check
 * the saved balance against the slot's price, deduct the price and bump the slot's level, refresh
 * labels, check mission progress and log a one-time analytics event. It then adds the slot's
 * benefit to the running totals, raises the benefit by a fixed step and doubles the price. On a
 * slot's first purchase it may open the new-game popup, and it finishes by highlighting the slot.
 * All persistent state is kept in PlayerPrefs as decimal strings, which are parsed into BigInteger
 * on every read. The territorytotal field is kept equal to its PlayerPrefs key. The order of steps
 * matters: totals use the benefit before it grows, and the price doubles only after it has been
 * paid.
 */
using UnityEngine;





using UnityEngine.Advertisements;


public partial class GameManager : MonoBehaviour

{

    /// <summary>
    /// Purchase handler for slot 8, which is the index into the territoriesLevel,
    /// territoriesBenifit, territoriesPrice and territoriesTransperntBox arrays. Its PlayerPrefs
    /// keys end in 8.
    /// </summary>
    public void KingstonJamaicaClick(){

        // The comparison uses >=, so a balance exactly equal to the price still buys the slot and
        // leaves the balance at zero.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))

        {

            // The sound plays before any state changes, but only on the success branch.
            audio.PlayOneShot(purchaseSound);



            var dividend = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));

           PlayerPrefs.SetString("gamescore", dividend.ToString());

            // The balance's digit count picks the formatter. Up to six digits (at most 999999)
            // goes to CalculationBelow. For example, "1500000" has seven digits and goes to
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }

            else

            {

                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }
          
            // The level is read here before the increment below, so commonCashMission is skipped
            // on the very first purchase (stored level 0) and runs on every later one.
            if(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))> System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();

            }

            var levelName = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))+ System.Numerics.BigInteger.Parse("1");

         PlayerPrefs.SetString("territoriesLevel8", levelName.ToString());

            // The displayed version is 10 plus the new level, split into single digits with a dot
            // before the last one. Level 1 gives 11 and "V 1.1"; level 95 gives 105 and "V 10.5".
            // The two branches cover sums of 11 to 999, so levels 1 through 989; for other sums
            // the label is not rewritten.
            var a = ((System.Numerics.BigInteger)(9 + 1)) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"));

            var sArray = a.ToString();
            string[] slist = new string[sArray.Length];
            for (int i = 0; i < sArray.Length; i++)
            {
                slist[i] = sArray[i].ToString();
            }

            if (sArray.Length == 2)
            {
                territoriesLevel[8].text = "V " + slist[0] + "." + slist[1];

            }
            if (sArray.Length == 3)
            {
                territoriesLevel[8].text = "V " + slist[0] + slist[1] + "." + slist[2];

            }

            // Task 3 of mission 7 completes once mission 6 is done, the new level reaches the
            // stored target in missiontocomplete73, and missionNexttimerbuffer is zero or less.
            // The int target is widened to BigInteger for the comparison. The completed20 flag,
            // set at the end of this block, keeps the block from running again.
            if (PlayerPrefs.GetInt("completedmission6") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= PlayerPrefs.GetInt("missiontocomplete73") && PlayerPrefs.GetInt("completed20") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission7task3", 1);
                // The popup appears only while mission 7 is still open and missions 1 through 6
                // are all marked complete. The task flag above is set either way.
                if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The popup text is fixed and does not reflect the actual level or target.
                    missionPopupLabel.text = "Upgrade " + "New game #" + ((System.Numerics.BigInteger)(9)) + " " + "\nby" + " " + 1 + " " + "more level";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed20", 1);

            }
            // One analytics event is logged per level reached. The event name is also used as a
            // PlayerPrefs flag, so each level is reported once per saved data. Slot 8 uses the
            // prefix T9, one above its index.
            if (PlayerPrefs.GetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"));
                PlayerPrefs.SetInt("T9.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel8"), 1);
            }
            // The benefit value used here is the one from before the step increase further down.
            // For example, with territoriesBenifit8 at 10550, the total rises by 10550 and the
            // benefit then becomes 21100. The field is reread from PlayerPrefs so both hold the
            // same string.
            var territorytotalStr = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));

            PlayerPrefs.SetString("territorytotal", territorytotalStr.ToString());

            territorytotal = PlayerPrefs.GetString("territorytotal");

            // The per-slot stats total grows by the same benefit, so it accumulates everything
            // this slot has added to territorytotal.
            var territorytotalStatsSum = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats8")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));

            PlayerPrefs.SetString("territorytotalStats8", territorytotalStatsSum.ToString());

            // Called after both totals are saved and before the benefit changes, so it sees the
            // updated totals.
            commonlabelterritoryvalues();

            // The benefit grows linearly, by 10550 per purchase for this slot.
            var territorybenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + System.Numerics.BigInteger.Parse("10550");

            PlayerPrefs.SetString("territoriesBenifit8", territorybenifit.ToString());

            territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));

            // The price doubles on each purchase, so after n purchases it is the starting price
            // times 2^n. For example, 1000 becomes 2000, then 4000. BigInteger keeps this from
            // overflowing.
            var territoryprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("territoriesPrice8", territoryprice.ToString());

            territoriesPrice[8].text = Calculations(PlayerPrefs.GetString("territoriesPrice8"));

            // TeritoryTabClick runs only on the slot's first purchase; the flag then blocks
            // further calls.
            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch8")==0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch8", 1);
            }

            // The new-game popup opens once per slot, and only when viewforthenewuser is 1. The
            // FirstComment flag, set at the end of this block, prevents repeats.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("KingstonJamaicaFirstComment") == 0)
            {
                newGamePopup.SetActive(true);
                // Resets the popup to its first page and hides the other five page objects, so it
                // opens in a known state.
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                newGamePopupPages[5].SetActive(false);
                // Hides every page-zero overlay, then re-enables index 0, so exactly that one is
                // shown.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // Presets the platform choice to PC in both the label and the temp fields, and
                // clears the title input.
                newGamePopupLabel[0].text ="PLATFORM" + " : " + "PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "PC";
                tempNewGamePlatformIcon = "icon_pc";

                for (int i=0; i< newGamePopupTitleLabel.Length;i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;
                    
                }

                // Marks slot 8 as the one that opened the popup.
                newGamePopupBool[8] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Unity calls the method named KingstonJamaica on this component by string, after
                // 1 second and then every second until the call is cancelled with CancelInvoke.
                // Renaming that method breaks the call without a compile error.
                InvokeRepeating("KingstonJamaica", 1.0F, 1.0F);

                // Saves the new level string and the slot number (index plus one, here 9) for the
                // new-game flow.
                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel8"));
                PlayerPrefs.SetInt("ss_number", 9);
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                // Slot 8's entry in the popup shows the placeholder sprite and name until it is
                // filled in.
                newGamePopupTerritories1Sprite[8].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[8].text = "untittled";
                PlayerPrefs.SetInt("KingstonJamaicaFirstComment", 1);
            }
            // Turns off every slot highlight, then turns on this slot's highlight, so only one
            // stays visible.
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[8].gameObject.SetActive(true);
            // Runs last, after every PlayerPrefs value for this purchase has been written.
            commonTerritories();
        }
        else
        {
            // If the balance is short, no state changes; only the store popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 9. It repeats the slot 8 sequence with keys ending in 9, the
    /// analytics prefix T10, ss_number 10 and a benefit step of 27770. The mission check targets
    /// task 1 of mission 8.
    /// </summary>
    public void DublinIrelandClick()
    {

        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")))

        {

            audio.PlayOneShot(purchaseSound);



            var dividend = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9"));

            PlayerPrefs.SetString("gamescore", dividend.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }

            else

            {

                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

            // As for slot 8, this is skipped on the first purchase because the stored level is
            // still 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();

            }
            var levelName = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel9", levelName.ToString());

            // The version display works the same way: level 3 gives 13, shown as "V 1.3".
            var a = ((System.Numerics.BigInteger)(9 + 1)) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9"));

            var sArray = a.ToString();
            string[] slist = new string[sArray.Length];
            for (int i = 0; i < sArray.Length; i++)
            {
                slist[i] = sArray[i].ToString();
            }

            if (sArray.Length == 2)
            {
                territoriesLevel[9].text = "V " + slist[0] + "." + slist[1];

            }
            if (sArray.Length == 3)
            {
                territoriesLevel[9].text = "V " + slist[0] + slist[1] + "." + slist[2];

            }

            // Task 1 of mission 8 requires mission 7 to be complete, the level to reach
            // missiontocomplete81, and the completed21 flag to be unset. The flag is set
            // afterwards so the check fires once.
            if (PlayerPrefs.GetInt("completedmission7") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= PlayerPrefs.GetInt("missiontocomplete81") && PlayerPrefs.GetInt("completed21") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission8task1", 1);
                // The popup shows only while mission 8 is open and missions 1 through 7 are all
                // done.
                if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade " + "New game #" + ((System.Numerics.BigInteger)(10)) + " " + "\nby" + " " + 2 + " " + "more levels";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed21", 1);

            }
            if (PlayerPrefs.GetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("T10.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel9"), 1);
            }
            // The running total is again raised by the pre-step benefit. With territoriesBenifit9
            // at 27770, the total grows by 27770 and the benefit then becomes 55540.
            var territorytotalStr = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));

            PlayerPrefs.SetString("territorytotal", territorytotalStr.ToString());

            territorytotal = PlayerPrefs.GetString("territorytotal");

            var territorytotalStatsSum = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats9")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));

            PlayerPrefs.SetString("territorytotalStats9", territorytotalStatsSum.ToString());

            commonlabelterritoryvalues();

            // The linear step for this slot is 27770.
            var territorybenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + System.Numerics.BigInteger.Parse("27770");

            PlayerPrefs.SetString("territoriesBenifit9", territorybenifit.ToString());

            territoriesBenifit[9].text = Calculations(PlayerPrefs.GetString("territoriesBenifit9"));

            var territoryprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice9")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("territoriesPrice9", territoryprice.ToString());

            territoriesPrice[9].text = Calculations(PlayerPrefs.GetString("territoriesPrice9"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch9") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch9", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("DublinIrelandFirstComment") == 0)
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

                newGamePopupLabel[0].text = "PLATFORM" + " : " + "PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "PC";
                tempNewGamePlatformIcon = "icon_pc";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;

                }

                newGamePopupBool[9] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Repeatedly invokes the method named DublinIreland by string once per second,
                // starting after 1 second.
                InvokeRepeating("DublinIreland", 1.0F, 1.0F);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel9"));
                PlayerPrefs.SetInt("ss_number", 10);
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[9].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[9].text = "untittled";
                PlayerPrefs.SetInt("DublinIrelandFirstComment", 1);
            }
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[9].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Purchase handler for slot 10, with keys ending in 10, the analytics prefix T11, ss_number 11
    /// and a benefit step of 72220. Unlike the other two handlers, it checks two separate mission
    /// tasks.
    /// </summary>
    public void BronxNewYorkClick()
    {

        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")))
        {

            audio.PlayOneShot(purchaseSound);



            var dividend = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10"));

            PlayerPrefs.SetString("gamescore", dividend.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)

            {

                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

            }

            else

            {

                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));

            }

            // Skipped on the first purchase, when the stored level is still 0.
            if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) > System.Numerics.BigInteger.Parse("0"))
            {
                commonCashMission();

            }
            var levelName = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) + System.Numerics.BigInteger.Parse("1");

            PlayerPrefs.SetString("territoriesLevel10", levelName.ToString());

            // Level 90 gives 100, shown as "V 10.0".
            var a = ((System.Numerics.BigInteger)(9 + 1)) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10"));

            var sArray = a.ToString();
            string[] slist = new string[sArray.Length];
            for (int i = 0; i < sArray.Length; i++)
            {
                slist[i] = sArray[i].ToString();
            }

            if (sArray.Length == 2)
            {
                territoriesLevel[10].text = "V " + slist[0] + "." + slist[1];

            }
            if (sArray.Length == 3)
            {
                territoriesLevel[10].text = "V " + slist[0] + slist[1] + "." + slist[2];

            }

            // Task 1 of mission 9 requires mission 8 to be complete, the level to reach
            // missiontocomplete91, and the completed24 flag to be unset.
            if (PlayerPrefs.GetInt("completedmission8") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete91") && PlayerPrefs.GetInt("completed24") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission9task1", 1);
                if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade " + "New game #" + ((System.Numerics.BigInteger)(11)) + " " + "\nby" + " " + 2 + " " + "more levels";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed24", 1);

            }


            // Task 1 of mission 11 is checked independently of the mission 9 check above. It
            // requires mission 10 to be complete and the level to reach missiontocomplete111, and
            // completed30 guards it. One click can satisfy both checks, and each can start its own
            // popup coroutine.
            if (PlayerPrefs.GetInt("completedmission10") == 1 && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= PlayerPrefs.GetInt("missiontocomplete111") && PlayerPrefs.GetInt("completed30") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission11task1", 1);
                // This popup needs missions 1 through 10 complete and mission 11 still open.
                if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade " + "New game #" + ((System.Numerics.BigInteger)(11)) + " " + "\nby" + " " + 3 + " " +"more levels";
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed30", 1);

            }

            if (PlayerPrefs.GetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10")) == 0)
            {
                UnityEngine.Analytics.Analytics.CustomEvent("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"));
                PlayerPrefs.SetInt("T11.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel10"), 1);
            }
            // Same total update as the other slots. With territoriesBenifit10 at 72220, the total
            // grows by 72220 before the benefit rises to 144440.
            var territorytotalStr = System.Numerics.BigInteger.Parse(territorytotal) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));

            PlayerPrefs.SetString("territorytotal", territorytotalStr.ToString());

            territorytotal = PlayerPrefs.GetString("territorytotal");

            var territorytotalStatsSum = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats10")) + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));

            PlayerPrefs.SetString("territorytotalStats10", territorytotalStatsSum.ToString());

            commonlabelterritoryvalues();

            // The linear step for this slot is 72220, the largest of the three.
            var territorybenifit = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + System.Numerics.BigInteger.Parse("72220");

            PlayerPrefs.SetString("territoriesBenifit10", territorybenifit.ToString());

            territoriesBenifit[10].text = Calculations(PlayerPrefs.GetString("territoriesBenifit10"));

            // Doubling applies here too: a price of 5000 becomes 10000 for the next purchase.
            var territoryprice = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice10")) * System.Numerics.BigInteger.Parse("2");

            PlayerPrefs.SetString("territoriesPrice10", territoryprice.ToString());

            territoriesPrice[10].text = Calculations(PlayerPrefs.GetString("territoriesPrice10"));

            if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch10") == 0)
            {
                TeritoryTabClick();
                PlayerPrefs.SetInt("TeritoryTabFirstLaunch10", 1);
            }

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("BronxNewYorkFirstComment") == 0)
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

                newGamePopupLabel[0].text = "PLATFORM" + " : " + "PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                tempNewGamePlatformName = "PC";
                tempNewGamePlatformIcon = "icon_pc";

                for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;

                }

                newGamePopupBool[10] = true;
                cdt.newGamePopupNoValue = true;
                cdtc.newGamePopupNoValueComment = true;
                // Repeatedly invokes the method named BronxNewYork by string once per second,
                // starting after 1 second.
                InvokeRepeating("BronxNewYork", 1.0F, 1.0F);

                PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel10"));
                PlayerPrefs.SetInt("ss_number", 11);
                oneTimeCreateNewGame = true;
                newGameUpdateNextLabel.text = "NEXT";
                newGamePopupPagesBtn.SetActive(false);
                newGamePopupTerritories1Sprite[10].spriteName = "question_mark";
                newGamePopupTerritoriesLabel[10].text = "untittled";
                PlayerPrefs.SetInt("BronxNewYorkFirstComment", 1);
            }
            for (int i = 0; i < territoriesTransperntBox.Length; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Shows only slot 10's highlight after all the others are turned off.
            territoriesTransperntBox[10].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

}
