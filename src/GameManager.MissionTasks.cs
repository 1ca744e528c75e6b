/*
 * Runs timed click challenges. Each commonmission method counts its own calls in one slot of
 * missionsClickTimer and, once the shared touchonlycount reaches that challenge's target, decides
 * the outcome. If the call count is still within the limit and the challenge's "completedN"
 * PlayerPrefs flag is 0, it records a task key, stops its own scheduled invocation by name, clears
 * its missionClickBool slot, may show missionPopup, and sets the flag to 1. Reaching the target
 * too late, or with the flag already set, only stops the invocation and clears the slot. Slots 0
 * to 13 belong to one method each, in the order they appear below.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Only deactivates missioniconPopup; missionPopup, which the challenge checks below switch on,
    /// is left as it is.
    /// </summary>
    public void missioniconPopupClick()
    {
        missioniconPopup.SetActive(false);
    }

    /// <summary>
    /// Challenge held in slot 0 of missionClickBool and missionsClickTimer: 100 clicks within 120
    /// calls, guarded by the "completed0" flag. Each call advances the counter, and the method
    /// returns without deciding anything until touchonlycount reaches 100.
    /// </summary>
    void commonmissionone()
    {
        // The counter advances before the click test, so calls made while the player is still
        // short of the target also use up the limit.
        missionsClickTimer[0]++;
        // No branch runs below the target, so a player who never reaches 100 clicks leaves this
        // check scheduled and its counter climbing; only reaching the count ends it.
        if (touchonlycount >= 100)
        {
            // The limit is counted in calls, not seconds; the popup text pairs 120 with two
            // minutes. For example, if the counter was 0 before the first call and the 100th click
            // lands by the 95th call, the counter is 95 and the check passes. If the 100th click
            // lands on the 130th call, 130 > 120 sends it to the else branch.
            if (missionsClickTimer[0] <= 120 && PlayerPrefs.GetInt("completed0") == 0)
            {
                // The task key is written whether or not the popup shows, so the task counts as
                // done even if the popup's mission test below fails.
                PlayerPrefs.SetInt("completedmission1task1", 1);
                // CancelInvoke matches by the method-name string, so this text must stay identical
                // to the method's name or the check keeps being called after it has passed.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
                // PlayerPrefs.GetInt returns 0 for a key that was never set, so on a fresh save
                // "completedmission1" reads as unfinished and the popup shows.
                if (PlayerPrefs.GetInt("completedmission1") == 0)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 100 times in 2 minutes";
                    // Hands the just-opened popup to the missionPopupClose coroutine with 3 as its
                    // argument.
                    StartCoroutine(missionPopupClose(3));
                }
                
                // The flag is written last; once it is 1, any later call that reaches the click
                // target goes to the else branch and only stops itself.
                PlayerPrefs.SetInt("completed0", 1);
            }
            else
            {
                // Reached when the target came too late or the flag was already 1; the check stops
                // with no task key written and no popup.
                CancelInvoke("commonmissionone");
                missionClickBool[0] = false;
            }
        }
    }

    /// <summary>
    /// Slot 1 challenge: 200 clicks within 240 calls, guarded by "completed8", recording the third
    /// task of mission 3. It follows the same steps as commonmissionone, with different keys and
    /// limits.
    /// </summary>
    void commonmissiononeaga()
    {
        missionsClickTimer[1]++;
        if (touchonlycount >= 200)
        {
            // With a 240-call limit and a 200-click target, for example, the 200th click on the
            // 180th call passes, and on the 241st call fails.
            if (missionsClickTimer[1] <= 240 && PlayerPrefs.GetInt("completed8") == 0)
            {
                PlayerPrefs.SetInt("completedmission3task3", 1);
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
                // The popup needs mission 3 unfinished and missions 1 and 2 both stored as exactly
                // 1; any other value, including a missing key read as 0, suppresses it while the
                // task key above is still saved.
                if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 200 times in 4 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed8", 1);
            }
            else
            {
                CancelInvoke("commonmissiononeaga");
                missionClickBool[1] = false;
            }
        }
    }

    /// <summary>
    /// Slot 2 challenge: 100 clicks within 120 calls, guarded by "completed10", recording the
    /// second task of mission 4. The test and outcome match commonmissionone.
    /// </summary>
    void commonmissiontwo()
    {
        missionsClickTimer[2]++;
        if (touchonlycount >= 100)
        {
            if (missionsClickTimer[2] <= 120 && PlayerPrefs.GetInt("completed10") == 0)
            {
                PlayerPrefs.SetInt("completedmission4task2", 1);
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
                // The popup shows only while mission 4 is unfinished and missions 1 to 3 all read
                // 1; each later challenge extends this chain to every mission before its own.
                if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    // The "\n" breaks the popup label onto two lines; the other labels here fit on
                    // one.
                    missionPopupLabel.text = "Click 100 times in \n120 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed10", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwo");
                missionClickBool[2] = false;
            }
        }
    }

    /// <summary>
    /// Slot 3 challenge: 100 clicks within 120 calls, guarded by "completed17", recording the third
    /// task of mission 6.
    /// </summary>
    void commonmissionthree()
    {
        missionsClickTimer[3]++;
        if (touchonlycount >= 100)
        {
            if (missionsClickTimer[3] <= 120 && PlayerPrefs.GetInt("completed17") == 0)
            {
                PlayerPrefs.SetInt("completedmission6task3", 1);
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
                // The chain checks missions 1 to 5 at 1 and mission 6 at 0; if any earlier mission
                // is unfinished, the task is saved silently.
                if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 100 times in \n120 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed17", 1);
            }
            else
            {
                CancelInvoke("commonmissionthree");
                missionClickBool[3] = false;
            }
        }
    }

    /// <summary>
    /// Slot 4 challenge: 60 clicks within 30 calls, guarded by "completed37", recording the second
    /// task of mission 13. This is the tightest ratio of clicks to calls so far, two clicks per
    /// call.
    /// </summary>
    void commonmissionfour()
    {
        missionsClickTimer[4]++;
        if (touchonlycount >= 60)
        {
            // For example, the 60th click on the 30th call passes (30 <= 30), while on the 31st
            // call it fails and the check is cancelled.
            if (missionsClickTimer[4] <= 30 && PlayerPrefs.GetInt("completed37") == 0)
            {
                PlayerPrefs.SetInt("completedmission13task2", 1);
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
                // The popup needs mission 13 at 0 and missions 1 to 12 all at 1; a single earlier
                // mission not stored as 1 hides the popup.
                if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 60 times in 30 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed37", 1);
            }
            else
            {
                CancelInvoke("commonmissionfour");
                missionClickBool[4] = false;
            }
        }
    }

    /// <summary>
    /// Slot 5 challenge: 240 clicks within 120 calls, guarded by "completed45", recording the first
    /// task of mission 16.
    /// </summary>
    void commonmissionsix()
    {
        missionsClickTimer[5]++;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[5] <= 120 && PlayerPrefs.GetInt("completed45") == 0)
            {
                PlayerPrefs.SetInt("completedmission16task1", 1);
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
                // The chain requires missions 1 to 15 to read 1 and mission 16 to read 0 before
                // the popup appears.
                if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed45", 1);
            }
            else
            {
                CancelInvoke("commonmissionsix");
                missionClickBool[5] = false;
            }
        }
    }

    /// <summary>
    /// Slot 6 challenge: 180 clicks within 60 calls, guarded by "completed53", recording the third
    /// task of mission 18.
    /// </summary>
    void commonmissioneleven()
    {
        missionsClickTimer[6]++;
        if (touchonlycount >= 180)
        {
            // Three clicks per call on average are needed; for example, the 180th click by the
            // 60th call passes, and by the 61st it fails.
            if (missionsClickTimer[6] <= 60 && PlayerPrefs.GetInt("completed53") == 0)
            {
                PlayerPrefs.SetInt("completedmission18task3", 1);
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
                if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 180 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed53", 1);
            }
            else
            {
                CancelInvoke("commonmissioneleven");
                missionClickBool[6] = false;
            }
        }
    }

    /// <summary>
    /// Slot 7 challenge: 240 clicks within 120 calls, guarded by "completed60", recording the first
    /// task of mission 21. It has the same target, limit and label as commonmissionsix but uses its
    /// own slot, flag and task key.
    /// </summary>
    void commonmissionelevenaga()
    {
        missionsClickTimer[7]++;
        if (touchonlycount >= 240)
        {
            if (missionsClickTimer[7] <= 120 && PlayerPrefs.GetInt("completed60") == 0)
            {
                PlayerPrefs.SetInt("completedmission21task1", 1);
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
                // Popup only while mission 21 reads 0 and missions 1 to 20 all read 1.
                if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed60", 1);
            }
            else
            {
                CancelInvoke("commonmissionelevenaga");
                missionClickBool[7] = false;
            }
        }
    }

    /// <summary>
    /// Slot 8 challenge: 180 clicks within 45 calls, guarded by "completed66", recording the first
    /// task of mission 23.
    /// </summary>
    void commonmissionfifteen()
    {
        missionsClickTimer[8]++;
        if (touchonlycount >= 180)
        {
            // Four clicks per call are needed; for example, the 180th click on the 45th call
            // passes, and on the 46th it fails.
            if (missionsClickTimer[8] <= 45 && PlayerPrefs.GetInt("completed66") == 0)
            {
                PlayerPrefs.SetInt("completedmission23task1", 1);
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
                if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 180 times in 45 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed66", 1);
            }
            else
            {
                CancelInvoke("commonmissionfifteen");
                missionClickBool[8] = false;
            }
        }
    }

    /// <summary>
    /// Slot 9 challenge: 200 clicks within 60 calls, guarded by "completed74", recording the third
    /// task of mission 25.
    /// </summary>
    void commonmissionseventeen()
    {
        missionsClickTimer[9]++;
        if (touchonlycount >= 200)
        {
            if (missionsClickTimer[9] <= 60 && PlayerPrefs.GetInt("completed74") == 0)
            {
                PlayerPrefs.SetInt("completedmission25task3", 1);
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
                // The chain covers missions 1 to 24 at 1 with mission 25 still at 0.
                if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 200 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed74", 1);
            }
            else
            {
                CancelInvoke("commonmissionseventeen");
                missionClickBool[9] = false;
            }
        }
    }

    /// <summary>
    /// Slot 10 challenge: 220 clicks within 120 calls, guarded by "completed78", recording the
    /// first task of mission 27.
    /// </summary>
    void commonmissiontwentytwo()
    {
        missionsClickTimer[10]++;
        if (touchonlycount >= 220)
        {
            if (missionsClickTimer[10] <= 120 && PlayerPrefs.GetInt("completed78") == 0)
            {
                PlayerPrefs.SetInt("completedmission27task1", 1);
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
                // Popup only while mission 27 reads 0 and every mission from 1 to 26 reads 1.
                if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 220 times in 2 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed78", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentytwo");
                missionClickBool[10] = false;
            }
        }
    }

    /// <summary>
    /// Slot 11 challenge: 240 clicks within 60 calls, guarded by "completed84", recording the first
    /// task of mission 29.
    /// </summary>
    void commonmissiontwentyfour()
    {
        missionsClickTimer[11]++;
        if (touchonlycount >= 240)
        {
            // Four clicks per call on average; for example, the 240th click by the 60th call
            // passes, and later it fails.
            if (missionsClickTimer[11] <= 60 && PlayerPrefs.GetInt("completed84") == 0)
            {
                PlayerPrefs.SetInt("completedmission29task1", 1);
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
                if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 240 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed84", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyfour");
                missionClickBool[11] = false;
            }
        }
    }

    /// <summary>
    /// Slot 12 challenge: 280 clicks within 60 calls, guarded by "completed91", recording the
    /// second task of mission 31.
    /// </summary>
    void commonmissiontwentysix()
    {
        missionsClickTimer[12]++;
        if (touchonlycount >= 280)
        {
            // This is the highest click-to-call ratio in the set; 280 clicks by the 60th call
            // passes, while the 61st call fails.
            if (missionsClickTimer[12] <= 60 && PlayerPrefs.GetInt("completed91") == 0)
            {
                PlayerPrefs.SetInt("completedmission31task2", 1);
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
                // The chain requires missions 1 to 30 at 1 and mission 31 at 0.
                if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 280 times in 60 seconds";
                    StartCoroutine(missionPopupClose(3));
                }
                
                PlayerPrefs.SetInt("completed91", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentysix");
                missionClickBool[12] = false;
            }
        }
    }

    /// <summary>
    /// Slot 13 challenge: 600 clicks within 240 calls, guarded by "completed93", recording the
    /// first task of mission 32. It has the largest target and the longest limit here.
    /// </summary>
    void commonmissiontwentyeight()
    {
        missionsClickTimer[13]++;
        // Because touchonlycount is not reset in this code, clicks counted before this check began
        // also count toward the 600.
        if (touchonlycount >= 600)
        {
            // For example, the 600th click on the 240th call passes (240 <= 240), and on the 241st
            // it fails.
            if (missionsClickTimer[13] <= 240 && PlayerPrefs.GetInt("completed93") == 0)
            {
                PlayerPrefs.SetInt("completedmission32task1", 1);
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
                // Popup only while mission 32 reads 0 and missions 1 to 31 all read 1; otherwise
                // the task key and flag are still saved.
                if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Click 600 times in 4 minutes";
                    StartCoroutine(missionPopupClose(3));
                }
                
                // Marks slot 13's challenge done, so any further call that reaches 600 clicks
                // takes the else branch.
                PlayerPrefs.SetInt("completed93", 1);
            }
            else
            {
                CancelInvoke("commonmissiontwentyeight");
                missionClickBool[13] = false;
            }
        }
    }
}
