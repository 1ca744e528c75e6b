/*
 * Runs the prestige popups and a restart flow that asks for confirmation first, keeping its state
 * in PlayerPrefs. Each numbered restart handler opens one shared yes/no popup and writes 1 to its
 * own key "restartYes{n}Click". The popup keeps no record of which button opened it, so those keys
 * are the only link between a button and the confirmation. ResetYesClick checks a set of these
 * keys. For each key still at 1 it resets the game, adds a fixed count to "totalbongs", adds a
 * stored BigInteger string to "gamescore" and refreshes the labels. ResetNoClick closes the popup
 * and writes 0 to all 37 keys.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    #region Methods
    /// <summary>
    /// prestigeCompletePopupClose also calls this, so any change here affects both close actions.
    /// </summary>
    public void presstigePopUPClose()
    {
        presstigePopUP.SetActive(false);
    }

    public void prestigeCompletePopupClose()
    {
        prestigeCompletePopup.SetActive(false);
        // This goes through presstigePopUPClose instead of hiding presstigePopUP directly, so one
        // click leaves both popups closed.
        presstigePopUPClose();
    }

    /// <summary>
    /// Handlers 1 to 37 differ only in the index inside their key name. All of them open the same
    /// popup, so the key is the only record of which restart is waiting for an answer.
    /// </summary>
    public void restart1Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        // Value 1 means pending. ResetYesClick turns it into 2 once it has acted on it, and
        // ResetNoClick writes 0. Other indices' keys are not touched here, so a key already at 1
        // stays pending next to this one.
        PlayerPrefs.SetInt("restartYes1Click", 1);
        // Every handler logs this same event name, and no index is attached to it.
        Analytics.CustomEvent("restart.earth");
    }

    public void restart2Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes2Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    
    /// <summary>
    /// The handlers from here to restart37Click repeat the same three steps with their own index,
    /// written into the key name.
    /// </summary>
    public void restart3Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes3Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart4Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes4Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart5Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes5Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart6Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes6Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart7Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes7Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart8Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes8Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart9Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes9Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart10Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes10Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart11Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes11Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart12Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes12Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart13Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes13Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart14Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes14Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart15Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes15Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart16Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes16Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart17Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes17Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart18Click()
    {
    restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes18Click", 1);
        Analytics.CustomEvent("restart.earth");
    }
    public void restart19Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes19Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart20Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes20Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart21Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes21Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart22Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes22Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart23Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes23Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart24Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes24Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart25Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes25Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart26Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes26Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart27Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes27Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart28Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes28Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart29Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes29Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart30Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes30Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart31Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes31Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart32Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes32Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart33Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes33Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart34Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes34Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart35Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes35Click", 1);
        Analytics.CustomEvent("restart.earth");
    }
    public void restart36Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes36Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    public void restart37Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes37Click", 1);
        Analytics.CustomEvent("restart.earth");
    }

    /// <summary>
    /// This handles the popup's Yes button. Each if block below is separate and tests one pending
    /// key for exactly 1. Blocks exist for indices 1, 2, 5, 11, 17, 20, 23, 26, 32, 35 and 37. If
    /// several keys are 1 at once, every matching block runs in this order, and each one calls
    /// resetGame and pays its own reward.
    /// </summary>
    public void ResetYesClick()
    {
        // The popup is hidden before any other work, so it is already closed even if a later parse
        // throws.
        restartGameYesNoPopUp.SetActive(false);
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so an index whose button
        // was never clicked is skipped.
        if (PlayerPrefs.GetInt("restartYes1Click") == 1)
        {
            // resetGame runs before the reward is applied, so the additions below go onto whatever
            // totalbongs and gamescore hold once it returns.
            resetGame();
            // This key is separate from the pending flag: it records that restart 1 was confirmed,
            // and nothing in this method sets it back.
            PlayerPrefs.SetInt("restart1Click", 1);
            // Worked example: totalbongs at 12 becomes 67. The label on the next line is a
            // literal, not read from this sum, so the two numbers must be changed together.
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
            BongsEarnedLabel.text = "55";
            // The coin label formats the stored reward string with Calculations every time. The
            // score label below picks between two formatters by length.
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
            // Both strings are parsed as BigInteger, so totals beyond the range of long still add
            // exactly. Example: gamescore "1500" plus finalprestigebongvalue35 "2000" gives 3500.
            // BigInteger.Parse throws on an empty or non-numeric string, and GetString returns an
            // empty string for a missing key. Both keys must therefore already hold decimal
            // integers; otherwise the method stops here with the flag still at 1.
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            // The sum is written back as a plain decimal string, the same form the next parse of
            // gamescore expects.
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            // The formatter is chosen by character count: "3500" has 4 characters and goes to
            // CalculationBelow, while "1234567" has 7 and goes to Calculations. The label reads
            // the string just stored, so it matches PlayerPrefs.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            // Writing 2 instead of 0 marks the index as handled, so a later Yes skips this block
            // unless restart1Click sets the key to 1 again.
            PlayerPrefs.SetInt("restartYes1Click", 2);


        }

        // These are the same steps as the index 1 block, with 45 added and
        // finalprestigebongvalue30 as the source for the score.
        if (PlayerPrefs.GetInt("restartYes2Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart2Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
            BongsEarnedLabel.text = "45";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes2Click", 2);
        }

        // Index 5 adds 15 and reads finalprestigebongvalue15; the steps match the blocks above.
        if (PlayerPrefs.GetInt("restartYes5Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart5Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
            BongsEarnedLabel.text = "15";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes5Click", 2);
        }

        // Index 11 adds 25 and reads finalprestigebongvalue21.
        if (PlayerPrefs.GetInt("restartYes11Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart11Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
            BongsEarnedLabel.text = "25";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes11Click", 2);
        }

        // Index 17 adds 35 and reads finalprestigebongvalue27.
        if (PlayerPrefs.GetInt("restartYes17Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart17Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 35);
            BongsEarnedLabel.text = "35";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes17Click", 2);
        }

        // Index 20 adds 10 and reads finalprestigebongvalue12. Each block sets both labels, so
        // when several blocks run, the last one to match sets the text that is shown.
        if (PlayerPrefs.GetInt("restartYes20Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart20Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
            BongsEarnedLabel.text = "10";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes20Click", 2);
        }

        // Index 23 adds 50 and reads finalprestigebongvalue33.
        if (PlayerPrefs.GetInt("restartYes23Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart23Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
            BongsEarnedLabel.text = "50";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes23Click", 2);
        }
        // Index 26 adds 20 and reads finalprestigebongvalue18.
        if (PlayerPrefs.GetInt("restartYes26Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart26Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
            BongsEarnedLabel.text = "20";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes26Click", 2);
        }
        // Index 32 adds 30 and reads finalprestigebongvalue24.
        if (PlayerPrefs.GetInt("restartYes32Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart32Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
            BongsEarnedLabel.text = "30";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes32Click", 2);
        }

        // Index 35 adds 5 and reads finalprestigebongvalue9.
        if (PlayerPrefs.GetInt("restartYes35Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart35Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 5);
            BongsEarnedLabel.text = "5";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes35Click", 2);
        }

        // Index 37 adds 60 and reads finalprestigebongvalue36. As the last block, it sets the
        // label text whenever it matches, even if earlier blocks also ran.
        if (PlayerPrefs.GetInt("restartYes37Click") == 1)
        {
            resetGame();
            PlayerPrefs.SetInt("restart37Click", 1);
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
            BongsEarnedLabel.text = "60";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue36"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue36")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", (bongtempmynumber5.ToString()));
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + (CalculationBelow(PlayerPrefs.GetString("gamescore")));
            }
            else
            {
                gameScoreLabel.text = "$ " + (Calculations(PlayerPrefs.GetString("gamescore")));
            }
            PlayerPrefs.SetInt("restartYes37Click", 2);
        }

        // This is logged once per call, whether or not any block matched.
        Analytics.CustomEvent("restart_yes.earth");
    }

    /// <summary>
    /// This cancels pending restarts by writing 0 to every key. A key already at 2 after an earlier
    /// confirmation is also set to 0, so afterwards it reads the same as an index that was never
    /// clicked.
    /// </summary>
    public void ResetNoClick()
    {
        restartGameYesNoPopUp.SetActive(false);
        // The bounds 1 to 37 inclusive cover every handler's index. The key is built by
        // concatenation, so i = 7 gives "restartYes7Click", matching the name restart7Click
        // writes.
        for (int i = 1; i <= 37; i++)
        {
            PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
        }
        Analytics.CustomEvent("restart_no.earth");
    }
    #endregion // Methods
}
