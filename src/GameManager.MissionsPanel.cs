/*
 * Drives the missions panel and the background checks that mark mission tasks as done, keeping all
 * progress in PlayerPrefs keys rather than fields. missionsClick reads the completion flags and
 * the missionNexttimerbuffer counter to pick one of three panel states: all missions done,
 * missions open, or waiting. waittimeingame, from game level 2 on, tests an in-game counter and
 * the stored score, hourly and capacity strings against fixed thresholds. Each passing test sets a
 * task flag, shows a short popup and sets a one-shot flag so that it fires only once. Both methods
 * treat a positive missionNexttimerbuffer as a pause during which nothing is offered or recorded.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Opens the missions panel in whichever of its three states the saved flags call for,
    /// activating and deactivating its child objects so that exactly one view shows.
    /// </summary>
    public void missionsClick()
    {
        // All 51 mission flags must read 1. A key that was never written reads 0, so an unfinished
        // mission fails the test, and the && chain stops at the first flag that is not 1.
        if (PlayerPrefs.GetInt("completedmission51") == 1 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completedmission49") == 1 && PlayerPrefs.GetInt("completedmission48") == 1 && PlayerPrefs.GetInt("completedmission47") == 1 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            // The popup, the mission list, the reward view and the wait object are all hidden, so
            // only the completion popup is seen.
            missionsPopup.SetActive(false);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            missionWaitObject.SetActive(false);
            missionsCompletePopUp.SetActive(true);
        }
        else if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        {

            // Reached when some mission is still open and the wait counter is zero or below. An
            // unset counter reads 0, so a save that never started a wait lands here.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(true);
            missionsReward.SetActive(false);
            // commonMissions is called after the popup and list are active and before the skip
            // prices are written.
            commonMissions();
            missionWaitObject.SetActive(false);
            // Each skip button shows the stored reward text for slot 1, 2 or 3 run through
            // Calculations. missionPriceLabel must hold at least three labels, with index 0
            // matching missionrewardtext1.
            missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
            missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
            missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
            missionsCompletePopUp.SetActive(false);

        }
        else
        {
            // A positive wait counter shows the wait object in place of the mission list.
            missionsPopup.SetActive(true);
            missionsmission.SetActive(false);
            missionsReward.SetActive(false);
            missionWaitObject.SetActive(true);
            missionsCompletePopUp.SetActive(false);
        }

        // Sits outside the if/else, so Play runs whichever panel state was chosen.
        missionPlay.Play();
    }

    public void missionsClose()
    {
        // Hides only the outer popup. The child objects keep their state until missionsClick sets
        // them again on the next open.
        missionsPopup.SetActive(false);
    }

    public void missionsCompletePopUpClose()
    {
        missionsCompletePopUp.SetActive(false);
    }

    /// <summary>
    /// Runs the per-call mission checks. Each block below requires its threshold to be met, the
    /// previous mission's completion flag to be 1, its own one-shot flag to be 0, and
    /// missionNexttimerbuffer to be zero or below. It then writes the matching task flag, shows
    /// missionPopup with a label, schedules missionPopupClose after 3f and sets the one-shot flag.
    /// </summary>
    private void waittimeingame()
    {
        // Below level 2 the method does nothing at all, and ingamewaitTime does not advance.
        if (PlayerPrefs.GetInt("gamelevel") >= 2)
        {
            if (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                // Each call adds one to ingamewaitTime, but only while no wait is pending. The
                // thresholds 10, 20 and 30 below are therefore counts of calls made outside a
                // wait.
                ingamewaitTime++;
            }
            // feedback runs once: the offer counter must have reached 4, the launch flag must
            // still be 0, and more than 10 counts must have passed. Setting the flag to 1 right
            // after keeps later calls from calling feedback again.
            if (PlayerPrefs.GetInt("reviewgamelaunchoffer") >= 4 && PlayerPrefs.GetInt("reviewgamelaunch") == 0 && ingamewaitTime > 10)
            {
                feedback();

                PlayerPrefs.SetInt("reviewgamelaunch", 1);
            }
            // Example: after mission 1 is complete, the 30th counted call sets
            // completedmission2task1. completed3 becomes 1, so the same block is skipped on every
            // later call.
            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("completed3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission2task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Patience! No Clicks for\n30 seconds";
                // When several blocks pass on the same call, each starts its own close coroutine
                // and overwrites missionPopupLabel. The label set by the last passing block is the
                // one shown.
                StartCoroutine(missionPopupClose(3f));
                // The one-shot flag is set only after the popup is shown. It is the only thing
                // that keeps this block from repeating while the counter stays at or above 30.
                PlayerPrefs.SetInt("completed3", 1);
            }

            // This block, for mission 7's second task, uses a lower threshold of 20 counts and is
            // gated on mission 6.
            if (ingamewaitTime >= 20 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completed19") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission7task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Patience! No Clicks for\n20 seconds";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed19", 1);
            }

            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completed96") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission33task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Patience! No Clicks for\n30 seconds";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed96", 1);
            }
            // The blocks for missions 33, 41 and 51 reuse the 30-count test, each gated on the
            // mission just before it and guarded by its own one-shot flag.
            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completed121") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission41task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Patience! No Clicks for\n30 seconds";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed121", 1);
            }
            if (ingamewaitTime >= 30 && PlayerPrefs.GetInt("completedmission50") == 1 && PlayerPrefs.GetInt("completed151") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission51task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Patience! No Clicks for\n30 seconds";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed151", 1);
            }

            // Score checks parse the gamescore string again in each block. The stored value must
            // be a decimal integer string, because BigInteger.Parse throws a FormatException
            // otherwise and the exception would skip every check after it. Example: a stored
            // "300000" is at least 250000, so mission 6's first task completes once mission 5 is
            // done.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000") && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completed15") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission6task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $250K";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed15", 1);
            }

            // Thresholds are parsed from decimal strings, so each comparison is exact at any size.
            // The score itself is never converted to a fixed-width integer.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000") && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completed27") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission10task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $50B";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed27", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5000000000000000") && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completed33") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission12task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $5aa";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed33", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20000000000000000") && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completed46") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission16task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $20aa";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed46", 1);
            }

            // 70000000000000000000 is above the largest long value, 9223372036854775807, which is
            // one reason these comparisons use BigInteger. From this block on, most thresholds are
            // larger still.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("70000000000000000000") && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completed57") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission20task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $570ab";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed57", 1);
            }

            // The score blocks are ordered by mission, each gated on the mission before it (23 for
            // mission 24, 25 for mission 26, and so on). On any one call only blocks whose earlier
            // mission is already complete can pass.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6000000000000000000000000") && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completed69") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission24task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $6ad";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed69", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000") && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completed76") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission26task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $10ad";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed76", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000") && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completed90") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission31task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $10ae";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed90", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completed99") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission34task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get 20af";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed99", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completed102") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission35task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get $250af";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed102", 1);
            }

            // Missions 43, 44, 45 and 47 follow the same score pattern. Mission 45's block sets
            // the second task flag rather than the first, and mission 47's is gated on mission 46.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completed126") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission43task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get 10ah";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed126", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000000000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completed129") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission44task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get 65ai";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed129", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000000000000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completed133") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission45task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get 2aj";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed133", 1);
            }
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25000000000000000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completed138") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission47task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Get 25aj";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed138", 1);
            }

            // The first totalhrs check has no previous-mission condition. Only the level,
            // completed2 and the wait counter gate it, so it can complete mission 1's third task
            // from the start of level 2. The stored totalhrs string must also parse as an integer.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) >= BigInteger.Parse("2000") && PlayerPrefs.GetInt("completed2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission1task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Operations speed \nto $ 2K / Hr";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed2", 1);
            }

            // The 10000 and 30000 hourly checks are gated on missions 2 and 3 in turn, and each
            // writes its own task flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) >= BigInteger.Parse("10000") && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completed6") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission3task1", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Operations speed \nto $ 10K / Hr";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed6", 1);
            }

            if (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) >= BigInteger.Parse("30000") && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completed11") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission4task3", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Operations speed \nby $ 30K / Hr";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed11", 1);
            }

            // Capacity checks read totalcapacity the same way. This one, gated on mission 1,
            // completes mission 2's second task once the value reaches 3500.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) >= BigInteger.Parse("3500") && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("completed4") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission2task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Operations by \n$3500 Capacity";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed4", 1);
            }

            // Needs the capacity to reach 800000000000000000 after mission 16 is complete, and
            // sets mission 17's second task flag.
            if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) >= BigInteger.Parse("800000000000000000") && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completed49") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
            {
                PlayerPrefs.SetInt("completedmission17task2", 1);
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Upgrade Income From \nDownloads capacity to $800aa";
                StartCoroutine(missionPopupClose(3f));
                PlayerPrefs.SetInt("completed49", 1);
            }
        }
    }
}
