/*
 * Handles the game's ad traffic. It shows rewarded videos for four offers (double farm earnings,
 * unlock custom game icons, reduce an FBI penalty, double an FBI bonus) and applies each reward.
 * OnEnable and OnDisable pair the subscriptions to the AdMob and screenshot events. Each offer's
 * click method clears six shared flags, then tries AdMob first, Unity Ads second, and otherwise
 * shows the no-ad popup. AdMob reports results through shared events, so the flag it sets marks
 * which offer is pending. Unity Ads calls the matching HandleShowResult method directly, which
 * updates PlayerPrefs values kept as BigInteger strings and refreshes the labels.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;
using System.Numerics;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Subscribes to the same ten events that OnDisable removes, so a disable/enable cycle leaves
	/// one handler per event. The rewarded-video events carry no offer context; the pending offer
	/// is carried by the flags the click methods set.
	/// </summary>
	public void OnEnable()
	{
		ScreenshotFinishedSaving += ScreenshotSaved;
		Prime31.AdMob.receivedAdEvent += receivedAdEvent;
		Prime31.AdMob.failedToReceiveAdEvent += failedToReceiveAdEvent;
		Prime31.AdMob.interstitialReceivedAdEvent += interstitialReceivedAdEvent;
		Prime31.AdMob.interstitialFailedToReceiveAdEvent += interstitialFailedToReceiveAdEvent;
		Prime31.AdMob.interstitialPresentingScreenEvent += interstitialPresentingScreenEvent;
		Prime31.AdMob.interstitialLeavingApplicationEvent += interstitialLeavingApplicationEvent;

		// Rewarded Video Events
		Prime31.AdMob.rewardBasedAdReceivedEvent += rewardBasedAdReceivedEvent;
		Prime31.AdMob.rewardBasedAdFailedEvent += rewardBasedAdFailedEvent;
		Prime31.AdMob.rewardBasedAdRewardedUserEvent += rewardBasedAdRewardedUserEvent;
	}

	/// <summary>
	/// Removes each handler added in OnEnable. ScreenshotFinishedSaving is static, so a
	/// subscription left in place would keep this instance reachable and still called after it is
	/// disabled.
	/// </summary>
	void OnDisable()
	{
		ScreenshotFinishedSaving -= ScreenshotSaved;
		// Banners
		Prime31.AdMob.receivedAdEvent -= receivedAdEvent;
		Prime31.AdMob.failedToReceiveAdEvent -= failedToReceiveAdEvent;

		Prime31.AdMob.interstitialReceivedAdEvent -= interstitialReceivedAdEvent;
		Prime31.AdMob.interstitialFailedToReceiveAdEvent -= interstitialFailedToReceiveAdEvent;
		Prime31.AdMob.interstitialPresentingScreenEvent -= interstitialPresentingScreenEvent;
		Prime31.AdMob.interstitialLeavingApplicationEvent -= interstitialLeavingApplicationEvent;

		// Rewarded Videos
		Prime31.AdMob.rewardBasedAdReceivedEvent -= rewardBasedAdReceivedEvent;
		Prime31.AdMob.rewardBasedAdFailedEvent -= rewardBasedAdFailedEvent;
		Prime31.AdMob.rewardBasedAdRewardedUserEvent -= rewardBasedAdRewardedUserEvent;
	}
	
	/// <summary>
	/// Static event; every GameManager instance that is enabled adds ScreenshotSaved to the one
	/// shared invocation list.
	/// </summary>
	public static event Action ScreenshotFinishedSaving;

	/// <summary>
	/// Opens the Android native share sheet with fixed text and an empty subject once a screenshot
	/// is saved.
	/// </summary>
	void ScreenshotSaved(){
		EtceteraAndroid.shareWithNativeShareIntent("Check out this cool Video Game Tycoon! - http://share.example/vgt #videogametycoon #android #mivator", string.Empty, "Share", null);
	}

	void receivedAdEvent()
	{
		Debug.Log("receivedAdEvent");
	}
	void failedToReceiveAdEvent(string error)
	{
		Debug.Log("failedToReceiveAdEvent: " + error);
	}
	void interstitialReceivedAdEvent()
	{
		Debug.Log("interstitialReceivedAdEvent");
	}
	void interstitialFailedToReceiveAdEvent(string error)
	{
		Debug.Log("interstitialFailedToReceiveAdEvent: " + error);
	}
	void interstitialPresentingScreenEvent()
	{
		Debug.Log("interstitialPresentingScreenEvent");
	}
	void interstitialLeavingApplicationEvent()
	{
		Debug.Log("interstitialLeavingApplicationEvent");
	}

	void rewardBasedAdReceivedEvent()
	{
		Debug.Log("rewardBasedAdReceivedEvent");
	}
	/// <summary>
	/// A failed AdMob rewarded video clears all six pending-offer flags, so no offer stays marked
	/// for a reward that will not arrive.
	/// </summary>
	void rewardBasedAdFailedEvent(string error)
	{
		Debug.Log("rewardBasedAdFailedEvent: " + error);
		magicballvideobool = false;
		 Customizevideobool  = false;
		magicBallVideoFarmbool = false;
		magicBallVideoCreateGameIconbool  = false;
		magicBallVideofbiearthDoublebool  = false;
		magicBallVideofbiearthReducedbool   = false;
		
	}

	/// <summary>
	/// Closing the customize popup also triggers the earth props bonus. The lucky spin popup opens
	/// only when at least one spin is stored and the 2x timer image is hidden.
	/// </summary>
	public void customizePopupClose()
	{
		customizePopup.SetActive (false);
		CustomizeClose ();
		earthPropsBonusActivate ();
		
		if (PlayerPrefs.GetInt("totalspins")>0 && !Label2xTimerImage.activeSelf)
		{
			luckySpinPopup.SetActive (true);
		}
	}

		
	#region MagicBallVideoFarmReward
	/// <summary>
	/// All flags are cleared first, so at most one offer is pending. The farm flag is set only on
	/// the AdMob path, after the show call. The Unity Ads path needs no flag because the
	/// "doublefarm" placement reports through HandleShowResultFarm.
	/// </summary>
	public void magicBallVideoFarmClick()
    {

        magicballvideobool = false;
        Customizevideobool = false;
        magicBallVideoFarmbool = false;
        magicBallVideoCreateGameIconbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbiearthReducedbool = false;
        
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideoFarmbool = true;
		}
		else
		if (Advertisement.IsReady("doublefarm"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultFarm;
			Advertisement.Show("doublefarm", options);
		}
		else
		{
			noAdPopUpCust.SetActive (true);
		}
    }

    /// <summary>
    /// On Finished, pays out the stored farm earnings twice plus an optional bonus. It then resets
    /// the farm timer and earnings. Skipped only clears adBufferTimer; Failed only logs.
    /// </summary>
    private void HandleShowResultFarm(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
                    farm.SetActive(false);
					// The percentage bonus is recalculated only when bongBarValue1 is positive.
					// Otherwise collectFarmmynumber3 keeps whatever value the field already holds.
					// Example: earnedvalue 200 and bongPercentageValue1 10 give 200*10/100 = 20,
					// truncated by integer division.
					if(PlayerPrefs.GetInt("bongBarValue1")>0)
					{
                    BigInteger collectFarmvalue1old =BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
                    BigInteger collectFarmvalue2 = collectFarmvalue1old * (BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
                    collectFarmmynumber3 = (collectFarmvalue2) / (BigInteger.Parse("100"));
					}
										// The new score adds earnedvalue twice plus the bonus.
										// Example: gamescore 1000, earned 200, bonus 20 gives
										// 1000+200+20+200 = 1420. Every key read here must hold a
										// decimal integer string, or BigInteger.Parse throws.
										BigInteger Farmcollectvalue1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore"))  +BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("gamescore",Farmcollectvalue1.ToString());

					// Scores of up to six characters use CalculationBelow for display; longer ones
					// use the Calculations formatter.
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
					}
					
					// levelindicate grows by twice the smaller of earnedvalue and totalcapacity.
					// Example: earned 500, capacity 300, levelindicate 1000 gives 300+1000+300 =
					// 1600.
					if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))) {
					
					tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+ (BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
					PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());
					
					} else {
					tempindicateearth = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+ (BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					PlayerPrefs.SetString("levelindicate", tempindicateearth.ToString());	
					}
					CommonlevelCalucation();
					levelCalucation();
						totalSubscribersBonusCalculation();
						commonlabeloperationvalues ();
					watchAdpopup.SetActive (true);
					// The popup amount is the increase added to the score above: 200+20+200 = 420
					// in the earlier example.
					BigInteger watchAdpopuprewardvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + collectFarmmynumber3+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					watchAdpopupLabel.text ="you earned $ " + Calculations (watchAdpopuprewardvalue.ToString());
					 // The reset must come after every read of earnedvalue above, because
					 // earnedvalue is set to "0" here. sysString stores the current local time as
					 // DateTime.ToBinary text.
					 cdt.counterValue = 0;
					 PlayerPrefs.SetInt("farmtime",0);
                    PlayerPrefs.SetString("earnedvalue", "0");
					PlayerPrefs.SetString("sysString", System.DateTime.Now.ToBinary().ToString());
					adBufferTimer = 0;


                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
					adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }

    }
   
	#endregion

	#region MagicBallVideoCreateGameIconReward
	/// <summary>
	/// Same flag reset and AdMob-then-Unity-Ads order as the farm offer, using the "gameicon"
	/// placement. The analytics event is logged on every click, including when no ad is available.
	/// </summary>
	public void magicBallVideoCreateGameIconClick()
    {

        magicballvideobool = false;
        Customizevideobool = false;
        magicBallVideoFarmbool = false;
        magicBallVideoCreateGameIconbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbiearthReducedbool = false;
       
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideoCreateGameIconbool = true;
		}
		else
		if (Advertisement.IsReady("gameicon"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultCreateGameIcon;
			Advertisement.Show("gameicon", options);
		}
		else
		{
			noAdPopUpCust.SetActive (true);
		}
		FlurryAnalytics.logEvent("watchadtounlockcustomicons");
    }

    /// <summary>
    /// On Finished, saves unlockCreateGameIcon = 1 so the unlock persists, swaps the gray and lock
    /// icons for the green one, and shows the unlock confirmation. Unlike Skipped, this branch
    /// leaves adBufferTimer unchanged.
    /// </summary>
    private void HandleShowResultCreateGameIcon(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
					PlayerPrefs.SetInt("unlockCreateGameIcon",1);
					CreateGameIconLockIcon.SetActive(false);
					CreateGameIconPopup.SetActive(false);
					CreateGameIconGrayIcon.SetActive(false);
					CreateGameIconGreenIcon.SetActive(true);
					CreateGameunlockPopup.SetActive(true);
                 
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
					adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }

    }
  public void CreateGameunlockPopupClose()
  {
	  CreateGameunlockPopup.SetActive(false);
  }
   
	#endregion

	#region MagicBallVideoFBIearthReducedReward
	/// <summary>
	/// Shares the "fbiearth" Unity Ads placement with the double offer. Only the callback passed in
	/// ShowOptions tells the two apart, and on the AdMob path only the pending flag does.
	/// </summary>
	public void magicBallVideoFBIearthReducedClick()
    {

        magicballvideobool = false;
        Customizevideobool = false;
        magicBallVideoFarmbool = false;
        magicBallVideoCreateGameIconbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbiearthReducedbool = false;
       
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthReducedbool = true;
		}
		else
		if (Advertisement.IsReady("fbiearth"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultfbiearthReduced;
			Advertisement.Show("fbiearth", options);
		}
		else
		{
			noAdPopUpCust.SetActive (true);
		}
    }

    /// <summary>
    /// On Finished, reveals the drawn FBI card and recalculates the penalty at a reduced rate. The
    /// card value sets the rate: 1 gives 35%, 4 gives 10%, 5 gives 20%. The card is drawn both in
    /// its own slot and in slot 5.
    /// </summary>
    private void HandleShowResultfbiearthReduced(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
					// Each rate is applied to gamescore, territorytotal and totalterritory, all
					// parsed as BigInteger, with integer division. Example at 35%: a score of 999
					// gives 34965/100 = 349. The wildcard price shown drops as the rate does: 5, 2
					// or 3 wildcards.
					if (fbiCardvalue ==1) {
					fbicards [0].spriteName = "1";
					fbicards [5].spriteName = "1";
					fbiRedBtn.SetActive (true);
					fbiGreenBtn.SetActive (true);
					BigInteger reducedpercentage = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) * BigInteger.Parse ("35");
					BigInteger reducedeamount = reducedpercentage / BigInteger.Parse ("100");
					
					BigInteger territorytotalstore = BigInteger.Parse (territorytotal) * BigInteger.Parse ("35");
					BigInteger reducedpercentageterritory = territorytotalstore / BigInteger.Parse ("100");
					
					BigInteger totalterritoryvalue = BigInteger.Parse (totalterritory) * BigInteger.Parse ("35");
					BigInteger reducedpercentagetotalterritory = totalterritoryvalue / BigInteger.Parse ("100");

					redLabel.text = "[FFFF00]PAY PENALTY[-] \n" +
							"\nCREDITS -" + Calculations (reducedeamount.ToString ()) +
							"\n\nMONEY /SEC -" + Calculations (reducedpercentageterritory.ToString ()) +
							"\n\nTOTAL DOWNLOADS   -" + Calculations (reducedpercentagetotalterritory.ToString ()) + " DOWNLOADS ";
					greenLabel.text = "Pay 5 Wildcard";
					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
					// trackfbi1, trackfbi4 and trackfbi5 store 1 to record which card's reduced
					// penalty was shown.
					PlayerPrefs.SetInt("trackfbi1",1);
					} else if(fbiCardvalue ==4){
					
					fbicards[3].spriteName="4";
					fbicards[5].spriteName="4";
					fbiRedBtn.SetActive(true);
					fbiGreenBtn.SetActive(true);
					BigInteger reducedpercentage1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse ("10");
					BigInteger reducedeamount1 = reducedpercentage1 / BigInteger.Parse("100");
					
					BigInteger territorytotalstore1 = BigInteger.Parse (territorytotal) * BigInteger.Parse ("10");
					BigInteger reducedpercentageterritory1 = territorytotalstore1 / BigInteger.Parse ("100");
					
					BigInteger totalterritoryvalue1 = BigInteger.Parse (totalterritory) * BigInteger.Parse ("10");
					BigInteger reducedpercentagetotalterritory1 = totalterritoryvalue1 / BigInteger.Parse ("100");

					redLabel.text = "[FFFF00]PAY PENALTY[-] \n" +
							"\nCREDITS -" + Calculations (reducedeamount1.ToString ()) +
							"\n\nMONEY /SEC -" + Calculations (reducedpercentageterritory1.ToString ()) +
							"\n\nTOTAL DOWNLOADS   -" + Calculations (reducedpercentagetotalterritory1.ToString ()) + " DOWNLOADS ";
					greenLabel.text = "Pay 2 Wildcard";
					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
					PlayerPrefs.SetInt("trackfbi4",1);
					} else if(fbiCardvalue ==5){
					fbicards[4].spriteName="5";
					fbicards[5].spriteName="5";
					fbiRedBtn.SetActive(true);
					fbiGreenBtn.SetActive(true);
					BigInteger reducedpercentage2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse ("20");
					BigInteger reducedeamount2 = reducedpercentage2 / BigInteger.Parse("100");
					
					BigInteger territorytotalstore2 = BigInteger.Parse (territorytotal) * BigInteger.Parse ("20");
					BigInteger reducedpercentageterritory2 = territorytotalstore2 / BigInteger.Parse ("100");
					
					BigInteger totalterritoryvalue2 = BigInteger.Parse (totalterritory) * BigInteger.Parse ("20");
					BigInteger reducedpercentagetotalterritory2 = totalterritoryvalue2 / BigInteger.Parse ("100");

					redLabel.text = "[FFFF00]PAY PENALTY[-] \n" +
							"\nCREDITS -" + Calculations (reducedeamount2.ToString ()) +
							"\n\nMONEY /SEC -" + Calculations (reducedpercentageterritory2.ToString ()) +
							"\n\nTOTAL DOWNLOADS   -" + Calculations (reducedpercentagetotalterritory2.ToString ()) + " DOWNLOADS ";
					greenLabel.text = "Pay 3 Wildcard";
					wildcardLabel.text = "X " + PlayerPrefs.GetInt ("wildcards");
					PlayerPrefs.SetInt("trackfbi5",1);
				
						
					}
					 // For any other card value, no card or label is changed, but the reward popup
					 // and fbiearthReducedbool are still set.
					 WatchAdRewardfbiReduced.SetActive(true);
                   
					fbiearthReducedbool = true;
					
					adBufferTimer = 0;
                    
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
					adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }

    }
   
	#endregion

	#region MagicBallVideoFBIearthDoubleReward
	public void magicBallVideoFBIearthDoubleClick()
    {

        magicballvideobool = false;
        Customizevideobool = false;
        magicBallVideoFarmbool = false;
        magicBallVideoCreateGameIconbool = false;
        magicBallVideofbiearthDoublebool = false;
        magicBallVideofbiearthReducedbool = false;
       
		if (AdMob.isRewardBasedAdReady()) {
			AdMob.showRewardBasedAd();
			magicBallVideofbiearthDoublebool = true;
		}
		else
		if (Advertisement.IsReady("fbiearth"))
		{
			ShowOptions options = new ShowOptions();
			options.resultCallback = HandleShowResultfbiearthDouble;
			Advertisement.Show("fbiearth", options);
		}
		else
		{
			noAdPopUpCust.SetActive (true);
		}
    }

    /// <summary>
    /// On Finished, only card value 2 is handled. It reveals the card in slot 1 and slot 5, hides
    /// the penalty button, and offers a 50% bonus. Example: a score of 1000 gives 1000*50/100 = 500
    /// credits. The same bonus text goes to greenLabel and fbiclaimRewardlabel.
    /// </summary>
    private void HandleShowResultfbiearthDouble(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                {
					 if(fbiCardvalue ==2){
					fbicards[1].spriteName="2";
					fbicards[5].spriteName="2";
					fbiRedBtn.SetActive(false);
					fbiGreenBtn.SetActive(true);
					BigInteger doublepercentage = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * BigInteger.Parse ("50");
					BigInteger doubleamount = doublepercentage / BigInteger.Parse("100");
					
					BigInteger territorytotalstore = BigInteger.Parse (territorytotal) * BigInteger.Parse ("50");
					BigInteger doublepercentageterritory = territorytotalstore / BigInteger.Parse ("100");
					
					BigInteger totalterritoryvalue = BigInteger.Parse (totalterritory) * BigInteger.Parse ("50");
					BigInteger doublepercentagetotalterritory = totalterritoryvalue / BigInteger.Parse ("100");
					
					redLabel.text = "Pay Penalty  "+Calculations (doubleamount.ToString ()) ;
					greenLabel.text ="[FFFF00]CLAIM 50% BONUS[-] \n"+
						"\nCREDITS +" +Calculations (doubleamount.ToString ()) +
						"\n\nMONEY /SEC +" +Calculations (doublepercentageterritory.ToString ()) +
						"\n\nTOTAL DOWNLOADS +" + Calculations (doublepercentagetotalterritory.ToString ()) + " DOWNLOADS ";
					fbiclaimRewardlabel.text = "[FFFF00]CLAIM 50% BONUS[-] \n"+
						"\nCREDITS +" +Calculations (doubleamount.ToString ()) +
						"\n\nMONEY /SEC +" +Calculations (doublepercentageterritory.ToString ()) +
						"\n\nTOTAL DOWNLOADS +" + Calculations (doublepercentagetotalterritory.ToString ()) + " DOWNLOADS ";
					wildcardLabel.text ="X "+ PlayerPrefs.GetInt("wildcards");
					PlayerPrefs.SetInt("trackfbi2",1);
						}
					 // Runs for every card value, so the popup appears and fbiearthDoublebool is
					 // set even when no bonus was calculated.
					 WatchAdRewardfbiDouble.SetActive(true);
                   	fbiearthDoublebool = true;
					
					adBufferTimer = 0;
                    
                    break;
                }
            case ShowResult.Skipped:
                {
                    Debug.LogWarning("Video was skipped.");
					adBufferTimer = 0;
                    break;
                }
            case ShowResult.Failed:
                {
                    Debug.LogError("Video failed to show.");
                    break;
                }
        }

    }	
	/// <summary>
	/// Both FBI close methods also hide RewardfbiDouble and RewardfbiReduced, so closing either
	/// popup clears both reward panels.
	/// </summary>
	public void WatrchAdRewardfbiReducedClose()
	{
		WatchAdRewardfbiReduced.SetActive(false);
		RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);
	}
	public void WatrchAdRewardfbiDoubleClose()
	{
		WatchAdRewardfbiDouble.SetActive(false);
		  	RewardfbiDouble.SetActive (false);
		RewardfbiReduced.SetActive (false);
	}
	#endregion
}
