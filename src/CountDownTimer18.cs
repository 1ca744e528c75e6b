/*
 * Drives a countdown shown on skipAdmagicballGrayLabel as hours, minutes and seconds. It ticks
 * once per second and saves the value as "magicAdsLimit" with a timestamp, so time in the
 * background is deducted on refocus. When the counter falls below zero, Update stops the
 * coroutine, zeroes "magicAdsLimitAd", "magicAdsLimit" and "adlimitcount", and sets the counter to
 * 1. Otherwise Update rewrites the label every frame.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer18 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;

    public UILabel skipAdmagicballGrayLabel;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicAdsLimitAd", 0);
            PlayerPrefs.SetInt("magicAdsLimit", 0);
            PlayerPrefs.SetInt("adlimitcount", 0);
            counterValue = 1;
        }
        else
        {
            // Example: 20000 seconds shows "05 H : 33 M : 20 S". TimeSpan.Hours wraps at 24, so a
            // value of a day or more is shown without its days.
            TimeSpan t = TimeSpan.FromSeconds(counterValue);
            var answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                t.Hours,
                t.Minutes,
                t.Seconds);
            skipAdmagicballGrayLabel.text = answer;  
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
        // Only the counter key is written here, while the other two keys change only when the
        // timer expires.
        PlayerPrefs.SetInt("magicAdsLimit", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicAdsLimit", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicAdsLimit"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicAdsLimit") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicAdsLimit", counterValue);
        PlayerPrefs.SetString("sysStringmagicAdsLimit", DateTime.Now.ToBinary().ToString());
    }
}
