/*
 * Runs a one-second countdown stored as "customizewatchadtimer", with the time of each tick saved
 * under "sysStringcustomizewatchad" so refocusing subtracts the seconds spent in the background.
 * When the counter goes negative, Update resets it to 1, stops the coroutine, sets
 * "customizeShowAdBtn" to 1 and zeroes the stored counter.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer4 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            counterValue = 1;
            StopCoroutine("StartCounter");
            // This is the one key the expiry sets to 1 rather than 0.
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);
        }


        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    private void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
            GoToMinimize();
    }

    private void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
            GoToMaximize();
    }

    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        counterValue--;
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        // Example: a stored 60 with a stamp 75 seconds old gives -15, so the next Update treats
        // the timer as expired.
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringcustomizewatchad"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("customizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
    }
}
