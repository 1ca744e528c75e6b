/*
 * Counts down to the next ad, showing "Next Ad in MM min : SS sec" on storeVideoLabel. Each second
 * it stores the value as "watchadtimer", with a timestamp under "sysStringwatchad", so refocusing
 * deducts time spent in the background. Once the value falls below zero, Update pins it at -1,
 * stops the coroutine and zeroes "magicballshow" and "watchadtimer". Every frame Update also
 * decides whether the label is visible, which depends on gm.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer3 : MonoBehaviour
{
    public int counterValue = 20;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;

    public UILabel storeVideoLabel;
    public GameManager gm;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);
        }
        else
        {
            var t = TimeSpan.FromSeconds(counterValue);
            // Only minutes and seconds are shown, so an hour or more loses its hours. The default
            // of 20 reads "Next Ad in 00 min : 20 sec".
            var answer = string.Format("Next Ad in {0:D2} min : {1:D2} sec",             
                t.Minutes,
                t.Seconds);
            storeVideoLabel.text = answer;
        }


        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }

        // The label is hidden only when both stored keys are 0 and gm.magicbufferbool is false. If
        // any one of them is set, the label is shown.
        if(PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !gm.magicbufferbool)
        {
            storeVideoLabel.gameObject.SetActive(false);
        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);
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
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("watchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
    }
}
