/*
 * Shows a countdown on storeVideoLabel in hours, minutes and seconds. It is lowered once a second
 * and stored as "missionNexttimerbuffer", with a timestamp under "sysStringmissionNextbuffer", so
 * time spent paused is subtracted on refocus. Each refocus also sets "gameplaytodonut" to 0. When
 * the counter drops below zero, Update stops the coroutine and zeroes the stored value.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class CountDownTimer2 : MonoBehaviour
{
    public int counterValue = 20;
    private DateTime currentDate;

    private DateTime oldDate;
    private int value;

    public bool activatetimer;

    public UILabel storeVideoLabel;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
            // Because -1 stays negative, this branch runs every frame: the key is rewritten to 0
            // and the label is left unchanged until something assigns counterValue.
            counterValue = -1;
        }
        else
        {
            var t = TimeSpan.FromSeconds(counterValue);
            // With the default of 20, the label reads "00 H : 00 M : 20 S".
            var answer = string.Format("{0:D2} H : {1:D2} M : {2:D2} S",
                t.Hours,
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
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        var sysString = Convert.ToInt64(PlayerPrefs.GetString("sysStringmissionNextbuffer"));
        oldDate = DateTime.FromBinary(sysString);
        counterValue =
            PlayerPrefs.GetInt("missionNexttimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("missionNexttimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
        PlayerPrefs.SetInt("gameplaytodonut", 0);
    }
}
