/*
 * Runs the per-frame logic of the game's main screen, with Update calling OtherUpdate first and
 * then handling touch input. OtherUpdate reads PlayerPrefs flags to show or hide icons, tutorials
 * and popups, and to start repeating timers through InvokeRepeating. Each timer has its own bool
 * latch so it is scheduled once. Update scores taps on the "WeedPacket" object as BigInteger sums
 * stored back to PlayerPrefs as decimal strings, keeps a one-second window of tap times that picks
 * the animation sprite, and shows a quit popup on Escape. Most progress survives restarts because
 * it is persisted in PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Called at the start of every Update, so every condition here is checked once per frame. The
    /// one-time actions are guarded by a PlayerPrefs flag or a bool field that is set in the same
    /// block.
    /// </summary>
    void OtherUpdate()
    {
        // The icon is shown only while both prefs are 0 and magicbufferbool is false; any one of
        // them being set hides it on the same frame.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
        {
            magicBallIcon.SetActive(true);
        }
        else
        {
            magicBallIcon.SetActive(false);
        }

        // calimGiftOnce turns this into a one-shot: the first frame after the ClaimGift panel is
        // found inactive opens tutorial3, and clearing the flag stops it from reopening on later
        // frames.
        if (ClaimGift.activeSelf == false && calimGiftOnce)
        {
            tutorial3.SetActive(true);
            calimGiftOnce = false;
        }

        // The gamescore pref must hold a decimal integer string, since BigInteger.Parse throws
        // otherwise. Once the score passes 10002, the hand hint is swapped for tutorial1, and
        // tutorialHand = 1 keeps this from running again after a restart.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 10002 && PlayerPrefs.GetInt("tutorialHand") == 0)
        {
            tutorialHand.SetActive(false);
            PlayerPrefs.SetInt("tutorialHand", 1);
            tutorial1.SetActive(true);
        }

        // tapCount is raised by each scored tap in Update. For example, the 31st tap shows the
        // bonus object, provided JunkieClick is still 0, 1 or 2.
        if (tapCount > 30 && PlayerPrefs.GetInt("JunkieClick") < 3)
        {
            bonus.SetActive(true);
        }
        else
        {
            bonus.SetActive(false);
        }

        // Five near-identical blocks compare the running FBIscore with the thresholds stored in
        // fbiride1 to fbiride5. Each block fires once, latched by its own fbiN pref. While
        // noFbiOnpurchase is non-zero none of them fire. If one frame's score passes several
        // thresholds, several blocks run in sequence and leave the same UI state, setting every
        // passed flag.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            // Resets every card in fbicards to the "single_card" sprite, so the sequence opens on
            // its first scene with face-down cards.
            for (int i = 0; i < fbicards.Length; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            // Persisting fbi1 = 1 stops this threshold from triggering again. trackfbi marks that
            // a sequence has been raised.
            PlayerPrefs.SetInt("fbi1", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        // Same trigger for the second threshold, latched by fbi2.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < fbicards.Length; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi2", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        // Same trigger for the third threshold, latched by fbi3.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < fbicards.Length; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi3", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        // Same trigger for the fourth threshold, latched by fbi4.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < fbicards.Length; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi4", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        // Same trigger for the fifth threshold, latched by fbi5.
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < fbicards.Length; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi5", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        // InvokeRepeating schedules a new repeating call each time it is invoked, so the latch
        // keeps it from stacking up every frame. autoClickerBool is shared with the next block, so
        // if both autoclicker and autoclickerauto are 1 on one frame, only tapautoclicker is
        // started.
        if (PlayerPrefs.GetInt("autoclicker") == 1 && !autoClickerBool)
        {
            InvokeRepeating("tapautoclicker", 1, 1);
            autoClickerBool = true;
        }
        // Starts the one-second tick of the auto variant under the same shared latch.
        if (PlayerPrefs.GetInt("autoclickerauto") == 1 && !autoClickerBool)
        {
            InvokeRepeating("tapautoclickerauto", 1, 1);
            autoClickerBool = true;
        }
        // Starts the 0.1 s AutoClickerLifeCommon tick while the timed auto clicker still has time
        // left (under 60 here, under 30 for the auto variant). ontimeonce is shared by both
        // checks, so the tick is scheduled once even when both apply.
        if (tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1 && !ontimeonce)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontimeonce = true;
        }
        if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1 && !ontimeonce)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontimeonce = true;
        }
        // Shows the lifetime auto-clicker control whenever autoclickerlifeonce is 1, independent
        // of whether it is switched on.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        // Keeps exactly one of the On and Off toggle graphics visible, matching the
        // autoclickerlifeon pref.
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            autoClickLifeOn.SetActive(true);
            autoClickLifeOff.SetActive(false);
        }
        else
        {
            autoClickLifeOn.SetActive(false);
            autoClickLifeOff.SetActive(true);
        }

        // The lifetime auto clicker drives AutoClickerLifeCommon only while the timed one is off
        // (autoclicker == 0). It has its own ontime latch, separate from ontimeonce.
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1 && !ontime)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontime = true;
        }

        // At gamelevel 3 and above the earth edit button shows in its normal state; below that the
        // gray version is shown instead.
        if (PlayerPrefs.GetInt("gamelevel") >= 3)
        {
            earthEditNormal.SetActive(true);
            earthEditGray.SetActive(false);
        }
        else
        {
            earthEditNormal.SetActive(false);
            earthEditGray.SetActive(true);
        }

        // Each prestige price object i is shown while its bongBarValue pref is 0 to 3 and hidden
        // from 4 up. With bongBarValue2 = 4, for example, PrestigepriceObjects[2] is hidden.
        for (int i = 0; i < PrestigepriceObjects.Length; i++)
        {
            if (PlayerPrefs.GetInt("bongBarValue" + i) < 4)
            {
                PrestigepriceObjects[i].SetActive(true);
            }
            else
            {
                PrestigepriceObjects[i].SetActive(false);
            }
        }

        // The else branch hides only bongMenu and leaves bongActiveDeactive in whatever state it
        // was in.
        if (PlayerPrefs.GetInt("firstRestart") == 1)
        {
            bongMenu.SetActive(true);
            bongActiveDeactive.SetActive(true);
        }
        else
        {
            bongMenu.SetActive(false);
        }

        commonUpdateMissions();
        // Third auto clicker, scheduled once through its own autoClickerBoolthree latch.
        if (PlayerPrefs.GetInt("autoclickerthree") == 1 && !autoClickerBoolthree)
        {
            InvokeRepeating("tapautoclickerthree", 1, 1);
            autoClickerBoolthree = true;
        }
        // Input.GetMouseButtonDown(0) makes the 0.1 s effect start on a press during a frame when
        // tapautoclickertimerthree is under 10, rather than as soon as the timer drops.
        if (tapautoclickertimerthree < 10 && PlayerPrefs.GetInt("autoclickerthree") == 1 && !ontimeoncethree && Input.GetMouseButtonDown(0))
        {
            InvokeRepeating("commonclickereffectthree", 0.1f, 0.1f);
            ontimeoncethree = true;
        }

        // The mission icon coroutine starts once per save. This requires no timed or third auto
        // clicker running, the gift panel closed and gamelevel of at least 2, and persisting
        // missionIcon = 1 blocks any repeat.
        if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && ClaimGift.activeSelf == false && PlayerPrefs.GetInt("gamelevel") >= 2 && PlayerPrefs.GetInt("missionIcon") == 0)
        {
            StartCoroutine(missioniconfunction());
            PlayerPrefs.SetInt("missionIcon", 1);
        }



        // nobanner is a static flag on the listener. It is consumed here and cleared right away,
        // so the banner teardown runs once each time the flag is raised.
        if (GoogleIABEventListener.nobanner)
        {
            AdViewTest.instance.OnDestroy();
            GoogleIABEventListener.nobanner = false;
        }

        // fglogin is consumed the same way: clearing it after the request starts sends one getMe
        // call per raised flag.
        if (FacebookEventListener.fglogin)
        {
            // The callback runs when the Graph request completes, which can be on a later frame.
            // The fields and prefs below are filled in only at that point.
            Facebook.instance.getMe(delegate (string error, FacebookMeResult result) {
                // On an error or a null result the callback returns quietly, leaving the stored
                // user and the login button as they were.
                if (error != null)
                {
                    return;
                }
                if (result == null)
                {
                    return;
                }
                // The id and name are kept in fields and also in PlayerPrefs, then RegisteredUser
                // is called and the login button hidden.
                _userId = result.id;
                _username = result.name;
                PlayerPrefs.SetString("userid", _userId);
                PlayerPrefs.SetString("username", _username);
                Debug.Log("me Graph Request finished: " + _userId);
                Debug.Log(result);
                RegisteredUser();
                fbLoginBtn.SetActive(false);
            });
            FacebookEventListener.fglogin = false;
        }
    }

    /// <summary>
    /// OtherUpdate runs first, so popups it opens on this frame already block the tap handling
    /// below.
    /// </summary>
    void Update()
    {
        OtherUpdate();
        if (Input.touchCount > 0)
        {
            // Only the first touch, and only in its Began phase, counts as a tap, so holding or
            // dragging a finger adds nothing.
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                // The tap time is recorded before the popup check, so taps made over open panels
                // still count toward tapsPerSecond. ingamewaitTime is reset on any tap.
                taps.Add(Time.timeSinceLevelLoad);
                ingamewaitTime = 0;
                // A tap scores only when none of the listed panels and popups is active. This long
                // guard is repeated twice more below, and a new popup must be added to all three
                // copies to block it everywhere.
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false
                && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false
                && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false
                && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false && tutorial1.activeSelf == false
                && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false
                && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false
                 && customizePopup.activeSelf == false && languagePopUp.activeSelf == false && ChannelnamePopUp.activeSelf == false && noAdPopUpCust.activeSelf == false
                 && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false && mileBonusPopup.activeSelf == false && bongmenupopup.activeSelf == false
                 && storeNofificationIconPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && spinObjectBonusPopup.activeSelf == false && moreGamesPopup.activeSelf == false && selectGenderPopUp.activeSelf == false && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && reviewPopUp.activeSelf == false && missionsPopup.activeSelf == false)
                {
                    RaycastHit hit;
                    // ReturnClickedObject returns the tapped object, or null when nothing is hit,
                    // and fills hit.
                    target = ReturnClickedObject(out hit);

                    if (target != null)
                    {
                        // Only a tap on the object named "WeedPacket" scores.
                        if (target.name == "WeedPacket")
                        {
                            tapCount++;
                            audio.PlayOneShot(weedclick);
                            // Any scoring tap clears noFbiOnpurchase, which re-enables the
                            // threshold checks in OtherUpdate on the next frame.
                            PlayerPrefs.SetInt("noFbiOnpurchase", 0);
                            // The tap value is tatalreput plus five BigInteger terms, added to the
                            // stored gamescore. For example, tatalreput "5", gamescore "100" and
                            // four zero terms store "105". tatalreput and gamescore must parse as
                            // decimal integers.
                            temptimeClick = BigInteger.Parse(tatalreput) + BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("gamescore"))
                                + tempmynumbertemptemp4 + mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp6;
                            UnityEngine.PlayerPrefs.SetString("gamescore", temptimeClick.ToString());

                            // The same increment goes to FBIscore, the counter the fbiride
                            // thresholds compare against.
                            temptimeClickFBI = BigInteger.Parse(tatalreput) + BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("FBIscore"))
                                + tempmynumbertemptemp4 + mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp6;
                            UnityEngine.PlayerPrefs.SetString("FBIscore", temptimeClickFBI.ToString());

                            // The branch is chosen on the digit count of the stored score:
                            // "123456" (6 characters) is formatted by CalculationBelow, while
                            // "1234567" goes to Calculations.
                            if (UnityEngine.PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + CalculationBelow(UnityEngine.PlayerPrefs.GetString("gamescore"));
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(UnityEngine.PlayerPrefs.GetString("gamescore"));
                            }
                            // levelindicate accumulates the same per-tap increment as a third
                            // running total.
                            tempindicatefun = System.Numerics.BigInteger.Parse(tatalreput) + BigInteger.Parse(UnityEngine.PlayerPrefs.GetString("levelindicate"))
                                + tempmynumbertemptemp4 + mytatalreputmumberone + tempmynumber58 + tempmynumbertemptemp6;
                            UnityEngine.PlayerPrefs.SetString("levelindicate", tempindicatefun.ToString());

                            // A second raycast from the pointer position places a floating label
                            // prefab at the hit point. Unity fills Input.mousePosition from the
                            // primary touch when mouse simulation is enabled.
                            if (Physics.Raycast(mycamera.ScreenPointToRay(Input.mousePosition), out hit))
                            {
                                myObject3 = Instantiate(labels[1], new UnityEngine.Vector3(hit.point.x, hit.point.y, hit.point.z), UnityEngine.Quaternion.identity) as GameObject;
                                // Setting transform.parent keeps the world scale, so the local
                                // scale is set back to 1 afterwards to match the parent's scale.
                                myObject3.transform.parent = myobjectpos4.transform;
                                myObject3.transform.localScale = new UnityEngine.Vector3(1, 1, 1);
                            }
                            // Mission timers only start from gamelevel 2 on. touchonlycount counts
                            // scored taps since the latest mission start.
                            if (PlayerPrefs.GetInt("gamelevel") >= 2)
                            {
                                touchonlycount += 1;
                                // Each block starts mission slot i once through
                                // missionClickBool[i]. It resets missionsClickTimer[i] and
                                // touchonlycount to 0 and begins a one-second tick. The starting
                                // tap is therefore not counted. Slot 0 needs only its task
                                // unfinished.
                                if (!missionClickBool[0] && PlayerPrefs.GetInt("completedmission1task1") == 0)
                                {
                                    InvokeRepeating("commonmissionone", 1, 1);
                                    missionsClickTimer[0] = 0;
                                    touchonlycount = 0;
                                    missionClickBool[0] = true;
                                }

                                // Slots 1 to 17 each require the previous mission flag to be 1,
                                // their own task flag to be 0, and missionNexttimerbuffer to be 0
                                // or below. One tap can start several slots when their conditions
                                // hold together.
                                if (PlayerPrefs.GetInt("completedmission2") == 1 && !missionClickBool[1] && PlayerPrefs.GetInt("completedmission3task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[1] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiononeaga", 1, 1);
                                    missionClickBool[1] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission3") == 1 && !missionClickBool[2] && PlayerPrefs.GetInt("completedmission4task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[2] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwo", 1, 1);
                                    missionClickBool[2] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission5") == 1 && !missionClickBool[3] && PlayerPrefs.GetInt("completedmission6task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[3] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthree", 1, 1);
                                    missionClickBool[3] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission12") == 1 && !missionClickBool[4] && PlayerPrefs.GetInt("completedmission13task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[4] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionfour", 1, 1);
                                    missionClickBool[4] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission15") == 1 && !missionClickBool[5] && PlayerPrefs.GetInt("completedmission16task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[5] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionsix", 1, 1);
                                    missionClickBool[5] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission17") == 1 && !missionClickBool[6] && PlayerPrefs.GetInt("completedmission18task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[6] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissioneleven", 1, 1);
                                    missionClickBool[6] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission20") == 1 && !missionClickBool[7] && PlayerPrefs.GetInt("completedmission21task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[7] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionelevenaga", 1, 1);
                                    missionClickBool[7] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission22") == 1 && !missionClickBool[8] && PlayerPrefs.GetInt("completedmission23task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[8] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionfifteen", 1, 1);
                                    missionClickBool[8] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission24") == 1 && !missionClickBool[9] && PlayerPrefs.GetInt("completedmission25task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[9] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionseventeen", 1, 1);
                                    missionClickBool[9] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission26") == 1 && !missionClickBool[10] && PlayerPrefs.GetInt("completedmission27task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[10] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentytwo", 1, 1);
                                    missionClickBool[10] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission28") == 1 && !missionClickBool[11] && PlayerPrefs.GetInt("completedmission29task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[11] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentyfour", 1, 1);
                                    missionClickBool[11] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission30") == 1 && !missionClickBool[12] && PlayerPrefs.GetInt("completedmission31task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[12] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentysix", 1, 1);
                                    missionClickBool[12] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission31") == 1 && !missionClickBool[13] && PlayerPrefs.GetInt("completedmission32task1") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[13] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissiontwentyeight", 1, 1);
                                    missionClickBool[13] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission33") == 1 && !missionClickBool[14] && PlayerPrefs.GetInt("completedmission34task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[14] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirty", 1, 1);
                                    missionClickBool[14] = true;
                                }
                                // Slot 15 is gated on completedmission45, then slots 16 and 17 on
                                // missions 47 and 48, each with its own task flag.
                                if (PlayerPrefs.GetInt("completedmission45") == 1 && !missionClickBool[15] && PlayerPrefs.GetInt("completedmission46task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[15] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtyone", 1, 1);
                                    missionClickBool[15] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission47") == 1 && !missionClickBool[16] && PlayerPrefs.GetInt("completedmission48task2") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[16] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtytwo", 1, 1);
                                    missionClickBool[16] = true;
                                }
                                if (PlayerPrefs.GetInt("completedmission48") == 1 && !missionClickBool[17] && PlayerPrefs.GetInt("completedmission49task3") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                                {
                                    missionsClickTimer[17] = 0;
                                    touchonlycount = 0;
                                    InvokeRepeating("commonmissionthirtythree", 1, 1);
                                    missionClickBool[17] = true;
                                }
                            }
                        }
                    }
                }
            }
        }

        // Any timestamp at or before the current time satisfies the test, so RemoveAll runs
        // whenever the list is non-empty. It drops taps older than one second.
        for (int i = 0; i < taps.Count; ++i)
        {
            if (taps[i] <= Time.timeSinceLevelLoad)
            {
                // For example, taps at 10.2, 10.7 and 11.1 with the current time at 11.5: 10.2 is
                // 1.3 s old and is removed, leaving 2.
                taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1.0f);
            }
        }
        // tapsPerSecond is the number of taps within the last second, and it selects one of the
        // three animation tiers below.
        tapsPerSecond = taps.Count;

        // Tap-rate animation applies only while neither the lifetime nor the timed auto clicker is
        // on.
        if (UnityEngine.PlayerPrefs.GetInt("autoclickerlifeon") == 0 && UnityEngine.PlayerPrefs.GetInt("autoclicker") == 0)
        {
            // With no recent taps the idle sprite is set, unless the auto variant is running.
            if (tapsPerSecond == 0)
            {
                if (UnityEngine.PlayerPrefs.GetInt("autoclicker") == 0 && UnityEngine.PlayerPrefs.GetInt("autoclickerauto") == 0)
                {
                    AnimZeroActivateSprite();
                }
            }
            else if (tapsPerSecond >= 1 && tapsPerSecond <= 5)
            {
                // A rate of 1 to 5 selects the first animation tier. The target is queried again
                // on this frame, and the sprite is only changed when no panel is open.
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false
                    && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false
                    && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false
                    && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false
                    && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false
                     && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false
                    && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false
                     && customizePopup.activeSelf == false && languagePopUp.activeSelf == false && ChannelnamePopUp.activeSelf == false && noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false
                 && mileBonusPopup.activeSelf == false && bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false
                 && luckySpinBonusPopup.activeSelf == false && spinObjectBonusPopup.activeSelf == false && moreGamesPopup.activeSelf == false && selectGenderPopUp.activeSelf == false && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && reviewPopUp.activeSelf == false && missionsPopup.activeSelf == false)
                {
                    RaycastHit hit;
                    target = ReturnClickedObject(out hit);
                    // If the pointer is not on "WeedPacket", the sprite drops to idle and
                    // tapsPerSecond is zeroed for the rest of this frame. The taps list is kept,
                    // so the rate is recomputed from it on the next frame.
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimOneActivateSprite();
                    }
                    else
                    {
                        AnimZeroActivateSprite();
                        tapsPerSecond = 0;
                    }
                }
            }
            else if (tapsPerSecond >= 6)
            {
                // Six or more taps within the last second select the fastest tier under the same
                // popup guard.
                if (Reputation.activeSelf == false && Territory.activeSelf == false && Operations.activeSelf == false && customization.activeSelf == false
                    && farm.activeSelf == false && store.activeSelf == false && ClaimGift.activeSelf == false && fbi.activeSelf == false && commonPopUp.activeSelf == false
                    && MagicBallPopUp.activeSelf == false && inlinewebView.activeSelf == false && autoclickerPopUp.activeSelf == false && farmUnlockpopup.activeSelf == false
                    && fbiGreen.activeSelf == false && fbiRed.activeSelf == false && fbiclaimReward.activeSelf == false && tutorial.activeSelf == false
                    && tutorial1.activeSelf == false && tutorial2.activeSelf == false && tutorial3.activeSelf == false && QuitApplication.activeSelf == false
                     && bongPrestiage.activeSelf == false && presstigePopUP.activeSelf == false && storePopUp.activeSelf == false && resetgamepopUp.activeSelf == false
                    && resetgameCheatdeathpopUp.activeSelf == false && restartGameYesNoPopUp.activeSelf == false && specialDealPopup.activeSelf == false
                     && customizePopup.activeSelf == false && languagePopUp.activeSelf == false && ChannelnamePopUp.activeSelf == false && noAdPopUpCust.activeSelf == false && autoclickerPopUpAuto.activeSelf == false && watchAdpopup.activeSelf == false && noAdPopUp.activeSelf == false
                 && mileBonusPopup.activeSelf == false && bongmenupopup.activeSelf == false && storeNofificationIconPopup.activeSelf == false
                 && luckySpinBonusPopup.activeSelf == false && spinObjectBonusPopup.activeSelf == false && moreGamesPopup.activeSelf == false && selectGenderPopUp.activeSelf == false
                 && luckySpinPopup.activeSelf == false && luckySpinBonusPopup.activeSelf == false && reviewPopUp.activeSelf == false && missionsPopup.activeSelf == false)
                {
                    RaycastHit hit;
                    target = ReturnClickedObject(out hit);
                    // As with the middle tier, a miss falls back to the idle sprite and a zero
                    // rate for this frame.
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimTwoActivateSprite();
                    }
                    else
                    {
                        AnimZeroActivateSprite();
                        tapsPerSecond = 0;
                    }
                }
            }
        }
        // In Unity the Android back button arrives as KeyCode.Escape, so back opens the quit
        // popup.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitApplication.SetActive(true);
            // An interstitial is shown only if no-ads has not been bought and AdMob reports one
            // ready. Otherwise the quit popup appears without an ad.
            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
                bool show = AdMob.isInterstitialReady();
                if (show)
                {
                    AdMob.displayInterstitial();
                }
            }
        }
    }
}
