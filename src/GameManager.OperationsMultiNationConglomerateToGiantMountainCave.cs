/*
 * Runs the store purchases for the operations in slots 27, 28 and 29, each through one public
 * method of the same shape. A purchase is refused with the store popup unless the saved score
 * covers the saved price. Otherwise it deducts the price, raises the slot's level, marks any
 * mission task whose level threshold is now met, sends a per-level analytics event once, and adds
 * the slot's benefit to a running total. It then raises the benefit by a fixed step, doubles the
 * price and highlights the slot. All state lives in PlayerPrefs as decimal strings parsed into
 * BigInteger on each read, so every key used must already hold a valid integer or Parse throws.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //===================================
    // MultiNation Conglomerate
    //===================================
    public void MultiNationConglomerateLSDClick()
    {
        // Equal values pass, so a player holding exactly the price can buy. Score and price are
        // parsed from their strings again here and again on the next lines, not cached.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")))
        {
            // The sound and commonCashMission run before the score is reduced, so anything
            // commonCashMission reads from "gamescore" still sees the pre-purchase amount.
            audio.PlayOneShot(purchaseSound);
            commonCashMission();

            // The check above keeps this from going negative; for example a score of 1500 and a
            // price of 1000 leave 500.
            BigInteger test = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27"));
            PlayerPrefs.SetString("gamescore", test.ToString());
            // For a non-negative score, a digit string of at most six characters means a value
            // below 1,000,000. So "999999" goes to CalculationBelow and "1000000" (seven digits)
            // goes to Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is stored as a string and shown raw on its label, with no number
            // formatting applied.
            BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel27", temp.ToString());
            OperationsLevel[27].text = PlayerPrefs.GetString("operationsLevel27");

            // Four conditions must all hold: mission 28 is completed, the new level has reached
            // the int threshold in "missiontocomplete293", the one-shot flag "completed86" is
            // unset, and the timer buffer is not positive. BigInteger compares directly with the
            // int through an implicit conversion. With a threshold of 5, the purchase that takes
            // the level from 4 to 5 is the first to pass.
            if (PlayerPrefs.GetInt("completedmission28") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete293") && PlayerPrefs.GetInt("completed86") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                // The task flag is set whether or not the popup below is shown.
                PlayerPrefs.SetInt("completedmission29task3", 1);
                // The popup appears only while mission 29 is still open and every mission from 1
                // through 28 is completed. Otherwise the task is recorded silently.
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Update Endorsements Youtube \nCelebrity by 3 more levels";
                    // The coroutine receives 3 seconds as its delay argument.
                    StartCoroutine(missionPopupClose(3f));
                }
                // Setting this flag after the block makes it fire at most once, so later purchases
                // that still meet the threshold skip it.
                PlayerPrefs.SetInt("completed86", 1);

            }

            // This block follows the same pattern for mission 35 task 2, with its own threshold
            // key and one-shot flag "completed103". If it and another block fire on the same
            // click, each writes missionPopupLabel.text, and the block that runs last sets the
            // text shown.
            if (PlayerPrefs.GetInt("completedmission34") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete352") && PlayerPrefs.GetInt("completed103") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                // This flag is recorded even when the long prerequisite chain below fails.
                PlayerPrefs.SetInt("completedmission35task2", 1);
                // The chain requires mission 35 open and missions 1 through 34 all completed.
                if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Update Endorsements Youtube \nCelebrity by 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // This one-shot flag stops the block from running again.
                PlayerPrefs.SetInt("completed103", 1);
            }



            // The third check for this slot covers mission 31 task 3 with flag "completed92". It
            // runs after the mission 35 block, but each block keeps its own flag, so they do not
            // interfere except through the shared popup label.
            if (PlayerPrefs.GetInt("completedmission30") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel27")) >= PlayerPrefs.GetInt("missiontocomplete313") && PlayerPrefs.GetInt("completed92") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                PlayerPrefs.SetInt("completedmission31task3", 1);
                // The chain requires mission 31 open and missions 1 through 30 all completed.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Update Endorsements Youtube \nCelebrity by 1 more level";
                    StartCoroutine(missionPopupClose(3f));
                }
                // This flag is set even when the popup did not show.
                PlayerPrefs.SetInt("completed92", 1);

            }

            // analytics
            if (PlayerPrefs.GetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27")) == 0)
            {
                // The event name is built from the new level string, so the third purchase sends
                // "O28.earth.lvl_3". The PlayerPrefs guard of the same name keeps each level from
                // being reported twice from this device's saved data.
                UnityEngine.Analytics.Analytics.CustomEvent("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"));
                // The marker is written after the event so the guard above skips this level next
                // time.
                PlayerPrefs.SetInt("O28.earth.lvl_" + PlayerPrefs.GetString("operationsLevel27"), 1);
            }


            //Layer3 - Labels Text update
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27"));
            // This adds the benefit value from before it is raised below, so a purchase credits
            // the old step. Moving the benefit update above this line would change the total by
            // one step.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            // This is called after "totalcapacity" is saved, so it sees the new total.
            commonlabeloperationvalues();


            //Layer4 - Value Storing once new value updated
            BigInteger payback = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit27")) + (BigInteger.Parse("400000000000000000000000"));
            // The benefit grows linearly by 4×10^23 per purchase. For example, a benefit B becomes
            // B + 400000000000000000000000.
            PlayerPrefs.SetString("operationsBenifit27", payback.ToString());
            OperationsBenifit[27].text = Calculations(PlayerPrefs.GetString("operationsBenifit27"));

            // The price doubles with each purchase, so after n purchases it is the starting price
            // times 2^n. For example, 1000 becomes 2000 and then 4000.
            BigInteger operPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice27")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice27", operPrice.ToString());
            OperationsPrice[27].text = Calculations(PlayerPrefs.GetString("operationsPrice27"));



            //Sort the store operations transperent layer
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                // Every box is hidden first so that only the purchased slot's box ends up active.
                // OperationsTransperntBox must have more than 28 entries or the next line throws.
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[27].gameObject.SetActive(true);









            // This runs last, after all saved values and labels for this purchase are updated.
            commonOperations();
        }
        else
        {
            //Message can't affort
            storePopUp.SetActive(true);
        }
    }


    //===================================
    // Moon Base Maui Waui
    //===================================
    public void MoonBaseMauiWauiClick()
    {
        // This is the same affordability rule, applied to slot 28's price; an equal score is
        // enough.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")))
        {
            audio.PlayOneShot(purchaseSound);
            // As in the method above, this runs while "gamescore" still holds the pre-purchase
            // amount.
            commonCashMission();

            // The subtraction cannot go negative because of the check above.
            BigInteger test = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));
            PlayerPrefs.SetString("gamescore", test.ToString());
            // Below seven digits the short formatter is used; for example, 250000 goes to
            // CalculationBelow.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is incremented by one, stored as text, and shown unformatted on its label.
            BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel28", temp.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");



            // This fires once for mission 36 task 2 when mission 35 is done, the level has reached
            // "missiontocomplete362", "completed106" is unset and the buffer is not positive.
            if (PlayerPrefs.GetInt("completedmission35") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) >= PlayerPrefs.GetInt("missiontocomplete362") && PlayerPrefs.GetInt("completed106") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                PlayerPrefs.SetInt("completedmission36task2", 1);
                // The popup needs mission 36 open and missions 1 through 35 all completed.
                if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Celebrity Brand \nAmbassador by 1 more level";
                    StartCoroutine(missionPopupClose(3f));
                }
                // This one-shot flag stops this task check from running again.
                PlayerPrefs.SetInt("completed106", 1);

            }




            // This second threshold for the same slot serves mission 39 task 3 with flag
            // "completed116". If both blocks fire on one click, this popup text replaces the
            // earlier one.
            if (PlayerPrefs.GetInt("completedmission38") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) >= PlayerPrefs.GetInt("missiontocomplete393") && PlayerPrefs.GetInt("completed116") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                PlayerPrefs.SetInt("completedmission39task3", 1);
                // The popup needs mission 39 open and missions 1 through 38 all completed.
                if (PlayerPrefs.GetInt("completedmission39") == 0 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Celebrity Brand \nAmbassador by 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // This flag is set whether or not the popup showed.
                PlayerPrefs.SetInt("completed116", 1);
            }

            // analytics
            if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0)
            {
                // Level 7 of this slot, for example, sends "O29.earth.lvl_7" once.
                UnityEngine.Analytics.Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }


            //Layer3 - Labels Text update
            BigInteger totalhrs = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            // Unlike slots 27 and 29, this slot adds its pre-increase benefit to "totalhrs", not
            // "totalcapacity".
            PlayerPrefs.SetString("totalhrs", totalhrs.ToString());
            // The shared label refresh runs after the new total is saved.
            commonlabeloperationvalues();


            //Layer4 - Value Storing once new value updated
            BigInteger payback = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + (BigInteger.Parse("600000000000000000000000"));
            // This slot's benefit step is larger, at 6×10^23 per purchase.
            PlayerPrefs.SetString("operationsBenifit28", payback.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));

            // The price doubles each purchase, as in the other slots.
            BigInteger operPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28", operPrice.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));



            //Sort the store operations transperent layer
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                // Hiding all boxes first leaves only box 28 visible.
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[28].gameObject.SetActive(true);









            // Shared follow-up work runs after every value for the purchase is stored.
            commonOperations();
        }
        else
        {
            //Message can't affort
            storePopUp.SetActive(true);
        }
    }



    //===================================
    // Giant Mountain Cave Skunk
    //===================================
    public void GiantMountainCaveSkunkClick()
    {
        // Slot 29 uses the same rule as the others: a score at least equal to the price allows the
        // purchase.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice29")))
        {
            audio.PlayOneShot(purchaseSound);
            // This runs before the deduction, matching the other two methods.
            commonCashMission();

            // The result is non-negative because of the affordability check.
            BigInteger test = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice29"));
            PlayerPrefs.SetString("gamescore", test.ToString());
            // A seven-digit string or longer, such as "1234567", uses Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The new level is saved and displayed before any mission check reads it.
            BigInteger temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel29")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel29", temp.ToString());
            OperationsLevel[29].text = PlayerPrefs.GetString("operationsLevel29");



            // This is the single mission check for this slot: mission 38 task 2, gated by mission
            // 37, the "missiontocomplete382" threshold, the one-shot flag "completed112" and the
            // timer buffer.
            if (PlayerPrefs.GetInt("completedmission37") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel29")) >= PlayerPrefs.GetInt("missiontocomplete382") && PlayerPrefs.GetInt("completed112") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {

                PlayerPrefs.SetInt("completedmission38task2", 1);
                // The popup needs mission 38 open and missions 1 through 37 all completed.
                if (PlayerPrefs.GetInt("completedmission38") == 0 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Fiber Optics Internet \nby 3 more levels";
                    StartCoroutine(missionPopupClose(3f));
                }
                // The flag is set regardless of the popup, so the block runs at most once.
                PlayerPrefs.SetInt("completed112", 1);
            }

            // analytics
            if (PlayerPrefs.GetInt("O30.earth.lvl_" + PlayerPrefs.GetString("operationsLevel29")) == 0)
            {
                // The event is prefixed "O30" for this slot and sent once per level, guarded by
                // the PlayerPrefs marker below.
                UnityEngine.Analytics.Analytics.CustomEvent("O30.earth.lvl_" + PlayerPrefs.GetString("operationsLevel29"));
                PlayerPrefs.SetInt("O30.earth.lvl_" + PlayerPrefs.GetString("operationsLevel29"), 1);
            }


            //Layer3 - Labels Text update
            BigInteger totalcapacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit29"));
            // Like slot 27, this slot feeds "totalcapacity", and it adds the benefit value before
            // this purchase raises it.
            PlayerPrefs.SetString("totalcapacity", totalcapacity.ToString());
            commonlabeloperationvalues();


            //Layer4 - Value Storing once new value updated
            BigInteger payback = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit29")) + (BigInteger.Parse("400000000000000000000000"));
            // The benefit rises by 4×10^23, the same step as slot 27.
            PlayerPrefs.SetString("operationsBenifit29", payback.ToString());
            OperationsBenifit[29].text = Calculations(PlayerPrefs.GetString("operationsBenifit29"));

            BigInteger operPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice29")) * BigInteger.Parse("2");
            // The doubled price is saved before its label is formatted from the stored string.
            PlayerPrefs.SetString("operationsPrice29", operPrice.ToString());
            OperationsPrice[29].text = Calculations(PlayerPrefs.GetString("operationsPrice29"));



            //Sort the store operations transperent layer
            for (int i = 0; i < OperationsTransperntBox.Length; i++)
            {
                // All boxes are cleared so that only slot 29's box remains active; the array needs
                // at least 30 entries.
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[29].gameObject.SetActive(true);









            // This is called last, once the purchase's saved state is complete.
            commonOperations();
        }
        else
        {
            //Message can't affort
            storePopUp.SetActive(true);
        }
    }
}
