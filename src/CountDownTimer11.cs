/*
 * Runs a per-second countdown stored in PlayerPrefs under "donutMatchterrotriestwohoursmoney". A
 * binary-encoded timestamp is saved after every tick and on pause, so time spent in the background
 * is deducted on refocus. When the counter goes negative, Update stops the coroutine, clears both
 * stored values, sets the counter to 1 and calls gm.FuntimerExtra, which needs gm to be assigned.
 * Setting activatetimer to true, as Start does, restarts the coroutine on the next frame.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer11 : MonoBehaviour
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
            PlayerPrefs.SetInt("donutMatchmoneyterrotriestwohours", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", 0);
            gm.FuntimerExtra();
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
        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", counterValue);
        GoToMinimize();
        // Instead of looping, each tick starts a fresh instance of itself by name, which is why
        // StopCoroutine must also use the string name to halt the chain.
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringdonutMatchmoneyterrotriestwohours"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("donutMatchterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("donutMatchterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringdonutMatchmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }
}
