/*
 * Saves a per-second countdown under "magicterrotriesmoney", storing the time of each tick as a
 * binary DateTime string under "sysStringmagicmoneyterrotries", so that refocusing the app deducts
 * the seconds it was away. When the counter drops below zero, Update stops the coroutine, zeroes
 * "magicmoneyterrotries" and "magicterrotriesmoney", and resets the counter to 1 so the expiry
 * runs once.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer6 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;

    private void Start()
    {
        // Start does not read PlayerPrefs. The first count therefore begins from counterValue as
        // set on the component, unless a refocus has already loaded the stored value.
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);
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
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }
}
