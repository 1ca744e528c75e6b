/*
 * Counts down one second at a time from counterValue, copying each new value into PlayerPrefs as
 * "magicoperationcapacitymoney" and stamping the current time under a matching "sysString" key.
 * The stamp is refreshed every tick and on pause, so the refocus handler can deduct the time spent
 * in the background. A negative value stops the countdown and zeroes both stored keys.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer13 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicmoneyoperationcapacity", 0);
            counterValue =1;
            PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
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
        // With the default of 20000, the counter first reaches -1 after 20001 ticks, about five
        // and a half hours of running time.
        counterValue--;
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacity"));
        oldDate = DateTime.FromBinary(sysString);
        // The cast truncates fractional seconds, so a 2.9-second gap deducts 2.
        counterValue =
            PlayerPrefs.GetInt("magicoperationcapacitymoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationcapacitymoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());
    }
}
