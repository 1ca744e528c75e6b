/*
 * Applies a card-driven penalty to three stored totals (the game score and two territory counts)
 * and drives the panels around that penalty. fbicardRedBtnclick picks a percentage from two
 * inputs: fbiCardvalue, and whether fbiearthReducedbool is set. It cuts each total by that
 * percentage, writes the results to PlayerPrefs, and refreshes the matching labels. It then shows
 * the fbiRed panel and clears the trackfbi counters. The remaining handlers hide panels or swap
 * between fbiScene2 and fbiScene3. All totals are stored as decimal strings and handled as
 * BigInteger, so they can grow past any fixed-size integer.
 */
using UnityEngine;
using System.Numerics;
using System.Text;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Card values 1, 4 and 5 each have a branch. Because fbiCardvalue does not change inside the
    /// method, at most one branch runs per click. Any other value skips every reduction but still
    /// reaches the FBIscore reset and the analytics event at the end. Each branch repeats the same
    /// steps in the same order with a different percentage, so a change to one branch usually has
    /// to be copied to all six.
    /// </summary>
    public void fbicardRedBtnclick()
    {
        // With fbiearthReducedbool true, each card's percentage is half of the other path's: card
        // 1 takes 35 instead of 70, card 4 takes 10 instead of 20, and card 5 takes 20 instead of
        // 40.
        if (fbiearthReducedbool == true)
        {
            // Card 1 on the reduced path removes 35%. A score of 1000 becomes 1000*35 = 35000,
            // divided by 100 gives 350, leaving 650.
            if (fbiCardvalue == 1)
            {
                // PlayerPrefs.GetString returns an empty string for a missing key, and
                // BigInteger.Parse throws on an empty or non-numeric string. So "gamescore" must
                // already hold a valid integer before this handler runs. The stored value is read
                // twice, once here and once for the subtraction, and both reads see the same
                // value.
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                // BigInteger division truncates, so the amount removed rounds down. For 999 at
                // 35%, 34965 / 100 gives 349 and leaves 650. Any value of 2 or less loses nothing,
                // because 2*35 = 70 truncates to 0.
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                // The score is re-read from PlayerPrefs rather than reused, so the label shows
                // exactly what was saved. Scores of up to six characters (999999 or less) go
                // through CalculationBelow; longer ones go through Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // The territory reduction starts from the in-memory territorytotal field, not from
                // PlayerPrefs. The field must therefore hold a numeric string that matches the
                // stored value, or the saved result will drift from what was last stored.
                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("35"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                // The field is reassigned from the freshly saved value before
                // commonlabelterritoryvalues() is called, so anything that call reads from
                // territorytotal already sees the reduced number.
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("35"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                // The value held in totalterritory is saved under the key "totalterritoryLabel",
                // not under a key named after the field. Any code that reloads this total must use
                // that key.
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                // A total of six or fewer characters is shown unformatted, unlike the score label,
                // which always adds a "$ " prefix and passes even short values through
                // CalculationBelow.
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                // The fbiRed panel is shown after the totals are updated. It stays open until
                // RedOkayClick hides it together with the fbi panel.
                fbiRed.SetActive(true);
                // The loop runs for i from 1 to 5, zeroing the keys trackfbi1 through trackfbi5;
                // trackfbi0 and trackfbi6 are never touched.
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 4 on the reduced path removes 10%. A score of 250 loses 2500 / 100 = 25 and
            // becomes 225. Any value below 10 is left unchanged, because the product is below 100
            // and truncates to 0.
            if (fbiCardvalue == 4)
            {
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // As in the card 1 branch, the 10% cut on territory is taken from the
                // territorytotal field and written back before the labels are refreshed.
                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("10"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("10"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }

                // Every penalty branch ends the same way: it opens fbiRed and resets the five
                // tracking counters. As a result, any card that applied a reduction leaves the
                // counters at zero.
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Card 5 on the reduced path removes 20%. A score of 1000 loses 200 and becomes 800,
            // and anything of 4 or less is unchanged (4*20 = 80 truncates to 0).
            if (fbiCardvalue == 5)
            {
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
        }
        else
        {
            // Without the reduced flag, card 1 takes 70%. A score of 1000 loses 700 and keeps 300.
            // A score of 1 is unchanged, since 70 / 100 truncates to 0.
            if (fbiCardvalue == 1)
            {
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("70"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                // The totalterritory field is parsed directly here, so it must already hold a
                // numeric string. It is then refreshed from the "totalterritoryLabel" key so that
                // the field and the stored value match.
                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("70"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Without the reduced flag, card 4 takes 20%, twice its reduced-path 10%. A score of
            // 250 loses 50 and becomes 200.
            if (fbiCardvalue == 4)
            {
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
            // Without the reduced flag, card 5 takes 40%. A score of 7 becomes 280 / 100 = 2
            // removed, leaving 5, while 2 or less is unchanged (2*40 = 80 truncates to 0).
            if (fbiCardvalue == 5)
            {
                BigInteger gamescorereduced = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                BigInteger gamescorereducedvalue = BigInteger.Divide(gamescorereduced, BigInteger.Parse("100"));
                BigInteger gamescorereducedfinal = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - gamescorereducedvalue;
                PlayerPrefs.SetString("gamescore", gamescorereducedfinal.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                BigInteger calculatingterritoryreduce = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("40"));
                BigInteger territorytotalreducedcount = BigInteger.Divide(calculatingterritoryreduce, BigInteger.Parse("100"));
                BigInteger territoryreducedfinal = BigInteger.Parse(territorytotal) - territorytotalreducedcount;
                PlayerPrefs.SetString("territorytotal", territoryreducedfinal.ToString());
                territorytotal = PlayerPrefs.GetString("territorytotal");
                commonlabelterritoryvalues();

                BigInteger calculatingtotalterritoryreduce = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("40"));
                BigInteger totalterritoryreducedcount = BigInteger.Divide(calculatingtotalterritoryreduce, BigInteger.Parse("100"));
                BigInteger totalterritoryreducedfinal = BigInteger.Parse(totalterritory) - totalterritoryreducedcount;
                PlayerPrefs.SetString("totalterritoryLabel", totalterritoryreducedfinal.ToString());
                totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
                if (totalterritory.Length <= 6)
                {
                    totalterritoryLabel.text = totalterritory;
                }
                else
                {
                    totalterritoryLabel.text = Calculations(totalterritory);
                }

                // The panel and counter reset are the same as in the other branches. Only the 40%
                // factor above distinguishes this case.
                fbiRed.SetActive(true);
                for (int i = 1; i < 6; i++)
                {
                    PlayerPrefs.SetInt("trackfbi" + i, 0);
                }
            }
        }
        // This runs after the branches whatever fbiCardvalue is, so FBIscore is reset to "0" even
        // when no reduction was applied.
        PlayerPrefs.SetString("FBIscore", "0");
        // A single event name is logged for every card value and both flag states, so the
        // analytics data cannot tell which penalty, if any, was applied.
        Analytics.CustomEvent("penalty.button.earth");
    }
    /// <summary>
    /// Closes the penalty result by hiding both the outer fbi panel and the fbiRed panel that
    /// fbicardRedBtnclick opened.
    /// </summary>
    public void RedOkayClick()
    {
        fbi.SetActive(false);
        fbiRed.SetActive(false);
    }
    /// <summary>
    /// Closes the fbiGreen result along with the outer fbi panel. It leaves fbiRed and
    /// fbiclaimReward untouched.
    /// </summary>
    public void greenOkayClick()
    {
        fbi.SetActive(false);
        fbiGreen.SetActive(false);
    }
    /// <summary>
    /// Closes the fbiclaimReward panel and the outer fbi panel together.
    /// </summary>
    public void greenOkayClaimClick()
    {
        fbi.SetActive(false);
        fbiclaimReward.SetActive(false);
    }
    /// <summary>
    /// Switches from fbiScene2 to fbiScene3. Deactivating first and activating second means only
    /// one of the two is visible once the call returns.
    /// </summary>
    public void fbicardwildCardclick()
    {
        fbiScene2.SetActive(false);
        fbiScene3.SetActive(true);
    }
    /// <summary>
    /// Reverses fbicardwildCardclick by hiding fbiScene3 and showing fbiScene2 again, so the player
    /// can move between the two screens any number of times.
    /// </summary>
    public void fbicardgobackclick()
    {
        fbiScene3.SetActive(false);
        fbiScene2.SetActive(true);
    }

}
