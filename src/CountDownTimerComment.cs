using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Brings new reviews to the released games. Every 30 seconds one game, drawn at random among
/// those whose first review has been set up ("&lt;City&gt;FirstComment" = 1) and whose review list
/// is not full, gets one more: its "&lt;City&gt;Count" goes up and its notice shows, as the city
/// timers (GameManager.CityReviewTimers.cs) do for the first review. Names, texts and stars are
/// drawn when the list is opened. While the new-game popup waits on its first pages the count holds.
/// "sysStringcomment" keeps the time of the last tick or pause, so reviews due while the game was
/// away arrive on the next start or resume.
/// </summary>
public class CountDownTimerComment : MonoBehaviour
{
    public int counterValue = 30;
    public bool newGamePopupNoValueComment;
    private DateTime currentDate;
    private DateTime oldDate;
    private bool activatetimer;
    private GameManager gm;

    // Key prefixes in territory order: index k pairs with newGamePopupBool[k] and
    // TerritoryNotifyObjects[k].
    private static readonly string[] cities =
    {
        "MoscowRussia", "SanJoseCostaRica", "LondonUnitedKingdom", "HavanaCuba", "AthensGreece", "TokyoJapan",
        "SanFranciscoUSA", "VancouverCanada", "KingstonJamaica", "DublinIreland", "BronxNewYork", "NewDelhiIndia",
        "BerlinGermany", "BaliIndonesia", "ChristianiaDenmark", "TarijaBolivia", "HelsinkiFinland", "DhakaBangladesh",
        "RomeItaly", "TijuanaMexico", "KathmanduNepal", "KarachiPakistan", "GranadaSpain", "PhuketThailand",
        "CairoEgypt", "CavitePhillipines", "CaracasVenezuela", "TunisTunisia", "MogadishuSomalia", "TegucigalpaHonduras",
        "BeijingChina", "ManarguaNicaragua", "MumbaiIndia", "SanSalvadorElSalvador", "GuatemalaCityGuatemala",
        "ColoradoUSA", "PanamaCityPanama", "LilongweMalawi", "BogotaColombia"
    };

    private void Start()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        activatetimer = true;
    }

    private void Update()
    {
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
        else
            GoToMaximize();
    }

    private IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1f);
        if (!held())
        {
            counterValue--;
            if (counterValue <= 0)
            {
                addReview();
                counterValue = 30;
            }
        }
        PlayerPrefs.SetString("sysStringcomment", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");
    }

    // Only while the popup is still showing, so closing it on its first page does not stop reviews.
    private bool held()
    {
        return newGamePopupNoValueComment && gm != null && gm.newGamePopup.activeSelf;
    }

    // False when no game has room for another review.
    private bool addReview()
    {
        if (gm == null)
            return false;
        int[] open = new int[cities.Length];
        int count = 0;
        for (int k = 0; k < cities.Length; k++)
        {
            // A game whose popup is still open waits for its own first review.
            if (PlayerPrefs.GetInt(cities[k] + "FirstComment") == 1 && !gm.newGamePopupBool[k]
                && PlayerPrefs.GetInt(cities[k] + "Count") < gm.CommentPopUpactiveTabs.Length)
            {
                open[count++] = k;
            }
        }
        if (count == 0)
            return false;
        int city = open[UnityEngine.Random.Range(0, count)];
        PlayerPrefs.SetInt(cities[city] + "Count", PlayerPrefs.GetInt(cities[city] + "Count") + 1);
        gm.TerritoryNotifyObjects[city].SetActive(true);
        return true;
    }

    public void GoToMinimize()
    {
        PlayerPrefs.SetString("sysStringcomment", DateTime.Now.ToBinary().ToString());
    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        string savedDate = PlayerPrefs.GetString("sysStringcomment");
        // A new save holds "0" here, which means no time has been stamped yet.
        if (!string.IsNullOrEmpty(savedDate) && savedDate != "0" && !held())
        {
            oldDate = DateTime.FromBinary(Convert.ToInt64(savedDate));
            // One review per 30 seconds away, until every list is full.
            for (long due = (long)(currentDate - oldDate).TotalSeconds / 30; due > 0; due--)
            {
                if (!addReview())
                    break;
            }
        }
        PlayerPrefs.SetString("sysStringcomment", DateTime.Now.ToBinary().ToString());
    }
}
