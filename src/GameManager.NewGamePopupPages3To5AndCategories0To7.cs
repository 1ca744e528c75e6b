/*
 * Runs the later steps of a multi-page new-game popup and the option pickers on its earlier pages,
 * keeping the player's choices in PlayerPrefs and in temp fields. The platform, story and category
 * pickers each highlight one option in their group, rewrite the matching summary label, and keep a
 * name and icon string in fields without saving anything. The page-3 and page-5 next handlers copy
 * temp graphics and name values into every PlayerPrefs slot whose flag in newGamePopupBool is
 * true, with keys ending in the slot index. Navigation toggles the six objects in
 * newGamePopupPages so one is active, while page 5's next handler closes the popup, clears every
 * slot flag and opens a follow-up popup.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Prime31;

public partial class GameManager : MonoBehaviour {

	//NEW GAME POPUP
	public void newGamePopupPage3NextClick() {

		// ADD THE GRAPHICS ICON BOOL 
		if(newGamePopupBool[0]) {
			// Each of the 39 blocks checks one slot flag, indexes 0 to 38, and writes the same two
			// temp values under keys ending in that index. Several true flags therefore copy
			// identical values into several slots, and with no flag true nothing is saved but the
			// page still advances. Example: with flags 2 and 5 set, newgameGraphicsNames2,
			// newgameGraphicsiconnames2, newgameGraphicsNames5 and newgameGraphicsiconnames5 are
			// written. newGamePopupBool needs at least 39 entries, since every index up to 38 is
			// read.
			PlayerPrefs.SetString("newgameGraphicsNames0", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames0", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[1]) {
			PlayerPrefs.SetString("newgameGraphicsNames1", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames1", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[2]) {
			PlayerPrefs.SetString("newgameGraphicsNames2", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames2", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[3]) {
			PlayerPrefs.SetString("newgameGraphicsNames3", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames3", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[4]) {
			PlayerPrefs.SetString("newgameGraphicsNames4", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames4", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[5]) {
			PlayerPrefs.SetString("newgameGraphicsNames5", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames5", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[6]) {
			PlayerPrefs.SetString("newgameGraphicsNames6", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames6", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[7]) {
			PlayerPrefs.SetString("newgameGraphicsNames7", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames7", tempNewGameGraphicsIcon);
		}
		// The blocks are independent ifs, not else-ifs, so checking continues after the first true
		// flag.
		if(newGamePopupBool[8]) {
			PlayerPrefs.SetString("newgameGraphicsNames8", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames8", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[9]) {
			PlayerPrefs.SetString("newgameGraphicsNames9", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames9", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[10]) {
			PlayerPrefs.SetString("newgameGraphicsNames10", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames10", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[11]) {
			PlayerPrefs.SetString("newgameGraphicsNames11", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames11", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[12]) {
			PlayerPrefs.SetString("newgameGraphicsNames12", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames12", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[13]) {
			PlayerPrefs.SetString("newgameGraphicsNames13", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames13", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[14]) {
			PlayerPrefs.SetString("newgameGraphicsNames14", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames14", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[15]) {
			PlayerPrefs.SetString("newgameGraphicsNames15", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames15", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[16]) {
			PlayerPrefs.SetString("newgameGraphicsNames16", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames16", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[17]) {
			PlayerPrefs.SetString("newgameGraphicsNames17", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames17", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[18]) {
			PlayerPrefs.SetString("newgameGraphicsNames18", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames18", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[19]) {
			PlayerPrefs.SetString("newgameGraphicsNames19", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames19", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[20]) {
			PlayerPrefs.SetString("newgameGraphicsNames20", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames20", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[21]) {
			PlayerPrefs.SetString("newgameGraphicsNames21", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames21", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[22]) {
			PlayerPrefs.SetString("newgameGraphicsNames22", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames22", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[23]) {
			PlayerPrefs.SetString("newgameGraphicsNames23", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames23", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[24]) {
			PlayerPrefs.SetString("newgameGraphicsNames24", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames24", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[25]) {
			PlayerPrefs.SetString("newgameGraphicsNames25", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames25", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[26]) {
			PlayerPrefs.SetString("newgameGraphicsNames26", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames26", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[27]) {
			PlayerPrefs.SetString("newgameGraphicsNames27", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames27", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[28]) {
			PlayerPrefs.SetString("newgameGraphicsNames28", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames28", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[29]) {
			PlayerPrefs.SetString("newgameGraphicsNames29", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames29", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[30]) {
			PlayerPrefs.SetString("newgameGraphicsNames30", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames30", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[31]) {
			PlayerPrefs.SetString("newgameGraphicsNames31", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames31", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[32]) {
			PlayerPrefs.SetString("newgameGraphicsNames32", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames32", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[33]) {
			PlayerPrefs.SetString("newgameGraphicsNames33", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames33", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[34]) {
			PlayerPrefs.SetString("newgameGraphicsNames34", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames34", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[35]) {
			PlayerPrefs.SetString("newgameGraphicsNames35", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames35", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[36]) {
			PlayerPrefs.SetString("newgameGraphicsNames36", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames36", tempNewGameGraphicsIcon);
		}
		if(newGamePopupBool[37]) {
			PlayerPrefs.SetString("newgameGraphicsNames37", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames37", tempNewGameGraphicsIcon);
		}
		// Slot 38 is the last one this handler checks. Any entries past index 38 are ignored here,
		// unlike the loop in newGamePopupPage5NextClick that walks the whole array.
		if(newGamePopupBool[38]) {
			PlayerPrefs.SetString("newgameGraphicsNames38", tempNewGameGraphicsName);
			PlayerPrefs.SetString("newgameGraphicsiconnames38", tempNewGameGraphicsIcon);
		}




		// Each page object is set explicitly, so whichever page was active before, only index 4
		// stays visible afterwards.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(true);
		newGamePopupPages[5].SetActive(false);

		// Called after the page switch, so it runs with index 4 already active and the graphics
		// slots already written.
		newGamePopupCommon();

		// Only the value 1 counts as unlocked. Any other value, including the 0 that GetInt
		// returns for a missing key, shows the lock and gray icons and hides the green one.
		// Exactly one of the two states is left visible.
		if (PlayerPrefs.GetInt("unlockCreateGameIcon") == 1) {
			CreateGameIconLockIcon.SetActive (false);
			CreateGameIconGrayIcon.SetActive (false);
			CreateGameIconGreenIcon.SetActive (true);
		} else {
			CreateGameIconLockIcon.SetActive (true);
			CreateGameIconGrayIcon.SetActive (true);
			CreateGameIconGreenIcon.SetActive (false);
		}
	}

	//NEW GAME POPUP
	public void newGamePopupPage4NextClick() {
		// Moves from index 4 to index 5. Unlike the page-3 handler, it writes nothing to
		// PlayerPrefs before switching.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(true);

		// Same follow-up call as in the page-3 handler, here made with index 5 active.
		newGamePopupCommon();
	}

	//NEW GAME CREATE GAME ICON POPUP
	public void newGamePopupPage4CreateGameIconPopupClick() {
		// The preference is read again on each click instead of relying on the icons set in
		// newGamePopupPage3NextClick, so a value changed since then takes effect here. When
		// unlocked, the scene loads additively, which keeps the current scene loaded underneath,
		// and mainPanel is hidden. Otherwise only CreateGameIconPopup is shown.
		if (PlayerPrefs.GetInt ("unlockCreateGameIcon") == 1) {
			CreateGameIconPopup.SetActive (false);
			SceneManager.LoadScene("custom_icon_scene", LoadSceneMode.Additive);
			mainPanel.SetActive (false);
		} else {
			CreateGameIconPopup.SetActive (true);
		}
		// Logged on both branches, after either the scene load request or the popup being shown.
		FlurryAnalytics.logEvent ("customiconbutton");
	}
	public void newGamePopupPage4CreateGameIconPopupClose() {
		// Closing the popup logs a separate event from the one logged when the create-icon button
		// is pressed.
		CreateGameIconPopup.SetActive (false);
		FlurryAnalytics.logEvent ("noadtounlockcustomicons");
	}



	//NEW GAME POPUP
	public void newGamePopupPage5NextClick() {

		// ADD THE ICON NAME BOOL 
		if(newGamePopupBool[0]) {
			// This uses the same slot pattern as the page-3 handler, for one key: every true flag
			// from 0 to 38 gets tempNewGameName under newgameiconnames plus its index. For
			// example, flag 7 true writes newgameiconnames7. These writes must come before the
			// loop below, which clears the flags they depend on.
			PlayerPrefs.SetString("newgameiconnames0", tempNewGameName);
		}
		if(newGamePopupBool[1]) {
			PlayerPrefs.SetString("newgameiconnames1", tempNewGameName);
		}
		if(newGamePopupBool[2]) {
			PlayerPrefs.SetString("newgameiconnames2", tempNewGameName);
		}
		if(newGamePopupBool[3]) {
			PlayerPrefs.SetString("newgameiconnames3", tempNewGameName);
		}
		if(newGamePopupBool[4]) {
			PlayerPrefs.SetString("newgameiconnames4", tempNewGameName);
		}
		if(newGamePopupBool[5]) {
			PlayerPrefs.SetString("newgameiconnames5", tempNewGameName);
		}
		if(newGamePopupBool[6]) {
			PlayerPrefs.SetString("newgameiconnames6", tempNewGameName);
		}
		if(newGamePopupBool[7]) {
			PlayerPrefs.SetString("newgameiconnames7", tempNewGameName);
		}
		if(newGamePopupBool[8]) {
			PlayerPrefs.SetString("newgameiconnames8", tempNewGameName);
		}
		if(newGamePopupBool[9]) {
			PlayerPrefs.SetString("newgameiconnames9", tempNewGameName);
		}
		if(newGamePopupBool[10]) {
			PlayerPrefs.SetString("newgameiconnames10", tempNewGameName);
		}
		if(newGamePopupBool[11]) {
			PlayerPrefs.SetString("newgameiconnames11", tempNewGameName);
		}
		if(newGamePopupBool[12]) {
			PlayerPrefs.SetString("newgameiconnames12", tempNewGameName);
		}
		if(newGamePopupBool[13]) {
			PlayerPrefs.SetString("newgameiconnames13", tempNewGameName);
		}
		if(newGamePopupBool[14]) {
			PlayerPrefs.SetString("newgameiconnames14", tempNewGameName);
		}
		if(newGamePopupBool[15]) {
			PlayerPrefs.SetString("newgameiconnames15", tempNewGameName);
		}
		if(newGamePopupBool[16]) {
			PlayerPrefs.SetString("newgameiconnames16", tempNewGameName);
		}
		if(newGamePopupBool[17]) {
			PlayerPrefs.SetString("newgameiconnames17", tempNewGameName);
		}
		if(newGamePopupBool[18]) {
			PlayerPrefs.SetString("newgameiconnames18", tempNewGameName);
		}
		if(newGamePopupBool[19]) {
			PlayerPrefs.SetString("newgameiconnames19", tempNewGameName);
		}
		if(newGamePopupBool[20]) {
			PlayerPrefs.SetString("newgameiconnames20", tempNewGameName);
		}
		if(newGamePopupBool[21]) {
			PlayerPrefs.SetString("newgameiconnames21", tempNewGameName);
		}
		if(newGamePopupBool[22]) {
			PlayerPrefs.SetString("newgameiconnames22", tempNewGameName);
		}
		if(newGamePopupBool[23]) {
			PlayerPrefs.SetString("newgameiconnames23", tempNewGameName);
		}
		if(newGamePopupBool[24]) {
			PlayerPrefs.SetString("newgameiconnames24", tempNewGameName);
		}
		if(newGamePopupBool[25]) {
			PlayerPrefs.SetString("newgameiconnames25", tempNewGameName);
		}
		if(newGamePopupBool[26]) {
			PlayerPrefs.SetString("newgameiconnames26", tempNewGameName);
		}
		if(newGamePopupBool[27]) {
			PlayerPrefs.SetString("newgameiconnames27", tempNewGameName);
		}
		if(newGamePopupBool[28]) {
			PlayerPrefs.SetString("newgameiconnames28", tempNewGameName);
		}
		if(newGamePopupBool[29]) {
			PlayerPrefs.SetString("newgameiconnames29", tempNewGameName);
		}
		if(newGamePopupBool[30]) {
			PlayerPrefs.SetString("newgameiconnames30", tempNewGameName);
		}
		if(newGamePopupBool[31]) {
			PlayerPrefs.SetString("newgameiconnames31", tempNewGameName);
		}
		if(newGamePopupBool[32]) {
			PlayerPrefs.SetString("newgameiconnames32", tempNewGameName);
		}
		if(newGamePopupBool[33]) {
			PlayerPrefs.SetString("newgameiconnames33", tempNewGameName);
		}
		if(newGamePopupBool[34]) {
			PlayerPrefs.SetString("newgameiconnames34", tempNewGameName);
		}
		if(newGamePopupBool[35]) {
			PlayerPrefs.SetString("newgameiconnames35", tempNewGameName);
		}
		if(newGamePopupBool[36]) {
			PlayerPrefs.SetString("newgameiconnames36", tempNewGameName);
		}
		if(newGamePopupBool[37]) {
			PlayerPrefs.SetString("newgameiconnames37", tempNewGameName);
		}
		// Index 38 is the last slot written here, matching the range used by the page-3 handler.
		if(newGamePopupBool[38]) {
			PlayerPrefs.SetString("newgameiconnames38", tempNewGameName);
		}



		// All six pages are hidden and none is left active, because the popup itself is closed
		// just below.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(false);
		// Walks the full flag array, resetting every slot so the next pass starts with none
		// selected. It also refreshes each slot's territory label from the PlayerPrefs key
		// newgameiconlabelnames plus the index. newGamePopupTerritoriesLabel must be at least as
		// long as newGamePopupBool, since both are indexed by the same counter.
		for(int i = 0; i < newGamePopupBool.Length; i++) {
			newGamePopupBool[i] = false;
			newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
		}

		newGamePopup.SetActive(false);

		// Runs after the popup is closed and the flags are reset, and before the follow-up popup
		// is chosen.
		TeritoryTabClick ();
		// The flag decides which follow-up popup opens. While it is true, createNewGamePopUp is
		// shown and the flag is cleared, so later calls show newGameUpdateIconPopUp unless
		// something sets it true again.
		if (oneTimeCreateNewGame) {
			createNewGamePopUp.SetActive (true);
			// These are two separate ifs, not an if/else. If only founderMale is active, the male
			// animation shows. If founderFemale is active, the second check runs last and leaves
			// the female animation on, even when both are active. If neither is active, both
			// animation objects keep their current state.
			if(founderMale.activeSelf) {
				maleAniObject.SetActive(true);
				femaleAniObject.SetActive(false);
			} if(founderFemale.activeSelf) {
				maleAniObject.SetActive(false);
				femaleAniObject.SetActive(true);
			}
			oneTimeCreateNewGame = false;
		} else {
			newGameUpdateIconPopUp.SetActive (true);
		}
	}



	//NEW GAME POPUP
	public void newGamePopupPage1BackClick() {
		// Returning to index 0 is the only back step that also sets the two no-value flags on cdt
		// and cdtc. The other back handlers change page visibility only.
		newGamePopupPages[0].SetActive(true);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(false);
		cdt.newGamePopupNoValue = true;
		cdtc.newGamePopupNoValueComment = true;
	}
	//NEW GAME POPUP
	public void newGamePopupPage2BackClick() {
		// Each back handler shows the page at one less than the number in its name; for example,
		// newGamePopupPage2BackClick shows index 1. None of them touch the temp fields or the slot
		// flags.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(true);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(false);
	}
	//NEW GAME POPUP
	public void newGamePopupPage3BackClick() {
		// Shows index 2. Choices made on the picker pages stay in their temp fields, so returning
		// keeps the earlier selections.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(true);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(false);
	}
	//NEW GAME POPUP
	public void newGamePopupPage4BackClick() {
		// Shows index 3. Slot values already written by newGamePopupPage3NextClick stay in
		// PlayerPrefs, and pressing next again rewrites them from the current temp values.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(true);
		newGamePopupPages[4].SetActive(false);
		newGamePopupPages[5].SetActive(false);
	}
	//NEW GAME POPUP
	public void newGamePopupPage5BackClick() {
		// Shows index 4. The create-game-icon indicators last set in newGamePopupPage3NextClick
		// are left as they were, since this handler does not touch them.
		newGamePopupPages[0].SetActive(false);
		newGamePopupPages[1].SetActive(false);
		newGamePopupPages[2].SetActive(false);
		newGamePopupPages[3].SetActive(false);
		newGamePopupPages[4].SetActive(true);
		newGamePopupPages[5].SetActive(false);
	}




	//NEW GAME POPUP
	public void newGamePopupPlatform0Click() {
		// Each platform handler first hides every highlight in newGamePopupPageZeroTransperent and
		// then shows the one at its own index, so exactly one stays active after the click. The
		// array needs at least five entries, because index 4 is used.
		for(int i = 0 ; i < newGamePopupPageZeroTransperent.Length; i++)
		{
			newGamePopupPageZeroTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPageZeroTransperent [0].gameObject.SetActive(true);
		// Label 0 holds the platform summary. The name and icon strings are kept in fields only,
		// because these picker handlers make no PlayerPrefs write.
		newGamePopupLabel[0].text = "PLATFORM : PC";
		tempNewGamePlatformName = "PC";
		tempNewGamePlatformIcon = "icon_pc";
	}
	//NEW GAME POPUP
	public void newGamePopupPlatform1Click() {
		for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
		{
			newGamePopupPageZeroTransperent [i].gameObject.SetActive(false);
		}
		// Same hide-all-then-show-one pattern with index 1. Picking another platform later simply
		// overwrites both temp fields and the label.
		newGamePopupPageZeroTransperent [1].gameObject.SetActive(true);
		newGamePopupLabel[0].text = "PLATFORM : CONSOLE";
		tempNewGamePlatformName = "CONSOLE";
		tempNewGamePlatformIcon = "icon_console";
	}
	//NEW GAME POPUP
	public void newGamePopupPlatform2Click() {
		for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
		{
			newGamePopupPageZeroTransperent [i].gameObject.SetActive(false);
		}
		// Index 2 of the platform highlights and the MOBILE strings.
		newGamePopupPageZeroTransperent [2].gameObject.SetActive(true);
		newGamePopupLabel[0].text = "PLATFORM : MOBILE";
		tempNewGamePlatformName = "MOBILE";
		tempNewGamePlatformIcon = "icon_mobile";
	}
	//NEW GAME POPUP
	public void newGamePopupPlatform3Click() {
		for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
		{
			newGamePopupPageZeroTransperent [i].gameObject.SetActive(false);
		}
		// Index 3 of the platform highlights and the ARCADE strings.
		newGamePopupPageZeroTransperent [3].gameObject.SetActive(true);
		newGamePopupLabel[0].text = "PLATFORM : ARCADE";
		tempNewGamePlatformName = "ARCADE";
		tempNewGamePlatformIcon = "icon_arcade";
	}
	//NEW GAME POPUP
	public void newGamePopupPlatform4Click() {
		for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
		{
			newGamePopupPageZeroTransperent [i].gameObject.SetActive(false);
		}
		// Index 4 is the highest platform index handled here.
		newGamePopupPageZeroTransperent [4].gameObject.SetActive(true);
		newGamePopupLabel[0].text = "PLATFORM : PORTABLE CONSOLES";
		tempNewGamePlatformName = "PORTABLE CONSOLES";
		tempNewGamePlatformIcon = "icon_portable_consoles";
	}




	//NEW GAME POPUP
	public void newGamePopupStory0Click() {
		// Story pickers use the same pattern on newGamePopupPagesOneTransperent and label 1. Their
		// indexes run from 0 to 5, so that array needs at least six entries.
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesOneTransperent [0].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : HORROR";
		tempNewGameStoryName = "HORROR";
		tempNewGameStoryIcon = "icon_horror";
	}
	//NEW GAME POPUP
	public void newGamePopupStory1Click() {
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		// Only the highlight at index 1 is left on. The label and both story fields are replaced
		// together, so they always describe the same choice.
		newGamePopupPagesOneTransperent [1].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : SLICE OF LIFE";
		tempNewGameStoryName = "SLICE OF LIFE";
		tempNewGameStoryIcon = "slice_of_life";
	}
	//NEW GAME POPUP
	public void newGamePopupStory2Click() {
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesOneTransperent [2].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : FANTASY";
		tempNewGameStoryName = "FANTASY";
		tempNewGameStoryIcon = "icon_fantasy";
	}
	//NEW GAME POPUP
	public void newGamePopupStory3Click() {
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesOneTransperent [3].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : SCI-FI";
		tempNewGameStoryName = "SCI-FI";
		tempNewGameStoryIcon = "icon_sci_fi";
	}
	//NEW GAME POPUP
	public void newGamePopupStory4Click() {
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		// Index 4 of the story highlights and the ACTION strings.
		newGamePopupPagesOneTransperent [4].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : ACTION";
		tempNewGameStoryName = "ACTION";
		tempNewGameStoryIcon = "icon_action";
	}
	//NEW GAME POPUP
	public void newGamePopupStory5Click() {
		for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++)
		{
			newGamePopupPagesOneTransperent [i].gameObject.SetActive(false);
		}
		// Index 5 is the last story choice handled here.
		newGamePopupPagesOneTransperent [5].gameObject.SetActive(true);
		newGamePopupLabel[1].text = "STORY : ENDLESS";
		tempNewGameStoryName = "ENDLESS";
		tempNewGameStoryIcon = "icon_endless";
	}





	//NEW GAME POPUP
	public void newGamePopupCategory0Click() {
		// Category pickers follow the same pattern on newGamePopupPagesTwoTransperent and label 2.
		// Their indexes run from 0 to 7, so that array needs at least eight entries.
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [0].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : RPG";
		tempNewGameCategoryName = "RPG";
		tempNewGameCategoryIcon = "icon_rpg";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory1Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [1].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : ADVENTURE";
		tempNewGameCategoryName = "ADVENTURE";
		tempNewGameCategoryIcon = "icon_adventure";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory2Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		// Clicking the option that is already selected leaves the same state, because the loop
		// hides index 2 before showing it again.
		newGamePopupPagesTwoTransperent [2].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : SPORTS";
		tempNewGameCategoryName = "SPORTS";
		tempNewGameCategoryIcon = "icon_sports";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory3Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [3].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : STRATEGY";
		tempNewGameCategoryName = "STRATEGY";
		tempNewGameCategoryIcon = "icon_strategy";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory4Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [4].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : SIMULATION";
		tempNewGameCategoryName = "SIMULATION";
		tempNewGameCategoryIcon = "icon_simulation";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory5Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		// Index 5 of the category highlights and the MMO strings.
		newGamePopupPagesTwoTransperent [5].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : MMO";
		tempNewGameCategoryName = "MMO";
		tempNewGameCategoryIcon = "icon_MMO";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory6Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [6].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : SHOOTING";
		tempNewGameCategoryName = "SHOOTING";
		tempNewGameCategoryIcon = "icon_shooting";
	}
	//NEW GAME POPUP
	public void newGamePopupCategory7Click() {
		for (int i = 0; i < newGamePopupPagesTwoTransperent.Length; i++)
		{
			newGamePopupPagesTwoTransperent [i].gameObject.SetActive(false);
		}
		// Index 7 is the highest category index handled here. As with the other pickers, nothing
		// is saved until a later step writes the values.
		newGamePopupPagesTwoTransperent [7].gameObject.SetActive(true);
		newGamePopupLabel[2].text = "CATEGORY : PUZZLE";
		tempNewGameCategoryName = "PUZZLE";
		tempNewGameCategoryIcon = "icon_puzzle";
	}
}
