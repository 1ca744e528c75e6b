/*
 * Counts down the special food deal in seconds and shows it on a label as days, hours, minutes and
 * seconds. Nothing happens until the "specialdealoffercloseonce" preference is at least 1; Update
 * then starts a self-restarting one-second coroutine once. Ticks and pauses save the count and a
 * binary timestamp to PlayerPrefs, and refocus subtracts the time spent away.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimerRoom2 : MonoBehaviour
{
    private DateTime currentDate;
    private DateTime oldDate;

    /// <summary>
    /// Seconds left; decremented each tick and recomputed on refocus.
    /// </summary>
    public int counterValue = 20;
    int value;
    public bool activatetimer;

    private GameManager gm;
    public UILabel submarinePopUpLabel;

    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));

    }

    void Update()
    {
        if (PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
        {
            // Expired: store 0, hide the deal and stop ticking; resetting to 1 keeps this branch
            // from repeating on later frames.
            if (counterValue < 0)
            {
                counterValue = 1;

                PlayerPrefs.SetInt("specialfoodtimer", 0);

                gm.specialDealObject.SetActive(false);
                StopCoroutine("StartCounter");
            }
            else
            {

                // For example, 3725 seconds displays as 00:01:02:05.
                TimeSpan timeToDisplay = TimeSpan.FromSeconds(counterValue);
                string answer = $"{timeToDisplay.Days:D2}:{timeToDisplay.Hours:D2}:{timeToDisplay.Minutes:D2}:{timeToDisplay.Seconds:D2}";
                submarinePopUpLabel.text = answer;
            }
        }

        if (activatetimer == true && PlayerPrefs.GetInt("specialdealoffercloseonce") >= 1)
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
        // Each run starts the next one by name, which lets StopCoroutine("StartCounter") end the
        // chain.
        yield return new WaitForSeconds(1);
        counterValue--;

        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());

        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("specialfoodtimer", counterValue);
        // Incremented on every pause, whether or not the countdown is running.
        PlayerPrefs.SetInt("specialdealoffer", PlayerPrefs.GetInt("specialdealoffer") + 1);
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;

        long binaryTime = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));

        oldDate = System.DateTime.FromBinary(binaryTime);

        // Subtracts the time spent away: 20 saved and 7 seconds elapsed gives 13.
        counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)(currentDate - oldDate).TotalSeconds;

        PlayerPrefs.SetInt("specialfoodtimer", counterValue);

        PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
    }
}
