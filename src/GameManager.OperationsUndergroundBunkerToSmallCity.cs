/*
 * Five public handlers each buy one more level of an operations upgrade at index 19 through 23,
 * and they share one sequence. Each compares the saved balance with that upgrade's stored price,
 * deducts it, refreshes the score label and raises the level. It then may mark a mission task,
 * logs a once-per-level analytics event, adds the upgrade's benefit to a running total, raises the
 * next benefit by a fixed step and doubles the price. Last, it highlights the purchased row and
 * calls commonOperations. All shared state lives in PlayerPrefs as decimal strings parsed into
 * BigInteger, so amounts can grow past the range of long.
 */
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Buys a level of operation 19. The test is &gt;=, so a balance exactly equal to the price
    /// succeeds and leaves zero. Every key read here must already hold a decimal integer string,
    /// because BigInteger.Parse throws a FormatException otherwise.
    /// </summary>
    public void UndergroundBunkerTangieClick ()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"))) {
            audio.PlayOneShot(purchaseSound);
            // Runs before the balance is reduced, so anything it reads from "gamescore" still sees
            // the pre-purchase amount.
            commonCashMission ();    
            // Both keys are parsed again rather than reusing the comparison's values. The result
            // cannot be negative because of the check above.
            BigInteger gameScore1 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")));
            PlayerPrefs.SetString("gamescore", gameScore1.ToString());
            // Six characters covers balances up to 999999, which go through CalculationBelow. For
            // example "1234567" has seven characters and goes to Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is kept as a string. The label and the mission and analytics checks below
            // read the already-incremented value back from PlayerPrefs.
            BigInteger level19 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", level19.ToString());
            OperationsLevel[19].text = (PlayerPrefs.GetString("operationsLevel19")).ToString();
            // Marks the mission task only when mission 17 is complete and the new level reaches
            // the int target under "missiontocomplete182". The int converts implicitly for the
            // BigInteger comparison. The check also needs the "completed52" flag unset and
            // "missionNexttimerbuffer" at zero or below. Setting "completed52" at the end of this
            // block makes it run at most once.
            if (PlayerPrefs.GetInt ("completedmission17") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) >= PlayerPrefs.GetInt ("missiontocomplete182") && PlayerPrefs.GetInt ("completed52") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
                PlayerPrefs.SetInt ("completedmission18task2", 1);
                // The popup appears only if mission 18 is still open and missions 1 through 17 are
                // all complete. The task flag above is set whether or not this holds.
                if (PlayerPrefs.GetInt ("completedmission18") == 0 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
                    missionPopup.SetActive (true);
                    missionPopupLabel.text = "Upgrade Sound Recording \nEquippment by 1 more level";
                    // Passes the popup to the missionPopupClose coroutine with a 3.0f argument and
                    // returns immediately, without waiting for it.
                    StartCoroutine (missionPopupClose (3.0f));
                }
                PlayerPrefs.SetInt ("completed52", 1);}
            // The key joins a prefix one number higher than the operation index with the new
            // level, so level 5 gives "O20.earth.lvl_5". The int flag saved under the same key
            // limits the event to one send per level while these prefs persist.
            if(PlayerPrefs.GetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19")) == 0)
            {
                Analytics.CustomEvent("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"));
                PlayerPrefs.SetInt("O20.earth.lvl_" + PlayerPrefs.GetString("operationsLevel19"), 1);
            }
            // Adds the benefit value as it stands before the raise below, so each purchase credits
            // the previous step's benefit to "totalcapacity".
            BigInteger benifits19 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse((PlayerPrefs.GetString("operationsBenifit19")));
            PlayerPrefs.SetString ("totalcapacity", benifits19.ToString());
            // Called after the new total is saved, so any reading of "totalcapacity" inside it
            // sees the updated sum.
            commonlabeloperationvalues ();
            // The benefit grows linearly by a fixed step, while the price below grows
            // geometrically. For example, a starting price P becomes 2P, 4P and then 8P after
            // three purchases.
            BigInteger benifitOperations19 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"))) + (BigInteger.Parse("67000000000000000"));
            PlayerPrefs.SetString("operationsBenifit19", benifitOperations19.ToString());
            OperationsBenifit[19].text = Calculations (PlayerPrefs.GetString("operationsBenifit19")).ToString ();
            BigInteger operation19Price = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))*(BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice19", operation19Price.ToString());
            OperationsPrice[19].text = Calculations (PlayerPrefs.GetString("operationsPrice19")).ToString ();
            // Hides every transparent box and then shows only index 19, so exactly one row is
            // highlighted after the purchase. The array needs at least 20 entries.
            for (int i = 0; i < OperationsTransperntBox.Length; i++) {
                OperationsTransperntBox [i].gameObject.SetActive (false);
            }
            OperationsTransperntBox [19].gameObject.SetActive (true);
            commonOperations ();
        } else {
            // When funds are short, nothing in PlayerPrefs changes and only the store popup is
            // shown.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of operation 20 through the same sequence, except that its benefit accumulates
    /// into "totalhrs" instead of "totalcapacity".
    /// </summary>
    public void ComplexMobyDickClick ()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"))) {
            audio.PlayOneShot(purchaseSound);
            // Like the other handlers, this runs before the deduction, so it sees the balance as
            // it was before the purchase.
            commonCashMission ();    
            BigInteger gameScore1 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")));
            PlayerPrefs.SetString("gamescore", gameScore1.ToString());
            // Balances of six digits or fewer use CalculationBelow, and longer ones use
            // Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }   
            BigInteger level20 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", level20.ToString());
            OperationsLevel[20].text = (PlayerPrefs.GetString("operationsLevel20")).ToString();
            // This gate depends on mission 18 being complete and on the "missiontocomplete193"
            // target. It sets the third task of mission 19 and uses "completed56" as its once-only
            // flag.
            if (PlayerPrefs.GetInt ("completedmission18") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) >= PlayerPrefs.GetInt ("missiontocomplete193") && PlayerPrefs.GetInt ("completed56") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
                PlayerPrefs.SetInt ("completedmission19task3", 1);
                // The popup needs mission 19 open and every mission from 1 through 18 complete.
                if (PlayerPrefs.GetInt ("completedmission19") == 0 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
                    missionPopup.SetActive (true);
                    missionPopupLabel.text = "Upgrade VR Equippments \nby 2 more levels";
                    StartCoroutine (missionPopupClose (3.0f));
                }
                PlayerPrefs.SetInt ("completed56", 1);}
            // Uses prefix O21 for operation 20, again one above the index, so each operation logs
            // its levels under a separate name.
            if(PlayerPrefs.GetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20")) == 0)
            {
                Analytics.CustomEvent("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"));
                PlayerPrefs.SetInt("O21.earth.lvl_" + PlayerPrefs.GetString("operationsLevel20"), 1);
            }
            // Credits the pre-raise benefit to "totalhrs".
            BigInteger benifits20 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse((PlayerPrefs.GetString("operationsBenifit20")));
            PlayerPrefs.SetString ("totalhrs", benifits20.ToString());
            commonlabeloperationvalues ();
            // A step of 880000000000000000 is still below the long maximum of about 9.22e18, but
            // the sums it feeds can exceed it.
            BigInteger benifitOperations20 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"))) + (BigInteger.Parse("880000000000000000"));
            PlayerPrefs.SetString("operationsBenifit20", benifitOperations20.ToString());
            OperationsBenifit[20].text = Calculations (PlayerPrefs.GetString("operationsBenifit20")).ToString ();
            BigInteger operation20Price = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))*(BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice20", operation20Price.ToString());
            OperationsPrice[20].text = Calculations (PlayerPrefs.GetString("operationsPrice20")).ToString ();
            // Clears all highlights before enabling index 20, so the array needs at least 21
            // entries.
            for (int i = 0; i < OperationsTransperntBox.Length; i++) {
                OperationsTransperntBox [i].gameObject.SetActive (false);
            }
            OperationsTransperntBox [20].gameObject.SetActive (true);
            commonOperations ();
        } else {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of operation 21. Its benefit accumulates into "totalcapacity", the same total
    /// that operations 19 and 23 feed.
    /// </summary>
    public void UndergroundCityACDCClick ()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"))) {
            audio.PlayOneShot(purchaseSound);
            commonCashMission ();    
            BigInteger gameScore1 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")));
            PlayerPrefs.SetString("gamescore", gameScore1.ToString());
            // Same display split: up to six characters go through CalculationBelow, and longer
            // ones go through Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }  
            BigInteger level21 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel21", level21.ToString());
            OperationsLevel[21].text = (PlayerPrefs.GetString("operationsLevel21")).ToString();
            // Unlike the previous handlers, the gate requires mission 21 rather than mission 20 to
            // be complete. It uses the "missiontocomplete222" target, sets the second task of
            // mission 22 and uses the "completed64" once-only flag.
            if (PlayerPrefs.GetInt ("completedmission21") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) >= PlayerPrefs.GetInt ("missiontocomplete222") && PlayerPrefs.GetInt ("completed64") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
                PlayerPrefs.SetInt ("completedmission22task2", 1);
                // The popup needs mission 22 open and missions 1 through 21 all complete.
                if (PlayerPrefs.GetInt ("completedmission22") == 0 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
                    missionPopup.SetActive (true);
                    missionPopupLabel.text = "Upgrade Studio Maintenance \nby 2 more levels";
                    StartCoroutine (missionPopupClose (3.0f));
                }
                PlayerPrefs.SetInt ("completed64", 1);}
            // Logs each new level of operation 21 under prefix O22, at most once per level.
            if(PlayerPrefs.GetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21")) == 0)
            {
                Analytics.CustomEvent("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"));
                PlayerPrefs.SetInt("O22.earth.lvl_" + PlayerPrefs.GetString("operationsLevel21"), 1);
            }
            // Credits the benefit to "totalcapacity" before that benefit is raised.
            BigInteger benifits21 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse((PlayerPrefs.GetString("operationsBenifit21")));
            PlayerPrefs.SetString ("totalcapacity", benifits21.ToString());
            commonlabeloperationvalues ();
            // The step of 220000000000000000000 is already larger than the long maximum of about
            // 9.22e18, so only BigInteger can hold it.
            BigInteger benifitOperations21 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"))) + (BigInteger.Parse("220000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit21", benifitOperations21.ToString());
            OperationsBenifit[21].text = Calculations (PlayerPrefs.GetString("operationsBenifit21")).ToString ();
            BigInteger operation21Price = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))*(BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice21", operation21Price.ToString());
            OperationsPrice[21].text = Calculations (PlayerPrefs.GetString("operationsPrice21")).ToString ();
            for (int i = 0; i < OperationsTransperntBox.Length; i++) {
                OperationsTransperntBox [i].gameObject.SetActive (false);
            }
            // Leaves row 21 as the only highlighted box.
            OperationsTransperntBox [21].gameObject.SetActive (true);
            commonOperations ();
        } else {
            storePopUp.SetActive(true);
        }
    }   
    /// <summary>
    /// Buys a level of operation 22. This handler has no mission check, so a purchase here only
    /// changes balance, level, analytics flag, total, benefit and price. Its benefit feeds
    /// "totalhrs".
    /// </summary>
    public void PrivatelyOwnedIslandFloClick ()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"))) {
            audio.PlayOneShot(purchaseSound);
            commonCashMission ();    
            BigInteger gameScore1 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")));
            PlayerPrefs.SetString("gamescore", gameScore1.ToString());
            // Six characters or fewer use CalculationBelow, and longer balances use Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }  
            BigInteger level22 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", level22.ToString());
            OperationsLevel[22].text = (PlayerPrefs.GetString("operationsLevel22")).ToString();
            // Prefix O23 for operation 22. For example, reaching level 1 sends "O23.earth.lvl_1"
            // once.
            if(PlayerPrefs.GetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22")) == 0)
            {
                Analytics.CustomEvent("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"));
                PlayerPrefs.SetInt("O23.earth.lvl_" + PlayerPrefs.GetString("operationsLevel22"), 1);
            }
            // Adds the current, unraised benefit to "totalhrs".
            BigInteger benifits22 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse((PlayerPrefs.GetString("operationsBenifit22")));
            PlayerPrefs.SetString ("totalhrs", benifits22.ToString());
            commonlabeloperationvalues ();
            // The step is 3000000000000000000000, or 3e21 per level, added linearly to the
            // benefit.
            BigInteger benifitOperations22 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"))) + (BigInteger.Parse("3000000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit22", benifitOperations22.ToString());
            OperationsBenifit[22].text = Calculations (PlayerPrefs.GetString("operationsBenifit22")).ToString ();
            // Doubling keeps the price growing faster than the linear benefit. A price of 10
            // becomes 20, then 40.
            BigInteger operation22Price = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))*(BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice22", operation22Price.ToString());
            OperationsPrice[22].text = Calculations (PlayerPrefs.GetString("operationsPrice22")).ToString ();
            for (int i = 0; i < OperationsTransperntBox.Length; i++) {
                OperationsTransperntBox [i].gameObject.SetActive (false);
            }
            // Shows only row 22, so the array needs at least 23 entries.
            OperationsTransperntBox [22].gameObject.SetActive (true);
            commonOperations ();
        } else {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Buys a level of operation 23. Like operation 22, it has no mission check, and it adds its
    /// benefit to "totalcapacity".
    /// </summary>
    public void SmallCityCheeseClick ()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"))) {
            audio.PlayOneShot(purchaseSound);
            commonCashMission ();    
            BigInteger gameScore1 = (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))) - (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")));
            PlayerPrefs.SetString("gamescore", gameScore1.ToString());
            // Six characters or fewer use CalculationBelow, and longer balances use Calculations.
            if(PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }  
            BigInteger level23 = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", level23.ToString());
            OperationsLevel[23].text = (PlayerPrefs.GetString("operationsLevel23")).ToString();
            // Prefix O24 for operation 23, with the same once-per-level int flag.
            if(PlayerPrefs.GetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23")) == 0)
            {
                Analytics.CustomEvent("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"));
                PlayerPrefs.SetInt("O24.earth.lvl_" + PlayerPrefs.GetString("operationsLevel23"), 1);
            }
            // Adds the benefit as it was before this purchase's raise to "totalcapacity".
            BigInteger benifits23 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse((PlayerPrefs.GetString("operationsBenifit23")));
            PlayerPrefs.SetString ("totalcapacity", benifits23.ToString());
            commonlabeloperationvalues ();
            // The step is 8800000000000000000000, or 8.8e21, the largest of the five fixed
            // increments in these handlers.
            BigInteger benifitOperations23 = (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"))) + (BigInteger.Parse("8800000000000000000000"));
            PlayerPrefs.SetString("operationsBenifit23", benifitOperations23.ToString());
            OperationsBenifit[23].text = Calculations (PlayerPrefs.GetString("operationsBenifit23")).ToString ();
            BigInteger operation23Price = (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))*(BigInteger.Parse("2"));
            PlayerPrefs.SetString("operationsPrice23", operation23Price.ToString());
            OperationsPrice[23].text = Calculations (PlayerPrefs.GetString("operationsPrice23")).ToString ();
            for (int i = 0; i < OperationsTransperntBox.Length; i++) {
                OperationsTransperntBox [i].gameObject.SetActive (false);
            }
            // Highlights row 23, the highest index used here, so the array needs at least 24
            // entries.
            OperationsTransperntBox [23].gameObject.SetActive (true);
            commonOperations ();
        } else {
            // On insufficient funds this handler, like the others, only opens the store popup and
            // saves nothing.
            storePopUp.SetActive (true);
        }
    }
}
