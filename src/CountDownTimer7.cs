/*
 * Counts down one unit per second and keeps the count in PlayerPrefs across pauses and restarts.
 * Update launches the StartCounter coroutine whenever activatetimer is set. Each tick saves the
 * count and a timestamp. On regaining focus, GoToMaximize subtracts the seconds elapsed since that
 * timestamp from the saved count. Once the count drops below zero, Update stops counting and
 * zeroes the stored values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer7 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;

    // Use this for initialization
    void Start()
    {
        this.activatetimer = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (this.counterValue < 0f)
        {
            base.StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyperclick", 0);
            // Resetting to 1 keeps this block from running again next frame, and counting stays
            // stopped until activatetimer is set again.
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclickmoney", 0);
        }

        if (this.activatetimer == true)
        {
            base.StopCoroutine("StartCounter");
            base.StartCoroutine("StartCounter");
            this.activatetimer = false;
        }

    }
    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            //Appliction Minimize
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus)
        {
            //Appliction Maxmize
            GoToMaximize();
        }
    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1.0f);
        this.counterValue--;
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        GoToMinimize();
        // Each tick starts a fresh copy of itself, so the chain runs until
        // StopCoroutine("StartCounter") ends it.
        base.StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringmagicmoneyperclick");
        if (string.IsNullOrEmpty(savedDate))
            return;
        long oldDate1 = Convert.ToInt64(savedDate);
        oldDate = DateTime.FromBinary(oldDate1);
        // For example, a saved count of 100 and 30.7 s away gives (int)30.7 = 30, so the count
        // becomes 70.
        counterValue = PlayerPrefs.GetInt("magicperclickmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicperclickmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclick", System.DateTime.Now.ToBinary().ToString());
    }
}
