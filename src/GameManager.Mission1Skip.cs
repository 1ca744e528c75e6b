/*
 * Charges the player's stored score to mark the earliest open mission step as done, then always
 * hands off to commonMissions. All state lives in PlayerPrefs. The score and the price are decimal
 * strings parsed as BigInteger, and progress is held in per-mission integer keys where 0, the
 * default for a missing key, means not done. The else-if chain tests missions 1 to 51 in order and
 * enters only the first whose task1 key and completion key are both 0. Inside that branch, a price
 * check either deducts the price and updates the score label, flags and popup, or opens the store
 * popup instead.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one skip request for the current mission step. At most one mission branch runs per
    /// call, and it is chosen by the order of the chain, not by any argument. If every mission from
    /// 1 to 51 already has a nonzero task1 or completion key, no branch runs, nothing is charged,
    /// and only commonMissions is called. Every branch reads the same price key,
    /// missionrewardtext1, so whatever that key holds at call time is the cost, whichever mission
    /// is chosen.
    /// </summary>
    public void missions1skipbuttonclick()
    {
        //skiping mission
        if (PlayerPrefs.GetInt("completedmission1task1") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // Mission 1 branch, entered when completedmission1task1 and completedmission1 are both
            // 0. A fresh save qualifies, since PlayerPrefs.GetInt returns 0 for absent keys. The
            // comparison uses BigInteger, so scores beyond the long range still order correctly.
            // BigInteger.Parse throws a FormatException on an empty or non-digit string, and
            // GetString yields an empty string for a missing key. Both gamescore and
            // missionrewardtext1 must therefore hold digits, or the method stops here and
            // commonMissions is not reached.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The subtraction runs only after the >= check, so the result is zero or positive.
                // For example, a score of 1500 and a price of 500 leave 1000. Both strings are
                // parsed again here rather than reusing the values from the comparison, and the
                // difference lands in the class field mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                // Writing the difference back as its decimal string keeps gamescore in the
                // digit-only form that every Parse call in this method expects on the next click.
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The label formatter is chosen by the length of the freshly saved score string.
                // The value is never negative here, so length equals digit count. For example,
                // 999999 has 6 characters and takes the first path, while 1000000 has 7 and takes
                // the second.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // Scores of at most six digits go through CalculationBelow, and the result is
                    // shown behind a dollar sign and a space.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Scores of seven or more digits go through Calculations, with the same dollar
                    // prefix. Either way the label is rebuilt from the value just stored, not from
                    // mynumber.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The guard key for mission 1 is completed0. Guard keys across this chain follow 3
                // × (mission − 1): mission 1 gives 0, mission 2 gives 3, and mission 51 gives 150.
                // If the guard is already 1, the deduction and the label update above still take
                // effect, but none of the keys inside this block are written.
                if (PlayerPrefs.GetInt("completed0") == 0)
                {
                    // Setting the task1 key to 1 makes this branch's entry test fail on later
                    // calls, so the chain moves on to mission 2 next time.
                    PlayerPrefs.SetInt("completedmission1task1", 1);

                    // Mission 1 has no earlier missions, so this test needs only completedmission1
                    // to be 0. The branch was entered with that key at 0, and nothing between
                    // there and here writes it.
                    if (PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup is activated and its label is set in the same call, so it is
                        // drawn with this branch's text rather than whatever text it held before.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 100 times in\n2 minutes";
                        // missionPopupClose is started as a coroutine with 3f. StartCoroutine
                        // returns at the coroutine's first yield, so the rest of this method and
                        // commonMissions run without waiting for it.
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard is written last, after the task flag and the optional popup. As a
                    // result, a later entry into this branch skips the whole flag block.
                    PlayerPrefs.SetInt("completed0", 1);
                }
            }
            else
            {
                // When the score is too low, only the store popup opens. No score is deducted and
                // no key changes, so the next call selects mission 1 again.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission2task1") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 branch. Reaching it means mission 1 has a nonzero task1 key or completion
            // key. The price still comes from missionrewardtext1, and the same Parse rules apply:
            // an empty or non-numeric string in either key throws before anything is charged.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Worked case: a score of 2000 against a stored price of 2000 passes the >= test
                // and leaves 0. That result is saved as "0", whose single character sends the
                // label through CalculationBelow.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 2 is completed3, from 3 × (2 − 1). The keys completed1 and
                // completed2 are not touched anywhere in this method.
                if (PlayerPrefs.GetInt("completed3") == 0)
                {
                    // Marking completedmission2task1 moves the next skip to mission 3, whatever
                    // completedmission2 itself holds.
                    PlayerPrefs.SetInt("completedmission2task1", 1);

                    // Beyond completedmission2 being 0, the popup needs completedmission1 to equal
                    // 1. A mission 1 that was passed by its task1 key alone, with
                    // completedmission1 still 0, lets this branch run and charge but shows no
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Patience, no clicks for \n30 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed3", 1);
                }
            }
            else
            {
                // Insufficient score for mission 2 opens the store popup and leaves
                // completedmission2task1 at 0, so mission 2 stays the target.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission3task1") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Mission 3 branch. It runs only when missions 1 and 2 each have at least one nonzero
            // key among their task1 and completion keys, and mission 3 has both at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 3 is completed6, since 3 × (3 − 1) = 6. While it is 0, the
                // task flag, the optional popup and the guard write all happen on this one call.
                if (PlayerPrefs.GetInt("completed6") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task1", 1);

                    // The popup needs two earlier completion keys at 1, missions 1 and 2, plus
                    // mission 3's own completion key at 0. Any earlier key left at 0 suppresses
                    // only the popup; the charge and the task1 flag still go through.
                    if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Operations speed \nto $ 10K / Hr";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // After completed6 becomes 1, a later call reaching mission 3 skips the flag
                    // block. That only happens if completedmission3task1 has been set back to 0
                    // elsewhere.
                    PlayerPrefs.SetInt("completed6", 1);
                }
            }
            else
            {
                // The store popup is the only effect when the score cannot cover the price for
                // mission 3.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission4task1") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 branch. The entry test follows the same two-key rule, now after missions 1
            // to 3 have each been passed by one of their keys.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The difference is stored in mynumber before being written back. For example, a
                // score of 10000000 minus a price of 2500000 gives 7500000, which has seven digits
                // and so goes to Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 4 is completed9, from 3 × (4 − 1) = 9.
                if (PlayerPrefs.GetInt("completed9") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task1", 1);

                    // Three earlier completion keys, missions 1 through 3, must each be 1 for the
                    // popup to show. The && chain stops at the first key that is not 1.
                    if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #2 \nto Version 1.5";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed9", 1);
                }
            }
            else
            {
                // Failing the price check for mission 4 opens the store popup and changes no keys.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission5task1") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 branch. It is reached after missions 1 to 4 have each been passed by one
            // of their keys, with both mission 5 keys at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 5 is completed12, since 3 × (5 − 1) = 12.
                if (PlayerPrefs.GetInt("completed12") == 0)
                {
                    // The task1 key for mission 5 is written before the popup test. The popup test
                    // reads completion keys only, so this write does not affect it.
                    PlayerPrefs.SetInt("completedmission5task1", 1);

                    // Four earlier completion keys, for missions 1 to 4, must all be 1 here,
                    // alongside mission 5's completion key at 0.
                    if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #3 \nto Version 1.5";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed12", 1);
                }
            }
            else
            {
                // If the price is not met for mission 5, the store popup opens and the branch ends
                // without charging.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission6task1") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 branch. Entry follows the same pattern: the first mission in order whose
            // task1 and completion keys are both 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The charge is the full price stored under missionrewardtext1. Nothing in this
                // branch scales it by mission number.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 6 is completed15, from 3 × (6 − 1) = 15.
                if (PlayerPrefs.GetInt("completed15") == 0)
                {
                    PlayerPrefs.SetInt("completedmission6task1", 1);

                    // Five earlier completion keys, for missions 1 to 5, are required to be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 250K";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard write for mission 6 comes after the popup coroutine has started,
                    // so the popup can still be on screen when commonMissions runs.
                    PlayerPrefs.SetInt("completed15", 1);
                }
            }
            else
            {
                // The store popup for mission 6 opens only when the parsed score is strictly less
                // than the parsed price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission7task1") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 branch. It is reached when missions 1 to 6 have each been passed by a
            // task1 or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Equal values count as affordable. A score of 750 against a price of 750 leaves 0
                // rather than falling through to the store popup.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 7 is completed18, since 3 × (7 − 1) = 18.
                if (PlayerPrefs.GetInt("completed18") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task1", 1);

                    // Six earlier completion keys, for missions 1 to 6, must be 1, and mission 7's
                    // own completion key must be 0, for the popup to appear.
                    if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #8 \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed18", 1);
                }
            }
            else
            {
                // No deduction and no key change for mission 7 when the score falls short; only
                // the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission8task1") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 branch. As in every branch, both Parse calls in the comparison must
            // succeed before anything in the branch changes.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The length check reads the string just saved, so a six-digit result such as
                // 123456 uses CalculationBelow and 1234567 uses Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 8 is completed21, from 3 × (8 − 1) = 21.
                if (PlayerPrefs.GetInt("completed21") == 0)
                {
                    PlayerPrefs.SetInt("completedmission8task1", 1);

                    // Seven earlier completion keys, for missions 1 to 7, must each equal 1 here.
                    // A value other than 0 or 1 in any of them also blocks the popup, because the
                    // test is for exactly 1.
                    if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #10 \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed21", 1);
                }
            }
            else
            {
                // For mission 8 the store popup is the whole response to a score below the price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission9task1") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 branch. It is reached when missions 1 to 8 each have at least one nonzero
            // key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 9 is completed24, since 3 × (9 − 1) = 24.
                if (PlayerPrefs.GetInt("completed24") == 0)
                {
                    // After this write, the next skip targets mission 10, or a later mission if
                    // mission 10's keys are already set.
                    PlayerPrefs.SetInt("completedmission9task1", 1);

                    // The popup needs eight earlier completion keys, for missions 1 to 8, at 1.
                    if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #11 \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed24", 1);
                }
            }
            else
            {
                // When the score is short, the store popup opens and mission 9 remains the target
                // of the next call.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission10task1") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 branch. The same price key is compared, so a price stored for an earlier
            // step is reused unless something outside this method has rewritten
            // missionrewardtext1.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 10 is completed27, from 3 × (10 − 1) = 27.
                if (PlayerPrefs.GetInt("completed27") == 0)
                {
                    PlayerPrefs.SetInt("completedmission10task1", 1);

                    // Nine earlier completion keys, for missions 1 through 9, must all be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $50B";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // Setting completed27 ensures that a later pass through this branch, if
                    // mission 10's task1 key were cleared, charges without repeating the flag
                    // block.
                    PlayerPrefs.SetInt("completed27", 1);
                }
            }
            else
            {
                // Below-price case for mission 10: only the store popup becomes active.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission11task1") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 branch, entered once missions 1 to 10 have each been passed by a task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Because BigInteger has no fixed width, large values such as a 30-digit score
                // minus a 29-digit price subtract exactly, with no overflow.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 11 is completed30, since 3 × (11 − 1) = 30.
                if (PlayerPrefs.GetInt("completed30") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task1", 1);

                    // Ten earlier completion keys, for missions 1 to 10, are checked for 1 before
                    // the popup shows.
                    if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #11 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed30", 1);
                }
            }
            else
            {
                // The store popup for mission 11 opens without touching the score or any key.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission12task1") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 branch. Its entry needs both mission 12 keys at 0, after missions 1 to 11
            // were each passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 12 is completed33, from 3 × (12 − 1) = 33.
                if (PlayerPrefs.GetInt("completed33") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task1", 1);

                    // The popup condition lists eleven earlier completion keys, for missions 1 to
                    // 11, each required to be 1.
                    if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $5aa";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // The guard key completed33 is written even when the popup was not shown, so
                    // the popup cannot appear on a later pass through this block.
                    PlayerPrefs.SetInt("completed33", 1);
                }
            }
            else
            {
                // When the price cannot be paid for mission 12, the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission13task1") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 branch. It is reached when each of missions 1 to 12 has a nonzero task1
            // or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // A price of 0 stored in missionrewardtext1 passes the check for any nonnegative
                // score and leaves the score unchanged, though the flags are still written.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 13 is completed36, since 3 × (13 − 1) = 36.
                if (PlayerPrefs.GetInt("completed36") == 0)
                {
                    PlayerPrefs.SetInt("completedmission13task1", 1);

                    // Twelve earlier completion keys, for missions 1 to 12, must equal 1 for this
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Give us Suggestions /\nFeedback from Settings";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed36", 1);
                }
            }
            else
            {
                // For mission 13 a short score leads only to the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission14task1") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 branch, following the same entry rule after missions 1 to 13.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 14 is completed39, from 3 × (14 − 1) = 39.
                if (PlayerPrefs.GetInt("completed39") == 0)
                {
                    // Flagging completedmission14task1 makes the next call's chain skip mission 14
                    // and test mission 15.
                    PlayerPrefs.SetInt("completedmission14task1", 1);

                    // Thirteen earlier completion keys, for missions 1 to 13, must all be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Collect $ 10T from Income \nFrom Downloads";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed39", 1);
                }
            }
            else
            {
                // If the score is below the price at mission 14, no charge happens and the store
                // popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission15task1") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 branch. It is entered once missions 1 to 14 have each been passed by a
            // task1 or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 15 is completed42, since 3 × (15 − 1) = 42.
                if (PlayerPrefs.GetInt("completed42") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task1", 1);

                    // Fourteen earlier completion keys, for missions 1 through 14, must each be 1
                    // here.
                    if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get Facebook Marketing";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // Because completed42 is set only inside the affordable path, an unaffordable
                    // attempt leaves it at 0 for the next try.
                    PlayerPrefs.SetInt("completed42", 1);
                }
            }
            else
            {
                // The mission 15 store popup is the response when the parsed score is less than
                // the parsed price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 branch, reached after missions 1 to 15 each have one nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example for this branch: a stored score of 5000000000 and a price of 4000000000
                // leave 1000000000. That value has ten digits and so is formatted by Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 16 is completed45, from 3 × (16 − 1) = 45.
                if (PlayerPrefs.GetInt("completed45") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task1", 1);

                    // Fifteen earlier completion keys, for missions 1 to 15, must all be 1 to show
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed45", 1);
                }
            }
            else
            {
                // With too little score at mission 16, only the store popup is opened.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission17task1") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 branch. The entry test needs both mission 17 keys at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 17 is completed48, since 3 × (17 − 1) = 48.
                if (PlayerPrefs.GetInt("completed48") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task1", 1);

                    // Sixteen earlier completion keys, for missions 1 to 16, are required to be 1
                    // for this popup.
                    if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #18 by 3\nmore levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed48", 1);
                }
            }
            else
            {
                // The store popup for mission 17 leaves the score and every key as they were.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission18task1") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 branch, reached when missions 1 to 17 have each been passed by a task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                // The formatter decision depends only on the string length of the stored score,
                // not on the price or the mission number.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 18 is completed51, from 3 × (18 − 1) = 51.
                if (PlayerPrefs.GetInt("completed51") == 0)
                {
                    PlayerPrefs.SetInt("completedmission18task1", 1);

                    // Seventeen earlier completion keys, for missions 1 to 17, must each be 1
                    // here.
                    if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Collect $200aa from Income \nFrom Downloads at once";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed51", 1);
                }
            }
            else
            {
                // A score below the price at mission 18 opens the store popup and ends the branch.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission19task1") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 branch. It is entered after missions 1 to 18 each have a nonzero key and
            // mission 19 has neither.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 19 is completed54, since 3 × (19 − 1) = 54.
                if (PlayerPrefs.GetInt("completed54") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task1", 1);

                    // Eighteen earlier completion keys, for missions 1 to 18, must all equal 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Game Designer \nto level 2";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed54 is set whether or not the popup fired, closing the flag block
                    // for mission 19.
                    PlayerPrefs.SetInt("completed54", 1);
                }
            }
            else
            {
                // The store popup for mission 19 opens only on a failed price check.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission20task1") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 branch, following the same first-open-mission rule after missions 1 to
            // 19.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The updated score is saved before the label is rebuilt, so the label always
                // shows the stored value.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 20 is completed57, from 3 × (20 − 1) = 57.
                if (PlayerPrefs.GetInt("completed57") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task1", 1);

                    // Nineteen earlier completion keys, for missions 1 to 19, must be 1 for the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $570ab";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed57", 1);
                }
            }
            else
            {
                // For mission 20, a short score opens the store popup and changes nothing else.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 branch. It is reached once each of missions 1 to 20 has one of its two
            // keys nonzero.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 21 is completed60, since 3 × (21 − 1) = 60.
                if (PlayerPrefs.GetInt("completed60") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task1", 1);

                    // Twenty earlier completion keys, for missions 1 to 20, must all be 1 for the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        // As in every branch, the popup is activated before its label text is
                        // replaced and before the close coroutine starts.
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed60", 1);
                }
            }
            else
            {
                // Store popup for mission 21 when the score is below the price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission22task1") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 branch, entered when missions 1 to 21 have each been passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 22 is completed63, from 3 × (22 − 1) = 63.
                if (PlayerPrefs.GetInt("completed63") == 0)
                {
                    // After this write, mission 22 is passed over by later calls, and mission 23
                    // becomes the next candidate.
                    PlayerPrefs.SetInt("completedmission22task1", 1);

                    // Twenty-one earlier completion keys, for missions 1 to 21, must each be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $10ab from Income From \nDownloads at once";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed63", 1);
                }
            }
            else
            {
                // The store popup for mission 22 is the only effect of a failed price check.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 branch. It is reached after missions 1 to 22 each have a nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // For instance, a score of 100 against a price of 99 leaves 1. That value is saved
                // as "1" and shown through CalculationBelow.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 23 is completed66, since 3 × (23 − 1) = 66.
                if (PlayerPrefs.GetInt("completed66") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task1", 1);

                    // Twenty-two earlier completion keys, for missions 1 to 22, are required at 1
                    // for this popup.
                    if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 180 times in 45 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed66", 1);
                }
            }
            else
            {
                // At mission 23 a short score opens the store popup without any deduction.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission24task1") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 branch, entered when both mission 24 keys are 0 and missions 1 to 23 were
            // each passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 24 is completed69, from 3 × (24 − 1) = 69.
                if (PlayerPrefs.GetInt("completed69") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task1", 1);

                    // Twenty-three earlier completion keys, for missions 1 to 23, must each be 1.
                    if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $6ad";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed69 goes to 1 after the optional popup, closing mission 24's flag
                    // block.
                    PlayerPrefs.SetInt("completed69", 1);
                }
            }
            else
            {
                // Store popup for mission 24 on insufficient score.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission25task1") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 branch. It is reached once missions 1 to 24 each have a nonzero task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                if (PlayerPrefs.GetInt("completed72") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task1", 1);

                    // Twenty-four earlier completion keys, for missions 1 to 24, must all be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Burst Ad Campaigns \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed72", 1);
                }
            }
            else
            {
                // When the mission 25 price is not met, the store popup opens and no keys change.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission26task1") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 branch, following the same entry rule after missions 1 to 25.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // mynumber is overwritten here on each affordable call. It holds the latest
                // post-charge score until another assignment replaces it.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 26 is completed75, from 3 × (26 − 1) = 75.
                if (PlayerPrefs.GetInt("completed75") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task1", 1);

                    // Twenty-five earlier completion keys, for missions 1 to 25, must each equal 1
                    // for this popup.
                    if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #25 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed75", 1);
                }
            }
            else
            {
                // At mission 26 a short score opens only the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 branch. It is entered after missions 1 to 26 have each been passed by a
            // task1 or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 27 is completed78, since 3 × (27 − 1) = 78.
                if (PlayerPrefs.GetInt("completed78") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task1", 1);

                    // Twenty-six earlier completion keys, for missions 1 to 26, must be 1 for the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 220 times in 2 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed78", 1);
                }
            }
            else
            {
                // The store popup for mission 27 opens without charging.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission28task1") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 branch, reached when missions 1 to 27 each have a nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 28 is completed81, from 3 × (28 − 1) = 81.
                if (PlayerPrefs.GetInt("completed81") == 0)
                {
                    // With completedmission28task1 set, the next call's chain passes mission 28
                    // and tests mission 29.
                    PlayerPrefs.SetInt("completedmission28task1", 1);

                    // Twenty-seven earlier completion keys, for missions 1 to 27, must all be 1 to
                    // show the popup.
                    if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Burst Ad Campaigns \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed81", 1);
                }
            }
            else
            {
                // A score below the price at mission 28 opens the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 branch. Entry requires both mission 29 keys at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The price is parsed again for the subtraction. A price key rewritten between the
                // comparison and this line would be read afresh, although nothing in this method
                // writes it.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 29 is completed84, since 3 × (29 − 1) = 84.
                if (PlayerPrefs.GetInt("completed84") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task1", 1);

                    // Twenty-eight earlier completion keys, for missions 1 to 28, must each be 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 240 times in 60 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed84", 1);
                }
            }
            else
            {
                // Store popup for mission 29 when the score is less than the price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission30task1") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 branch, reached after missions 1 to 29 have each been passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 30 is completed87, from 3 × (30 − 1) = 87.
                if (PlayerPrefs.GetInt("completed87") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task1", 1);

                    // Twenty-nine earlier completion keys, for missions 1 to 29, must all be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $50ad from Income \nFrom Downloads at once";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed87 is written last in mission 30's block, after the popup work.
                    PlayerPrefs.SetInt("completed87", 1);
                }
            }
            else
            {
                // At mission 30, a failed price check opens only the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission31task1") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 branch. It is reached once missions 1 to 30 each have a nonzero task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 123456789 minus a price of 23456789 leaves 100000000. That
                // result has nine digits and is sent to Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 31 is completed90, since 3 × (31 − 1) = 90.
                if (PlayerPrefs.GetInt("completed90") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task1", 1);

                    // Thirty earlier completion keys, for missions 1 to 30, must equal 1 for the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $10ae";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed90", 1);
                }
            }
            else
            {
                // If the mission 31 price is not met, the store popup opens and nothing is
                // charged.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 branch, following the same first-open-mission entry after missions 1 to
            // 31.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 32 is completed93, from 3 × (32 − 1) = 93.
                if (PlayerPrefs.GetInt("completed93") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task1", 1);

                    // Thirty-one earlier completion keys, for missions 1 to 31, must each be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Click 600 times in 4 minutes";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed93", 1);
                }
            }
            else
            {
                // The store popup for mission 32 is opened when the score cannot cover the price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission33task1") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 branch. It is reached after missions 1 to 32 each have a nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 33 is completed96, since 3 × (33 − 1) = 96.
                if (PlayerPrefs.GetInt("completed96") == 0)
                {
                    // Setting this task1 key sends the next skip to mission 34 or later.
                    PlayerPrefs.SetInt("completedmission33task1", 1);

                    // Thirty-two earlier completion keys, for missions 1 to 32, must all be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Patience, No clicks \nfor 30 seconds";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed96", 1);
                }
            }
            else
            {
                // Store popup for mission 33 on insufficient score, with no key written.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission34task1") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 branch, entered when both mission 34 keys are 0 and missions 1 to 33 were
            // each passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The result is never negative, so the saved string never carries a minus sign
                // that would add to its length in the check below.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 34 is completed99, from 3 × (34 − 1) = 99.
                if (PlayerPrefs.GetInt("completed99") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task1", 1);

                    // Thirty-three earlier completion keys, for missions 1 to 33, must each be 1
                    // here.
                    if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 20af";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed99", 1);
                }
            }
            else
            {
                // When the score is short at mission 34, only the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission35task1") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 branch. It is reached once missions 1 to 34 each have one nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 35 is completed102, since 3 × (35 − 1) = 102.
                if (PlayerPrefs.GetInt("completed102") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task1", 1);

                    // Thirty-four earlier completion keys, for missions 1 to 34, must all be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get $250af";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed102 is set regardless of the popup outcome, closing mission 35's
                    // flag block.
                    PlayerPrefs.SetInt("completed102", 1);
                }
            }
            else
            {
                // The store popup for mission 35 opens on a failed price check.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission36task1") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 branch, reached after missions 1 to 35 have each been passed by a task1
            // or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 36 is completed105, from 3 × (36 − 1) = 105.
                if (PlayerPrefs.GetInt("completed105") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task1", 1);

                    // Thirty-five earlier completion keys, for missions 1 to 35, must each equal 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #28 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed105", 1);
                }
            }
            else
            {
                // At mission 36 an unaffordable skip opens the store popup without changes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission37task1") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 branch. Entry needs both mission 37 keys at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 9000000 and a price of 8500000 leave 500000. That is six
                // characters, so the label switches to CalculationBelow after this charge.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 37 is completed108, since 3 × (37 − 1) = 108.
                if (PlayerPrefs.GetInt("completed108") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task1", 1);

                    // Thirty-six earlier completion keys, for missions 1 to 36, must all be 1 to
                    // show the popup.
                    if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #29 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed108", 1);
                }
            }
            else
            {
                // Store popup for mission 37 when the price is not met.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission38task1") == 0 && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // Mission 38 branch, reached when missions 1 to 37 each have a nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 38 is completed111, from 3 × (38 − 1) = 111.
                if (PlayerPrefs.GetInt("completed111") == 0)
                {
                    PlayerPrefs.SetInt("completedmission38task1", 1);

                    // Thirty-seven earlier completion keys, for missions 1 to 37, must each be 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission38") == 0 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #29 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed111", 1);
                }
            }
            else
            {
                // A score below the price at mission 38 opens only the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission39task1") == 0 && PlayerPrefs.GetInt("completedmission39") == 0)
        {
            // Mission 39 branch. It is reached once missions 1 to 38 have each been passed by one
            // key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 39 is completed114, since 3 × (39 − 1) = 114.
                if (PlayerPrefs.GetInt("completed114") == 0)
                {
                    // This write moves the next skip past mission 39.
                    PlayerPrefs.SetInt("completedmission39task1", 1);

                    // Thirty-eight earlier completion keys, for missions 1 to 38, must all be 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission39") == 0 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Hire Recreation Maintenance";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed114", 1);
                }
            }
            else
            {
                // The store popup for mission 39 opens without deduction.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission40task1") == 0 && PlayerPrefs.GetInt("completedmission40") == 0)
        {
            // Mission 40 branch, following the same entry rule after missions 1 to 39.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 40 is completed117, from 3 × (40 − 1) = 117.
                if (PlayerPrefs.GetInt("completed117") == 0)
                {
                    PlayerPrefs.SetInt("completedmission40task1", 1);

                    // Thirty-nine earlier completion keys, for missions 1 to 39, must each be 1
                    // here.
                    if (PlayerPrefs.GetInt("completedmission40") == 0 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Kitchen Cutlery \nImprovements by 1 more level";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed117 is written after the popup step, closing mission 40's flag
                    // block.
                    PlayerPrefs.SetInt("completed117", 1);
                }
            }
            else
            {
                // Store popup for mission 40 on a short score.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission41task1") == 0 && PlayerPrefs.GetInt("completedmission41") == 0)
        {
            // Mission 41 branch. It is reached after missions 1 to 40 each have a nonzero task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // The charge uses the shared missionrewardtext1 value. For example, a score of 50
                // against a price of 50 leaves exactly 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 41 is completed120, since 3 × (41 − 1) = 120.
                if (PlayerPrefs.GetInt("completed120") == 0)
                {
                    PlayerPrefs.SetInt("completedmission41task1", 1);

                    // Forty earlier completion keys, for missions 1 to 40, must all be 1 for the
                    // popup.
                    if (PlayerPrefs.GetInt("completedmission41") == 0 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #32 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed120", 1);
                }
            }
            else
            {
                // At mission 41 a short score opens the store popup only.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission42task1") == 0 && PlayerPrefs.GetInt("completedmission42") == 0)
        {
            // Mission 42 branch, entered when both mission 42 keys are 0 after missions 1 to 41
            // were passed.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 42 is completed123, from 3 × (42 − 1) = 123.
                if (PlayerPrefs.GetInt("completed123") == 0)
                {
                    PlayerPrefs.SetInt("completedmission42task1", 1);

                    // Forty-one earlier completion keys, for missions 1 to 41, must each be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission42") == 0 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Hire Server 1";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed123", 1);
                }
            }
            else
            {
                // The store popup for mission 42 opens when the score is less than the price.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission43task1") == 0 && PlayerPrefs.GetInt("completedmission43") == 0)
        {
            // Mission 43 branch. It is reached once missions 1 to 42 each have one nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 43 is completed126, since 3 × (43 − 1) = 126.
                if (PlayerPrefs.GetInt("completed126") == 0)
                {
                    // After this, the next call's chain reaches mission 44 unless its keys are
                    // already set.
                    PlayerPrefs.SetInt("completedmission43task1", 1);

                    // Forty-two earlier completion keys, for missions 1 to 42, must all equal 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission43") == 0 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 10ah";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed126", 1);
                }
            }
            else
            {
                // Store popup for mission 43, with no charge and no key writes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission44task1") == 0 && PlayerPrefs.GetInt("completedmission44") == 0)
        {
            // Mission 44 branch, reached after missions 1 to 43 have each been passed by a task1
            // or completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 44 is completed129, from 3 × (44 − 1) = 129.
                if (PlayerPrefs.GetInt("completed129") == 0)
                {
                    PlayerPrefs.SetInt("completedmission44task1", 1);

                    // Forty-three earlier completion keys, for missions 1 to 43, must each be 1
                    // for the popup.
                    if (PlayerPrefs.GetInt("completedmission44") == 0 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 65ai";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed129", 1);
                }
            }
            else
            {
                // When the mission 44 price is not met, the store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission45task1") == 0 && PlayerPrefs.GetInt("completedmission45") == 0)
        {
            // Mission 45 branch. Entry requires both mission 45 keys at 0.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // Example: a score of 1000001 minus a price of 1 leaves 1000000. That result still
                // has seven digits and goes to Calculations.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 45 is completed132, since 3 × (45 − 1) = 132.
                if (PlayerPrefs.GetInt("completed132") == 0)
                {
                    PlayerPrefs.SetInt("completedmission45task1", 1);

                    // Forty-four earlier completion keys, for missions 1 to 44, must all be 1 for
                    // this popup.
                    if (PlayerPrefs.GetInt("completedmission45") == 0 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #36 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed132", 1);
                }
            }
            else
            {
                // At mission 45 a failed price check opens only the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission46task1") == 0 && PlayerPrefs.GetInt("completedmission46") == 0)
        {
            // Mission 46 branch, reached when missions 1 to 45 each have a nonzero key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 46 is completed135, from 3 × (46 − 1) = 135.
                if (PlayerPrefs.GetInt("completed135") == 0)
                {
                    PlayerPrefs.SetInt("completedmission46task1", 1);

                    // Forty-five earlier completion keys, for missions 1 to 45, must each be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission46") == 0 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Hire Cashier";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed135", 1);
                }
            }
            else
            {
                // Store popup for mission 46 when the score is short.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission47task1") == 0 && PlayerPrefs.GetInt("completedmission47") == 0)
        {
            // Mission 47 branch. It is reached once missions 1 to 46 have each been passed by one
            // key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 47 is completed138, since 3 × (47 − 1) = 138.
                if (PlayerPrefs.GetInt("completed138") == 0)
                {
                    PlayerPrefs.SetInt("completedmission47task1", 1);

                    // Forty-six earlier completion keys, for missions 1 to 46, must all be 1 to
                    // show the popup.
                    if (PlayerPrefs.GetInt("completedmission47") == 0 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Get 25aj";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed138 is set after the popup step, closing mission 47's flag block.
                    PlayerPrefs.SetInt("completed138", 1);
                }
            }
            else
            {
                // The store popup for mission 47 opens without any deduction.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission48task1") == 0 && PlayerPrefs.GetInt("completedmission48") == 0)
        {
            // Mission 48 branch, following the same entry rule after missions 1 to 47.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 48 is completed141, from 3 × (48 − 1) = 141.
                if (PlayerPrefs.GetInt("completed141") == 0)
                {
                    // Setting this task1 key moves the next skip to mission 49 or later.
                    PlayerPrefs.SetInt("completedmission48task1", 1);

                    // Forty-seven earlier completion keys, for missions 1 to 47, must each be 1
                    // for this popup.
                    if (PlayerPrefs.GetInt("completedmission48") == 0 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Hire Cleaner";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed141", 1);
                }
            }
            else
            {
                // At mission 48 a short score opens only the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission49task1") == 0 && PlayerPrefs.GetInt("completedmission49") == 0)
        {
            // Mission 49 branch. It is reached after missions 1 to 48 each have a nonzero task1 or
            // completion key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 49 is completed144, since 3 × (49 − 1) = 144.
                if (PlayerPrefs.GetInt("completed144") == 0)
                {
                    PlayerPrefs.SetInt("completedmission49task1", 1);

                    // Forty-eight earlier completion keys, for missions 1 to 48, must all be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission49") == 0 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Back up Electricity \nSub by 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed144", 1);
                }
            }
            else
            {
                // Store popup for mission 49 on a failed price check.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission50task1") == 0 && PlayerPrefs.GetInt("completedmission50") == 0)
        {
            // Mission 50 branch, entered when both mission 50 keys are 0 and missions 1 to 49 were
            // each passed by one key.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 50 is completed147, from 3 × (50 − 1) = 147.
                if (PlayerPrefs.GetInt("completed147") == 0)
                {
                    PlayerPrefs.SetInt("completedmission50task1", 1);

                    // Forty-nine earlier completion keys, for missions 1 to 49, must each be 1 for
                    // the popup.
                    if (PlayerPrefs.GetInt("completedmission50") == 0 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Hire Data Center Technician";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    PlayerPrefs.SetInt("completed147", 1);
                }
            }
            else
            {
                // When the score falls short at mission 50, the store popup opens and nothing else
                // changes.
                storePopUp.SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("completedmission51task1") == 0 && PlayerPrefs.GetInt("completedmission51") == 0)
        {
            // Mission 51 branch, the last in the chain. Once its task1 key or completion key is
            // nonzero, and all earlier missions are likewise passed, no branch matches and a call
            // only reaches commonMissions.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1")))
            {
                // As in every branch, the charge comes from missionrewardtext1, and the score
                // cannot go below 0 because of the check above.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext1"));
                PlayerPrefs.SetString("gamescore", mynumber.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Guard for mission 51 is completed150, since 3 × (51 − 1) = 150, the highest
                // guard key in this chain.
                if (PlayerPrefs.GetInt("completed150") == 0)
                {
                    // After this write there is no later mission branch in this method for the
                    // next call to select.
                    PlayerPrefs.SetInt("completedmission51task1", 1);

                    // Fifty earlier completion keys, for missions 1 to 50, must all be 1, with
                    // mission 51's own completion key at 0, for the final popup.
                    if (PlayerPrefs.GetInt("completedmission51") == 0 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade New game #39 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3f));
                    }

                    // completed150 is written last, closing the flag block for the final mission.
                    PlayerPrefs.SetInt("completed150", 1);
                }
            }
            else
            {
                // At mission 51 an unaffordable skip opens the store popup and leaves every key
                // unchanged.
                storePopUp.SetActive(true);
            }
        }
        // Runs on every call that gets this far: after any branch, after the store popup, and when
        // no branch matched at all. A FormatException from a Parse call above skips it.
        commonMissions();
    }
}
