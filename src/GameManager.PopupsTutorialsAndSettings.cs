/*
 * Runs the menu side of the game: popups, the tutorial chains, the player name and gender setup,
 * the sound and music toggles, the review flow, the pigeon and tap bonuses, and the lucky-spin
 * counter. Most state lives in PlayerPrefs keys such as "gamescore" (a decimal string parsed as
 * BigInteger), "didtutorialfinish" and "totalspins", and the UI reacts through SetActive on panel
 * GameObjects. Tutorial close handlers hand control along: each hides its panel and shows the
 * next, often opening or closing the tab the next step points at. pegionObjectFun and BGChange are
 * per-call counters that act once they pass a threshold, so their timing depends on how often they
 * are called. Settings handlers clear every rankingTransperntBox entry and then highlight the one
 * for the action just taken.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Analytics;

using System.Numerics;
using Vector3 = UnityEngine.Vector3;
using Quaternion = UnityEngine.Quaternion;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Random.Range with int arguments excludes its upper bound, so number is 0 to 4 and exactly
	/// one of the five BGColorBgs entries is left active. BGColorBgs must hold at least five
	/// elements. For example, a roll of 2 enables only index 2.
	/// </summary>
	public void changeBGcolors()
	{
		int number = Random.Range(0, 5);
		if (number == 4)
		{
			BGColorBgs[4].SetActive(true);
			BGColorBgs[3].SetActive(false);
			BGColorBgs[2].SetActive(false);
			BGColorBgs[1].SetActive(false);
			BGColorBgs[0].SetActive(false);
		}
		else if (number == 3)
		{
			BGColorBgs[4].SetActive(false);
			BGColorBgs[3].SetActive(true);
			BGColorBgs[2].SetActive(false);
			BGColorBgs[1].SetActive(false);
			BGColorBgs[0].SetActive(false);
		}
		else if (number == 2)
		{
			BGColorBgs[4].SetActive(false);
			BGColorBgs[3].SetActive(false);
			BGColorBgs[2].SetActive(true);
			BGColorBgs[1].SetActive(false);
			BGColorBgs[0].SetActive(false);
		}
		else if (number == 1)
		{
			BGColorBgs[4].SetActive(false);
			BGColorBgs[3].SetActive(false);
			BGColorBgs[2].SetActive(false);
			BGColorBgs[1].SetActive(true);
			BGColorBgs[0].SetActive(false);
		}
		else if (number == 0)
		{
			BGColorBgs[4].SetActive(false);
			BGColorBgs[3].SetActive(false);
			BGColorBgs[2].SetActive(false);
			BGColorBgs[1].SetActive(false);
			BGColorBgs[0].SetActive(true);
		}
		else
		{
			BGColorBgs[4].SetActive(false);
			BGColorBgs[3].SetActive(false);
			BGColorBgs[2].SetActive(false);
			BGColorBgs[1].SetActive(false);
			BGColorBgs[0].SetActive(true);
		}
	}

	public void specialDealPopUpIAPClose()
	{
		specialDealPopUpIAP.SetActive(false);
	}

	public void FBIwaitPopUpClick()
	{
		FBIwaitPopUp.SetActive(false);
	}

	public void playerNamePopUpClick()
	{
		ChannelnamePopUp.SetActive(true);
		// Fills the input with the stored name, so the player edits the current name instead of
		// retyping it.
		playerNameLabel.gameObject.transform.GetComponent<UIInput>().value = PlayerPrefs.GetString("playername");
	}

	public void playerNameOkayClick()
	{
		// An empty entry is ignored and the popup stays open. The first accepted name, while
		// selectGenderPopUpOnce is still 0, opens the gender popup and sets both once-flags so it
		// does not open again. It also preselects male through charcterMaleClick, so the gender
		// prefs hold a value before the player chooses.
		if (playerNameLabel.gameObject.transform.GetComponent<UIInput>().value.Length > 0)
		{
			PlayerPrefs.SetString("playername", playerNameLabel.gameObject.transform.GetComponent<UIInput>().value);
			channelLabel.text = PlayerPrefs.GetString("playername");
			ChannelnamePopUp.SetActive(false);
			//employee info popup
			employeeInfoChannelLabel.text = PlayerPrefs.GetString("playername");
			if (PlayerPrefs.GetInt("selectGenderPopUpOnce") == 0)
			{
				selectGenderPopUp.SetActive(true);
				PlayerPrefs.SetInt("selectGenderPopUpOnce", 1);
				PlayerPrefs.SetInt("selectGenderPopUpOnceall", 1);
				charcterMaleClick();
			}
		}
	}

	public void applicationQuitYesClick()
	{
		Application.Quit();
	}

	public void applicationQuitYesClose()
	{
		QuitApplication.SetActive(false);
	}

	public void tutorialCloseClick()
	{
		// The bottom bar stays hidden here and comes back in tutorial2CloseClick or
		// normaltutorialYesClick.
		tutorial.SetActive(false);
		mainMenu.SetActive(true);
		weedpacket.SetActive(true);
		bottom.SetActive(false);
		tutorialHand.SetActive(true);
	}

	public void tutorial1CloseClick()
	{
		// The step order wired here runs 1 → 2 → 4 → 10 → 6 → 11. The handlers for steps 3, 5, 7,
		// 8 and 9 also feed into this chain: 3→4, 5→6, and 7→8→9→10.
		tutorial1.SetActive(false);
		tutorial2.SetActive(true);
		TeritoryTabClick();
	}

	public void tutorial2CloseClick()
	{
		bottom.SetActive(true);
		tutorial2.SetActive(false);
		tutorial4.SetActive(true);
		// Closes the Territory tab that step 1 opened before it opens Reputation for step 4.
		TeritoryClose();
		ReputationTabClick();
	}

	public void tutorial3CloseClick()
	{
		tutorial3.SetActive(false);
		tutorial4.SetActive(true);
		ReputationTabClick();
	}

	public void tutorial4CloseClick()
	{
		tutorial4.SetActive(false);
		tutorial10.SetActive(true);
		// Swaps Reputation for Operations, so the Operations tab is open while step 10 shows.
		ReputationClose();
		OperationsClick();
	}

	public void tutorial5CloseClick()
	{
		tutorial5.SetActive(false);
		tutorial6.SetActive(true);
	}

	public void tutorial6CloseClick()
	{
		tutorial6.SetActive(false);
		OperationsClose();
		tutorial11.SetActive(true);
		// Resets the tab flags to Territory selected, the same state that tutorial11CloseClick and
		// normaltutorialYesClick write.
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
	}

	public void tutorial7CloseClick()
	{
		tutorial7.SetActive(false);
		tutorial8.SetActive(true);
	}

	public void tutorial8CloseClick()
	{
		tutorial8.SetActive(false);
		tutorial9.SetActive(true);
	}

	public void tutorial9CloseClick()
	{
		tutorial9.SetActive(false);
		tutorial10.SetActive(true);
		// Closes the farm before reopening Operations for step 10.
		FarmClose();
		OperationsClick();
	}

	public void tutorial10CloseClick()
	{
		tutorial10.SetActive(false);
		tutorial6.SetActive(true);
		OperationsClose();
	}

	public void tutorial11CloseClick()
	{
		tutorial11.SetActive(false);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		// Setting didtutorialfinish to 1 lets pegionObjectFun start counting and stops
		// selectGenderPopUpClose from reopening the tutorial.
		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
		leaderboardicon.SetActive(true);
	}

	public void edittutorial1CloseClick()
	{
		// The edit tutorial runs straight from step 1 to step 5, and only the last step writes
		// didedittutorialfinish.
		edittutorial1.SetActive(false);
		edittutorial2.SetActive(true);
	}

	public void edittutorial2CloseClick()
	{
		edittutorial2.SetActive(false);
		edittutorial3.SetActive(true);
	}

	public void edittutorial3CloseClick()
	{
		edittutorial3.SetActive(false);
		edittutorial4.SetActive(true);
	}

	public void edittutorial4CloseClick()
	{
		edittutorial4.SetActive(false);
		edittutorial5.SetActive(true);
	}

	public void edittutorial5CloseClick()
	{
		edittutorial5.SetActive(false);
		PlayerPrefs.SetInt("didedittutorialfinish", 1);
	}

	public void normaltutorialClick()
	{
		normalTUTYesNo.SetActive(true);
	}

	public void normaltutorialYesClick()
	{
		// This is the skip path. It hides every tutorial panel whatever the current step, then
		// writes the same finished state as tutorial11CloseClick and restores the main menu,
		// weedpacket and bottom bar.
		normalTUTYesNo.SetActive(false);
		tutorial.SetActive(false);
		tutorial1.SetActive(false);
		tutorial2.SetActive(false);
		tutorial3.SetActive(false);
		tutorial4.SetActive(false);
		tutorial5.SetActive(false);
		tutorial6.SetActive(false);
		tutorial7.SetActive(false);
		tutorial8.SetActive(false);
		tutorial9.SetActive(false);
		tutorial10.SetActive(false);
		tutorial11.SetActive(false);
		mainMenu.SetActive(true);
		weedpacket.SetActive(true);
		bottom.SetActive(true);
		territoryBool = true;
		reputationBool = false;
		operationBool = false;
		PlayerPrefs.SetInt("didtutorialfinish", 1);
		PlayerPrefs.SetInt("tutorialPopUpClick", 0);
		leaderboardicon.SetActive(true);
	}

	public void normaltutorialNoClick()
	{
		normalTUTYesNo.SetActive(false);
	}

	public void edittutorialClick()
	{
		editTUTYesNo.SetActive(true);
	}

	public void edittutorialYesClick()
	{
		// Skips the edit tutorial by hiding all five steps and marking it finished, so it counts
		// the same as completing step 5.
		editTUTYesNo.SetActive(false);
		edittutorial1.SetActive(false);
		edittutorial2.SetActive(false);
		edittutorial3.SetActive(false);
		edittutorial4.SetActive(false);
		edittutorial5.SetActive(false);
		PlayerPrefs.SetInt("didedittutorialfinish", 1);
	}

	public void edittutorialNoClick()
	{
		editTUTYesNo.SetActive(false);
	}

	public void ConvertionOfTotalClose()
	{
		commonPopUp.SetActive(false);
	}

	public void charcterMaleClick()
	{
		// Gender is stored as two complementary 0/1 flags. This method and charcterFemaleClick
		// always write both, so only one is 1. GenderTransperntBox index 0 marks male and index 1
		// marks female, and three sets of founder visuals are kept in step.
		PlayerPrefs.SetInt("male", 1);
		PlayerPrefs.SetInt("female", 0);
		founderMale.SetActive(true);
		founderFemale.SetActive(false);
		GenderTransperntBox[0].gameObject.SetActive(true);
		GenderTransperntBox[1].gameObject.SetActive(false);
		RepfounderMale.SetActive(true);
		RepfounderFemale.SetActive(false);
		//other gender popup
		RepfounderMalePopUp.SetActive(true);
		RepfounderFemalePopUp.SetActive(false);
	}

	public void charcterFemaleClick()
	{
		PlayerPrefs.SetInt("female", 1);
		PlayerPrefs.SetInt("male", 0);
		founderMale.SetActive(false);
		founderFemale.SetActive(true);
		GenderTransperntBox[0].gameObject.SetActive(false);
		GenderTransperntBox[1].gameObject.SetActive(true);
		RepfounderMale.SetActive(false);
		RepfounderFemale.SetActive(true);

		//other gender popup
		RepfounderMalePopUp.SetActive(false);
		RepfounderFemalePopUp.SetActive(true);
	}

	public void selectGenderPopUpClose()
	{
		selectGenderPopUp.SetActive(false);
		// GetInt returns 0 for a key that was never set, so a player who has not finished the
		// tutorial is sent into it when this popup closes.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
		{
			tutorial.SetActive(true);
		}
	}

	public void selectGenderPopUpClick()
	{
		selectGenderPopUp.SetActive(true);
		// Restores the highlight from the saved flags. If neither flag is 1, both boxes keep their
		// current state.
		if (PlayerPrefs.GetInt("male") == 1)
		{
			GenderTransperntBox[0].gameObject.SetActive(true);
			GenderTransperntBox[1].gameObject.SetActive(false);
		}
		if (PlayerPrefs.GetInt("female") == 1)
		{
			GenderTransperntBox[0].gameObject.SetActive(false);
			GenderTransperntBox[1].gameObject.SetActive(true);
		}
	}

	void pegionObjectFun()
	{
		// The counter advances only while every listed menu, popup and tutorial panel is hidden,
		// so the pigeon does not appear over open UI. Nothing here resets the counter, so once it
		// is past the threshold every qualifying call enables the pigeon again.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf  && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !EditMenu.activeSelf && !ExitLayout.activeSelf && !missionsPopup.activeSelf)
		{
			if (PlayerPrefs.GetInt("didtutorialfinish") == 1)
			{
				// Counts qualifying calls after the tutorial and shows the pigeon once it passes
				// 25. birdArrival resets it to 0 after the pigeon is tapped.
				pegionObjectTimer ++;
				if (pegionObjectTimer > 25)
				{
					pegionObject.SetActive(true);
				}
			}
		}
	}

	public void birdButtonClick()
	{
		pegionNormal.SetActive(false);
		pegionWhite.SetActive(true);

		// Random.Range(0, 100) returns 0 to 99, with 50 even and 50 odd values. An even roll adds
		// 2% of the score and an odd roll adds 5%, and BigInteger division truncates. For example,
		// with a score of 1234, an even roll adds 24 (total 1258) and an odd roll adds 61 (total
		// 1295). Scores under 50 gain nothing on the 2% branch.
		int number = Random.Range(0, 100);

		if (number % 2 == 0)
		{
			tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("2"));
			tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
		}
		else
		{
			tempmynumber54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("5"));
			tempmynumber55 = BigInteger.Divide(tempmynumber54, BigInteger.Parse("100"));
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString("gamescore", tempmynumber56.ToString());
		}

		// Saves the amount just added, not the new total.
		PlayerPrefs.SetString("birdbonus", tempmynumber55.ToString());

		// Stops birdArrival while the white pigeon animation plays; waitforpegionObject turns it
		// back on after the delay.
		pegionObject.transform.GetComponent<birdArrival>().enabled = false;

		pegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();

		myObject11 = (GameObject)Instantiate(labels[2], transform.position, Quaternion.identity); // instantiate PREfab Gameobject
		// Setting transform.parent keeps the world transform, so the local scale and position are
		// set explicitly afterwards to put the label at offset (10, -50) under myobjectpos1.
		myObject11.transform.parent = myobjectpos1.transform; // instantiate PREfab Gameobjectt parent to the myojectpos1 gameObject we are creating empty object named myobjectpos1
		myObject11.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		myObject11.transform.localPosition = new Vector3(10, -50, 0);
		audio.Stop();
		StartCoroutine(waitforpegionObject(2f));
	}

	IEnumerator waitforpegionObject(float wait)
	{
		// The coroutine runs on this GameManager, so it only finishes, and only re-enables
		// birdArrival, while the GameManager's GameObject stays active.
		yield return new WaitForSeconds(wait);
		pegionWhite.SetActive(false);
		pegionObject.transform.GetComponent<birdArrival>().enabled = true;
	}

	void BGChange()
	{
		// The background is re-rolled on the 61st call and the count starts over. Because the roll
		// is random, the new color can match the current one.
		BGChangeCount++;
		if (BGChangeCount > 60)
		{
			changeBGcolors();
			BGChangeCount = 0;
		}
	}

	public void connectfb()
	{
		// rankingTransperntBox must have at least six entries for index 5. The same
		// clear-then-highlight pattern repeats in every settings handler below.
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[5].gameObject.SetActive(true);
		Application.OpenURL("https://www.facebook.com/examplestudio/");
	}

	public void SoundOn()
	{
		// The stored value is inverted: SoundOn writes 0 and SoundOff writes 1, so "sound" equal
		// to 0 means sound is enabled. The Soundon and Soundoff buttons swap, so the visible
		// button always offers the opposite action.
		PlayerPrefs.SetInt("sound", 0);
		Soundon.SetActive(false);
		Soundoff.SetActive(true);
		mycameraAS.enabled = true;
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[3].gameObject.SetActive(true);
	}

	public void SoundOff()
	{
		PlayerPrefs.SetInt("sound", 1);
		Soundon.SetActive(true);
		Soundoff.SetActive(false);
		mycameraAS.enabled = false;
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[2].gameObject.SetActive(true);
	}

	public void MusicOn()
	{
		// Uses the same convention as sound, where "music" equal to 0 means playing. It toggles
		// the BgAudio GameObject rather than an AudioSource flag.
		PlayerPrefs.SetInt("music", 0);
		Musicon.SetActive(false);
		Musicoff.SetActive(true);
		BgAudio.gameObject.SetActive(true);
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[9].gameObject.SetActive(true);
	}

	public void MusicOff()
	{
		PlayerPrefs.SetInt("music", 1);
		Musicon.SetActive(true);
		Musicoff.SetActive(false);
		BgAudio.gameObject.SetActive(false);
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[8].gameObject.SetActive(true);
	}

	public void share()
	{
		// Fires the ScreenshotFinishedSaving callback first, then updates the highlight.
		ScreenshotFinishedSaving.Invoke();

		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[7].gameObject.SetActive(true);
	}

	public void ReviewPopupClick()
	{
		// The review flow has four stages. Zero is the opening panel and One is the star picker.
		// "three" follows a rating of one to three stars and "two" follows four or five stars. The
		// stars are cleared so each opening starts unrated.
		reviewPopUp.SetActive(true);
		reviewPopUpZero.SetActive(true);
		reviewPopUpOne.SetActive(false);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		store.SetActive(false);
		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars[i].SetActive(false);
		}
	}

	public void ReviewPopupZeroClick()
	{
		reviewPopUpZero.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		store.SetActive(false);
		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars[i].SetActive(false);
		}
	}

	public void ReviewPopupStarZeroClick()
	{
		// Each star handler lights stars 0 through n. Indexes 0 to 2 then lead to reviewPopUpthree
		// and indexes 3 to 4 lead to reviewPopUptwo. The 0.1-second delay lets the lit stars show
		// before the panel changes. reviewPopUpStars needs five entries.
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(false);
		reviewPopUpStars[2].SetActive(false);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarOneClick()
	{
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(false);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarTwoClick()
	{
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(false);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarfunction());
	}

	public void ReviewPopupStarThreeClick()
	{
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(true);
		reviewPopUpStars[4].SetActive(false);
		StartCoroutine(ReviewPopupStarOnefunction());
	}

	public void ReviewPopupStarFourClick()
	{
		reviewPopUpStars[0].SetActive(true);
		reviewPopUpStars[1].SetActive(true);
		reviewPopUpStars[2].SetActive(true);
		reviewPopUpStars[3].SetActive(true);
		reviewPopUpStars[4].SetActive(true);
		StartCoroutine(ReviewPopupStarOnefunction());
	}

	public void ReviewPopupNotSureClick()
	{
		// Leaves reviewPopUpOne active for the next opening and resets both review launch prefs to
		// 0. rateUs and feedback also close the popup through this method.
		reviewPopUp.SetActive(false);
		reviewPopUpOne.SetActive(true);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(false);
		for (int i = 0; i < reviewPopUpStars.Length; i++)
		{
			reviewPopUpStars[i].SetActive(false);
		}

		PlayerPrefs.SetInt("reviewgamelaunch", 0);
		PlayerPrefs.SetInt("reviewgamelaunchoffer", 0);
	}

	IEnumerator ReviewPopupStarfunction()
	{
		// If stars are tapped again within 0.1 seconds, both coroutines run and the one that
		// finishes last decides which panel shows.
		yield return new WaitForSeconds(0.1f);
		reviewPopUpOne.SetActive(false);
		reviewPopUptwo.SetActive(false);
		reviewPopUpthree.SetActive(true);
	}
	IEnumerator ReviewPopupStarOnefunction()
	{
		yield return new WaitForSeconds(0.1f);
		reviewPopUpOne.SetActive(false);
		reviewPopUptwo.SetActive(true);
		reviewPopUpthree.SetActive(false);
	}

	public void rateUs()
	{
		// Opens the store review page through Prime31 EtceteraAndroid, then closes the review
		// popup the same way "not sure" does.
		Prime31.EtceteraAndroid.openReviewPageInPlayStore(false);
		ReviewPopupNotSureClick();

	}

	public void feedback()
	{
		Application.OpenURL("https://forms.example/feedback");

		// The analytics event is sent only the first time, guarded by a pref of the same name.
		if (PlayerPrefs.GetInt("feedbackform.earth") == 0)
		{
			Analytics.CustomEvent("feedbackform.earth");
			PlayerPrefs.SetInt("feedbackform.earth", 1);
		}
		
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[4].gameObject.SetActive(true);
		ReviewPopupNotSureClick();
		StoreClose();

		// The mission check waits 8 seconds, so it runs after the player has had time to leave for
		// the form.
		StartCoroutine(waitSuggestionFeedback(8f));
	}

	IEnumerator waitSuggestionFeedback(float wait)
	{
		yield return new WaitForSeconds(wait);

		// Fires only when mission 12 is complete, completed36 is still 0 and
		// missionNexttimerbuffer is at most 0. Setting completed36 to 1 makes it happen at most
		// once, and the popup closes after 3 seconds through missionPopupClose.
		if (PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completed36") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
		{
			PlayerPrefs.SetInt("completedmission13task1", 1);
			missionPopup.SetActive(true);
			missionPopupLabel.text = "Give us Suggestions / Feedback\nfrom Settings";
			StartCoroutine(missionPopupClose(3f));
			PlayerPrefs.SetInt("completed36", 1);
		}

	}

	public void feedbackClose()
	{
		// Hides both the panel and the native inline web view, so neither stays on screen.
		inlinewebView.SetActive(false);
		Prime31.EtceteraAndroid.inlineWebViewClose();
	}

	public void MoreGames()
	{
		// Hides the store so the more-games popup is not layered over it.
		store.SetActive(false);
		moreGamesPopup.SetActive(true);
		for (int i = 0; i < rankingTransperntBox.Length; i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[0].gameObject.SetActive(true);
	}

	public void moreGamesPopupClose()
	{
		moreGamesPopup.SetActive(false);
	}

	public void moreGamestubetycoon()
	{
		// Each of these handlers opens its game page in the external browser.
		Application.OpenURL("http://games.example/tubetycoon");
	}

	public void moreGamesoil()
	{
		Application.OpenURL("http://games.example/oil");
	}

	public void moreGamessocialnetwork()
	{
		Application.OpenURL("http://games.example/socialnetwork");
	}

	public void moreGamespetpugs()
	{
		Application.OpenURL("http://games.example/petpugs");
	}

	public void moreGamesDiamond()
	{
		Application.OpenURL("http://games.example/diamond");
	}

	public void moreGamesCafe()
	{
		Application.OpenURL("http://games.example/cafe");
	}

	GameObject ReturnClickedObject(out RaycastHit hit)
	{
		GameObject target = null;
		// Casts a 3D physics ray from mycamera through the mouse position and returns the hit
		// collider's GameObject, or null on a miss. hit is filled by Physics.Raycast either way.
		Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
		if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
		{
			target = hit.collider.gameObject;
		}
		return target;
	}
	public void farmUnlockclose()
	{
		farmUnlockpopup.SetActive(false);
		// Sets calimGiftOnce when the farm-unlock popup is dismissed.
		calimGiftOnce = true;
	}

	//generate random number between 100 to 800 using random function
	//using that random number, set the score and save it
	public void bonusCollectClick()
	{
		bonus.SetActive(false);
		// The int overload excludes its upper bound, so the bonus is 100 to 800 inclusive.
		int number = Random.Range(100, 801);
		PlayerPrefs.SetInt("bonusvalue", number);
		BigInteger tempscore = BigInteger.Parse(number.ToString()) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
		PlayerPrefs.SetString("gamescore", tempscore.ToString());

		// Picks the formatter by digit count. For example, "999999" goes through CalculationBelow
		// and "1000000" goes through Calculations.
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}

		//instantiate the bonus prefab, parent it to the bonus parent and place it at its origin
		myObject2 = (GameObject)Instantiate(bonusprefab, transform.position, Quaternion.identity);
		myObject2.transform.parent = bonusParent.transform;
		myObject2.transform.localPosition = new Vector3(0f, 0f, 0f);
		myObject2.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
		//here will set the tapcount = 0
		tapCount = 0;
	}

	public void spinObjectPopupClose()
	{
		spinObjectPopup.SetActive(false);
		//we will decrement the spins by 1
		PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") - 1);
		// Each close uses one spin, and the lucky-spin popup is hidden once the count reaches 0 or
		// below. A call made at 0 stores -1.
		if (PlayerPrefs.GetInt("totalspins") <= 0)
		{
			luckySpinPopup.SetActive(false);
		}
	}

	public void spinObjectTerminatePopupClose()
	{
		// Opens the confirmation popup; the Yes and No handlers below close it.
		spinObjectTerminatePopup.SetActive(true);
	}

	public void spinObjectTerminatePopupYesClose()
	{
		spinObjectTerminatePopup.SetActive(false);

		PlayerPrefs.SetInt("totalspins", 0);
		// totalspins was just written as 0, so this branch always runs and the lucky-spin popup
		// closes.
		if (PlayerPrefs.GetInt("totalspins") <= 0)
		{
			luckySpinPopup.SetActive(false);
		}

	}
	public void spinObjectTerminatePopupNoClose()
	{
		// No only hides the confirmation and leaves the spin count unchanged.
		spinObjectTerminatePopup.SetActive(false);
	}
}
