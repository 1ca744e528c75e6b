/*
 * Handles a press of the skip button for task 3 of the mission the player is on, and pays for the
 * skip out of the saved score. All progress lives in PlayerPrefs. An else-if chain walks missions
 * 1 to 51 and takes the first mission whose task-3 flag and mission flag both read 0. Inside that
 * branch the score string is parsed as a BigInteger, checked against the price stored under
 * missionrewardtext3, reduced by it, written back and shown on gameScoreLabel. A one-shot flag
 * then marks task 3 done and, when every earlier mission is finished, puts the next objective in
 * missionPopup; if the score is short, storePopUp opens instead, and commonMissions runs after
 * every press.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
    /// <summary>
    /// Skip-button entry point. It takes no arguments, returns nothing and acts only through
    /// PlayerPrefs and the scene objects. The branch chosen is the lowest mission number N with
    /// both completedmissionNtask3 and completedmissionN at 0. GetInt returns 0 for keys never
    /// written, so a fresh save lands on mission 1. Only one branch runs per press, so skipping
    /// three missions takes three presses. When every pair from 1 to 51 has at least one flag at 1,
    /// no branch matches and only commonMissions runs.
    /// </summary>
    public void missions3skipbuttonclick()
    {
        // Mission 1 guard. Once either flag is 1, for example after task 3 was skipped, the chain
        // falls through to the mission 2 test on the next press.
        if(PlayerPrefs.GetInt("completedmission1task3") == 0 && PlayerPrefs.GetInt("completedmission1") == 0)
        {
            // The price is always read from missionrewardtext3, whichever mission is being
            // skipped, so that key must already hold the current mission's price. The test is >=,
            // so a score of 500 against a price of 500 passes and leaves 0. A non-numeric string
            // under either key makes BigInteger.Parse throw, and the handler stops before anything
            // is written.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // BigInteger keeps the subtraction exact for scores far beyond the range of long.
                // With a score of 5000 and a price of 1200, the field mynumber becomes 3800. The
                // guard above made sure score >= price, so the result is not negative when both
                // stored values are non-negative.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The new score is saved as a plain decimal string, the same format the Parse
                // calls expect, so later reads in this handler and elsewhere see it at once.
                // PlayerPrefs keeps it in memory until PlayerPrefs.Save or a normal quit writes it
                // to disk.
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The formatter is chosen by the decimal length of the saved string. 3800 has 4
                // characters and 999999 has 6, so both go to CalculationBelow; 1000000 has 7 and
                // goes to Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    // The label is built from the value just saved, not from mynumber, so the text
                    // the player sees always matches what is stored.
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    // Seven or more characters take the other formatter. Both paths put the same
                    // "$ " prefix in front.
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed2 is the one-shot key for mission 1. Key numbers follow 3N−1 for
                // mission N, so mission 1 gives 2 and mission 2 gives 5. If the key is already 1,
                // the score has still been reduced, but no flag changes and no popup appears.
                if(PlayerPrefs.GetInt("completed2") == 0)
                {
                    // Task 3 is marked before the popup, so the next press fails the mission 1
                    // guard and moves on down the chain.
                    PlayerPrefs.SetInt("completedmission1task3" , 1);
                    // For mission 1 this test is the same as the outer guard, so the popup is
                    // shown whenever the completed2 gate passes; there are no earlier missions to
                    // require.
                    if(PlayerPrefs.GetInt("completedmission1") == 0)
                    {
                        // The popup is turned on and its label is set during the same call, so the
                        // first frame it shows already carries the new text.
                        missionPopup.SetActive(true);
                        // Names the objective the player sees next. The \n splits it over two
                        // lines in the label.
                        missionPopupLabel.text = "Upgrade Operations speed \nto $ 2K / Hr";
                        // Starts missionPopupClose with argument 3 as a coroutine on this
                        // MonoBehaviour. The handler does not wait for it and carries straight on.
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed2 is set last, so this block runs at most once per save even if the
                    // task-3 flag is later cleared; nothing in this handler sets it back to 0.
                    PlayerPrefs.SetInt("completed2" , 1);
                }
            }
            else
            {
                // The score is below the price. Nothing is written, the store popup opens, and
                // control still reaches commonMissions at the end.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission2task3") == 0 && PlayerPrefs.GetInt("completedmission2") == 0)
        {
            // Mission 2 branch. It is reached once mission 1 has its task-3 flag or its mission
            // flag at 1. The price key is the same missionrewardtext3 as in every other branch;
            // only the flags chosen below differ.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Worked case: a stored score of 1000000 less a price of 250000 leaves 750000 in
                // mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 750000 from the example has 6 characters, so it takes the CalculationBelow path.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed5 is mission 2's one-shot key (3 × 2 − 1).
                if(PlayerPrefs.GetInt("completed5") == 0)
                {
                    // Setting completedmission2task3 here is what sends later presses on toward
                    // the mission 3 test.
                    PlayerPrefs.SetInt("completedmission2task3" , 1);
                    // Unlike mission 1, the popup also needs completedmission1 == 1. If the chain
                    // got here only because mission 1's task-3 flag was set, the flags are still
                    // written but no popup opens.
                    if(PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Objective text for mission 2: a hiring-manager upgrade to level 3, on
                        // two lines.
                        missionPopupLabel.text = "Upgrade Hiring Manager \nto level 3";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Written even when the popup was skipped, so the mission 2 popup cannot
                    // appear on a later press either.
                    PlayerPrefs.SetInt("completed5" , 1);
                }
            }
            else
            {
                // With too little score, all mission 2 flags stay as they were, so the next press
                // tries this same branch again.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("completedmission3") == 0)
        {
            // Mission 3 branch. Both strings are parsed again here, so the check and the
            // subtraction use the values saved right now, not a cached copy.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // mynumber is a field, not a local, so the last difference stays readable by other
                // GameManager members after this handler returns.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A score of 12345678 has 8 characters and would go to Calculations on this check.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed8 guards mission 3 (3 × 3 − 1).
                if(PlayerPrefs.GetInt("completed8") == 0)
                {
                    PlayerPrefs.SetInt("completedmission3task3" , 1);
                    // The list of earlier-mission checks grows by one per branch. Mission 3 needs
                    // missions 1 and 2 both at 1.
                    if(PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click challenge is shown as the next objective. Its counts exist only
                        // in this string; this handler does not use them.
                        missionPopupLabel.text = "Click 200 times in 4 minutes";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Once completed8 is 1, this block is skipped on any later visit to the
                    // mission 3 branch.
                    PlayerPrefs.SetInt("completed8" , 1);
                }
            }
            else
            {
                // Store popup again. The player keeps the full score, since no write came before
                // this point.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission4task3") == 0 && PlayerPrefs.GetInt("completedmission4") == 0)
        {
            // Mission 4 branch. It is entered only after missions 1 to 3 each have their task-3 or
            // mission flag at 1.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // A 20-digit score such as 10000000000000000000 is beyond the range of long, but
                // BigInteger parses and subtracts it exactly.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A 20-digit result goes to Calculations; only strings of 1 to 6 characters use
                // CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed11 is mission 4's one-shot key.
                if(PlayerPrefs.GetInt("completed11") == 0)
                {
                    PlayerPrefs.SetInt("completedmission4task3" , 1);
                    // Missions 1, 2 and 3 must all be finished. A single 0 among them stops the
                    // popup, but the flag writes around this test still happen.
                    if(PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The objective here is an operations-speed increase; the amount is
                        // display text only.
                        missionPopupLabel.text = "Upgrade Operations speed \nby $ 30K / Hr";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed11 is set whether or not the popup appeared.
                    PlayerPrefs.SetInt("completed11" , 1);
                }
            }
            else
            {
                // A failed purchase opens the store instead of charging anything.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission5task3") == 0 && PlayerPrefs.GetInt("completedmission5") == 0)
        {
            // Mission 5 branch. By the time the chain gets here, each of missions 1 to 4 has at
            // least one of its two flags at 1.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Edge case: a score of 1500 and a price of 1500 give 0, which is saved as the
                // one-character string 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // That 0 has length 1 and takes the CalculationBelow path.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed14 is the one-shot key for mission 5 (3 × 5 − 1).
                if(PlayerPrefs.GetInt("completed14") == 0)
                {
                    PlayerPrefs.SetInt("completedmission5task3" , 1);
                    // Missions 4, 3, 2 and 1 must each read 1. If mission 3 had only task 3
                    // skipped and was never finished, this popup is left out.
                    if(PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective on a single line, so there is no line break.
                        missionPopupLabel.text = "Hire SEO Specialist";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Locks out this mission 5 block after its first successful run.
                    PlayerPrefs.SetInt("completed14" , 1);
                }
            }
            else
            {
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("completedmission6") == 0)
        {
            // Mission 6 branch. The >= compares two BigIntegers, so digit strings of any length
            // compare by value, not alphabetically: 999 counts as less than 1000 here.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // gamescore is read a second time. Nothing between the check and this line writes
                // it, so both reads see the same value.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Boundary: a result of exactly 100000 has 6 characters and uses CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed17 guards mission 6 (3 × 6 − 1).
                if(PlayerPrefs.GetInt("completed17") == 0)
                {
                    // With this flag at 1, the mission 6 guard fails on later presses and the
                    // chain moves to mission 7.
                    PlayerPrefs.SetInt("completedmission6task3" , 1);
                    // Five earlier missions, 1 through 5, must all be finished for the popup.
                    if(PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click-challenge text; the \n puts the time limit on a second line.
                        missionPopupLabel.text = "Click 100 times in \n120 seconds";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Same one-shot pattern: after this write, completed17 keeps the block from
                    // running again.
                    PlayerPrefs.SetInt("completed17" , 1);
                }
            }
            else
            {
                // The score is short: the store popup opens and the mission 6 flags stay at 0.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission7task3") == 0 && PlayerPrefs.GetInt("completedmission7") == 0)
        {
            // Mission 7 branch, with the same price test against missionrewardtext3.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // If the price key held 0, the score would stay the same here, but the flags below
                // would still be written.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Character count decides the formatter. A six-figure balance such as 654321 still
                // goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed20 is 3 × 7 − 1.
                if(PlayerPrefs.GetInt("completed20") == 0)
                {
                    PlayerPrefs.SetInt("completedmission7task3" , 1);
                    // Six earlier missions must all read 1. The first term repeats the outer
                    // guard, so only missions 1 to 6 decide.
                    if(PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The objective is an upgrade for a numbered game, split over two lines.
                        missionPopupLabel.text = "Upgrade New game #9 \nby 1 more level";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Marks the mission 7 block as done so its popup cannot fire twice.
                    PlayerPrefs.SetInt("completed20" , 1);
                }
            }
            else
            {
                // Not enough score, so the store popup is shown and mission 7 stays the target.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission8task3") == 0 && PlayerPrefs.GetInt("completedmission8") == 0)
        {
            // Mission 8 branch. Control reaches it only when the tests for missions 1 to 7 each
            // found a flag at 1.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // For example, 2000000 minus 1999999 leaves 1 in mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                // The difference is stored as "1"; ToString on a BigInteger gives plain digits
                // without group separators, which Parse accepts back.
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A one-character "1" goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed23 guards mission 8 (3 × 8 − 1).
                if(PlayerPrefs.GetInt("completed23") == 0)
                {
                    // The task-3 flag is written before the popup test, so it is set even when an
                    // unfinished earlier mission blocks the popup.
                    PlayerPrefs.SetInt("completedmission8task3" , 1);
                    // Missions 1 to 7 must all be finished.
                    if(PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Next objective: two more levels for a musical-instrument item.
                        missionPopupLabel.text = "Upgrade Musical \nInstrument by 2 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key for mission 8 set to 1.
                    PlayerPrefs.SetInt("completed23" , 1);
                }
            }
            else
            {
                // The store popup opens when the score cannot cover the price.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission9task3") == 0 && PlayerPrefs.GetInt("completedmission9") == 0)
        {
            // Mission 9 branch: parse and compare, as in every branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Subtraction goes through BigInteger, so a 30-digit score minus a 29-digit price
                // stays exact.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A 30-digit result is well past the 6-character limit and goes to Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed26 is 3 × 9 − 1.
                if(PlayerPrefs.GetInt("completed26") == 0)
                {
                    // After this flag, the next press is routed to mission 10 unless mission 10's
                    // own flags are already set.
                    PlayerPrefs.SetInt("completedmission9task3" , 1);
                    // Eight earlier missions must all read 1.
                    if(PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Upgrade text for game #12, split over two lines.
                        missionPopupLabel.text = "Upgrade New game #12 \nby 1 more level";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Prevents the mission 9 popup from being shown again on a later visit to this
                    // branch.
                    PlayerPrefs.SetInt("completed26" , 1);
                }
            }
            else
            {
                // A shortfall leaves state untouched apart from the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission10task3") == 0 && PlayerPrefs.GetInt("completedmission10") == 0)
        {
            // Mission 10 branch. Its guard needs both completedmission10task3 and
            // completedmission10 at 0.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // mynumber is overwritten; no earlier value of it is used here.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The six-character threshold holds in every branch, so every score change here
                // formats the same way.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed29 is mission 10's one-shot key.
                if(PlayerPrefs.GetInt("completed29") == 0)
                {
                    // Records that task 3 of mission 10 has been skipped.
                    PlayerPrefs.SetInt("completedmission10task3" , 1);
                    // Nine earlier missions, 1 through 9, must be finished.
                    if(PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Objective text: three more levels for game #13.
                        missionPopupLabel.text = "Upgrade New game #13 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // After this, the completed29 gate fails on any repeat entry.
                    PlayerPrefs.SetInt("completed29" , 1);
                }
            }
            else
            {
                // The store popup opens, and commonMissions still runs at the end.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission11task3") == 0 && PlayerPrefs.GetInt("completedmission11") == 0)
        {
            // Mission 11 branch, with the price still read from missionrewardtext3.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 8800000 minus 800000 leaves 8000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 8000000 has 7 characters and takes the Calculations path.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed32 = 3 × 11 − 1.
                if(PlayerPrefs.GetInt("completed32") == 0)
                {
                    PlayerPrefs.SetInt("completedmission11task3" , 1);
                    // Missions 1 through 10 must all read 1 for the popup to show.
                    if(PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The musician objective is level 2, shown on two lines.
                        missionPopupLabel.text = "Upgrade Musician \nto level 2";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Marks mission 11's skip block as spent.
                    PlayerPrefs.SetInt("completed32" , 1);
                }
            }
            else
            {
                // Too little score: the store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission12task3") == 0 && PlayerPrefs.GetInt("completedmission12") == 0)
        {
            // Mission 12 branch. The guard pair uses completedmission12task3 and
            // completedmission12.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // If the score equals the price, mynumber becomes 0 and the flags below are still
                // set.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A zero balance is a single character and formats through CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed35 guards mission 12 (3 × 12 − 1).
                if(PlayerPrefs.GetInt("completed35") == 0)
                {
                    PlayerPrefs.SetInt("completedmission12task3" , 1);
                    // Eleven earlier missions must be finished.
                    if(PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective on a single line.
                        missionPopupLabel.text = "Hire Game SFX";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot write for mission 12.
                    PlayerPrefs.SetInt("completed35" , 1);
                }
            }
            else
            {
                // Store popup in place of the purchase.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission13task3") == 0 && PlayerPrefs.GetInt("completedmission13") == 0)
        {
            // Mission 13 branch. As in every branch, only the first matching mission is handled
            // per press.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // With 450000 and 50000, the difference is 400000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 400000 has 6 characters and uses CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed38 is 3 × 13 − 1.
                if(PlayerPrefs.GetInt("completed38") == 0)
                {
                    // Sets the task-3 flag that the outer guard for mission 13 checks.
                    PlayerPrefs.SetInt("completedmission13task3" , 1);
                    // Missions 1 to 12 must all read 1; a gap anywhere in that list skips the
                    // popup.
                    if(PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #14 is the displayed objective.
                        missionPopupLabel.text = "Upgrade New game #14 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed38 keeps this block from repeating.
                    PlayerPrefs.SetInt("completed38" , 1);
                }
            }
            else
            {
                // The purchase fails and the store opens.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission14task3") == 0 && PlayerPrefs.GetInt("completedmission14") == 0)
        {
            // Mission 14 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Parse runs four times per successful branch (twice for the check, twice for the
                // subtraction), each on the current stored string.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // This check reads the score back from PlayerPrefs, so it sees the value just
                // written on the line above.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed41 guards mission 14 (3 × 14 − 1).
                if(PlayerPrefs.GetInt("completed41") == 0)
                {
                    PlayerPrefs.SetInt("completedmission14task3" , 1);
                    // Thirteen earlier missions must be complete.
                    if(PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #15.
                        missionPopupLabel.text = "Upgrade New game #15 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Spends mission 14's one-shot key.
                    PlayerPrefs.SetInt("completed41" , 1);
                }
            }
            else
            {
                // The store popup opens when the score is short.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission15task3") == 0 && PlayerPrefs.GetInt("completedmission15") == 0)
        {
            // Mission 15 branch; the score must be at least the missionrewardtext3 price.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Worked case: 1000001 minus 2 leaves 999999, dropping from 7 characters to 6.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // That 999999 now takes the CalculationBelow path, even though the score before
                // the skip used the other formatter.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed44 = 3 × 15 − 1.
                if(PlayerPrefs.GetInt("completed44") == 0)
                {
                    PlayerPrefs.SetInt("completedmission15task3" , 1);
                    // Missions 1 to 14 must all read 1.
                    if(PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Two more levels for game #17.
                        missionPopupLabel.text = "Upgrade New game #17 \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Set after the popup logic so the whole block runs once.
                    PlayerPrefs.SetInt("completed44" , 1);
                }
            }
            else
            {
                // The score is not enough, so the store popup is shown.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission16task3") == 0 && PlayerPrefs.GetInt("completedmission16") == 0)
        {
            // Mission 16 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // The difference always replaces the previous score; the price is never added back
                // anywhere in this handler.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The display is refreshed straight after the save, so the label never shows the
                // old balance after a successful skip.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed47 is mission 16's one-shot key.
                if(PlayerPrefs.GetInt("completed47") == 0)
                {
                    PlayerPrefs.SetInt("completedmission16task3" , 1);
                    // Missions 1 to 15 must be finished.
                    if(PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hardware upgrade by two levels.
                        missionPopupLabel.text = "Upgrade High End Computers \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Closes the mission 16 block.
                    PlayerPrefs.SetInt("completed47" , 1);
                }
            }
            else
            {
                // The store popup opens when the purchase fails.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission17task3") == 0 && PlayerPrefs.GetInt("completedmission17") == 0)
        {
            // Mission 17 branch. It is reached once each of missions 1 to 16 has a flag at 1.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 75000 minus 25000 gives 50000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 50000 has 5 characters, so CalculationBelow formats it.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed50 = 3 × 17 − 1.
                if(PlayerPrefs.GetInt("completed50") == 0)
                {
                    PlayerPrefs.SetInt("completedmission17task3" , 1);
                    // Sixteen earlier missions must be finished.
                    if(PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective for the next step.
                        missionPopupLabel.text = "Hire Project Manager";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key for mission 17 set.
                    PlayerPrefs.SetInt("completed50" , 1);
                }
            }
            else
            {
                // Store popup on a shortfall.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("completedmission18") == 0)
        {
            // Mission 18 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Each successful skip subtracts the full price once; pressing again works on a
                // later mission, not this one.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice by character count, as elsewhere.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed53 guards mission 18 (3 × 18 − 1).
                if(PlayerPrefs.GetInt("completed53") == 0)
                {
                    // Task-3 flag for mission 18.
                    PlayerPrefs.SetInt("completedmission18task3" , 1);
                    // Missions 1 to 17 must all read 1.
                    if(PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click challenge on a single line.
                        missionPopupLabel.text = "Click 180 times in 60 seconds";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Spends completed53.
                    PlayerPrefs.SetInt("completed53" , 1);
                }
            }
            else
            {
                // Not enough score.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission19task3") == 0 && PlayerPrefs.GetInt("completedmission19") == 0)
        {
            // Mission 19 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // 3000000000 minus 1000000000 gives 2000000000, within BigInteger's range as any
                // size is.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 2000000000 has 10 characters and goes to Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed56 = 3 × 19 − 1.
                if(PlayerPrefs.GetInt("completed56") == 0)
                {
                    PlayerPrefs.SetInt("completedmission19task3" , 1);
                    // Eighteen earlier missions must be finished.
                    if(PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // An equipment upgrade by two levels.
                        missionPopupLabel.text = "Upgrade VR Equippments \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Mission 19's block will not run again.
                    PlayerPrefs.SetInt("completed56" , 1);
                }
            }
            else
            {
                // The store popup in place of a charge.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission20task3") == 0 && PlayerPrefs.GetInt("completedmission20") == 0)
        {
            // Mission 20 branch; its guard uses the mission 20 flags.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // If the stored price is larger than the score, this line is never reached; the
                // else below runs instead.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The saved score, not the pre-skip value, decides the formatter.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed59 is mission 20's key.
                if(PlayerPrefs.GetInt("completed59") == 0)
                {
                    PlayerPrefs.SetInt("completedmission20task3" , 1);
                    // Missions 1 to 19 must read 1.
                    if(PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The next objective is a hire.
                        missionPopupLabel.text = "Hire Senior Artist";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Marks completed59 so the popup shows at most once.
                    PlayerPrefs.SetInt("completed59" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission21task3") == 0 && PlayerPrefs.GetInt("completedmission21") == 0)
        {
            // Mission 21 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 123456789 minus 23456789 leaves 100000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 100000000 has 9 characters and goes through Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed62 = 3 × 21 − 1.
                if(PlayerPrefs.GetInt("completed62") == 0)
                {
                    PlayerPrefs.SetInt("completedmission21task3" , 1);
                    // Twenty earlier missions must be finished.
                    if(PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Game Music Designer";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed62" , 1);
                }
            }
            else
            {
                // Shortfall: store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission22task3") == 0 && PlayerPrefs.GetInt("completedmission22") == 0)
        {
            // Mission 22 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // The difference is held in the shared mynumber field between the subtraction and
                // the save.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // As before, 6 characters or fewer means CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed65 guards mission 22 (3 × 22 − 1).
                if(PlayerPrefs.GetInt("completed65") == 0)
                {
                    PlayerPrefs.SetInt("completedmission22task3" , 1);
                    // Missions 1 to 21 must all be complete.
                    if(PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Five more levels for game #23.
                        missionPopupLabel.text = "Upgrade New game #23 \nby 5 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Closes mission 22's skip block.
                    PlayerPrefs.SetInt("completed65" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission23task3") == 0 && PlayerPrefs.GetInt("completedmission23") == 0)
        {
            // Mission 23 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: a score of 10 against a price of 10 gives 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // "0" is short and formats through CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed68 = 3 × 23 − 1.
                if(PlayerPrefs.GetInt("completed68") == 0)
                {
                    PlayerPrefs.SetInt("completedmission23task3" , 1);
                    // Twenty-two earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // One level for game #24.
                        missionPopupLabel.text = "Upgrade New game #24 \nby 1 level";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key written.
                    PlayerPrefs.SetInt("completed68" , 1);
                }
            }
            else
            {
                // Store popup when the score is short.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission24task3") == 0 && PlayerPrefs.GetInt("completedmission24") == 0)
        {
            // Mission 24 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Subtraction and save follow the same steps as in every other branch.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Length check on the new balance.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed71 guards mission 24.
                if(PlayerPrefs.GetInt("completed71") == 0)
                {
                    PlayerPrefs.SetInt("completedmission24task3" , 1);
                    // Missions 1 to 23 must be complete.
                    if(PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Public Relations";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed71 set to 1.
                    PlayerPrefs.SetInt("completed71" , 1);
                }
            }
            else
            {
                // The store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("completedmission25") == 0)
        {
            // Mission 25 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 400000000000 minus 399999999999 leaves 1.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A result of 1 drops from 12 characters to 1 and switches to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed74 = 3 × 25 − 1.
                if(PlayerPrefs.GetInt("completed74") == 0)
                {
                    PlayerPrefs.SetInt("completedmission25task3" , 1);
                    // Twenty-four earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click challenge.
                        missionPopupLabel.text = "Click 200 times in 60 seconds";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // Mission 25's one-shot key.
                    PlayerPrefs.SetInt("completed74" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission26task3") == 0 && PlayerPrefs.GetInt("completedmission26") == 0)
        {
            // Mission 26 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // mynumber takes the exact difference.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter chosen by the length of the saved string.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed77 guards mission 26 (3 × 26 − 1).
                if(PlayerPrefs.GetInt("completed77") == 0)
                {
                    PlayerPrefs.SetInt("completedmission26task3" , 1);
                    // Missions 1 to 25 must be complete.
                    if(PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A collection objective, shown as text only.
                        missionPopupLabel.text = "Collect $100ac from Income \nFrom Downloads at once";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed77" , 1);
                }
            }
            else
            {
                // Store popup on a shortfall.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission27task3") == 0 && PlayerPrefs.GetInt("completedmission27") == 0)
        {
            // Mission 27 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 6000000 minus 6000000 gives 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 0 goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed80 = 3 × 27 − 1.
                if(PlayerPrefs.GetInt("completed80") == 0)
                {
                    PlayerPrefs.SetInt("completedmission27task3" , 1);
                    // Twenty-six earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A marketing upgrade by two levels.
                        missionPopupLabel.text = "Upgrade Instagram Marketing \nby 2 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed80 set.
                    PlayerPrefs.SetInt("completed80" , 1);
                }
            }
            else
            {
                // The store popup opens.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission28task3") == 0 && PlayerPrefs.GetInt("completedmission28") == 0)
        {
            // Mission 28 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Subtraction as in the other branches; only the flag keys differ.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The length check decides the formatter.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed83 guards mission 28.
                if(PlayerPrefs.GetInt("completed83") == 0)
                {
                    PlayerPrefs.SetInt("completedmission28task3" , 1);
                    // Missions 1 to 27 must all be finished.
                    if(PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // An advertising upgrade by three levels.
                        missionPopupLabel.text = "Upgrade Regional TV Ads \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key written.
                    PlayerPrefs.SetInt("completed83" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission29task3") == 0 && PlayerPrefs.GetInt("completedmission29") == 0)
        {
            // Mission 29 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 5555555 minus 555555 gives 5000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 5000000 has 7 characters and goes to Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed86 = 3 × 29 − 1.
                if(PlayerPrefs.GetInt("completed86") == 0)
                {
                    PlayerPrefs.SetInt("completedmission29task3" , 1);
                    // Twenty-eight earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // An endorsement upgrade by three levels; \n breaks the line.
                        missionPopupLabel.text = "Update Endorsements Youtube \nCelebrity by 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed86 set to 1.
                    PlayerPrefs.SetInt("completed86" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission30task3") == 0 && PlayerPrefs.GetInt("completedmission30") == 0)
        {
            // Mission 30 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Exact BigInteger subtraction into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter selection for the new balance.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed89 guards mission 30 (3 × 30 − 1).
                if(PlayerPrefs.GetInt("completed89") == 0)
                {
                    PlayerPrefs.SetInt("completedmission30task3" , 1);
                    // Missions 1 to 29 must be complete.
                    if(PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #25.
                        missionPopupLabel.text = "Upgrade New game #25 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot write.
                    PlayerPrefs.SetInt("completed89" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission31task3") == 0 && PlayerPrefs.GetInt("completedmission31") == 0)
        {
            // Mission 31 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 700000 minus 100000 gives 600000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 600000 has 6 characters, so CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed92 = 3 × 31 − 1.
                if(PlayerPrefs.GetInt("completed92") == 0)
                {
                    PlayerPrefs.SetInt("completedmission31task3" , 1);
                    // Thirty earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // An endorsement upgrade by one level.
                        missionPopupLabel.text = "Update Endorsements Youtube \nCelebrity by 1 more level";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed92 set.
                    PlayerPrefs.SetInt("completed92" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission32task3") == 0 && PlayerPrefs.GetInt("completedmission32") == 0)
        {
            // Mission 32 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Subtraction into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Length check on the saved score.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed95 guards mission 32.
                if(PlayerPrefs.GetInt("completed95") == 0)
                {
                    PlayerPrefs.SetInt("completedmission32task3" , 1);
                    // Missions 1 to 31 must be complete.
                    if(PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire User Acquisition Manager";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key written.
                    PlayerPrefs.SetInt("completed95" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission33task3") == 0 && PlayerPrefs.GetInt("completedmission33") == 0)
        {
            // Mission 33 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 99 minus 9 gives 90.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 90 formats through CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed98 = 3 × 33 − 1.
                if(PlayerPrefs.GetInt("completed98") == 0)
                {
                    PlayerPrefs.SetInt("completedmission33task3" , 1);
                    // Thirty-two earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A collection objective, as display text.
                        missionPopupLabel.text = "Collect $ 2af from Income \nFrom Downloads at once";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed98 set.
                    PlayerPrefs.SetInt("completed98" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("completedmission34") == 0)
        {
            // Mission 34 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Exact difference computed.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed101 guards mission 34 (3 × 34 − 1).
                if(PlayerPrefs.GetInt("completed101") == 0)
                {
                    PlayerPrefs.SetInt("completedmission34task3" , 1);
                    // Missions 1 to 33 must be complete.
                    if(PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click challenge.
                        missionPopupLabel.text = "Click 320 times in 45 seconds";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed101" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission35task3") == 0 && PlayerPrefs.GetInt("completedmission35") == 0)
        {
            // Mission 35 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 10000000 minus 9000001 gives 999999.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 999999 sits right at the 6-character limit and uses CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed104 = 3 × 35 − 1.
                if(PlayerPrefs.GetInt("completed104") == 0)
                {
                    PlayerPrefs.SetInt("completedmission35task3" , 1);
                    // Thirty-four earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Brand Manager";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed104 set.
                    PlayerPrefs.SetInt("completed104" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission36task3") == 0 && PlayerPrefs.GetInt("completedmission36") == 0)
        {
            // Mission 36 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Difference into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // The length check picks the formatter.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed107 guards mission 36.
                if(PlayerPrefs.GetInt("completed107") == 0)
                {
                    PlayerPrefs.SetInt("completedmission36task3" , 1);
                    // Missions 1 to 35 must be complete.
                    if(PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Executive Producer";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed107" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission37task3") == 0 && PlayerPrefs.GetInt("completedmission37") == 0)
        {
            // Mission 37 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 20 minus 5 gives 15.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 15 goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed110 = 3 × 37 − 1.
                if(PlayerPrefs.GetInt("completed110") == 0)
                {
                    PlayerPrefs.SetInt("completedmission37task3" , 1);
                    // Thirty-six earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #27.
                        missionPopupLabel.text = "Upgrade New game #27 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed110 set.
                    PlayerPrefs.SetInt("completed110" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission38task3") == 0 && PlayerPrefs.GetInt("completedmission38") == 0)
        {
            // Mission 38 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Difference computed exactly.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed113 guards mission 38 (3 × 38 − 1).
                if(PlayerPrefs.GetInt("completed113") == 0)
                {
                    PlayerPrefs.SetInt("completedmission38task3" , 1);
                    // Missions 1 to 37 must be complete.
                    if(PlayerPrefs.GetInt("completedmission38") == 0 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #30.
                        missionPopupLabel.text = "Upgrade New game #30 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed113" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission39task3") == 0 && PlayerPrefs.GetInt("completedmission39") == 0)
        {
            // Mission 39 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 1000000000 minus 1 gives 999999999.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 999999999 has 9 characters and goes to Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed116 = 3 × 39 − 1.
                if(PlayerPrefs.GetInt("completed116") == 0)
                {
                    PlayerPrefs.SetInt("completedmission39task3" , 1);
                    // Thirty-eight earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission39") == 0 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A brand-ambassador upgrade by three levels.
                        missionPopupLabel.text = "Upgrade Celebrity Brand \nAmbassador by 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed116 set.
                    PlayerPrefs.SetInt("completed116" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission40task3") == 0 && PlayerPrefs.GetInt("completedmission40") == 0)
        {
            // Mission 40 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Difference into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Length check.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed119 guards mission 40.
                if(PlayerPrefs.GetInt("completed119") == 0)
                {
                    PlayerPrefs.SetInt("completedmission40task3" , 1);
                    // Missions 1 to 39 must be complete.
                    if(PlayerPrefs.GetInt("completedmission40") == 0 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Stress Reliever";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed119" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission41task3") == 0 && PlayerPrefs.GetInt("completedmission41") == 0)
        {
            // Mission 41 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 300 minus 300 gives 0.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // A zero balance uses CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed122 = 3 × 41 − 1.
                if(PlayerPrefs.GetInt("completed122") == 0)
                {
                    PlayerPrefs.SetInt("completedmission41task3" , 1);
                    // Forty earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission41") == 0 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A maintenance-contract upgrade by three levels.
                        missionPopupLabel.text = "Upgrade Building Maintenance \nContract by 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed122 set.
                    PlayerPrefs.SetInt("completed122" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission42task3") == 0 && PlayerPrefs.GetInt("completedmission42") == 0)
        {
            // Mission 42 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Exact subtraction.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed125 guards mission 42 (3 × 42 − 1).
                if(PlayerPrefs.GetInt("completed125") == 0)
                {
                    PlayerPrefs.SetInt("completedmission42task3" , 1);
                    // Missions 1 to 41 must be complete.
                    if(PlayerPrefs.GetInt("completedmission42") == 0 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Chef";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed125" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission43task3") == 0 && PlayerPrefs.GetInt("completedmission43") == 0)
        {
            // Mission 43 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 2500000 minus 500000 gives 2000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 2000000 has 7 characters, so Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed128 = 3 × 43 − 1.
                if(PlayerPrefs.GetInt("completed128") == 0)
                {
                    PlayerPrefs.SetInt("completedmission43task3" , 1);
                    // Forty-two earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission43") == 0 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #34.
                        missionPopupLabel.text = "Upgrade New game #34 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed128 set.
                    PlayerPrefs.SetInt("completed128" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission44task3") == 0 && PlayerPrefs.GetInt("completedmission44") == 0)
        {
            // Mission 44 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Difference into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Length check.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed131 guards mission 44.
                if(PlayerPrefs.GetInt("completed131") == 0)
                {
                    PlayerPrefs.SetInt("completedmission44task3" , 1);
                    // Missions 1 to 43 must be complete.
                    if(PlayerPrefs.GetInt("completedmission44") == 0 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #35.
                        missionPopupLabel.text = "Upgrade New game #35 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed131" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission45task3") == 0 && PlayerPrefs.GetInt("completedmission45") == 0)
        {
            // Mission 45 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 48 minus 12 gives 36.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 36 goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed134 = 3 × 45 − 1.
                if(PlayerPrefs.GetInt("completed134") == 0)
                {
                    PlayerPrefs.SetInt("completedmission45task3" , 1);
                    // Forty-four earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission45") == 0 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A monitoring upgrade by three levels.
                        missionPopupLabel.text = "Upgrade Data Safety Monitor \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed134 set.
                    PlayerPrefs.SetInt("completed134" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission46task3") == 0 && PlayerPrefs.GetInt("completedmission46") == 0)
        {
            // Mission 46 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Exact difference.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed137 guards mission 46 (3 × 46 − 1).
                if(PlayerPrefs.GetInt("completed137") == 0)
                {
                    PlayerPrefs.SetInt("completedmission46task3" , 1);
                    // Missions 1 to 45 must be complete.
                    if(PlayerPrefs.GetInt("completedmission46") == 0 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #37.
                        missionPopupLabel.text = "Upgrade New game #37 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed137" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission47task3") == 0 && PlayerPrefs.GetInt("completedmission47") == 0)
        {
            // Mission 47 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 7000000 minus 6500000 gives 500000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 500000 has 6 characters and goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed140 = 3 × 47 − 1.
                if(PlayerPrefs.GetInt("completed140") == 0)
                {
                    PlayerPrefs.SetInt("completedmission47task3" , 1);
                    // Forty-six earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission47") == 0 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A subscription upgrade by three levels.
                        missionPopupLabel.text = "Upgrade Employee Monitoring \nSubs by 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed140 set.
                    PlayerPrefs.SetInt("completed140" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission48task3") == 0 && PlayerPrefs.GetInt("completedmission48") == 0)
        {
            // Mission 48 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Difference into mynumber.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Length check.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed143 guards mission 48.
                if(PlayerPrefs.GetInt("completed143") == 0)
                {
                    PlayerPrefs.SetInt("completedmission48task3" , 1);
                    // Missions 1 to 47 must be complete.
                    if(PlayerPrefs.GetInt("completedmission48") == 0 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // Three more levels for game #38.
                        missionPopupLabel.text = "Upgrade New game #38 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed143" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission49task3") == 0 && PlayerPrefs.GetInt("completedmission49") == 0)
        {
            // Mission 49 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 100 minus 1 gives 99.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 99 goes to CalculationBelow.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed146 = 3 × 49 − 1.
                if(PlayerPrefs.GetInt("completed146") == 0)
                {
                    PlayerPrefs.SetInt("completedmission49task3" , 1);
                    // Forty-eight earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission49") == 0 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A click challenge.
                        missionPopupLabel.text = "Click 120 times in 100 seconds";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed146 set.
                    PlayerPrefs.SetInt("completed146" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission50task3") == 0 && PlayerPrefs.GetInt("completedmission50") == 0)
        {
            // Mission 50 branch.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Exact subtraction.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // Formatter choice.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed149 guards mission 50 (3 × 50 − 1).
                if(PlayerPrefs.GetInt("completed149") == 0)
                {
                    PlayerPrefs.SetInt("completedmission50task3" , 1);
                    // Missions 1 to 49 must be complete.
                    if(PlayerPrefs.GetInt("completedmission50") == 0 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // The displayed upgrade objective.
                        missionPopupLabel.text = "Upgrade New game #38 \nby 3 more levels";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // One-shot key set.
                    PlayerPrefs.SetInt("completed149" , 1);
                }
            }
            else
            {
                // Store popup.
                storePopUp.SetActive(true);
            }
        }
        else if(PlayerPrefs.GetInt("completedmission51task3") == 0 && PlayerPrefs.GetInt("completedmission51") == 0)
        {
            // Mission 51 branch, the last in the chain. If its guard also fails, no branch runs on
            // this press.
            if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3")))
            {
                // Example: 51000000 minus 1000000 gives 50000000.
                mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext3"));
                PlayerPrefs.SetString("gamescore" , mynumber.ToString());

                // 50000000 has 8 characters, so Calculations.
                if(PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                }
                else
                {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore")); 
                }

                // completed152 = 3 × 51 − 1, the highest one-shot key this handler uses.
                if(PlayerPrefs.GetInt("completed152") == 0)
                {
                    PlayerPrefs.SetInt("completedmission51task3" , 1);
                    // All fifty earlier missions must read 1.
                    if(PlayerPrefs.GetInt("completedmission51") == 0 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                    {
                        missionPopup.SetActive(true);
                        // A hiring objective.
                        missionPopupLabel.text = "Hire Guard 2";
                        StartCoroutine(missionPopupClose(3));
                    }

                    // completed152 set; after this, pressing again with every mission pair flagged
                    // reaches no branch.
                    PlayerPrefs.SetInt("completed152" , 1);
                }
            }
            else
            {
                // Store popup for the final mission.
                storePopUp.SetActive(true);
            }
        }

        // Runs on every press, whichever branch was taken. That includes store-popup cases and
        // presses where no mission matched. Any score or flag change above is already in
        // PlayerPrefs when it is called.
        commonMissions();
    }
}
