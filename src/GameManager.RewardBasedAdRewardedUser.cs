/*
 * Pays out rewards after a rewarded ad finishes. The handler reads GameManager's bool fields to
 * learn what the ad was for, then pays the matching reward, stores it in PlayerPrefs and clears
 * that flag. The checks are independent ifs, run in a fixed order: mission progress, a magic-ball
 * payout picked by the slot in magicautoclickonce, the next customize prop, the farm collection,
 * the create-game icon unlock, and two fbi card outcomes. Balances are decimal strings handled
 * with BigInteger and shown through CalculationBelow or Calculations, depending on digit count.
 * Timed grants start a countdown object and also save a seconds value plus a DateTime.ToBinary
 * start stamp.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// The type and amount arguments are only written to the log, so no payout depends on them.
    /// Each reward block is a separate if, not an else-if. If two of the bool flags were set at
    /// once, both rewards would be paid in this one call, in the order they appear here.
    /// </summary>
    private void rewardBasedAdRewardedUserEvent(string type, float amount) {
        Debug.Log("rewardBasedAdRewardedUserEvent. type: " + type + ", amount: " + amount);

        // Mission gate. It needs mission 11 finished, the completed34 marker still at 0, and
        // missionNexttimerbuffer at or below zero. PlayerPrefs.GetInt returns 0 for a missing key,
        // so on a fresh save the completed34 and timer tests pass but the completedmission11 test
        // does not.
        if((PlayerPrefs.GetInt("completedmission11") == 1)&&(PlayerPrefs.GetInt("completed34") == 0)&& (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)) {
            // Marks the ad-watching task of mission 12 as done. This happens whether or not the
            // popup below is shown.
            PlayerPrefs.SetInt("completedmission12task2", 1);

            // The popup appears only while mission 12 is still open and every earlier mission, 1
            // through 11, reads 1. Any gap in that chain skips the popup but keeps the task flag
            // written above.
            if ((PlayerPrefs.GetInt("completedmission12") == 0)
                && (PlayerPrefs.GetInt("completedmission11") == 1)
                && (PlayerPrefs.GetInt("completedmission10") == 1)
                && (PlayerPrefs.GetInt("completedmission9") == 1)
                && (PlayerPrefs.GetInt("completedmission8") == 1)
                && (PlayerPrefs.GetInt("completedmission7") == 1)
                && (PlayerPrefs.GetInt("completedmission6") == 1)
                && (PlayerPrefs.GetInt("completedmission5") == 1)
                && (PlayerPrefs.GetInt("completedmission4") == 1)
                && (PlayerPrefs.GetInt("completedmission3") == 1)
                && (PlayerPrefs.GetInt("completedmission2") == 1)
                && (PlayerPrefs.GetInt("completedmission1") == 1)) {

                // The popup is opened here and then handed to the missionPopupClose coroutine with
                // the value 3f. Closing it is left to that coroutine, so this method does not hide
                // it again.
                missionPopup.SetActive(true);
                missionPopupLabel.text = "Watch an Ad for Reward";
                StartCoroutine(missionPopupClose(3f));
            }

            // Written last and without a condition inside the gate. The next rewarded ad then
            // fails the completed34 == 0 test, so this mission block can act at most once per
            // save.
            PlayerPrefs.SetInt("completed34", 1);
        }
       
        // Magic-ball reward. The stored value of magicautoclickonce picks one of slots 1 to 8. Any
        // other value matches no branch and grants nothing, but the cleanup after the chain still
        // runs and clears magicballvideobool.
        if(magicballvideobool) {
            // Slot 1 chooses between a one-day auto clicker and a cash bonus. The choice depends
            // on two things: whether the clicker is already owned or running, and how much memory
            // the device reports.
            if(PlayerPrefs.GetInt("magicautoclickonce") == 1) {
                // The auto clicker is given only if all three hold: autoclickerlifeonce is 0,
                // magicautoclickActive is 0, and SystemInfo.systemMemorySize (reported in
                // megabytes) is above 2000. If any of these fails, the player gets one of the two
                // cash branches below.
                if((PlayerPrefs.GetInt("autoclickerlifeonce") == 0)
                    && (PlayerPrefs.GetInt("magicautoclickActive") == 0)
                    && (SystemInfo.systemMemorySize > 2000)) {
                    // Setting magicautoclickActive to 1 right after opening the popup means
                    // another slot-1 view while this clicker runs falls through to a cash branch.
                    // It does not start a second clicker.
                    autoclickerPopUpAuto.SetActive(true);
                    PlayerPrefs.SetInt("magicautoclickActive", 1);
                    // cdt5 counts down from 86400, the number of seconds in one day. The same
                    // figure is stored under autoactivateclicker, and the start moment under
                    // sysStringautoclickeractivate, so both the length and the start are kept in
                    // prefs.
                    cdt5.counterValue = 86400;
                    cdt5.activatetimer = true;
                    // DateTime.Now.ToBinary gives a 64-bit value that keeps the local-time kind.
                    // It is saved as decimal text because PlayerPrefs only offers int, float and
                    // string setters. DateTime.FromBinary turns the parsed long back into the same
                    // moment.
                    PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("autoactivateclicker", 86400);
                }                
                else if (SystemInfo.systemMemorySize < 2000) {
                    // Bonus = gamescore * 40 / 100, using BigInteger division, which truncates.
                    // Example: a score of 1000 gives 40000 / 100 = 400, for a new score of 1400. A
                    // score of 2 gives 80 / 100 = 0, so tiny balances gain nothing. gamescore must
                    // hold integer text, or BigInteger.Parse throws a FormatException.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    // gamescore is parsed a second time here. Nothing writes it between the two
                    // reads, so both parses give the same stored value. The sum is saved back as
                    // plain decimal text.
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    // The balance label switches on digit count. Strings of up to six characters
                    // (at most 999999 for a non-negative value) go through CalculationBelow, and
                    // longer ones through Calculations. The same switch repeats after every
                    // balance change in this method.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The shared watchAdpopup is used for every plain cash payout in the
                    // magic-ball chain. Only its label text changes from branch to branch.
                    watchAdpopup.SetActive(true);

                    // The popup reports only the bonus, held in tempmynumber17, not the new
                    // balance. It always goes through Calculations, even when the bonus is small,
                    // unlike the balance label with its six-character switch.
                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                } else {
                    // The three tempmynumber fields hold the scaled score, the bonus and the new
                    // total. Each cash branch overwrites them, so after this call they keep the
                    // values from whichever branch ran last.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 2) {
                if(PlayerPrefs.GetInt("magicmoneyterrotries") == 0){
                    // The day flag and its two-hour companion are both raised before the timers
                    // start. A repeat slot-2 view therefore goes to the cash branch even while
                    // those timers are still counting.
                    PlayerPrefs.SetInt("magicmoneyterrotries", 1);
                    PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 1);
                    // cdt6 runs for 86400 seconds (a day) and cdt8 for 7200 (two hours). Each
                    // length is saved below under its own key, next to its own ToBinary start
                    // stamp.
                    cdt6.counterValue = 86400;
                    cdt6.activatetimer = true;
                    cdt8.counterValue = 7200;
                    cdt8.activatetimer = true;
                    // commonlabelterritoryvalues runs after both timers are armed and before the
                    // per-second popup opens. FuntimerExtra is called last, once every pref for
                    // this grant has been written.
                    commonlabelterritoryvalues();
                    watchAdpopupperSec.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriesmoney", 86400);
                    PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 7200);
                    FuntimerExtra();
                } else {
                    // A repeat slot-2 view pays 10% of the balance, truncated. Example: a balance
                    // of 123 gives 1230 / 100 = 12, for a new balance of 135.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 3) {
                if(PlayerPrefs.GetInt("magicmoneyperclick") == 0){
                    // Both per-click flags are set before the timers start, so the once-only test
                    // above fails on every later slot-3 view.
                    PlayerPrefs.SetInt("magicmoneyperclick", 1);
                    PlayerPrefs.SetInt("magicmoneyperclicktwohours", 1);
                    cdt7.counterValue = 86400;
                    cdt7.activatetimer = true;
                    cdt9.counterValue = 7200;
                    cdt9.activatetimer = true;
                    // commonlabelterrotriesvalues is a separate method from
                    // commonlabelterritoryvalues, which slot 2 calls. It runs once both per-click
                    // timers are armed.
                    commonlabelterrotriesvalues();
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                    // The per-click grant opens its own watchAdpopupperClick popup, not the shared
                    // cash popup, so watchAdpopupLabel is left alone on this path.
                    watchAdpopupperClick.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicperclickmoney", 86400);
                    PlayerPrefs.SetInt("magicperclicktwohoursmoney", 7200);
                    // updateExtra is called only after both start stamps and both seconds values
                    // for the per-click boost are stored.
                    updateExtra();
                } else {
                    // A repeat slot-3 view pays 10%, truncated. Example: a balance of 40 gives 400
                    // / 100 = 4, for a new balance of 44.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 4) {
                if(PlayerPrefs.GetInt("magicdoublebalanceAd") == 0){
                    // Example: a balance of 750 becomes 1500. This grant opens
                    // watchAdpopupdoubleBalance rather than the shared popup, so watchAdpopupLabel
                    // is not rewritten for it.
                    BigInteger doubleValue = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                    PlayerPrefs.SetString("gamescore", doubleValue.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    // The once-only flag is set after the doubled score is saved. cdt10 then
                    // counts down 86400 seconds, with its start stamp under
                    // sysStringmagicdoublebalance and its length under magicdoublebalance.
                    PlayerPrefs.SetInt("magicdoublebalanceAd", 1);
                    cdt10.counterValue = 86400;
                    cdt10.activatetimer = true;
                    watchAdpopupdoubleBalance.SetActive(true);
                    PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                    PlayerPrefs.SetInt("magicdoublebalance", 86400);
                } else {
                    // A repeat slot-4 view pays 10%, truncated. Example: a balance of 1999 gives
                    // 19990 / 100 = 199, for a new balance of 2198.
                    tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                    tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                    tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                    PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    } else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    watchAdpopup.SetActive(true);

                    watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
                }
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 5) {
                // 30% example: a balance of 2000 gives 60000 / 100 = 600, for a new balance of
                // 2600.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                } else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);

                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 6) {
                // 10% example: a balance of 99 gives 990 / 100 = 9, for a new balance of 108.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                } else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);

                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 7) {
                // 20% example: a balance of 450 gives 9000 / 100 = 90, for a new balance of 540.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                } else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);

                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
            } else if (PlayerPrefs.GetInt("magicautoclickonce") == 8) {
                // 40% example: a balance of 1234567 gives 49382680 / 100 = 493826, for a new
                // balance of 1728393. That result has seven digits, so the label uses
                // Calculations.
                tempmynumber16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
                tempmynumber17 = BigInteger.Divide(tempmynumber16, BigInteger.Parse("100"));
                tempmynumber18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber17;
                PlayerPrefs.SetString("gamescore", tempmynumber18.ToString());

                if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                    gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                } else {
                    gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                }

                watchAdpopup.SetActive(true);

                watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber17.ToString());
            }

            // A view that put the ball to rest ends the round: the next one starts at slot 1.
            if (PlayerPrefs.GetInt("magicballshow") == 1) {
                PlayerPrefs.SetInt("magicautoclickonce", 0);
            }
            // Zeroing adBufferTimer and clearing magicballvideobool closes this payout. A later
            // callback with the flag unset skips the whole magic-ball block. If magicballshow is
            // not 1, the slot number stays stored as it was.
            adBufferTimer = 0;
            magicballvideobool = false;
        }

        // Customize reward. It checks tempCustBtn0 to tempCustBtn58 in order and unlocks the first
        // one still at 0, so each view unlocks one prop in a fixed sequence. Once all 59 read 1,
        // no branch runs, but the closing steps after the chain still hide the ad objects and open
        // the popup.
        if(Customizevideobool) {
            // Every branch follows one pattern for index N: hide all of customizePropsShowadLabel,
            // show entry N, set currentlevel(N+2) to 1, start cdt4 at 3600, mark tempCustBtnN as
            // 1, and save the timer value and a start stamp. Example: tempCustBtn0 shows label 0
            // and sets currentlevel2.
            if(PlayerPrefs.GetInt("tempCustBtn0") == 0) {
                // Every label is hidden first, so only the label of the prop just unlocked stays
                // visible. The loop variable name differs in every branch, but each loop does the
                // same job.
                for(int zoom = 0; zoom < customizePropsShowadLabel.Length; zoom++) {
                    customizePropsShowadLabel[zoom].gameObject.SetActive(false);
                }

                // The array needs at least N+1 entries for branch N, or this index throws an
                // IndexOutOfRangeException before the prefs below are written.
                customizePropsShowadLabel[0].gameObject.SetActive(true);
                // customizeShowAdBtn goes back to 0 on every unlock, together with the one-hour
                // countdown set just below.
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel2", 1);
                // 3600 seconds is one hour. cdt4 is shared by all 59 branches, so each unlock
                // restarts the same countdown rather than starting another one.
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                // Marking tempCustBtn0 as 1 is what sends the next view on to tempCustBtn1.
                // Without it, every view would keep matching this first branch.
                PlayerPrefs.SetInt("tempCustBtn0", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                // The start-stamp key and the customizewatchadtimer key are the same for every
                // prop, so they always describe the latest customize unlock only.
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn1") == 0) {
                for(int faqs = 0; faqs < customizePropsShowadLabel.Length; faqs++) {
                    customizePropsShowadLabel[faqs].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[1].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel3", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn1", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn2") == 0) {
                for(int helper = 0; helper < customizePropsShowadLabel.Length; helper++) {
                    customizePropsShowadLabel[helper].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[2].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel4", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn2", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn3") == 0) {
                for(int spongebaods = 0; spongebaods < customizePropsShowadLabel.Length; spongebaods++) {
                    customizePropsShowadLabel[spongebaods].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[3].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel5", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn3", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn4") == 0) {
                for(int popsicle = 0; popsicle < customizePropsShowadLabel.Length; popsicle++) {
                    customizePropsShowadLabel[popsicle].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[4].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel6", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn4", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn5") == 0) {
                for(int coca = 0; coca < customizePropsShowadLabel.Length; coca++) {
                    customizePropsShowadLabel[coca].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[5].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel7", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn5", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn6") == 0) {
                for(int errgt = 0; errgt < customizePropsShowadLabel.Length; errgt++) {
                    customizePropsShowadLabel[errgt].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[6].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel8", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn6", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn7") == 0) {
                for(int social = 0; social < customizePropsShowadLabel.Length; social++) {
                    customizePropsShowadLabel[social].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[7].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel9", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn7", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn8") == 0) {
                for(int pos = 0; pos < customizePropsShowadLabel.Length; pos++) {
                    customizePropsShowadLabel[pos].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[8].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel10", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn8", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn9") == 0) {
                for(int dj = 0; dj < customizePropsShowadLabel.Length; dj++) {
                    customizePropsShowadLabel[dj].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[9].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel11", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn9", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn10") == 0) {
                for(int lappy = 0; lappy < customizePropsShowadLabel.Length; lappy++) {
                    customizePropsShowadLabel[lappy].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[10].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel12", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn10", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn11") == 0) {
                for(int camera = 0; camera < customizePropsShowadLabel.Length; camera++) {
                    customizePropsShowadLabel[camera].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[11].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel13", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn11", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn12") == 0) {
                for(int pro = 0; pro < customizePropsShowadLabel.Length; pro++) {
                    customizePropsShowadLabel[pro].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[12].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel14", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn12", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn13") == 0) {
                for(int monitor = 0; monitor < customizePropsShowadLabel.Length; monitor++) {
                    customizePropsShowadLabel[monitor].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[13].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel15", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn13", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn14") == 0) {
                // Index 14 shows label 14 and sets currentlevel16. Like every branch, it resets
                // customizeShowAdBtn and restarts the shared one-hour cdt4.
                for(int shirt = 0; shirt < customizePropsShowadLabel.Length; shirt++) {
                    customizePropsShowadLabel[shirt].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[14].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel16", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn14", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn15") == 0) {
                for(int chair = 0; chair < customizePropsShowadLabel.Length; chair++) {
                    customizePropsShowadLabel[chair].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[15].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel17", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn15", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn16") == 0) {
                for(int scissors = 0; scissors < customizePropsShowadLabel.Length; scissors++) {
                    customizePropsShowadLabel[scissors].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[16].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel18", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn16", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn17") == 0) {
                for(int candles = 0; candles < customizePropsShowadLabel.Length; candles++) {
                    customizePropsShowadLabel[candles].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[17].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel19", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn17", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn18") == 0) {
                for(int tape = 0; tape < customizePropsShowadLabel.Length; tape++) {
                    customizePropsShowadLabel[tape].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[18].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel20", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn18", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn19") == 0) {
                for(int speaker = 0; speaker < customizePropsShowadLabel.Length; speaker++) {
                    customizePropsShowadLabel[speaker].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[19].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel21", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn19", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn20") == 0) {
                for(int alarms = 0; alarms < customizePropsShowadLabel.Length; alarms++) {
                    customizePropsShowadLabel[alarms].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[20].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel22", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn20", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn21") == 0) {
                for(int plant = 0; plant < customizePropsShowadLabel.Length; plant++) {
                    customizePropsShowadLabel[plant].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[21].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel23", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn21", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn22") == 0) {
                for(int stapler = 0; stapler < customizePropsShowadLabel.Length; stapler++) {
                    customizePropsShowadLabel[stapler].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[22].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel24", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn22", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn23") == 0) {
                for(int clock = 0; clock < customizePropsShowadLabel.Length; clock++) {
                    customizePropsShowadLabel[clock].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[23].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel25", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn23", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn24") == 0) {
                for(int keys = 0; keys < customizePropsShowadLabel.Length; keys++) {
                    customizePropsShowadLabel[keys].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[24].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel26", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn24", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn25") == 0) {
                for(int socksfu = 0; socksfu < customizePropsShowadLabel.Length; socksfu++) {
                    customizePropsShowadLabel[socksfu].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[25].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel27", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn25", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn26") == 0) {
                for(int heater = 0; heater < customizePropsShowadLabel.Length; heater++) {
                    customizePropsShowadLabel[heater].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[26].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel28", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn26", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn27") == 0) {
                for(int shoe = 0; shoe < customizePropsShowadLabel.Length; shoe++) {
                    customizePropsShowadLabel[shoe].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[27].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel29", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn27", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn28") == 0) {
                for(int doors = 0; doors < customizePropsShowadLabel.Length; doors++) {
                    customizePropsShowadLabel[doors].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[28].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel30", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn28", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn29") == 0) {
                for(int chimney = 0; chimney < customizePropsShowadLabel.Length; chimney++) {
                    customizePropsShowadLabel[chimney].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[29].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel31", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn29", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn30") == 0) {
                for(int fan = 0; fan < customizePropsShowadLabel.Length; fan++) {
                    customizePropsShowadLabel[fan].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[30].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel32", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn30", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn31") == 0) {
                for(int bag = 0; bag < customizePropsShowadLabel.Length; bag++) {
                    customizePropsShowadLabel[bag].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[31].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel33", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn31", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn32") == 0) {
                // Index 32 shows label 32 and sets currentlevel34. The array must hold at least 33
                // entries by this point.
                for(int airplane = 0; airplane < customizePropsShowadLabel.Length; airplane++) {
                    customizePropsShowadLabel[airplane].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[32].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel34", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn32", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn33") == 0) {
                for(int zipper = 0; zipper < customizePropsShowadLabel.Length; zipper++) {
                    customizePropsShowadLabel[zipper].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[33].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel35", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn33", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn34") == 0) {
                for(int ribbon = 0; ribbon < customizePropsShowadLabel.Length; ribbon++) {
                    customizePropsShowadLabel[ribbon].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[34].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel36", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn34", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn35") == 0) {
                for(int boat = 0; boat < customizePropsShowadLabel.Length; boat++) {
                    customizePropsShowadLabel[boat].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[35].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel37", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn35", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn36") == 0) {
                for(int boots = 0; boots < customizePropsShowadLabel.Length; boots++) {
                    customizePropsShowadLabel[boots].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[36].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel38", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn36", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn37") == 0) {
                for(int doll = 0; doll < customizePropsShowadLabel.Length; doll++) {
                    customizePropsShowadLabel[doll].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[37].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel39", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn37", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn38") == 0) {
                for(int tricycle = 0; tricycle < customizePropsShowadLabel.Length; tricycle++) {
                    customizePropsShowadLabel[tricycle].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[38].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel40", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn38", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn39") == 0) {
                for(int inhaler = 0; inhaler < customizePropsShowadLabel.Length; inhaler++) {
                    customizePropsShowadLabel[inhaler].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[39].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel41", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn39", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn40") == 0) {
                for(int goggles = 0; goggles < customizePropsShowadLabel.Length; goggles++) {
                    customizePropsShowadLabel[goggles].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[40].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel42", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn40", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn41") == 0) {
                for(int telephone = 0; telephone < customizePropsShowadLabel.Length; telephone++) {
                    customizePropsShowadLabel[telephone].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[41].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel43", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn41", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn42") == 0) {
                for(int flamingo = 0; flamingo < customizePropsShowadLabel.Length; flamingo++) {
                    customizePropsShowadLabel[flamingo].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[42].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel44", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn42", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn43") == 0) {
                for(int car = 0; car < customizePropsShowadLabel.Length; car++) {
                    customizePropsShowadLabel[car].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[43].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel45", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn43", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn44") == 0) {
                // Index 44 shows label 44 and sets currentlevel46, following the same N to N+2
                // rule.
                for(int boxes = 0; boxes < customizePropsShowadLabel.Length; boxes++) {
                    customizePropsShowadLabel[boxes].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[44].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel46", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn44", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn45") == 0) {
                for(int sisor = 0; sisor < customizePropsShowadLabel.Length; sisor++) {
                    customizePropsShowadLabel[sisor].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[45].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel47", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn45", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn46") == 0) {
                for(int bike = 0; bike < customizePropsShowadLabel.Length; bike++) {
                    customizePropsShowadLabel[bike].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[46].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel48", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn46", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn47") == 0) {
                for(int lost = 0; lost < customizePropsShowadLabel.Length; lost++) {
                    customizePropsShowadLabel[lost].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[47].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel49", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn47", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn48") == 0) {
                for(int corner = 0; corner < customizePropsShowadLabel.Length; corner++) {
                    customizePropsShowadLabel[corner].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[48].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel50", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn48", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn49") == 0) {
                for(int cactus = 0; cactus < customizePropsShowadLabel.Length; cactus++) {
                    customizePropsShowadLabel[cactus].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[49].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel51", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn49", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn50") == 0) {
                for(int grill = 0; grill < customizePropsShowadLabel.Length; grill++) {
                    customizePropsShowadLabel[grill].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[50].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel52", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn50", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn51") == 0) {
                for(int mixer = 0; mixer < customizePropsShowadLabel.Length; mixer++) {
                    customizePropsShowadLabel[mixer].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[51].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel53", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn51", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn52") == 0) {
                for(int wire = 0; wire < customizePropsShowadLabel.Length; wire++) {
                    customizePropsShowadLabel[wire].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[52].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel54", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn52", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn53") == 0) {
                for(int dvd = 0; dvd < customizePropsShowadLabel.Length; dvd++) {
                    customizePropsShowadLabel[dvd].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[53].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel55", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn53", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn54") == 0) {
                for(int crt = 0; crt < customizePropsShowadLabel.Length; crt++) {
                    customizePropsShowadLabel[crt].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[54].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel56", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn54", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn55") == 0) {
                for(int projector = 0; projector < customizePropsShowadLabel.Length; projector++) {
                    customizePropsShowadLabel[projector].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[55].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel57", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn55", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn56") == 0) {
                for(int tablet = 0; tablet < customizePropsShowadLabel.Length; tablet++) {
                    customizePropsShowadLabel[tablet].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[56].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel58", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn56", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn57") == 0) {
                for(int urn = 0; urn < customizePropsShowadLabel.Length; urn++) {
                    customizePropsShowadLabel[urn].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[57].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel59", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn57", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            } else if(PlayerPrefs.GetInt("tempCustBtn58") == 0) {
                for(int walk = 0; walk < customizePropsShowadLabel.Length; walk++) {
                    customizePropsShowadLabel[walk].gameObject.SetActive(false);
                }

                customizePropsShowadLabel[58].gameObject.SetActive(true);
                PlayerPrefs.SetInt("customizeShowAdBtn", 0);
                PlayerPrefs.SetInt("currentlevel60", 1);
                cdt4.counterValue = 3600;
                cdt4.activatetimer = true;
                PlayerPrefs.SetInt("tempCustBtn58", 1);
                PlayerPrefs.SetInt("customizewatchadtimer", 3600);
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            }

            // Every customize ad object is hidden after the chain, including the case where no
            // prop was left to unlock.
            for(int showAdIndex = 0; showAdIndex < customizeShowAdObjects.Length; showAdIndex++) {
                customizeShowAdObjects[showAdIndex].SetActive(false);
            }

            // The popup opens and earthPropsActivate runs only after the new currentlevel and
            // tempCustBtn values are stored.
            customizePopup.SetActive(true);

            earthPropsActivate();

            // adBufferTimer is zeroed and the customize flag cleared last, so a later callback
            // without a new flag skips this block.
            adBufferTimer = 0;

            Customizevideobool = false;
        }

        // Farm collection reward. It pays the stored earnedvalue twice plus an optional percentage
        // bonus, raises levelindicate, reruns the level and label helpers, and then empties the
        // farm.
        if(magicBallVideoFarmbool) {
            farm.SetActive(false);

            // The bonus applies only when bongBarValue1 is above 0: earnedvalue *
            // bongPercentageValue1 / 100, truncated. Example: 500 earned at 20 gives 100. When the
            // test fails, collectFarmmynumber3 is not assigned and keeps whatever the field
            // already held.
            if (PlayerPrefs.GetInt("bongBarValue1") > 0) {
                BigInteger tempmynumber1233 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                collectFarmmynumber3 = BigInteger.Divide(tempmynumber1233, BigInteger.Parse("100"));
            }

            // New balance = gamescore + earnedvalue + bonus + earnedvalue, so the farm yield
            // counts twice. Example: balance 1000, 500 earned, bonus 100 gives 2100. earnedvalue
            // must hold integer text for both parses.
            BigInteger tempmynumber12333 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            PlayerPrefs.SetString("gamescore", tempmynumber12333.ToString());

            // The balance label is refreshed straight after the save, using the same six-character
            // switch as the magic-ball payouts.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // levelindicate grows by twice the yield, but the yield is capped at totalcapacity.
            // Example: 500 earned against a capacity of 300 adds 600, while 200 against 300 adds
            // 400. The balance above is not capped this way.
            if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
                tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
                PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
            } else {
                tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
            }
            // CommonlevelCalucation, levelCalucation, totalSubscribersBonusCalculation and
            // commonlabeloperationvalues run in that order, after levelindicate and gamescore are
            // saved and before the popup opens.
            CommonlevelCalucation();
            levelCalucation();
            totalSubscribersBonusCalculation();
            commonlabeloperationvalues();
            watchAdpopup.SetActive(true);

            // The popup amount repeats the yield formula, 2 * earnedvalue + bonus. It has to be
            // worked out before earnedvalue is reset to "0" just below, or the popup would show
            // only the bonus.
            BigInteger tempmynumber12334 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3 + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
            watchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber12334.ToString());

            // Resetting cdt, farmtime, earnedvalue and the sysString start stamp leaves the farm
            // empty, with a fresh start moment taken at collection time.
            cdt.counterValue = 0;
            PlayerPrefs.SetInt("farmtime", 0);
            PlayerPrefs.SetString("earnedvalue", "0");
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            adBufferTimer = 0;
            magicBallVideoFarmbool = false;
        }

        // Create-game icon unlock. It is saved once under unlockCreateGameIcon. The lock, offer
        // popup and gray icon are then hidden, and the green icon and unlock popup are shown.
        // Unlike the other flag blocks, this one leaves adBufferTimer as it was.
        if(magicBallVideoCreateGameIconbool) {
            PlayerPrefs.SetInt("unlockCreateGameIcon", 1);
            CreateGameIconLockIcon.SetActive(false);
            CreateGameIconPopup.SetActive(false);
            CreateGameIconGrayIcon.SetActive(false);
            CreateGameIconGreenIcon.SetActive(true);
            CreateGameunlockPopup.SetActive(true);
            magicBallVideoCreateGameIconbool = false;
        }

        // FBI reduced outcome. The card value picks a penalty rate: 35% for card 1, 10% for card 4
        // and 20% for card 5. The rate is applied to the balance, territorytotal and
        // totalterritory. These amounts are only written into labels here, and nothing is deducted
        // in this method.
        if(magicBallVideofbiearthReducedbool) {
            // Card 1 sets slot 0 and the shared slot 5 to sprite "1". Both the red pay option and
            // the green wildcard option are offered.
            if(fbiCardvalue == 1) {
                fbicards[0].spriteName = "1";
                fbicards[5].spriteName = "1";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);

                // 35% example: a balance of 10000 gives 350000 / 100 = 3500, shown as the credits
                // penalty. territorytotal and totalterritory are string fields parsed the same
                // way, so they must hold integer text.
                BigInteger tempmynumber13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("35"));
                BigInteger tempmynumber14 = BigInteger.Divide(tempmynumber13, BigInteger.Parse("100"));

                BigInteger tempmynumber13c = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("35"));
                BigInteger tempmynumber14c = BigInteger.Divide(tempmynumber13c, BigInteger.Parse("100"));

                BigInteger tempmynumber13d = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("35"));
                BigInteger tempmynumber14d = BigInteger.Divide(tempmynumber13d, BigInteger.Parse("100"));

                // The heading is wrapped in a yellow colour tag. Each of the three penalties is
                // prefixed with a minus sign and formatted through Calculations.
                redLabel.text = "[FFFF00]PAY PENALTY[-] " + "\n\n" + "CREDITS" + " -" + Calculations(tempmynumber14.ToString()) + "\n\n" + "MONEY /SEC" + " -" + Calculations(tempmynumber14c.ToString()) + "\n\n" + "TOTAL DOWNLOADS  "+" -"+ Calculations(tempmynumber14d.ToString()) + " DOWNLOADS ";
                // The green option costs 5 wildcards for card 1, against 2 for card 4 and 3 for
                // card 5. The current wildcard count is shown next to it.
                greenLabel.text = "Pay 5 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                // trackfbi1 records that card 1 came up through this ad. Cards 4 and 5 set
                // trackfbi4 and trackfbi5 the same way.
                PlayerPrefs.SetInt("trackfbi1", 1);
            }
            // These are separate ifs, but fbiCardvalue holds a single value, so at most one of the
            // three card branches runs. A value other than 1, 4 or 5 changes no card but still
            // opens the popup below.
            if(fbiCardvalue == 4) {
                fbicards[3].spriteName = "4";
                fbicards[5].spriteName = "4";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);

                // 10% example: a balance of 10000 gives 100000 / 100 = 1000 as the credits
                // penalty. Card 4 uses slot 3 together with the shared slot 5.
                BigInteger tempmynumber13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
                BigInteger tempmynumber14 = BigInteger.Divide(tempmynumber13, BigInteger.Parse("100"));

                BigInteger tempmynumber13c = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("10"));
                BigInteger tempmynumber14c = BigInteger.Divide(tempmynumber13c, BigInteger.Parse("100"));

                BigInteger tempmynumber13d = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("10"));
                BigInteger tempmynumber14d = BigInteger.Divide(tempmynumber13d, BigInteger.Parse("100"));

                redLabel.text = "[FFFF00]PAY PENALTY[-] " + "\n\n" + "CREDITS" + " -" + Calculations(tempmynumber14.ToString()) + "\n\n" + "MONEY /SEC" + " -" + Calculations(tempmynumber14c.ToString()) + "\n\n" + "TOTAL DOWNLOADS  " + " -" +Calculations(tempmynumber14d.ToString()) + " DOWNLOADS ";
                greenLabel.text = "Pay 2 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                PlayerPrefs.SetInt("trackfbi4", 1);
            }
            if(fbiCardvalue == 5) {
                fbicards[4].spriteName = "5";
                fbicards[5].spriteName = "5";
                fbiRedBtn.SetActive(true);
                fbiGreenBtn.SetActive(true);

                // 20% example: a balance of 10000 gives 200000 / 100 = 2000. Card 5 uses slot 4
                // together with the shared slot 5.
                BigInteger tempmynumber13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
                BigInteger tempmynumber14 = BigInteger.Divide(tempmynumber13, BigInteger.Parse("100"));

                BigInteger tempmynumber13c = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
                BigInteger tempmynumber14c = BigInteger.Divide(tempmynumber13c, BigInteger.Parse("100"));

                BigInteger tempmynumber13d = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
                BigInteger tempmynumber14d = BigInteger.Divide(tempmynumber13d, BigInteger.Parse("100"));

                redLabel.text ="[FFFF00]PAY PENALTY[-] "+ "\n\n" + "CREDITS"+ " -"+  Calculations(tempmynumber14.ToString()) + "\n\n" + "MONEY /SEC"+" -" + Calculations(tempmynumber14c.ToString()) + "\n\n" +"TOTAL DOWNLOADS  "+" -"+ Calculations(tempmynumber14d.ToString()) + " DOWNLOADS ";
                greenLabel.text = "Pay 3 Wildcard";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                PlayerPrefs.SetInt("trackfbi5", 1);
            }

            // WatchAdRewardfbiReduced opens whatever the card value. fbiearthReducedbool is set to
            // true and left set, while the ad flag itself is cleared at the end of the block.
            WatchAdRewardfbiReduced.SetActive(true);

            fbiearthReducedbool = true;
            adBufferTimer = 0;

            magicBallVideofbiearthReducedbool = false;
        }

        // FBI double outcome. Only card 2 has a branch here: a 50% bonus shown for credits, money
        // per second and downloads.
        if(magicBallVideofbiearthDoublebool) {
            if(fbiCardvalue == 2) {
                fbicards[1].spriteName = "2";
                fbicards[5].spriteName = "2";
                // The red button is hidden and the green one shown, so only the claim option stays
                // on screen for card 2.
                fbiRedBtn.SetActive(false);
                fbiGreenBtn.SetActive(true);

                // 50% example: a balance of 10000 gives 500000 / 100 = 5000, shown as +5000
                // credits. The per-second and download figures come from territorytotal and
                // totalterritory at the same rate.
                BigInteger tempmynumber13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
                BigInteger tempmynumber14 = BigInteger.Divide(tempmynumber13, BigInteger.Parse("100"));

                BigInteger tempmynumber13c = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
                BigInteger tempmynumber14c = BigInteger.Divide(tempmynumber13c, BigInteger.Parse("100"));

                BigInteger tempmynumber13d = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("50"));
                BigInteger tempmynumber14d = BigInteger.Divide(tempmynumber13d, BigInteger.Parse("100"));

                // The red label reuses the credits figure as its penalty text, without a minus
                // sign.
                redLabel.text = "Pay Penalty" + "  " + Calculations(tempmynumber14.ToString());
                greenLabel.text = "[FFFF00]CLAIM 50% BONUS[-] " + "\n\n" + "CREDITS" + " +" + "" + Calculations(tempmynumber14.ToString()) + "\n\n" + "MONEY /SEC" + " +" + "" + Calculations(tempmynumber14c.ToString()) + "\n\n" + "TOTAL DOWNLOADS"+ " +" +""+ Calculations(tempmynumber14d.ToString()) + " DOWNLOADS ";
                // fbiclaimRewardlabel gets the same text as greenLabel, so a change to one should
                // be made to the other as well.
                fbiclaimRewardlabel.text = "[FFFF00]CLAIM 50% BONUS[-] " + "\n\n" + "CREDITS" + " +" + "" + Calculations(tempmynumber14.ToString()) + "\n\n" + "MONEY /SEC" + " +" + "" + Calculations(tempmynumber14c.ToString()) + "\n\n" + "TOTAL DOWNLOADS"+" +"+""+ Calculations(tempmynumber14d.ToString()) + " DOWNLOADS ";
                wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

                PlayerPrefs.SetInt("trackfbi2", 1);
            }

            // The popup is shown and fbiearthDoublebool is set whatever the card value. Nothing is
            // added to the balance in this block.
            WatchAdRewardfbiDouble.SetActive(true);
            fbiearthDoublebool = true;
            adBufferTimer = 0;

            magicBallVideofbiearthDoublebool = false;
        }
    }
}
