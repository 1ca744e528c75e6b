/*
 * Opens and fills the reputation, operations and store panels from values saved in PlayerPrefs.
 * Each "Click" entry opens its panel only when a long list of panels and popups are all inactive.
 * The "TabClick" variants switch between the reputation, operations and territory panels without
 * that check. Rows are filled from keys indexed by row number and passed through Calculations,
 * then commonReputation or commonOperations runs, and territoryBool, reputationBool and
 * operationBool record which tab is showing. Boost labels are chosen by comparing the saved
 * "gamescore", parsed as a BigInteger, against fixed thresholds. Opening operations can show an
 * interstitial ad once adBufferTimer, which BufferTime raises, passes 120.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Prime31;
using System.Linq;
using UnityEngine.Advertisements;
using System.Numerics;
using AudienceNetwork;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {
    
    // reputation
         public void ReputationClick()
    {
        // The panel opens only if every listed object is inactive. Reputation itself is in the
        // list, so a second click while the panel is already open does nothing. Any new popup that
        // should block this panel has to be added here and to the matching checks in
        // OperationsClick and StoreClick.
        if (  !Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf
            && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf 
            && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
            && !tutorial3.activeSelf && !QuitApplication.activeSelf
            && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
            && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
            && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf
            && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
            && !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf
           
        && !mileBonusPopup.activeSelf
               && !bongmenupopup.activeSelf
               && !storeNofificationIconPopup.activeSelf
               && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf
               && !moreGamesPopup.activeSelf
               && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
               && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf
          
            )
        {
            // The panel is activated before its rows are filled, so the text is written into
            // objects that are already visible.
            Reputation.SetActive(true);
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
            // The loop runs to reputationLevel.Length and uses the same index for reputationPrice,
            // reputationBenifit, reputationMainNames and reputationPpoUpNames. Each of those
            // arrays must be at least that long, or the loop throws partway through.
            for (int i = 0; i < reputationLevel.Length; i++)
            {
                // Prices are stored as strings under "reputationPrice" plus the row index and pass
                // through Calculations before display.
                reputationPrice[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("reputationPrice" + i));
                reputationLevel[i].text = "LEVEL " + UnityEngine.PlayerPrefs.GetString("reputationLevel" + i);
                // bongBarValue0 picks the bonus suffix: 4 adds " + 20 % ", 3 adds " + 15 % ", 2
                // adds " + 10 % " and 1 adds " + 5 % ". For example, a stored benefit "x2" with
                // value 3 shows "x2 + 15 % ". A missing key reads as 0, which falls to the last
                // branch.
                if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A stored benefit that contains "Completed" anywhere is replaced by exactly
                    // "Completed", so a finished row never gets a suffix.
                    if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                    }
                }
                else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
                {

                    if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                    }

                }
                else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                    {
                        reputationBenifit[i].text = "Completed";
                    }
                    else
                    {
                        reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                    }
                }
                else
                {
                    // With no bonus level, the stored text is shown as it is, including any
                    // "Completed" text inside it.
                    reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i);
                }

                // The same saved name goes to both the label on the main panel and the value of
                // the popup name field for this row.
                reputationMainNames[i].text = UnityEngine.PlayerPrefs.GetString("employeeinfoname" + i);
                reputationPpoUpNames[i].value = UnityEngine.PlayerPrefs.GetString("employeeinfoname" + i);
                // When founderFemale is active, row 0 takes the "employeeinfonameFEMALE" name. The
                // check runs on every pass, so row 0 ends with the female name however many rows
                // there are.
                if (founderFemale.activeSelf)
                {
                    reputationMainNames[0].text = UnityEngine.PlayerPrefs.GetString("employeeinfonameFEMALE");
                    reputationPpoUpNames[0].value = UnityEngine.PlayerPrefs.GetString("employeeinfonameFEMALE");
                }
            }
            // A separate loop bounded by reputationLock.Length sets lock state. The value 1
            // unlocks a row, hiding its lock and showing its benefit and info. Any other value,
            // including a missing key (0), keeps the row locked with its benefit and info hidden.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                if (UnityEngine.PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                    reputationInfo[i].SetActive(true);

                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                    reputationInfo[i].SetActive(false);
                }
            }

            // This runs after every row is filled, so it sees the refreshed texts and lock states.
            commonReputation();
            // Each opening adds one to "menuclickCount"; a missing key starts the count from 0.
            UnityEngine.PlayerPrefs.SetInt("menuclickCount", UnityEngine.PlayerPrefs.GetInt("menuclickCount") + 1);
            // "gamescore" must hold a decimal integer string. A missing key returns an empty
            // string, and then BigInteger.Parse throws before any label is set. Bands run from 0
            // up to each inclusive upper bound. A score of exactly 20000000000 still shows
            // "Instant 2 MILLION", and one more moves to "Instant 200B". A negative score matches
            // no branch, so the label keeps its previous text.
            if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                reputationCashBoost.text = "Instant 2 MILLION";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                reputationCashBoost.text = "Instant 200B";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200aa";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200ac";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200ae";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200ah";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
            {
                reputationCashBoost.text = "Instant 200al";
            }

            // The tab flags are assigned again after the label work, with the same values set on
            // opening.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
        }
    }
    /// <summary>
    /// Shows reputation and hides the other two tabs without the popup check, for switching while a
    /// tab panel is already open. The row, lock, click-count and boost-label steps copy
    /// ReputationClick, so a change to either must be made in both.
    /// </summary>
    public void ReputationTabClick() {
        Reputation.SetActive(true);
        Operations.SetActive(false);
        Territory.SetActive(false);
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
        for (int i = 0; i < reputationLevel.Length; i++)
        {
            reputationPrice[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("reputationPrice" + i));
            reputationLevel[i].text = "LEVEL " + UnityEngine.PlayerPrefs.GetString("reputationLevel" + i);
            // This uses the same bonus rule as ReputationClick: values 4 to 1 add 20, 15, 10 or 5
            // percent, and "Completed" rows show only that word.
            if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                }
            }
            else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                }
            }
            else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 2)
            {

                if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                }

            }
            else if (UnityEngine.PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i).Contains("Completed"))
                {
                    reputationBenifit[i].text = "Completed";
                }
                else
                {
                    reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                }
            }
            else
            {
                reputationBenifit[i].text = UnityEngine.PlayerPrefs.GetString("reputationBenifit" + i);
            }

            reputationMainNames[i].text = UnityEngine.PlayerPrefs.GetString("employeeinfoname" + i);
            reputationPpoUpNames[i].value = UnityEngine.PlayerPrefs.GetString("employeeinfoname" + i);
            // The female founder name overrides row 0 here as well, checked on every pass of the
            // loop.
            if (founderFemale.activeSelf)
            {
                reputationMainNames[0].text = UnityEngine.PlayerPrefs.GetString("employeeinfonameFEMALE");
                reputationPpoUpNames[0].value = UnityEngine.PlayerPrefs.GetString("employeeinfonameFEMALE");
            }
        }
        // The value 1 under "reputationlock" plus the index unlocks a row; anything else shows the
        // lock and hides the benefit and info.
        for (int i = 0; i < reputationLock.Length; i++)
        {
            if (UnityEngine.PlayerPrefs.GetInt("reputationlock" + i) == 1)
            {
                reputationLock[i].gameObject.SetActive(false);
                reputationBenifit[i].gameObject.SetActive(true);
                reputationInfo[i].SetActive(true);

            }
            else
            {
                reputationLock[i].gameObject.SetActive(true);
                reputationBenifit[i].gameObject.SetActive(false);
                reputationInfo[i].SetActive(false);
            }
        }

        commonReputation();
        // A tab switch counts as a menu click just as opening the panel does.
        UnityEngine.PlayerPrefs.SetInt("menuclickCount", UnityEngine.PlayerPrefs.GetInt("menuclickCount") + 1);
        // These are the same gamescore bands as in ReputationClick. An empty or non-numeric stored
        // score makes Parse throw here.
        if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
        {
            reputationCashBoost.text = "Instant 2 MILLION";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
        {
            reputationCashBoost.text = "Instant 200B";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200aa";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200ac";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200ae";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200ah";
        }
        else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
        {
            reputationCashBoost.text = "Instant 200al";
        }

        territoryBool = false;
        reputationBool = true;
        operationBool = false;
    }
    /// <summary>
    /// Only hides the panel. territoryBool, reputationBool and operationBool keep their last
    /// values.
    /// </summary>
    public void ReputationClose() {

        Reputation.SetActive(false);
    }

    /// <summary>
    /// Adds one per call. The operations ad checks need adBufferTimer above 120, so at least 121
    /// calls must happen after an ad resets it to 0.
    /// </summary>
    private void BufferTime()
    {
        adBufferTimer++;
    }

    // operations
    
     public void OperationsClick()
    {
        // This is the same all-inactive check as ReputationClick. Because Operations is in the
        // list, clicking again while the panel is open does nothing.
        if ( !Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
                 && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf
                  && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
                 && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
                 && !tutorial3.activeSelf && !QuitApplication.activeSelf
                 && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
                 && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
                 && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf
                 && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
                 && !watchAdpopup.activeSelf 
                 && !noAdPopUp.activeSelf
                 && !mileBonusPopup.activeSelf
                 && !bongmenupopup.activeSelf
                 && !storeNofificationIconPopup.activeSelf
                 && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf
                 && !moreGamesPopup.activeSelf
                 && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
                 && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf

             )
        {
            Operations.SetActive(true);
            territoryBool = false;
            reputationBool = false;
            operationBool = true;
            // The loop is bounded by OperationsLevel.Length, and the price and benefit arrays
            // share its index. Price and benefit pass through Calculations, while the level string
            // is shown raw with no "LEVEL " prefix.
            for (int i = 0; i < OperationsLevel.Length; i++)
            {
                OperationsPrice[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("operationsPrice" + i));
                OperationsBenifit[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("operationsBenifit" + i));
                OperationsLevel[i].text = UnityEngine.PlayerPrefs.GetString("operationsLevel" + i);
            }

            // systemMemorySize is in megabytes. Above 1100 exactly one of the two purchase objects
            // is shown: farmproductioniap when "autoclickerlifeonce" is 1, otherwise
            // autoClickerForveriap. At 1100 or less, neither object is touched and both keep their
            // earlier state.
            if(SystemInfo.systemMemorySize > 1100)
            {
                if (UnityEngine.PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    farmproductioniap.SetActive(true);
                    autoClickerForveriap.SetActive(false);
                }
                else
                {
                    farmproductioniap.SetActive(false);
                    autoClickerForveriap.SetActive(true);
                }
            }

            // This runs after the rows and purchase objects are set.
            commonOperations();
            UnityEngine.PlayerPrefs.SetInt("menuclickCount", UnityEngine.PlayerPrefs.GetInt("menuclickCount") + 1);
            // An ad is tried only when the tutorial is finished (1), "purchasednoads" is 0 (which
            // a missing key also reads as), and more than 120 timer ticks have passed.
            if (UnityEngine.PlayerPrefs.GetInt("didtutorialfinish") == 1 && UnityEngine.PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
            {
                // If the Prime31 AdMob interstitial is ready, it is shown at once and the timer
                // restarts from 0.
                bool isInterstitialReady = AdMob.isInterstitialReady();
                if (isInterstitialReady == true)
                {
                    AdMob.displayInterstitial();
                    adBufferTimer = 0;
                }
                else
                {
                    // Otherwise a new Audience Network interstitial is created, kept in
                    // this.interstitialAd and registered with this GameObject. Each pass through
                    // this branch replaces the previous one.
                    var interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                    this.interstitialAd = interstitialAd;
                    this.interstitialAd.Register(this.gameObject);

                    // Set delegates to get notified on changes or when the user interacts with the ad.
                    interstitialAd.InterstitialAdDidLoad = delegate () {
                        Debug.Log("Interstitial ad loaded.");
                        // The ad is shown only once loading finishes, and the timer is reset here
                        // rather than at request time, so it keeps counting while the load is
                        // pending.
                        this.interstitialAd.Show();
                        adBufferTimer = 0;
                    };
                    // If loading fails, the Unity Ads "dailygifts" placement is tried first, then
                    // IronSource. If neither is ready, nothing is shown and the timer is not
                    // reset, so the next opening tries again.
                    interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
                        Debug.Log("Interstitial ad failed to load with error: " + error);

                        if (Advertisement.IsReady("dailygifts"))
                        {
                            ShowOptions so = new ShowOptions();
                            Advertisement.Show("dailygifts", so);
                            adBufferTimer = 0;

                        }
                        else if (IronSource.Agent.isInterstitialReady())
                        {
                            // In the IronSource path, loadInterstitial is called and the flags are
                            // set with ISinterOperBool true and ISinterStartBool false. The timer
                            // is reset as well.
                            IronSource.Agent.loadInterstitial();
                            ISinterStartBool = false;
                            ISinterOperBool = true;
                            adBufferTimer = 0;
                        }
                    };
                    // Impression and click callbacks only write to the log.
                    interstitialAd.InterstitialAdWillLogImpression = delegate () {
                        Debug.Log("Interstitial ad logged impression.");
                    };
                    interstitialAd.InterstitialAdDidClick = delegate () {
                        Debug.Log("Interstitial ad clicked.");
                    };
                    // Initiate the request to load the ad.
                    interstitialAd.LoadAd();
                }
            }
        }

    }
    /// <summary>
    /// Shows operations and hides the other tabs without the popup check. It refreshes the same
    /// rows, purchase objects and ad logic as OperationsClick, but does not add to
    /// "menuclickCount".
    /// </summary>
    public void OperationsTabClick()
    {
        Operations.SetActive(true);
        Reputation.SetActive(false);
        Territory.SetActive(false);
        territoryBool = false;
        reputationBool = false;
        operationBool = true;
        for (int i = 0; i < OperationsLevel.Length; i++)
        {
            OperationsPrice[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("operationsPrice" + i));
            OperationsBenifit[i].text = Calculations(UnityEngine.PlayerPrefs.GetString("operationsBenifit" + i));
            OperationsLevel[i].text = UnityEngine.PlayerPrefs.GetString("operationsLevel" + i);
        }

        // The same memory threshold applies: only above 1100 MB is one purchase object chosen by
        // "autoclickerlifeonce".
        if (SystemInfo.systemMemorySize > 1100)
        {
            if (UnityEngine.PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                farmproductioniap.SetActive(true);
                autoClickerForveriap.SetActive(false);
            }
            else
            {
                farmproductioniap.SetActive(false);
                autoClickerForveriap.SetActive(true);
            }
        }

        commonOperations();
        // The same ad conditions apply: tutorial finished, no-ads not bought, and the timer above
        // 120.
        if (UnityEngine.PlayerPrefs.GetInt("didtutorialfinish") == 1 && UnityEngine.PlayerPrefs.GetInt("purchasednoads") == 0 && adBufferTimer > 120)
        {
            bool isInterstitialReady = AdMob.isInterstitialReady();
            if (isInterstitialReady == true)
            {
                AdMob.displayInterstitial();
                adBufferTimer = 0;
            }
            else
            {
                // A new Audience Network ad object replaces the stored one each time the AdMob
                // interstitial is not ready.
                var interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
                this.interstitialAd = interstitialAd;
                this.interstitialAd.Register(this.gameObject);

                // Set delegates to get notified on changes or when the user interacts with the ad.
                interstitialAd.InterstitialAdDidLoad = delegate () {
                    Debug.Log("Interstitial ad loaded.");
                    // Showing and resetting the timer wait for the load callback.
                    this.interstitialAd.Show();
                    adBufferTimer = 0;
                };
                interstitialAd.InterstitialAdDidFailWithError = delegate (string error) {
                    Debug.Log("Interstitial ad failed to load with error: " + error);

                    // The fallback order on failure is Unity Ads "dailygifts" first, then
                    // IronSource. If neither is ready, the timer keeps running.
                    if (Advertisement.IsReady("dailygifts"))
                    {
                        ShowOptions so = new ShowOptions();
                        Advertisement.Show("dailygifts", so);
                        adBufferTimer = 0;

                    }
                    else if (IronSource.Agent.isInterstitialReady())
                    {
                        // This is the same IronSource path as in OperationsClick: it loads, sets
                        // the operations flag and restarts the timer.
                        IronSource.Agent.loadInterstitial();
                        ISinterStartBool = false;
                        ISinterOperBool = true;
                        adBufferTimer = 0;
                    }
                };
                interstitialAd.InterstitialAdWillLogImpression = delegate () {
                    Debug.Log("Interstitial ad logged impression.");
                };
                interstitialAd.InterstitialAdDidClick = delegate () {
                    Debug.Log("Interstitial ad clicked.");
                };
                // Initiate the request to load the ad.
                interstitialAd.LoadAd();
            }
        }
    }
    /// <summary>
    /// Only hides the panel; the tab flags are left as they were.
    /// </summary>
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }

    // store
    public void StoreClick() {
        // The store opens only when all listed panels and popups are inactive. This includes
        // storeNofificationIconPopup, so the notification popup opened further down must be closed
        // before the store can be opened again.
        if (  !Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf
            && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
            && !tutorial3.activeSelf && !QuitApplication.activeSelf
            && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
            && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
            && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf
            && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
            && !watchAdpopup.activeSelf &&
            !noAdPopUp.activeSelf
        && !mileBonusPopup.activeSelf
               && !bongmenupopup.activeSelf
               && !storeNofificationIconPopup.activeSelf
               && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf
               && !moreGamesPopup.activeSelf
               && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
               && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf
              
            )
        {
            // The store is activated before its layout and labels are adjusted.
            store.SetActive(true);
            
            // Below 1100 MB, the first two store items are hidden and items 2 to 6 are placed at
            // fixed heights 140 units apart, from -700 down to -1260. storeItemsupdate therefore
            // needs at least seven entries. At exactly 1100, neither this branch nor the
            // operations branch (above 1100) applies.
            if(SystemInfo.systemMemorySize < 1100)
            {
                storeItemsupdate[0].SetActive(false);
                storeItemsupdate[1].SetActive(false);
                storeItemsupdate[2].transform.localPosition = new Vector3(0,-700,0);
                storeItemsupdate[3].transform.localPosition = new Vector3(0,-840,0);
                storeItemsupdate[4].transform.localPosition = new Vector3(0,-980,0);
                storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
                storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
            }
            // The store and settings share this panel, so the store scroll is shown, the settings
            // scroll is hidden, and the title is set to "Store" at the end.
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);
            // The active watch-ad button appears only when "magicballshow" and
            // "magicballshowadbuffer" are both 0 and magicbufferbool is false. Otherwise the
            // inactive variant is shown in its place.
            if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }

            // These are the same gamescore bands as the reputation boost, with four labels set per
            // band. An empty or non-numeric saved score makes Parse throw before any label
            // changes. A negative score leaves all four labels unchanged.
            if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000"))
            {
                storeCashBoost.text = "Instant 2 MILLION";
                storeExtraBoost.text = "Instant 6 MILLION";
                storeCrazyBoost.text = "Instant 1 BILLION";
                storeSuperCrazyBoost.text = "Instant 10 BILLION";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000"))
            {
                storeCashBoost.text = "Instant 200B";
                storeExtraBoost.text = "Instant 600B";
                storeCrazyBoost.text = "Instant 1aa";
                storeSuperCrazyBoost.text = "Instant 10aa";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200aa";
                storeExtraBoost.text = "Instant 600aa";
                storeCrazyBoost.text = "Instant 100ab";
                storeSuperCrazyBoost.text = "Instant 1ad";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200ac";
                storeExtraBoost.text = "Instant 600ac";
                storeCrazyBoost.text = "Instant 100ad";
                storeSuperCrazyBoost.text = "Instant 1ae";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200ae";
                storeExtraBoost.text = "Instant 600ae";
                storeCrazyBoost.text = "Instant 100af";
                storeSuperCrazyBoost.text = "Instant 1ag";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000000000000000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200ah";
                storeExtraBoost.text = "Instant 600ah";
                storeCrazyBoost.text = "Instant 100ai";
                storeSuperCrazyBoost.text = "Instant 1aj";
            }
            else if (BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("20000000000000000000000000000000000000000000000"))
            {
                storeCashBoost.text = "Instant 200al";
                storeExtraBoost.text = "Instant 600al";
                storeCrazyBoost.text = "Instant 100am";
                storeSuperCrazyBoost.text = "Instant 1an";
            }

            // The notification keys are checked from "firsttime7" down to "firsttime1". Only the
            // first one equal to 1 is handled per opening: it is set to 2, the icon is hidden and
            // the popup shown. If "firsttime5" and "firsttime3" are both 1, this opening handles 5
            // and a later opening handles 3.
            if (UnityEngine.PlayerPrefs.GetInt("firsttime7") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime7", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime6") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime6", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime5") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime5", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime4") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime4", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime3") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime3", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime2") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime2", 2);
            }
            else if (UnityEngine.PlayerPrefs.GetInt("firsttime1") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime1", 2);
            }

            // The title is set last, after the layout and labels are done.
            storeSettingLabel.text = "Store";
        }

    }

    /// <summary>
    /// Only hides the popup. The store icon stays hidden and the "firsttime" keys keep their new
    /// values.
    /// </summary>
    public void storeNofificationIconPopupClose()
    {
        storeNofificationIconPopup.SetActive(false);
    }
}
