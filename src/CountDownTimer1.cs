using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Magic-ball cooldown after a rewarded ad below the eighth view. The reward starts it at 300
/// seconds and sets "magicballshowadbuffer", which hides the ball; on expiry both buffer keys are
/// cleared, so the ball shows again. The cooldown after the eighth view is CountDownTimer3.
/// </summary>
public class CountDownTimer1 : MonoBehaviour
{
    public int counterValue = 300;
    private DateTime currentDate;

    private DateTime oldDate;

    public bool activatetimer;

    private void Start()
    {
        activatetimer = true;
    }

    private void Update()
    {
        // Reset to 1 so the keys are cleared once per expiry, not every frame.
        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            counterValue = 1;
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
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        GoToMinimize();
        StartCoroutine("StartCounter");
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringwatchadbuffer");
        if (string.IsNullOrEmpty(savedDate))
            return;
        oldDate = DateTime.FromBinary(Convert.ToInt64(savedDate));
        // Example: 300 saved and 120 seconds away gives 180.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
    }
}
