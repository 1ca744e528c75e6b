using System;
using System.Collections;
using System.Numerics;
using UnityEngine;

/// <summary>
/// The farm ("Income From Downloads") timer. It counts the seconds since the last collect, kept
/// under "farmtime", and earns "totalhrs" per hour into "earnedvalue", never above
/// "totalcapacity". The hourly rate takes the two percentages the farm's hourly label shows: the
/// prop bonus "operationPerHourValue" and prestige track 2, "bongPercentageValue2". The collect
/// handlers set counterValue back to 0 and clear earnedvalue. "sysString" holds the time of the
/// last tick, collect or pause, so the time the game was away is earned on the next start or
/// resume.
/// </summary>
public class CountDownTimer : MonoBehaviour
{
    public int counterValue;
    // Set while the new-game popup waits on its first pages. The farm holds then, the way the
    // city review timers hold while their game's popup is open.
    public bool newGamePopupNoValue;
    private DateTime currentDate;
    private DateTime oldDate;
    private bool activatetimer;
    private GameManager gm;

    private void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        counterValue = PlayerPrefs.GetInt("farmtime");
        activatetimer = true;
    }

    private void Update()
    {
        if (activatetimer)
        {
            // One tick chain only, because StartCounter starts itself again.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }

    // Resume comes as a pause event with false, so both halves are handled here.
    private void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
            GoToMinimize();
        else
            GoToMaximize();
    }

    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        if (!held())
            earn(1);
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    // Only while the popup is still showing, so closing it on its first page does not stop the farm.
    private bool held()
    {
        return newGamePopupNoValue && gm != null && gm.newGamePopup.activeSelf;
    }

    /// <summary>
    /// Adds what the farm makes in the given seconds. The amount is worked out from the whole count
    /// since the collect, so no fraction is lost between ticks: 60 an hour gives 1 every 60
    /// seconds. A doubled or capped earnedvalue keeps its value and only the new share is added.
    /// </summary>
    private void earn(int seconds)
    {
        BigInteger rate = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))
            * (100 + PlayerPrefs.GetInt("operationPerHourValue") + PlayerPrefs.GetInt("bongPercentageValue2"));
        BigInteger before = rate * counterValue / 360000;
        counterValue += seconds;
        BigInteger earned = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + rate * counterValue / 360000 - before;
        BigInteger capacity = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
        if (earned > capacity)
            earned = capacity;
        PlayerPrefs.SetString("earnedvalue", earned.ToString());
        PlayerPrefs.SetInt("farmtime", counterValue);
        // The open farm panel shows the amount as it grows.
        if (gm != null && gm.farm.activeSelf)
            gm.commonlabeloperationvalues();
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetInt("farmtime", counterValue);
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysString");
        if (string.IsNullOrEmpty(savedDate))
            return;
        oldDate = DateTime.FromBinary(Convert.ToInt64(savedDate));
        // Whole seconds away, so 90.7 seconds earns 90.
        int away = (int)(currentDate - oldDate).TotalSeconds;
        if (away > 0 && !held())
            earn(away);
        // Re-stamping keeps a second resume from earning the same time again.
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
    }
}
