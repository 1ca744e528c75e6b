/*
 * Runs a second persisted countdown with no display, kept under the "specialtwofoodtimer" and
 * "sysStringspecialtwofood" preferences. It starts once "specialdealoffercloseonce" reaches 1,
 * ticks once per second through a self-restarting coroutine, and is re-synced from the saved
 * timestamp after the app regains focus. On expiry it clears the deal counters a single time,
 * guarded by "dealOnce".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimerRoom3 : MonoBehaviour
{
    private DateTime currentDate;
    private DateTime oldDate;
    int value;
    /// <summary>
    /// Seconds left; starts at 20 unless overwritten in the Inspector or by GoToMaximize.
    /// </summary>
    public int counterValue = 20;
    public bool activatetimer;

    void Start()
    {
        activatetimer = true;
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            // Expired: store 0 and stop ticking; setting 1 prevents the branch from running again
            // next frame.
            if (counterValue < 0)
            {
                counterValue = 1;

                PlayerPrefs.SetInt("specialtwofoodtimer", 0);

                // Because "dealOnce" is stored in PlayerPrefs, this reset happens only once across
                // sessions.
                if (PlayerPrefs.GetInt("dealOnce") == 0)
                {
                    PlayerPrefs.SetInt("specialdealoffer", 0);
                    PlayerPrefs.SetInt("specialdealofferonetime", 0);
                    PlayerPrefs.SetInt("dealOnce", 1);
                }
                StopCoroutine("StartCounter");
            }
        }

        if (activatetimer == true && PlayerPrefs.GetInt("specialdealoffercloseonce")>=1)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }


    }

    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }

    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);
        counterValue--;

        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());

        // Chained by name so the string-based StopCoroutine calls in Update end it.
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);

    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long binaryTime = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringspecialtwofood"));

        oldDate = System.DateTime.FromBinary(binaryTime);

        // For example, 15 saved and 40 seconds away gives -25, which Update treats as expired once
        // the deal is active.
        counterValue = PlayerPrefs.GetInt("specialtwofoodtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("specialtwofoodtimer", counterValue);

        PlayerPrefs.SetString("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString());
    }
}
