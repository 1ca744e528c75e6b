/*
 * Counts down once per second from counterValue. After each tick it stores the count and a
 * timestamp in PlayerPrefs, so that on regaining focus GoToMaximize can subtract the whole seconds
 * spent away. Update starts the StartCounter coroutine whenever activatetimer is set. When the
 * count falls below zero, Update stops the coroutine, zeroes the stored values and calls two
 * methods on the assigned GameManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class CountDownTimer8 : MonoBehaviour
{
    public int counterValue = 20000;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    /// <summary>
    /// Must be assigned before the count expires, since Update calls it then.
    /// </summary>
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
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
            // These calls run once per expiry, after the stored values are zeroed. The reset to 1
            // above keeps the block from repeating.
            gm.FuntimerExtra();
            gm.commonlabelterritoryvalues();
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
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        GoToMinimize();
        base.StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = System.DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours");
        // With no timestamp saved yet, the stored count is left as it is.
        if (string.IsNullOrEmpty(savedDate))
            return;
        // Convert.ToInt64 throws FormatException if the stored text is not a number.
        long oldDate1 = Convert.ToInt64(savedDate);
        oldDate = DateTime.FromBinary(oldDate1);
        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", System.DateTime.Now.ToBinary().ToString());
    }
}
