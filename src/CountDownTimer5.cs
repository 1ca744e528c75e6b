/*
 * Lowers a counter once a second, saves it to PlayerPrefs as "autoactivateclicker" and stamps the
 * time under "sysStringautoclickeractivate", so the value can be reduced by the time spent in the
 * background when focus returns. A negative counter makes Update stop the coroutine, zero
 * "magicautoclickActive" and "autoactivateclicker", and reset the counter to 1.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer5 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("autoactivateclicker", 0);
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
        // Saving the stamp on pause covers an app that is suspended between two ticks.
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
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringautoclickeractivate"));
        oldDate = DateTime.FromBinary(sysString);
        // The difference is cast to int after TotalSeconds, so 12.7 seconds away subtracts 12.
        counterValue =
            PlayerPrefs.GetInt("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }
}
