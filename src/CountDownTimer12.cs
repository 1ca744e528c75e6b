/*
 * Keeps a countdown in seconds in counterValue. A self-restarting coroutine lowers it and writes
 * it to PlayerPrefs under "donutMatchperclicktwohoursmoney" together with a tick timestamp. Pause
 * saves the timestamp, and regaining focus subtracts the seconds since then. On expiry, Update
 * halts the coroutine, zeroes both stored keys, resets the counter to 1 and calls
 * gm.commonlabelterrotriesvalues and gm.updateExtra.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer12 : MonoBehaviour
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
        // The counter is set to 1 rather than left negative, so this branch fires once per expiry
        // instead of every frame.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("donutMatchmoneyperclicktwohours", 0);
            gm.commonlabelterrotriesvalues();
            counterValue = 1;
            PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", 0);
            gm.updateExtra();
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
        PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringdonutMatchmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        // The timestamp is kept as a string because PlayerPrefs holds no 64-bit integers. The key
        // must already hold a number written by GoToMinimize for Convert.ToInt64 to parse it.
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringdonutMatchmoneyperclicktwohours"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("donutMatchperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("donutMatchperclicktwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringdonutMatchmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }
}
