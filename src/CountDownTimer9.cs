/*
 * Counts down once per second from counterValue. Each tick saves the count and a timestamp to
 * PlayerPrefs, and GoToMaximize later subtracts the whole seconds spent away. Update starts the
 * StartCounter coroutine whenever activatetimer is set. When the count drops below zero, Update
 * stops the coroutine, zeroes the stored values and calls two GameManager methods on gm, which
 * must be assigned by then.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer9 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    public GameManager gm;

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
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            // This call runs after the first key is zeroed but before counterValue is reset and
            // the second key is zeroed. updateExtra runs last, after both.
            gm.commonlabelterrotriesvalues();
            counterValue = 1;
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
            gm.updateExtra();
        }

        if (this.activatetimer == true)
        {
            // Stopping by name first ends every running StartCounter chain, so only one chain runs
            // after the flag is set.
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
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        GoToMinimize();
        base.StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours");
        if (string.IsNullOrEmpty(savedDate))
            return;
        long oldDate1 = Convert.ToInt64(savedDate);
        oldDate = DateTime.FromBinary(oldDate1);
        // Reads the stored count rather than the field, then subtracts the whole seconds elapsed.
        // For example, a stored count of 500 and 120.4 s away gives 380.
        counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
