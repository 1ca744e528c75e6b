/*
 * Drives the store/settings panel, the earth leaderboard and the download-income (farm) panel, all
 * kept in PlayerPrefs. Scores and amounts are stored as decimal strings and parsed with BigInteger
 * for each comparison or sum. Most entry points that open a panel first check a long list of
 * panels and popups and do nothing if any is active. The online leaderboard chains coroutines:
 * registration runs first, then the rank list and the player's own rank are fetched at the same
 * time. Collecting the farm adds the earned amount to the scores, checks missions against it, then
 * zeroes it and stores a timestamp.
 */
using UnityEngine;
using System.Collections;
using System.Numerics;
using System.Text;
using System;
using System.Collections.Generic;
using Prime31;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Switches the shared store container to its store page and refreshes the ad button and the
	/// boost labels. The boost labels depend on the current "gamescore" tier.
	/// </summary>
	public void StoreTabClick()
	{
			storeScroll.SetActive(true);
			settingScroll.SetActive(false);
		// SystemInfo.systemMemorySize is reported in megabytes. Below 1100, the first two store
		// items are hidden and items 2 to 6 move up into a column 140 units apart, starting at
		// -700.
		if (SystemInfo.systemMemorySize < 1100)
		{
			storeItemsupdate[0].SetActive(false);
			storeItemsupdate[1].SetActive(false);
			
			storeItemsupdate[2].transform.localPosition = new Vector3(0,-700,0);
			storeItemsupdate[3].transform.localPosition = new Vector3(0,-840,0);
			storeItemsupdate[4].transform.localPosition = new Vector3(0,-980,0);
			storeItemsupdate[5].transform.localPosition = new Vector3(0,-1120,0);
			storeItemsupdate[6].transform.localPosition = new Vector3(0,-1260,0);
		}
		// The watch-ad button is live only when both magic-ball prefs are 0 and magicbufferbool is
		// false. Any other combination shows the disabled variant.
		if(PlayerPrefs.GetInt("magicballshow")==0 && PlayerPrefs.GetInt("magicballshowadbuffer")==0 && magicbufferbool==false)
		{
			storeWatchAdActive.SetActive(true);
			storeWatchAdActiveDeactive.SetActive(false);
		}
		else
		{
			storeWatchAdActive.SetActive(false);
			storeWatchAdActiveDeactive.SetActive(true);
		}
		// The tiers are checked in rising order on the same parsed score. The first tier includes
		// 0 and 20000000000, and each later tier starts just above the previous upper bound. For
		// example, a score of 50000000000 exceeds 20000000000 but not 20000000000000000, so the
		// second tier applies. A negative score matches no branch and leaves the labels unchanged.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000"))
		{
			storeCashBoost.text = "Instant 2 MILLION";
			storeExtraBoost.text = "Instant 6 MILLION";
			storeCrazyBoost.text = "Instant 1 BILLION";
			storeSuperCrazyBoost.text = "Instant 10 BILLION";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000"))
		{
			storeCashBoost.text = "Instant 200B";
			storeExtraBoost.text = "Instant 600B";
			storeCrazyBoost.text = "Instant 1aa";
			storeSuperCrazyBoost.text = "Instant 10aa";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000"))
		{
			storeCashBoost.text = "Instant 200aa";
			storeExtraBoost.text = "Instant 600aa";
			storeCrazyBoost.text = "Instant 100ab";
			storeSuperCrazyBoost.text = "Instant 1ad";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000"))
		{
			storeCashBoost.text = "Instant 200ac";
			storeExtraBoost.text = "Instant 600ac";
			storeCrazyBoost.text = "Instant 100ad";
			storeSuperCrazyBoost.text = "Instant 1ae";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000"))
		{
			storeCashBoost.text = "Instant 200ae";
			storeExtraBoost.text = "Instant 600ae";
			storeCrazyBoost.text = "Instant 100af";
			storeSuperCrazyBoost.text = "Instant 1ag";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore"))<=BigInteger.Parse("20000000000000000000000000000000000000000000000"))
		{
			storeCashBoost.text = "Instant 200ah";
			storeExtraBoost.text = "Instant 600ah";
			storeCrazyBoost.text = "Instant 100ai";
			storeSuperCrazyBoost.text = "Instant 1aj";
		}
		else if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>BigInteger.Parse("20000000000000000000000000000000000000000000000"))
		{
			storeCashBoost.text = "Instant 200al";
			storeExtraBoost.text = "Instant 600al";
			storeCrazyBoost.text = "Instant 100am";
			storeSuperCrazyBoost.text = "Instant 1an";
		}
		// The container shares its header label with the settings page, so the label is reset
		// here.
		storeSettingLabel.text = "Store";
	}
	/// <summary>
	/// The store is activated before StoreTabClick so that the store page is set up on an active
	/// panel. The other main panels and the missions popup are then hidden.
	/// </summary>
	public void StorePopUPClick()
	{
		store.SetActive(true);
        StoreTabClick();
		storePopUp.SetActive(false);
		Reputation.SetActive (false);
		Operations.SetActive (false);
		Territory.SetActive (false);
		missionsPopup.SetActive (false);
		storeSettingLabel.text = "Store";
	}
	public void StorePopUPClose(){
		storePopUp.SetActive (false);
	}
	/// <summary>
	/// Besides hiding the store, this re-enables UICenterOnChild on LeaderBoardObjects[60]. The
	/// leaderboard open paths below re-enable it as well.
	/// </summary>
	public void StoreClose()
	{
		store.SetActive (false);
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}
	/// <summary>
	/// Opens the settings page of the store container, but only when no panel or popup in the list
	/// is active. Because the store itself is in that list, this entry does nothing while the store
	/// is open.
	/// </summary>
	public void RankingClick()
	{
		if (Reputation.activeSelf==false && Territory.activeSelf==false && Operations.activeSelf==false && 
			customization.activeSelf==false && farm.activeSelf==false && store.activeSelf==false && ClaimGift.activeSelf==false 
			&& fbi.activeSelf==false && commonPopUp.activeSelf==false && MagicBallPopUp.activeSelf==false
			&& inlinewebView.activeSelf==false && autoclickerPopUp.activeSelf==false && farmUnlockpopup.activeSelf==false && fbiGreen.activeSelf==false && fbiRed.activeSelf==false
			&& fbiclaimReward.activeSelf==false && tutorial.activeSelf==false && tutorial1.activeSelf==false && tutorial2.activeSelf==false && tutorial3.activeSelf==false && 
			QuitApplication.activeSelf==false && bongPrestiage.activeSelf==false && presstigePopUP.activeSelf==false && storePopUp.activeSelf==false && 
			resetgamepopUp.activeSelf==false && resetgameCheatdeathpopUp.activeSelf==false && restartGameYesNoPopUp.activeSelf==false && specialDealPopup.activeSelf==false 
			&& customizePopup.activeSelf==false && languagePopUp.activeSelf==false && ChannelnamePopUp.activeSelf==false && noAdPopUpCust.activeSelf==false && autoclickerPopUpAuto.activeSelf==false 
			&& watchAdpopup.activeSelf==false && noAdPopUp.activeSelf==false && mileBonusPopup.activeSelf==false && bongmenupopup.activeSelf==false 
			&& storeNofificationIconPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && spinObjectBonusPopup.activeSelf==false && moreGamesPopup.activeSelf==false
			&& selectGenderPopUp.activeSelf==false && luckySpinPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && missionsPopup.activeSelf ==false) 
		{
			// Each panel is closed before the container is shown so that only the settings page
			// remains visible. StoreClose also re-enables the leaderboard centering component.
			MagicBallVideoClose ();
			leaderboardClose ();
			PersitageClose();
			missionsClose();
			presstigePopUPClose();
			TeritoryClose ();
			ReputationClose();
			OperationsClose();
			FarmClose ();
			CustomizeClose ();
			StoreClose ();
			store.SetActive(true);
			storeScroll.SetActive(false);
			settingScroll.SetActive(true);
			// The "sound" and "music" toggles mirror the prefs only for the values 0 and 1. Any
			// other value leaves both toggle objects as they were.
			if(PlayerPrefs.GetInt("sound")==0)
			{
				Soundon.SetActive(false);
				Soundoff.SetActive(true);
			}
			else if(PlayerPrefs.GetInt("sound")==1)
			{
				Soundon.SetActive(true);
				Soundoff.SetActive(false);
			}
			if(PlayerPrefs.GetInt("music")==0)
			{
				Musicon.SetActive(false);
				Musicoff.SetActive(true);
			}
			else if(PlayerPrefs.GetInt("music")==1)
			{
				Musicon.SetActive(true);
				Musicoff.SetActive(false);
			}

			storeSettingLabel.text = "Settings";
		}
	}
	/// <summary>
	/// Does the same work as RankingClick but skips the gate. This lets it switch to settings while
	/// the store panel is already open, which RankingClick's gate would refuse.
	/// </summary>
	public void RankingTabClick()
	{
			MagicBallVideoClose ();
			leaderboardClose ();
			PersitageClose();
			missionsClose();
			presstigePopUPClose();
			TeritoryClose ();
			ReputationClose();
			OperationsClose();
			FarmClose ();
			CustomizeClose ();
			StoreClose ();
			store.SetActive(true);
			storeScroll.SetActive(false);
			settingScroll.SetActive(true);
			if(PlayerPrefs.GetInt("sound")==0)
			{
				Soundon.SetActive(false);
				Soundoff.SetActive(true);
			}
			else if(PlayerPrefs.GetInt("sound")==1)
			{
				Soundon.SetActive(true);
				Soundoff.SetActive(false);
			}
			if(PlayerPrefs.GetInt("music")==0)
			{
				Musicon.SetActive(false);
				Musicoff.SetActive(true);
			}
			else if(PlayerPrefs.GetInt("music")==1)
			{
				Musicon.SetActive(true);
				Musicoff.SetActive(false);
			}
			storeSettingLabel.text = "Settings";
	}
	/// <summary>
	/// Opens the leaderboard on its offline tab when no listed panel or popup is active. It also
	/// shows the formatted local score, runs leaderBoardCalculation and logs the
	/// "leaderboard.earth" analytics event.
	/// </summary>
	public void leaderboardClick()
	{
		if (Reputation.activeSelf==false && Territory.activeSelf==false && Operations.activeSelf==false && 
			customization.activeSelf==false && farm.activeSelf==false && store.activeSelf==false && ClaimGift.activeSelf==false 
			&& fbi.activeSelf==false && commonPopUp.activeSelf==false && MagicBallPopUp.activeSelf==false
			&& inlinewebView.activeSelf==false && autoclickerPopUp.activeSelf==false && farmUnlockpopup.activeSelf==false && fbiGreen.activeSelf==false && fbiRed.activeSelf==false
			&& fbiclaimReward.activeSelf==false && tutorial.activeSelf==false && tutorial1.activeSelf==false && tutorial2.activeSelf==false && tutorial3.activeSelf==false && 
			QuitApplication.activeSelf==false && bongPrestiage.activeSelf==false && presstigePopUP.activeSelf==false && storePopUp.activeSelf==false && 
			resetgamepopUp.activeSelf==false && resetgameCheatdeathpopUp.activeSelf==false && restartGameYesNoPopUp.activeSelf==false && specialDealPopup.activeSelf==false 
			&& customizePopup.activeSelf==false && languagePopUp.activeSelf==false && ChannelnamePopUp.activeSelf==false && noAdPopUpCust.activeSelf==false && autoclickerPopUpAuto.activeSelf==false 
			&& watchAdpopup.activeSelf==false && noAdPopUp.activeSelf==false && mileBonusPopup.activeSelf==false && bongmenupopup.activeSelf==false 
			&& storeNofificationIconPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && spinObjectBonusPopup.activeSelf==false && moreGamesPopup.activeSelf==false
			&& selectGenderPopUp.activeSelf==false && luckySpinPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && missionsPopup.activeSelf ==false)
		{
			// The Up/Down pairs are tab-button states. The offline tab shows Up while the online
			// tab shows Down, and leaderboardOnlineClick inverts this.
			leaderboard.SetActive(true);
			leaderboardScrollOffline.SetActive(true);
			leaderboardScrollOnline.SetActive(false);
			leaderboardOfflineUp.SetActive(true);
			leaderboardOfflineDown.SetActive(false);
			leaderboardOnlineUp.SetActive(false);
			leaderboardOnlineDown.SetActive(true);
			fbLoginBtn.SetActive(false);
			leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
			leaderBoardCalculation();
			Analytics.CustomEvent("leaderboard.earth");
            LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
			
		}
	}
	/// <summary>
	/// Switches back to the offline tab with the same steps as leaderboardClick, but without the
	/// gate or the analytics event.
	/// </summary>
	public void leaderboardOfflineClick()
	{
		
		leaderboardScrollOffline.SetActive(true);
		leaderboardScrollOnline.SetActive(false);
		leaderboardOfflineUp.SetActive(true);
		leaderboardOfflineDown.SetActive(false);
		leaderboardOnlineUp.SetActive(false);
		leaderboardOnlineDown.SetActive(true);
		fbLoginBtn.SetActive(false);
		leaderBoardPlayerScore.text = Calculations (PlayerPrefs.GetString ("gamescore"));
		leaderBoardCalculation();
        LeaderBoardObjects[60].transform.GetComponent<UICenterOnChild>().enabled = true;
	}
	/// <summary>
	/// The online scroll is left hidden here. CheckfetchRankList shows it once the list arrives.
	/// </summary>
	public void leaderboardOnlineClick()
	{
		leaderboardScrollOffline.SetActive(false);
		leaderboardOfflineUp.SetActive(false);
		leaderboardOfflineDown.SetActive(true);
		leaderboardOnlineUp.SetActive(true);
		leaderboardOnlineDown.SetActive(false);
		// A stored "userid" means the player is registered for online scores. Registering again
		// also triggers both fetches, and the loading indicator stays on until the list coroutine
		// turns it off. With no id, only the login button is shown.
		if(PlayerPrefs.GetString("userid")!=string.Empty)
		{
			RegisteredUser();
			fbLoginBtn.SetActive(false);
			leadloading.SetActive(true);
		}
		else
		{
			fbLoginBtn.SetActive(true);
		}
	}
	/// <summary>
	/// Initialises the Prime31 FacebookCombo plugin and requests a login with only the "email" read
	/// permission. Storing the resulting user id is not done here.
	/// </summary>
	public void fbLoginBtnClick()
	{
		FacebookCombo.init();
		string[] permi= {"email"};
		FacebookCombo.loginWithReadPermissions(permi);
	}
	/// <summary>
	/// The coroutine is started by its string name, so it can only be stopped by that same name.
	/// </summary>
	private void fetchRankList(){
		StartCoroutine("CheckfetchRankList");
	}
	/// <summary>
	/// Waits for the rank-list response, hides the loader, shows the online scroll and fills
	/// leaderboardValues from the comma-separated body.
	/// </summary>
	private IEnumerator CheckfetchRankList(){
		string url = "http://scores.example//PrilezoStudio/videogameTycoon/fetchscorelist.php";
		WWW check = new WWW (url);
		yield return check;
		Debug.Log(check.text);
		leadloading.SetActive(false);
		leaderboardScrollOnline.SetActive(true);
		string s;
		s=check.text;
		// The split result is kept in a field (tempvaluestrings), so it stays available after this
		// coroutine ends.
		tempvaluestrings = s.Split(new char[]{','});
		
		// Pieces alternate by index. Even positions go into the label as plain text, and odd
		// positions are formatted with Calculations. For example, the body "ann,1500,bob,900,"
		// splits into five pieces, and the loop stops before the last one, which is the empty
		// piece after the trailing comma.
		for(int q=0;q<tempvaluestrings.Length-1;q++)
		{
			tempvaluestrings[q]=tempvaluestrings[q].Trim();
			if(q%2 == 0)
			{
				leaderboardValues[q].text=tempvaluestrings[q];
			}
			else
			{
				leaderboardValues[q].text=Calculations(tempvaluestrings[q]);	
			}
		}
	}
	private void fetchRankuser(){
		StartCoroutine("CheckfetchRank");
	}
	/// <summary>
	/// Fetches the player's numeric rank by user id. The body must parse as an int, because
	/// int.Parse throws on any other text.
	/// </summary>
	private IEnumerator CheckfetchRank(){
		string url = "http://scores.example//PrilezoStudio/videogameTycoon/getrank.php?userid="+PlayerPrefs.GetString("userid");
		WWW check = new WWW (url);
		yield return check;
		Debug.Log(check.text);
		// When the rank is above 10, an extra row (LeaderBoardObjectsOnline[10]) shows "# rank"
		// with the stored username and raw, unformatted score in values 20 and 21. Otherwise the
		// row is hidden.
		if(int.Parse(check.text)>10)
		{
			LeaderBoardObjectsOnline[10].SetActive(true);
			leaderBoardPlayersrank.text = "# "+check.text;
			leaderboardValues[20].text=PlayerPrefs.GetString("username");
			leaderboardValues[21].text=PlayerPrefs.GetString("gamescore");
		}
		else
		{
			LeaderBoardObjectsOnline[10].SetActive(false);
		}
	}
	private void RegisteredUser(){
		StartCoroutine("CheckRegisteredUser");
	}
	/// <summary>
	/// Sends the user id, the URL-escaped username and the raw score string as query parameters.
	/// The response is not inspected, so both fetches start once the request finishes, whatever it
	/// returned.
	/// </summary>
	private IEnumerator CheckRegisteredUser(){
		string url = "http://scores.example//PrilezoStudio/videogameTycoon/registeruser.php?userid="+PlayerPrefs.GetString("userid")+"&username="+WWW.EscapeURL(PlayerPrefs.GetString("username"))+"&score="+PlayerPrefs.GetString("gamescore");
		WWW check = new WWW (url);
		yield return check;
		// Both calls start coroutines immediately, so the list and the rank requests run
		// concurrently and may finish in either order.
		fetchRankList();
		fetchRankuser();
	}
	public void leaderboardClose()
	{
		leaderboard.SetActive (false);
	}
	/// <summary>
	/// Opens the farm panel when no listed panel or popup is active. The fill bar and the full
	/// state are only updated when both "totalcapacity" and "totalhrs" are above 0.
	/// </summary>
	public void FarmClick()
	{
		
		if (Reputation.activeSelf==false && Territory.activeSelf==false && Operations.activeSelf==false && 
			customization.activeSelf==false && farm.activeSelf==false && store.activeSelf==false && ClaimGift.activeSelf==false 
			&& fbi.activeSelf==false && commonPopUp.activeSelf==false && MagicBallPopUp.activeSelf==false
			&& inlinewebView.activeSelf==false && autoclickerPopUp.activeSelf==false && farmUnlockpopup.activeSelf==false && fbiGreen.activeSelf==false && fbiRed.activeSelf==false
			&& fbiclaimReward.activeSelf==false && tutorial.activeSelf==false && tutorial1.activeSelf==false && tutorial2.activeSelf==false && tutorial3.activeSelf==false && 
			QuitApplication.activeSelf==false && bongPrestiage.activeSelf==false && presstigePopUP.activeSelf==false && storePopUp.activeSelf==false && 
			resetgamepopUp.activeSelf==false && resetgameCheatdeathpopUp.activeSelf==false && restartGameYesNoPopUp.activeSelf==false && specialDealPopup.activeSelf==false 
			&& customizePopup.activeSelf==false && languagePopUp.activeSelf==false && ChannelnamePopUp.activeSelf==false && noAdPopUpCust.activeSelf==false && autoclickerPopUpAuto.activeSelf==false 
			&& watchAdpopup.activeSelf==false && noAdPopUp.activeSelf==false && mileBonusPopup.activeSelf==false && bongmenupopup.activeSelf==false 
			&& storeNofificationIconPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && spinObjectBonusPopup.activeSelf==false && moreGamesPopup.activeSelf==false
			&& selectGenderPopUp.activeSelf==false && luckySpinPopup.activeSelf==false && luckySpinBonusPopup.activeSelf==false && missionsPopup.activeSelf ==false) 
		{
			farm.SetActive (true);
			if((BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))>BigInteger.Parse("0")) && (BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))>BigInteger.Parse("0")))
			{
				// The bar's x scale is earned × 125 / capacity, using integer division. For
				// example, earned 40 and capacity 100 gives 5000 / 100 = 50. The quotient goes
				// through int.Parse, so it must fit in an int.
				BigInteger productearth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse("125"));
				BigInteger indicaordivide = BigInteger.Divide(productearth,BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
				farmindicator.transform.localScale = new Vector3(int.Parse(indicaordivide.ToString()),1, 1);

			
				// At or over capacity, the bar is pinned at the full width of 125. Earned is
				// clamped down to capacity and saved, and the watch-ad button and the notification
				// are shown.
				if(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))>=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
				{
					farmindicator.transform.localScale = new Vector3(125, 1, 1);
					watchAnAdFarm.SetActive(true);
					PlayerPrefs.SetString("earnedvalue",PlayerPrefs.GetString("totalcapacity"));
					commonlabeloperationvalues();
					farmNotification.SetActive(true);
				}
				else
				{
					farmNotification.SetActive(false);
					commonlabeloperationvalues();
					watchAnAdFarm.SetActive(false);
				}
			}
			
		}
	}
	public void FarmClose()
	{
		farm.SetActive (false);
	}
	/// <summary>
	/// Closes the farm and hands off to OperationsClick.
	/// </summary>
	public void increaseFarmClick()
	{
		farm.SetActive (false);
		OperationsClick();
	}
	/// <summary>
	/// Collects the farm's earned amount into the scores, updates level progress, checks missions
	/// against the amount, then resets the farm. The mission checks read "earnedvalue", so they
	/// must run before it is set to "0" near the end.
	/// </summary>
	public void collectFarmClick()
	{
		commonCashMission();
		farm.SetActive (false);
		// With "bongBarValue1" above 0, a bonus of earned × bongPercentageValue1 / 100 is
		// computed. For example, 1000 earned at 20 gives 200. collectFarmmynumber3 is a field, so
		// when the condition is false the sums below use whatever value it already holds.
		if(PlayerPrefs.GetInt("bongBarValue1")>0)
		{
			BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")),BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue1").ToString()));
			collectFarmmynumber3 = BigInteger.Divide(mynumber,BigInteger.Parse("100"));
		}
		// The same earned-plus-bonus total is added to both "gamescore" and "FBIscore".
		BigInteger sumearth = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;
		PlayerPrefs.SetString("gamescore",sumearth.ToString());
		tempmynumberfarm=BigInteger.Parse(PlayerPrefs.GetString("FBIscore"))+BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+collectFarmmynumber3;
		PlayerPrefs.SetString("FBIscore",tempmynumberfarm.ToString());
		// Scores of up to 6 digits use CalculationBelow, and longer scores use Calculations. Both
		// are prefixed with "$ ".
		if(PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			
			gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
		}
		// Level progress ("levelindicate") grows by the earned amount, capped at capacity. For
		// example, earned 150 with capacity 100 adds 100.
		if(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))>=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
		{
			tempindicateearth=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
			PlayerPrefs.SetString("levelindicate",tempindicateearth.ToString());
		}
		else
		{
			
			tempindicateearth=BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"))+BigInteger.Parse(PlayerPrefs.GetString("levelindicate"));
			PlayerPrefs.SetString("levelindicate",tempindicateearth.ToString());
		}
		// Recomputes levels and the subscriber bonus after "levelindicate" has been updated.
		CommonlevelCalucation();
		levelCalucation();
		totalSubscribersBonusCalculation();
		// Each mission block needs the earned amount at or above its threshold, the previous
		// mission completed, its own "completedNN" flag still 0 and no active
		// "missionNexttimerbuffer". Setting the flag stops the same popup from firing on later
		// collects.
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("90000") && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completed16") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0)
		{
			PlayerPrefs.SetInt("completedmission6task2",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Get 90K from \"Income From \nDownloads\" at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed16",1);
			
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completed39") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission14task1",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Collect $ 10T from Income \nFrom Downloads";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed39",1);

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("200000000000000000") && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completed51") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) {
			PlayerPrefs.SetInt("completedmission18task1",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Collect $200aa from Income \nFrom Downloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed51",1);

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completed63") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission22task1",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Get $10ab from Income From \nDownloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed63",1);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("100000000000000000000000") && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completed77") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission26task3",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Collect $100ac from Income \nFrom Downloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed77",1);

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("1000000000000000000000000") && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completed79") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission27task2",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Get $1ad from Income \nFrom Downloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed79",1);

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("50000000000000000000000000") && PlayerPrefs.GetInt("completedmission29")==1 && PlayerPrefs.GetInt("completed87") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission30task1",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Get $50ad from Income \nFrom Downloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed87",1);

		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("earnedvalue")) >= BigInteger.Parse ("2000000000000000000000000000000") && PlayerPrefs.GetInt("completedmission32")==1 && PlayerPrefs.GetInt("completed98") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer")<=0) 
		{
			PlayerPrefs.SetInt("completedmission33task3",1);
			missionPopup.SetActive(true);
			missionPopupLabel.text="Collect $ 2af from Income \nFrom Downloads at once";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed98",1);
		}
		// Resets the farm cycle: the countdown counter, "farmtime" and "earnedvalue" go to zero,
		// and the labels refresh.
		cdt.counterValue = (0);
		PlayerPrefs.SetInt("farmtime",0);
		PlayerPrefs.SetString("earnedvalue","0");
		commonlabeloperationvalues();
		// Stores the current local time as DateTime.ToBinary text under "sysString". This is
		// presumably the reference point for later farm timing.
		PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
	}
	/// <summary>
	/// Casts a ray from mycamera through the current pointer position. If it hits a collider, a
	/// copy of labels[3] is spawned at the hit point. Nothing spawns when the ray hits nothing.
	/// </summary>
	private void commonCashMission()
	{
		Ray ray1 = mycamera.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit1;
		if (Physics.Raycast(ray1, out hit1))
		{
			
			myObject1 = (GameObject)Instantiate(labels[3], new Vector3(hit1.point.x,hit1.point.y,hit1.point.z), Quaternion.identity);
			// Assigning transform.parent keeps the world scale, so the local scale is then forced
			// back to 1 under myobjectpos5.
			myObject1.transform.parent = myobjectpos5.transform;
			myObject1.transform.localScale = new Vector3(1,1,1);

		}
		
	}
}
