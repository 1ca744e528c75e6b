/*
 * Saves a ticking seconds counter to PlayerPrefs under "magicoperationhourmoney" and records the
 * moment of each tick, so the value can be corrected for time the app spent paused. Update watches
 * for the counter falling below zero. It then stops the coroutine, zeroes both related keys and
 * resets the counter to 1.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer14 : MonoBehaviour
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
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyoperationhour", 0);
            // After this reset, restarting the timer without assigning counterValue makes it
            // expire again two ticks later (1, 0, -1).
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationhourmoney", 0);
        }

        // Stopping before starting keeps two StartCounter chains from running at once, which would
        // lower the counter twice per second.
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
        PlayerPrefs.SetInt("magicoperationhourmoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationhour"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicoperationhourmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationhourmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());
    }
}
