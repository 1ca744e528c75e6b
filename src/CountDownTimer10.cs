/*
 * Counts a public integer down by one each second and keeps it in PlayerPrefs under
 * "magicdoublebalance", with the wall-clock time of the last tick saved beside it. When the app
 * regains focus, the whole seconds elapsed since that saved time are subtracted, so the countdown
 * keeps running while the app is paused. Once the value drops below zero, Update stops the
 * coroutine, zeroes both stored keys and parks the counter at 1.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer10 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicdoublebalanceAd", 0);
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            counterValue = 1;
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
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = DateTime.FromBinary(sysString);
        // Example: a stored 300 with the app away for 90 seconds gives 210. The timestamp is saved
        // again right after, so the same gap is not subtracted twice.
        counterValue =
            PlayerPrefs.GetInt("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
    }
}
