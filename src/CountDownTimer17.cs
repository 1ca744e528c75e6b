/*
 * Counts a value down each second and saves it to PlayerPrefs as "magicgaingems" along with the
 * time of the save, so the countdown resumes correctly after the app has been in the background.
 * When it drops below zero, Update stops the coroutine, sets both "magicgaingemsAd" and
 * "magicgaingems" to 0 and parks the counter at 1.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer17 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicgaingemsAd", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("magicgaingems", 0);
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
        // The decrement and save come after the wait, so the first tick lands one second after the
        // coroutine starts.
        counterValue--;
        PlayerPrefs.SetInt("magicgaingems", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicgaingems", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicgaingems"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("magicgaingems") - (int)(currentDate - oldDate).TotalSeconds;
        // Writing the corrected value back keeps the stored counter in step with counterValue
        // before the next tick.
        PlayerPrefs.SetInt("magicgaingems", counterValue);
        PlayerPrefs.SetString("sysStringmagicgaingems", DateTime.Now.ToBinary().ToString());
    }
}
