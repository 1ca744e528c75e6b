/*
 * Adds three button handlers to GameManager for a multi-page new-game popup that persists choices
 * in PlayerPrefs. The page-one Next handler copies the pending story name and icon into
 * PlayerPrefs under keys suffixed with each index from 0 to 38 whose newGamePopupBool flag is set.
 * It then shows the popup page at index 2 and seeds default category values. The page-two Next
 * handler does the same for the category values and moves to page index 3 with default graphics
 * values. The temp fields form a chain across the clicks: each Next saves what the previous step
 * left in its temp fields and preloads the defaults the next step saves, so the handlers are meant
 * to run in page order.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only hides the popup object; no temp field, flag or saved key is touched, so reopening it
	/// shows whatever state it had.
	/// </summary>
	public void newGameNoLabelPopUpClose(){
		newGameNoLabelPopUp.SetActive(false);
	}
	/// <summary>
	/// Persists the story choice for every flagged slot, then advances the popup. Reads
	/// tempNewGameStoryName and tempNewGameStoryIcon as they stand, so whatever set them before
	/// this click decides what is stored; if they were never set, their current values are written
	/// anyway.
	/// </summary>
	public void newGamePopupPage1NextClick(){
		// Each of the 39 blocks tests one flag, so newGamePopupBool needs at least 39 entries or
		// indexing throws before anything is saved for higher indices. The blocks are independent:
		// if flags 2 and 5 are both true, both slots receive the same name and icon. If no flag is
		// true, nothing is written but the page still advances below.
		if (newGamePopupBool [0]) {
			// The int is appended to the key string, so index 0 gives "newgameStoryNames0" and
			// index 12 gives "newgameStoryNames12"; readers of these slots must build keys the
			// same way. An existing value under the key is overwritten.
			PlayerPrefs.SetString("newgameStoryNames"+0,tempNewGameStoryName);
			// The icon key uses a lowercase "iconnames" spelling that differs from the name key,
			// and any code reading it back must match it exactly.
			PlayerPrefs.SetString("newgameStoryiconnames"+0,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [1]) {
			PlayerPrefs.SetString("newgameStoryNames"+1,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+1,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [2]) {
			PlayerPrefs.SetString("newgameStoryNames"+2,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+2,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [3]) {
			PlayerPrefs.SetString("newgameStoryNames"+3,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+3,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [4]) {
			PlayerPrefs.SetString("newgameStoryNames"+4,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+4,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [5]) {
			PlayerPrefs.SetString("newgameStoryNames"+5,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+5,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [6]) {
			PlayerPrefs.SetString("newgameStoryNames"+6,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+6,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [7]) {
			PlayerPrefs.SetString("newgameStoryNames"+7,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+7,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [8]) {
			PlayerPrefs.SetString("newgameStoryNames"+8,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+8,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [9]) {
			PlayerPrefs.SetString("newgameStoryNames"+9,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+9,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [10]) {
			PlayerPrefs.SetString("newgameStoryNames"+10,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+10,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [11]) {
			PlayerPrefs.SetString("newgameStoryNames"+11,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+11,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [12]) {
			PlayerPrefs.SetString("newgameStoryNames"+12,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+12,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [13]) {
			PlayerPrefs.SetString("newgameStoryNames"+13,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+13,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [14]) {
			PlayerPrefs.SetString("newgameStoryNames"+14,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+14,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [15]) {
			PlayerPrefs.SetString("newgameStoryNames"+15,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+15,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [16]) {
			PlayerPrefs.SetString("newgameStoryNames"+16,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+16,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [17]) {
			PlayerPrefs.SetString("newgameStoryNames"+17,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+17,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [18]) {
			PlayerPrefs.SetString("newgameStoryNames"+18,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+18,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [19]) {
			PlayerPrefs.SetString("newgameStoryNames"+19,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+19,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [20]) {
			PlayerPrefs.SetString("newgameStoryNames"+20,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+20,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [21]) {
			PlayerPrefs.SetString("newgameStoryNames"+21,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+21,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [22]) {
			PlayerPrefs.SetString("newgameStoryNames"+22,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+22,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [23]) {
			PlayerPrefs.SetString("newgameStoryNames"+23,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+23,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [24]) {
			PlayerPrefs.SetString("newgameStoryNames"+24,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+24,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [25]) {
			PlayerPrefs.SetString("newgameStoryNames"+25,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+25,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [26]) {
			PlayerPrefs.SetString("newgameStoryNames"+26,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+26,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [27]) {
			PlayerPrefs.SetString("newgameStoryNames"+27,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+27,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [28]) {
			PlayerPrefs.SetString("newgameStoryNames"+28,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+28,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [29]) {
			PlayerPrefs.SetString("newgameStoryNames"+29,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+29,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [30]) {
			PlayerPrefs.SetString("newgameStoryNames"+30,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+30,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [31]) {
			PlayerPrefs.SetString("newgameStoryNames"+31,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+31,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [32]) {
			PlayerPrefs.SetString("newgameStoryNames"+32,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+32,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [33]) {
			PlayerPrefs.SetString("newgameStoryNames"+33,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+33,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [34]) {
			PlayerPrefs.SetString("newgameStoryNames"+34,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+34,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [35]) {
			PlayerPrefs.SetString("newgameStoryNames"+35,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+35,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [36]) {
			PlayerPrefs.SetString("newgameStoryNames"+36,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+36,tempNewGameStoryIcon);
		}
		if (newGamePopupBool [37]) {
			PlayerPrefs.SetString("newgameStoryNames"+37,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+37,tempNewGameStoryIcon);
		}
		// Index 38 is the last slot handled; a flag at index 39 or higher, if the array has one,
		// is ignored here.
		if (newGamePopupBool [38]) {
			PlayerPrefs.SetString("newgameStoryNames"+38,tempNewGameStoryName);
			PlayerPrefs.SetString("newgameStoryiconnames"+38,tempNewGameStoryIcon);
		}


		// Exactly one of pages 0 to 5 is left active, index 2, so newGamePopupPages must hold at
		// least six objects. Because every page is set explicitly, the result is the same
		// whichever page was showing before.
		newGamePopupPages [0].SetActive (false);
		newGamePopupPages [1].SetActive (false);
		newGamePopupPages [2].SetActive (true);
		newGamePopupPages [3].SetActive (false);
		newGamePopupPages [4].SetActive (false);
		newGamePopupPages [5].SetActive (false);
		// Hides every overlay first and then re-enables only the first one on the next statement.
		// Swapping the order would leave overlay 0 hidden. The array must be non-empty or the
		// indexed call after the loop throws.
		for(int i=0; i< newGamePopupPagesTwoTransperent.Length; i++){
			newGamePopupPagesTwoTransperent[i].gameObject.SetActive(false);
		}
		newGamePopupPagesTwoTransperent [0].gameObject.SetActive (true);
		// Label 2 is rewritten to "CATEGORY : RPG" so the visible text matches the temp category
		// preloaded on the next two lines.
		newGamePopupLabel[2].text = "CATEGORY : " + "RPG";
		// Preloads the category so that pressing page-two Next without any other change saves
		// "RPG" and "icon_rpg". Any selection handler for this page would have to overwrite both
		// fields and the label to take effect.
		tempNewGameCategoryName = "RPG";
		tempNewGameCategoryIcon = "icon_rpg";
		// Both flags are cleared on every page-one Next, whether or not any slot was saved above.
		cdt.newGamePopupNoValue = false;
		cdtc.newGamePopupNoValueComment = false;
	}

	/// <summary>
	/// Mirrors the page-one handler for the category step: it saves tempNewGameCategoryName and
	/// tempNewGameCategoryIcon into the flagged slots, then shows page index 3. If nothing changed
	/// the category since page-one Next, the stored values are "RPG" and "icon_rpg".
	/// </summary>
	public void newGamePopupPage2NextClick(){
		// The same newGamePopupBool flags pick the slots as on page one. If the flags are
		// unchanged between the two clicks, story and category land in the same slot numbers.
		if (newGamePopupBool [0]) {
			// Builds keys such as "newgameCategoryNames0" or "newgameCategoryNames7", the category
			// counterparts of the story keys written by the page-one handler.
			PlayerPrefs.SetString("newgameCategoryNames"+0,tempNewGameCategoryName);
			// As with the story keys, the icon key spells "iconnames" in lowercase, unlike the
			// name key.
			PlayerPrefs.SetString("newgameCategoryiconnames"+0,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [1]) {
			PlayerPrefs.SetString("newgameCategoryNames"+1,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+1,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [2]) {
			PlayerPrefs.SetString("newgameCategoryNames"+2,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+2,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [3]) {
			PlayerPrefs.SetString("newgameCategoryNames"+3,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+3,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [4]) {
			PlayerPrefs.SetString("newgameCategoryNames"+4,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+4,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [5]) {
			PlayerPrefs.SetString("newgameCategoryNames"+5,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+5,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [6]) {
			PlayerPrefs.SetString("newgameCategoryNames"+6,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+6,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [7]) {
			PlayerPrefs.SetString("newgameCategoryNames"+7,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+7,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [8]) {
			PlayerPrefs.SetString("newgameCategoryNames"+8,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+8,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [9]) {
			PlayerPrefs.SetString("newgameCategoryNames"+9,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+9,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [10]) {
			PlayerPrefs.SetString("newgameCategoryNames"+10,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+10,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [11]) {
			PlayerPrefs.SetString("newgameCategoryNames"+11,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+11,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [12]) {
			PlayerPrefs.SetString("newgameCategoryNames"+12,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+12,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [13]) {
			PlayerPrefs.SetString("newgameCategoryNames"+13,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+13,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [14]) {
			PlayerPrefs.SetString("newgameCategoryNames"+14,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+14,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [15]) {
			PlayerPrefs.SetString("newgameCategoryNames"+15,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+15,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [16]) {
			PlayerPrefs.SetString("newgameCategoryNames"+16,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+16,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [17]) {
			PlayerPrefs.SetString("newgameCategoryNames"+17,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+17,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [18]) {
			PlayerPrefs.SetString("newgameCategoryNames"+18,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+18,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [19]) {
			PlayerPrefs.SetString("newgameCategoryNames"+19,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+19,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [20]) {
			PlayerPrefs.SetString("newgameCategoryNames"+20,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+20,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [21]) {
			PlayerPrefs.SetString("newgameCategoryNames"+21,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+21,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [22]) {
			PlayerPrefs.SetString("newgameCategoryNames"+22,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+22,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [23]) {
			PlayerPrefs.SetString("newgameCategoryNames"+23,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+23,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [24]) {
			PlayerPrefs.SetString("newgameCategoryNames"+24,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+24,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [25]) {
			PlayerPrefs.SetString("newgameCategoryNames"+25,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+25,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [26]) {
			PlayerPrefs.SetString("newgameCategoryNames"+26,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+26,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [27]) {
			PlayerPrefs.SetString("newgameCategoryNames"+27,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+27,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [28]) {
			PlayerPrefs.SetString("newgameCategoryNames"+28,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+28,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [29]) {
			PlayerPrefs.SetString("newgameCategoryNames"+29,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+29,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [30]) {
			PlayerPrefs.SetString("newgameCategoryNames"+30,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+30,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [31]) {
			PlayerPrefs.SetString("newgameCategoryNames"+31,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+31,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [32]) {
			PlayerPrefs.SetString("newgameCategoryNames"+32,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+32,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [33]) {
			PlayerPrefs.SetString("newgameCategoryNames"+33,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+33,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [34]) {
			PlayerPrefs.SetString("newgameCategoryNames"+34,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+34,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [35]) {
			PlayerPrefs.SetString("newgameCategoryNames"+35,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+35,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [36]) {
			PlayerPrefs.SetString("newgameCategoryNames"+36,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+36,tempNewGameCategoryIcon);
		}
		if (newGamePopupBool [37]) {
			PlayerPrefs.SetString("newgameCategoryNames"+37,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+37,tempNewGameCategoryIcon);
		}
		// Index 38 is again the last slot written, which keeps the category keys aligned
		// one-to-one with the 39 story slots.
		if (newGamePopupBool [38]) {
			PlayerPrefs.SetString("newgameCategoryNames"+38,tempNewGameCategoryName);
			PlayerPrefs.SetString("newgameCategoryiconnames"+38,tempNewGameCategoryIcon);
		}


		// Leaves only page index 3 active among indices 0 to 5, giving the same step-by-step
		// progression as the page-one handler: 2 after page one, 3 after page two.
		newGamePopupPages [0].SetActive (false);
		newGamePopupPages [1].SetActive (false);
		newGamePopupPages [2].SetActive (false);
		newGamePopupPages [3].SetActive (true);
		newGamePopupPages [4].SetActive (false);
		newGamePopupPages [5].SetActive (false);
		// Uses the separate newGamePopupPagesThreeTransperent array: every overlay is hidden, then
		// only the first is shown again. This array also must be non-empty for the following
		// indexed call.
		for(int i=0; i< newGamePopupPagesThreeTransperent.Length; i++){
			newGamePopupPagesThreeTransperent[i].gameObject.SetActive(false);
		}
		// Leaves a single visible overlay, index 0, alongside the default graphics values set
		// below.
		newGamePopupPagesThreeTransperent [0].gameObject.SetActive (true);
		// Label index 3 now reads "GRAPHICS : RETRO", so newGamePopupLabel needs at least four
		// entries; page one wrote index 2.
		newGamePopupLabel[3].text = "GRAPHICS : " + "RETRO";
		// Preloads the graphics choice the same way page one preloaded the category. Nothing in
		// this file saves the graphics fields to PlayerPrefs, so they stay in memory only until a
		// later step stores them.
		tempNewGameGraphicsName = "RETRO";
		// The icon string is set together with the name so the two stay consistent if the user
		// advances without picking a different graphics option.
		tempNewGameGraphicsIcon = "icon_retro";
	}
}
