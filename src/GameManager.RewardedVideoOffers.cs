/*
 * Runs the rewarded-video offers. A button handler counts a view, shows an AdMob rewarded ad if
 * one is loaded, otherwise a Unity Ads placement, and otherwise a "no ad" popup. For Unity ads,
 * HandleShowResult pays a reward chosen by the stored view slot 'magicautoclickonce'. The reward
 * is either a one-time timed boost or a percentage of the BigInteger score, which is kept as text
 * in PlayerPrefs; a 300-second cooldown then starts. Counters, flags and timer start times live in
 * PlayerPrefs keys, so the click handler must raise the counters before the callback reads them,
 * and the failure and no-ad paths lower them again. Each timer is a cdt-numbered field given a
 * count in seconds and an activate flag, with its start time saved beside it.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System;
using UnityEngine.Analytics;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Entry point for the magic-ball video button. It does nothing while 'magicballshow' is 1,
    /// which the long cooldown sets after eight counted views. Otherwise it counts the view first
    /// and then picks a network: AdMob when a rewarded ad is loaded, then the Unity Ads placement
    /// 'magicball', and the no-ad popup last.
    /// </summary>
    public void magicBallVideoClick () {
        if (PlayerPrefs.GetInt ("magicballshow") == 0) {
            // Only one of these six flags is set again later in this method (magicballvideobool,
            // on the AdMob path), so no flag left over from an earlier offer stays true after this
            // call.
            magicballvideobool = false;
            Customizevideobool = false;
            magicBallVideoFarmbool = false;
            magicBallVideoCreateGameIconbool = false;
            magicBallVideofbiearthDoublebool = false;
            magicBallVideofbiearthReducedbool = false;
            MagicBallPopUp.SetActive (false);
            // The view is counted before any ad is shown: 'magicautoclickonce' picks the reward
            // slot in HandleShowResult, and 'magicautoclick' decides which cooldown starts. Both
            // branches below add one, so 'autoclickerlifeonce' does not change the result.
            // Example: with both at 0, the first click makes them 1, and a finished Unity ad then
            // pays slot 1.
            PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") + 1);
            if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
                PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
            } else {
                PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") + 1);
            }
            // AdMob is preferred whenever a rewarded ad is loaded. The Unity Ads result callback
            // is not used on this path, so the cooldown and flag are set right after the show
            // call, without waiting for a result.
            if (AdMob.isRewardBasedAdReady ()) {
                AdMob.showRewardBasedAd ();
                // On the AdMob path the cooldown is started here rather than in HandleShowResult.
                // After eight counted views, the ball is hidden for 300 seconds and the view count
                // goes back to zero; the slot counter follows once the reward is paid.
                if (PlayerPrefs.GetInt ("magicautoclick") >= 8) {
                    // counterValue is in seconds, so 300 is five minutes. The start time is saved
                    // as DateTime.ToBinary text next to the 300, so DateTime.FromBinary can turn
                    // the pair back into a start time and duration.
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;
                    PlayerPrefs.SetInt ("magicballshow", 1);
                    PlayerPrefs.SetInt ("magicautoclick", 0);
                    PlayerPrefs.SetString ("sysStringwatchad", DateTime.Now.ToBinary ().ToString ());
                    PlayerPrefs.SetInt ("watchadtimer", 300);
                } else {
                    // With fewer than eight views, only a 300-second buffer runs on cdt1 and
                    // 'magicballshowadbuffer' is set to 1. 'magicballshow' stays 0, so the guard
                    // at the top still lets the button through.
                    cdt1.counterValue = 300;
                    cdt1.activatetimer = true;
                    PlayerPrefs.SetString ("sysStringwatchadbuffer", DateTime.Now.ToBinary ().ToString ());
                    PlayerPrefs.SetInt ("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
                }
                // Marks the magic-ball offer as the one watched on AdMob; the other five flags
                // were cleared above.
                magicballvideobool = true;
            } else if (Advertisement.IsReady ("magicball")) {
                var options = new ShowOptions { resultCallback = HandleShowResult };
                Advertisement.Show ("magicball", options);
            } else {
                // With no ad on either network the counters stay raised; noAdPopUpClose lowers
                // them again when this popup is dismissed.
                noAdPopUp.SetActive (true);
            }
            // Whichever ad path ran, an open store has all its transparent boxes hidden and only
            // element 10 shown, so storeTransperntBox needs at least eleven elements.
            if (store.activeSelf) {
                for (int i = 0; i < storeTransperntBox.Length; i++) {
                    storeTransperntBox [i].gameObject.SetActive (false);
                }
                storeTransperntBox [10].gameObject.SetActive (true);
            }
        }
    }

    /// <summary>
    /// Uses the same network order as the magic-ball button, but for the customization unlock: no
    /// view counter, no cooldown, and results from the 'unlockitems' placement go to
    /// CustomizeShowResult. Clearing all flags first means only Customizevideobool can be true
    /// after an AdMob ad.
    /// </summary>
    public void CustomizeVideoClick () {
        magicballvideobool = false;
        Customizevideobool = false;
        magicBallVideoFarmbool = false;
        magicBallVideoCreateGameIconbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbiearthReducedbool = false;
        if (AdMob.isRewardBasedAdReady ()) {
            AdMob.showRewardBasedAd ();
            Customizevideobool = true;
        } else if (Advertisement.IsReady ("unlockitems")) {
            var options = new ShowOptions { resultCallback = CustomizeShowResult };
            Advertisement.Show ("unlockitems", options);
        } else {
            noAdPopUpCust.SetActive (true);
        }
        // The analytics event is sent on every call, including when neither network had an ad and
        // the popup was shown.
        Analytics.CustomEvent ("customization.ad.earth");
    }
    /// <summary>
    /// Undoes the two increments made by magicBallVideoClick when no ad could be shown, so a click
    /// without an ad uses up no reward slot. As with the increment, both branches subtract one. It
    /// relies on this popup having been opened by that path, since that is where the counters were
    /// raised.
    /// </summary>
    public void noAdPopUpClose () {
        noAdPopUp.SetActive (false);
        PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") - 1);
        if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
            PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
        } else {
            PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
        }
    }

    /// <summary>
    /// Only hides the popup: CustomizeVideoClick changes no counters, so there is nothing to undo.
    /// </summary>
    public void noAdPopUpCustClose () {
        noAdPopUpCust.SetActive (false);
    }

    /// <summary>
    /// Unity Ads callback for the 'magicball' placement. Finished runs the mission check, pays the
    /// reward for the current slot and starts a cooldown. Skipped only clears adBufferTimer and
    /// keeps the counted view. Failed rolls the view back, like noAdPopUpClose, and starts no
    /// cooldown.
    /// </summary>
    private void HandleShowResult (ShowResult result) {
        switch (result) {
            case ShowResult.Finished:
                // One-time mission hook. It runs only if mission 11 is done, 'completed34' is
                // still 0 and 'missionNexttimerbuffer' is at or below 0. It always marks task 2 of
                // mission 12, and setting 'completed34' at the end keeps it from running again.
                if (PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completed34") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
                    PlayerPrefs.SetInt ("completedmission12task2", 1);
                    // The popup shows only when missions 1 to 11 are all complete and 12 is not; 3
                    // seconds are passed to the missionPopupClose coroutine.
                    if (PlayerPrefs.GetInt ("completedmission12") == 0 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1) {
                        missionPopup.SetActive (true);
                        missionPopupLabel.text = "Watch an Ad for Reward";
                        StartCoroutine (missionPopupClose (3f));
                    }
                    PlayerPrefs.SetInt ("completed34", 1);
                }
                Debug.Log ("Video completed.");
                // The slot is the view count raised by magicBallVideoClick. Slots 1 to 4 give a
                // one-time timed boost when it is available and a percentage bonus otherwise.
                // Slots 5 to 8 pay 30, 10, 20 and 40 percent, and any other value pays 10 percent.
                if (PlayerPrefs.GetInt ("magicautoclickonce") == 1) {
                    // Slot 1 turns on the auto clicker only when 'autoclickerlifeonce' and
                    // 'magicautoclickActive' are both 0 and the device reports more than 2000 MB
                    // of memory. It runs on cdt5 for 86400 seconds, one day, and
                    // 'magicautoclickActive' set to 1 keeps this branch from being taken again.
                    if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt ("magicautoclickActive") == 0 && SystemInfo.systemMemorySize > 2000) {
                        autoclickerPopUpAuto.SetActive (true);
                        PlayerPrefs.SetInt ("magicautoclickActive", 1);
                        cdt5.counterValue = 86400;
                        cdt5.activatetimer = true;
                        PlayerPrefs.SetString ("sysStringautoclickeractivate", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetInt ("autoactivateclicker", 86400);
                    } else if (SystemInfo.systemMemorySize < 2000) {
                        // The bonus is computed in whole numbers: score times 40, divided by 100
                        // with truncation, then added back. Example: score 1234 gives 49360, then
                        // 493, and the new score is 1727. 'gamescore' must hold a decimal integer,
                        // or BigInteger.Parse throws a FormatException.
                        tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
                        tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                        tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            // Scores of up to six characters are formatted for the label by
                            // CalculationBelow and longer ones by Calculations; the earned amount
                            // shown below always goes through Calculations.
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        watchAdpopup.SetActive (true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                    } else {
                        tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                        tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                        tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        watchAdpopup.SetActive (true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                    }
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 2) {
                    // Slot 2, the first time, sets 'magicmoneyterrotries' and its two-hour
                    // companion and starts two timers, cdt6 for 86400 seconds and cdt8 for 7200
                    // seconds, saving both start times. After that the slot pays 10 percent.
                    if (PlayerPrefs.GetInt ("magicmoneyterrotries") == 0) {
                        PlayerPrefs.SetInt ("magicmoneyterrotries", 1);
                        PlayerPrefs.SetInt ("magicmoneyterrotriestwohours", 1);
                        cdt6.counterValue = 86400;
                        cdt6.activatetimer = true;
                        cdt8.counterValue = 7200;
                        cdt8.activatetimer = true;
                        commonlabelterritoryvalues ();
                        watchAdpopupperSec.SetActive (true);
                        PlayerPrefs.SetString ("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetInt ("magicterrotriesmoney", 86400);
                        PlayerPrefs.SetString ("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetInt ("magicterrotriestwohoursmoney", 7200);
                        FuntimerExtra ();
                    } else {
                        tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                        tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                        tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        watchAdpopup.SetActive (true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                    }
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 3) {
                    // Slot 3 works like slot 2 but for the per-click boost, on cdt7 (86400
                    // seconds) and cdt9 (7200 seconds), and it calls updateExtra instead of
                    // FuntimerExtra. Once 'magicmoneyperclick' is 1 the slot pays 10 percent.
                    if (PlayerPrefs.GetInt ("magicmoneyperclick") == 0) {
                        PlayerPrefs.SetInt ("magicmoneyperclick", 1);
                        PlayerPrefs.SetInt ("magicmoneyperclicktwohours", 1);
                        cdt7.counterValue = 86400;
                        cdt7.activatetimer = true;
                        cdt9.counterValue = 7200;
                        cdt9.activatetimer = true;
                        commonlabelterrotriesvalues ();
                        PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 0);
                        watchAdpopupperClick.SetActive (true);
                        PlayerPrefs.SetString ("sysStringmagicmoneyperclick", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetString ("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetInt ("magicperclickmoney", 86400);
                        PlayerPrefs.SetInt ("magicperclicktwohoursmoney", 7200);
                        updateExtra ();
                    } else {
                        tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                        tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                        tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        watchAdpopup.SetActive (true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                    }
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 4) {
                    // Slot 4 doubles the whole score once, guarded by 'magicdoublebalanceAd', and
                    // starts cdt10 for 86400 seconds. Example: a score of 5000 becomes 10000. Once
                    // the flag is 1 the slot pays 10 percent.
                    if (PlayerPrefs.GetInt ("magicdoublebalanceAd") == 0) {
                        BigInteger doubledScore = BigInteger.Parse ("2") * BigInteger.Parse (PlayerPrefs.GetString ("gamescore"));
                        PlayerPrefs.SetString ("gamescore", (doubledScore).ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        PlayerPrefs.SetInt ("magicdoublebalanceAd", 1);
                        cdt10.counterValue = 86400;
                        cdt10.activatetimer = true;
                        watchAdpopupdoubleBalance.SetActive (true);
                        PlayerPrefs.SetString ("sysStringmagicdoublebalance", DateTime.Now.ToBinary ().ToString ());
                        PlayerPrefs.SetInt ("magicdoublebalance", 86400);
                    } else {
                        tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                        tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                        tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                        PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                        watchAdpopup.SetActive (true);
                        watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                    }
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 5) {
                    // Slot 5 pays 30 percent: a score of 1000 gives 30000, then 300, and ends at
                    // 1300.
                    tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("30"));
                    tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                    tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                    watchAdpopup.SetActive (true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 6) {
                    // Slot 6 pays 10 percent. Because of the truncating division, small scores
                    // gain nothing: 9 times 10 is 90, and 90 divided by 100 is 0.
                    tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                    tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                    tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                    watchAdpopup.SetActive (true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 7) {
                    // Slot 7 pays 20 percent: a score of 250 gives 5000, then 50, and ends at 300.
                    tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("20"));
                    tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                    tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                    watchAdpopup.SetActive (true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                } else if (PlayerPrefs.GetInt ("magicautoclickonce") == 8) {
                    // Slot 8 pays 40 percent. When both counters have risen together from 0, this
                    // is also the view that brings 'magicautoclick' to 8, so the long cooldown
                    // below follows it.
                    tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("40"));
                    tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                    tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                    watchAdpopup.SetActive (true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                } else {
                    // Any other slot value, such as 0 or a value above 8, pays 10 percent.
                    tempmynumber16 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")), BigInteger.Parse ("10"));
                    tempmynumber17 = BigInteger.Divide (tempmynumber16, BigInteger.Parse ("100"));
                    tempmynumber18 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString ("gamescore", tempmynumber18.ToString ());
                            if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
                                gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
                            } else {
                                gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
                            }
                    watchAdpopup.SetActive (true);
                    watchAdpopupLabel.text = "you earned $ " + Calculations (tempmynumber17.ToString ());
                }
                // This is the same cooldown choice as on the AdMob path, made after every finished
                // Unity ad, whichever reward was paid. The slot counter is reset here, after the
                // reward, when the view count reaches eight.
                if (PlayerPrefs.GetInt ("magicautoclick") >= 8) {
                    cdt3.counterValue = 300;
                    cdt3.activatetimer = true;
                    // With 'magicballshow' at 1, magicBallVideoClick returns without doing
                    // anything until the value goes back to 0.
                    PlayerPrefs.SetInt ("magicballshow", 1);
                    PlayerPrefs.SetInt ("magicautoclick", 0);
                    // With both counters at 0, the first counted click after the cooldown pays
                    // slot 1 again.
                    PlayerPrefs.SetInt ("magicautoclickonce", 0);
                    PlayerPrefs.SetString ("sysStringwatchad", DateTime.Now.ToBinary ().ToString ());
                    PlayerPrefs.SetInt ("watchadtimer", 300);
                } else {
                    cdt1.counterValue = 300;
                    cdt1.activatetimer = true;
                    PlayerPrefs.SetString ("sysStringwatchadbuffer", DateTime.Now.ToBinary ().ToString ());
                    PlayerPrefs.SetInt ("watchadtimerbuffer", 300);
                    PlayerPrefs.SetInt ("magicballshowadbuffer", 1);
                }
                // adBufferTimer is cleared on Finished and on Skipped, but not on Failed.
                adBufferTimer = 0;
                break;
            case ShowResult.Skipped:
                Debug.LogWarning ("Video was skipped.");
                adBufferTimer = 0;
                break;
            case ShowResult.Failed:
                Debug.LogError ("Video failed to show.");
                // A failed show takes back the view counted by magicBallVideoClick, so the next
                // click gets the same slot again; both branches subtract one.
                PlayerPrefs.SetInt ("magicautoclickonce", PlayerPrefs.GetInt ("magicautoclickonce") - 1);
                if (PlayerPrefs.GetInt ("autoclickerlifeonce") == 0) {
                    PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
                } else {
                    PlayerPrefs.SetInt ("magicautoclick", PlayerPrefs.GetInt ("magicautoclick") - 1);
                }
                break;
        }
    }

    /// <summary>
    /// This handler and the three below it only hide their own popup; the rewards they announce
    /// were already saved when the callback ran.
    /// </summary>
    public void watchAdpopupClose () {
        watchAdpopup.SetActive (false);
    }

    /// <summary>
    /// Closes the per-click boost popup shown for slot 3.
    /// </summary>
    public void watchAdpopupperClickClose () {
        watchAdpopupperClick.SetActive (false);
    }

    /// <summary>
    /// Closes the territory boost popup shown for slot 2.
    /// </summary>
    public void watchAdpopupperSecClose () {
        watchAdpopupperSec.SetActive (false);
    }

    /// <summary>
    /// Closes the double-balance popup shown for slot 4.
    /// </summary>
    public void watchAdpopupdoubleBalanceClose () {
        watchAdpopupdoubleBalance.SetActive (false);
    }
}
