/*
 * Five click handlers each buy one more level of an operation in slots 30 to 34. All game state
 * lives in PlayerPrefs as decimal strings, which are parsed to BigInteger, changed and written
 * back. A purchase goes through these steps: check that gamescore covers the slot's price, deduct
 * the price, add one level, maybe flag a mission task, send a once-per-level analytics event, and
 * add the slot's current benefit to totalhrs or totalcapacity. It then raises the benefit, doubles
 * the price and highlights the slot. The order matters: the old price is deducted before doubling,
 * and the old benefit is added before it grows.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
    {
    /// <summary>
    /// Buys a level for slot 30. It reads the keys ending in 30 and index 30 of the UI arrays, and
    /// sends analytics under the "O31" prefix. It adds its benefit to totalhrs, and its benefit
    /// step is 6×10^23.
    /// </summary>
    public void LargeCityStashClick()
    {
        // A missing key gives an empty string, and BigInteger.Parse throws on that, so gamescore
        // and operationsPrice30 must already hold decimal integers. Equality counts as affordable:
        // a score of 1000 against a price of 1000 leaves 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice30")))
        {
            audio.PlayOneShot(purchaseSound);

            // This runs before the deduction below, so anything it reads from gamescore is still
            // the balance from before this purchase.
            commonCashMission();
            // This uses the price before it is doubled further down. For example, a score of 1500
            // and a price of 1000 give 500.
            BigInteger gamescoreNew = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice30")));
            PlayerPrefs.SetString("gamescore", gamescoreNew.ToString());

            // The formatter is chosen by digit count. "500" and "999999" go to CalculationBelow,
            // while "1000000" (seven characters) goes to Calculations. The check above keeps the
            // score from going negative, so no minus sign adds to the length.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


            // The level is kept as a string and raised by one, so "4" becomes "5". The label shows
            // the raw stored string.
            BigInteger operationsLevel30 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel30"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel30", operationsLevel30.ToString());
            OperationsLevel[30].text = PlayerPrefs.GetString("operationsLevel30");


            // Mission gate: mission 39 must be done, the new level must reach the integer target
            // missiontocomplete401, completed117 must still be 0, and missionNexttimerbuffer must
            // not be positive. Setting completed117 below closes this gate for later purchases.
            if (PlayerPrefs.GetInt("completedmission39") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel30")) >= PlayerPrefs.GetInt("missiontocomplete401") && PlayerPrefs.GetInt("completed117") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // The task flag is set whether or not the popup below appears.
                PlayerPrefs.SetInt("completedmission40task1", 1);


                // The popup shows only while mission 40 is unfinished and every mission from 1 to
                // 39 is flagged complete.
                if (PlayerPrefs.GetInt("completedmission40") == 0 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Kitchen Cutlery \nImprovements by 1 more level";
                    // Starts the missionPopupClose coroutine with 3.0f right after the popup is
                    // activated.
                    StartCoroutine(missionPopupClose(3.0f));
                }

                // This sits outside the popup branch, so the gate closes even when no popup was
                // shown.
                PlayerPrefs.SetInt("completed117", 1);
            }


            // The key is the prefix plus the new level, for example "O31.earth.lvl_5". GetInt
            // returns 0 for an unset key, so the event goes out the first time a level is reached,
            // and the flag set to 1 stops repeats.
            if (PlayerPrefs.GetInt("O31.earth.lvl_" + PlayerPrefs.GetString("operationsLevel30")) == 0) {
                Analytics.CustomEvent("O31.earth.lvl_" + PlayerPrefs.GetString("operationsLevel30"));
                PlayerPrefs.SetInt("O31.earth.lvl_" + PlayerPrefs.GetString("operationsLevel30"),1);
            }


            // Adds the benefit as it stood before the increase below. With total T and benefit B,
            // the total becomes T+B, and only then does the benefit grow.
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit30")));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // Called after totalhrs is written, so it works from the updated total.
            commonlabeloperationvalues();

            // The benefit grows by a fixed 6×10^23 per level, while the price doubles each time.
            // After two purchases starting from benefit B, it is B+1.2×10^24.
            BigInteger operationsBenifit30 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit30"))) + (BigInteger.Parse("600000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit30", operationsBenifit30.ToString());
            OperationsBenifit[30].text = Calculations(PlayerPrefs.GetString("operationsBenifit30"));

            // The price is doubled only after the old one was deducted. 1000 becomes 2000, so
            // after n purchases it is the starting price × 2^n.
            BigInteger operationsPrice30 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice30"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice30", operationsPrice30.ToString());
            OperationsPrice[30].text = Calculations(PlayerPrefs.GetString("operationsPrice30"));


            // Hides every box and then shows box 30. The array must have more than 30 entries, or
            // the indexing after the loop throws.
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[30].gameObject.SetActive(true);

            // Runs last, after every PlayerPrefs write for this purchase.
            commonOperations();
        }
        else
        {
            // Nothing in PlayerPrefs changed on this path; only the store popup is opened.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 31 follows the same steps. It differs in the gate (task 3 of mission 41, target
    /// missiontocomplete413, guard completed122), the analytics prefix "O32", the total it raises
    /// (totalcapacity) and its benefit step of 4×10^23.
    /// </summary>
    public void UnderwaterComplexMexicanRedClick()
    {
        // Same rule as slot 30: both keys must parse, and a score equal to the price is enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice31")))
        {
            audio.PlayOneShot(purchaseSound);

            commonCashMission();
            BigInteger gamescoreNew = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice31")));
            PlayerPrefs.SetString("gamescore", gamescoreNew.ToString());

            // Same six-character boundary as the other handlers: up to "999999" uses
            // CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


            // The new level string is both shown and used in the gate and analytics key below.
            BigInteger operationsLevel31 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel31"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel31", operationsLevel31.ToString());
            OperationsLevel[31].text = PlayerPrefs.GetString("operationsLevel31");


            // This gate needs mission 40 done, which is one step later in the chain than slot 30's
            // gate.
            if (PlayerPrefs.GetInt("completedmission40") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel31")) >= PlayerPrefs.GetInt("missiontocomplete413") && PlayerPrefs.GetInt("completed122") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission41task3", 1);


                // Shown only while mission 41 is unfinished and missions 1 to 40 are all flagged
                // complete.
                if (PlayerPrefs.GetInt("completedmission41") == 0 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Building Maintenance \nContract by 3 more levels";
                    StartCoroutine(missionPopupClose(3.0f));
                }

                // Guard completed122 is set whether or not the popup appeared, so the block runs
                // at most once while it stays 1.
                PlayerPrefs.SetInt("completed122", 1);
            }

            // Same once-per-level scheme, under the "O32" prefix, for example "O32.earth.lvl_3".
            if (PlayerPrefs.GetInt("O32.earth.lvl_" + PlayerPrefs.GetString("operationsLevel31")) == 0)  {
                Analytics.CustomEvent("O32.earth.lvl_" + PlayerPrefs.GetString("operationsLevel31"));
                PlayerPrefs.SetInt("O32.earth.lvl_" + PlayerPrefs.GetString("operationsLevel31"), 1);
            }


            // This slot feeds totalcapacity instead of totalhrs, again with the benefit from
            // before this purchase's increase.
            BigInteger totalcapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit31")));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            commonlabeloperationvalues();


            // The step here is 4×10^23, so a benefit of B becomes B+4×10^23.
            BigInteger operationsBenifit31 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit31"))) + (BigInteger.Parse("400000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit31", operationsBenifit31.ToString());
            OperationsBenifit[31].text = Calculations(PlayerPrefs.GetString("operationsBenifit31"));


            // Doubling after the deduction: a price of 3000 paid now makes the next level cost
            // 6000.
            BigInteger operationsPrice31 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice31"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice31", operationsPrice31.ToString());
            OperationsPrice[31].text = Calculations(PlayerPrefs.GetString("operationsPrice31"));


            // Only box 31 stays visible after the loop.
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[31].gameObject.SetActive(true);


            commonOperations();
        }
        else
        {
            // Unaffordable: the stored values are left untouched.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 32 has no mission gate. Otherwise it mirrors slot 30: prefix "O33", totalhrs, and a
    /// 6×10^23 benefit step.
    /// </summary>
    public void PalaceBhangClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice32")))
        {
            audio.PlayOneShot(purchaseSound);

            commonCashMission();
            // The deduction uses operationsPrice32 before the doubling further down.
            BigInteger gamescoreNew = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice32")));
            PlayerPrefs.SetString("gamescore", gamescoreNew.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


            // The level goes up by one with no mission check after it, so reaching a level here
            // sets no task flags.
            BigInteger operationsLevel32 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel32"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel32", operationsLevel32.ToString());
            OperationsLevel[32].text = PlayerPrefs.GetString("operationsLevel32");

            // The analytics key takes the "O33" prefix plus the new level.
            if (PlayerPrefs.GetInt("O33.earth.lvl_" + PlayerPrefs.GetString("operationsLevel32")) == 0) {
                Analytics.CustomEvent("O33.earth.lvl_" + PlayerPrefs.GetString("operationsLevel32"));
                PlayerPrefs.SetInt("O33.earth.lvl_" + PlayerPrefs.GetString("operationsLevel32"),1);
            }

            // The old benefit is added to totalhrs before the benefit grows, the same order as
            // slot 30.
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit32")));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();


            // The benefit grows by 6×10^23 per level.
            BigInteger operationsBenifit32 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit32"))) + (BigInteger.Parse("600000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit32", operationsBenifit32.ToString());
            OperationsBenifit[32].text = Calculations(PlayerPrefs.GetString("operationsBenifit32"));


            // The price doubles, so 2^n times the starting price after n levels.
            BigInteger operationsPrice32 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice32"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice32", operationsPrice32.ToString());
            OperationsPrice[32].text = Calculations(PlayerPrefs.GetString("operationsPrice32"));

            // Box 32 alone remains active afterwards.
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[32].gameObject.SetActive(true);


            commonOperations();
        }
        else {
            // The store popup opens when gamescore is below operationsPrice32.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Slot 33 has a gate for task 2 of mission 43, with target missiontocomplete432 and guard
    /// completed127. It sends analytics under "O34", adds to totalcapacity, and its benefit step is
    /// 4×10^23.
    /// </summary>
    public void UnderwaterSmallCityRoachClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice33")))
        {
            audio.PlayOneShot(purchaseSound);

            commonCashMission();
            // For example, a score of 10,000,000 and a price of 2,500,000 leave 7,500,000. That is
            // seven characters, so the branch below uses Calculations.
            BigInteger gamescoreNew = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice33")));
            PlayerPrefs.SetString("gamescore", gamescoreNew.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


            BigInteger operationsLevel33 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel33"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel33", operationsLevel33.ToString());
            OperationsLevel[33].text = PlayerPrefs.GetString("operationsLevel33");


            // Mission 42 must be done, the level must meet missiontocomplete432, completed127 must
            // be 0, and the timer buffer must not be positive.
            if (PlayerPrefs.GetInt("completedmission42") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel33")) >= PlayerPrefs.GetInt("missiontocomplete432") && PlayerPrefs.GetInt("completed127") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission43task2", 1);

                // Shown only while mission 43 is unfinished and missions 1 to 42 are all complete.
                if (PlayerPrefs.GetInt("completedmission43") == 0 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Store Intel \nSubscription by 3 more levels";
                    StartCoroutine(missionPopupClose(3.0f));
                }


                // Set after the popup decision, so this gate closes either way.
                PlayerPrefs.SetInt("completed127", 1);
            }

            // One analytics event per level under "O34", guarded by an int flag with the same key.
            if (PlayerPrefs.GetInt("O34.earth.lvl_" + PlayerPrefs.GetString("operationsLevel33")) == 0) {
                Analytics.CustomEvent("O34.earth.lvl_" + PlayerPrefs.GetString("operationsLevel33"));
                PlayerPrefs.SetInt("O34.earth.lvl_" + PlayerPrefs.GetString("operationsLevel33"),1);
            }


            // Raises totalcapacity by the benefit from before the step below.
            BigInteger totalcapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit33")));
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            commonlabeloperationvalues();


            // Adds the 4×10^23 step.
            BigInteger operationsBenifit33 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit33"))) + (BigInteger.Parse("400000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit33", operationsBenifit33.ToString());
            OperationsBenifit[33].text = Calculations(PlayerPrefs.GetString("operationsBenifit33"));


            // Next price = current price × 2.
            BigInteger operationsPrice33 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice33"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice33", operationsPrice33.ToString());
            OperationsPrice[33].text = Calculations(PlayerPrefs.GetString("operationsPrice33"));


            // Leaves only box 33 visible.
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[33].gameObject.SetActive(true);


            commonOperations();
        }
        else
        {
            // Taken when the score is short of operationsPrice33; nothing is deducted.
            storePopUp.SetActive(true);

        }
    }

    /// <summary>
    /// Slot 34 has no mission gate, sends analytics under "O35", raises totalhrs and has a benefit
    /// step of 6×10^23.
    /// </summary>
    public void ChateauPanamaRedClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice34")))
        {
            audio.PlayOneShot(purchaseSound);

            commonCashMission();
            // Deducted before the price doubles further down.
            BigInteger gamescoreNew = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice34")));
            PlayerPrefs.SetString("gamescore", gamescoreNew.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            else
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));


            BigInteger operationsLevel34 = (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel34"))) + (BigInteger.Parse("1"));
            PlayerPrefs.SetString("operationsLevel34", operationsLevel34.ToString());
            OperationsLevel[34].text = PlayerPrefs.GetString("operationsLevel34");

            // The analytics key is "O35.earth.lvl_" plus the new level, sent once per level.
            if (PlayerPrefs.GetInt("O35.earth.lvl_" + PlayerPrefs.GetString("operationsLevel34")) == 0) {
                Analytics.CustomEvent("O35.earth.lvl_" + PlayerPrefs.GetString("operationsLevel34"));
                PlayerPrefs.SetInt("O35.earth.lvl_" + PlayerPrefs.GetString("operationsLevel34"),1);
            }

            // Uses the pre-increase benefit, so the first purchase adds the starting
            // operationsBenefit34.
            BigInteger totalhrs = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))) + (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit34")));
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            commonlabeloperationvalues();


            // Adds the 6×10^23 step.
            BigInteger operationsBenifit34 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit34"))) + (BigInteger.Parse("600000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit34", operationsBenifit34.ToString());
            OperationsBenifit[34].text = Calculations(PlayerPrefs.GetString("operationsBenifit34"));


            // Doubles the price for the next level.
            BigInteger operationsPrice34 = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice34"))) * (BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice34", operationsPrice34.ToString());
            OperationsPrice[34].text = Calculations(PlayerPrefs.GetString("operationsPrice34"));

            // Requires the arrays to hold at least 35 entries for index 34.
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[34].gameObject.SetActive(true);


            // Called once all of this purchase's writes are done.
            commonOperations();
        }
        else
        {
            // Unaffordable purchase: only the store popup opens.
            storePopUp.SetActive(true);
        }
    }
}
