/*
 * Tracks a countdown in seconds that continues across pauses. Each tick lowers counterValue,
 * stores it as "magicoperationcapacitytwohoursmoney" and records the current time, and regaining
 * focus deducts the seconds elapsed since that record. When the value turns negative, Update stops
 * the countdown, zeroes both stored keys, calls gm.FuntimerExtra and sets the counter to 1.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer15 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicmoneyoperationcapacitytwohours", 0);
            gm.FuntimerExtra();
            counterValue = 1;
            PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
        }

        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    /// <summary>
    /// Pausing only saves the time, because the last tick has already stored the counter value
    /// itself.
    /// </summary>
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
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        // Example: a stored 7200 with a stamp 1000 seconds old gives 6200, which is saved along
        // with a fresh stamp.
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyoperationcapacitytwohours"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicoperationcapacitytwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());
    }
}
