/*
 * Runs a one-second countdown for "magicoperationhourtwohoursmoney", writing the value and a
 * binary timestamp to PlayerPrefs every tick so that refocusing the app subtracts the time spent
 * away. On expiry, Update stops the coroutine, zeroes both keys, and calls gm.updateExtra and then
 * gm.commonlabelterrotriesvalues. It then resets the counter to 1 so the branch does not repeat.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer16 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;
    public GameManager gm;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyoperationhourtwohours", 0);
            gm.updateExtra();
            gm.commonlabelterrotriesvalues();
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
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
        // WaitForSeconds runs on scaled time, so changing Time.timeScale changes the tick rate,
        // while the refocus correction uses the wall clock.
        yield return new WaitForSeconds(1f);
        counterValue--;
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        // A long gap can push the result well below zero, and the next Update then treats the
        // timer as expired in a single step.
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationhourtwohours"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicoperationhourtwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());
    }
}
