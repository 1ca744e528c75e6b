/*
 * Builds the review list of one territory from PlayerPrefs and handles taps on new-game icons 0 to
 * 10. BogotaColombiaOldNewClick fills its review tabs only once while commentsBool[38] stays
 * false. It stacks the visible tabs, closes gaps between saved reviews, and gives every empty slot
 * a random reviewer, text and star rating. commonCommentstars then shows the stars of each row.
 * Each NewGameIconNClick checks whether that territory's stored level is above zero: if so it
 * resets the new-game popup to PC defaults and writes the icon's name, version and number to
 * PlayerPrefs, otherwise it passes the tap to a fixed territory click handler.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Shows the Bogota review tabs, or the no-comment popup when the territory has no level or no
	/// stored reviews. The stored level must be a numeric string, because it is read with
	/// int.Parse.
	/// </summary>
	void BogotaColombiaOldNewClick(){
		// Both conditions must hold: the territory level is at least 1 and at least one review is
		// counted. If either fails, the else branch opens territoryCommentPopUPNoComment instead.
		if (int.Parse (PlayerPrefs.GetString ("territoriesLevel38")) >= 1 && PlayerPrefs.GetInt ("BogotaColombiaCount") > 0) {
			// commentsBool[38] makes the rebuild run once; it is set true at the end, so later
			// calls skip the whole block and leave the tabs as they were last built.
			if (commentsBool [38] == false) {
				// Records the current review count under the total-count key before the tabs are
				// laid out.
				PlayerPrefs.SetInt ("BogotaColombiaTotalCount", PlayerPrefs.GetInt ("BogotaColombiaCount"));
				TerritoryNotifyObjects [38].SetActive (false);
				// ymax counts rows for the vertical layout, so it is reset here to make the first
				// tab start at y = 0.
				ymax = 0;

				// Activates the first BogotaColombiaCount tabs, so the count must not exceed
				// CommentPopUpactiveTabs.Length. This loop does not deactivate tabs past the
				// count.
				for(int i = 0; i < PlayerPrefs.GetInt ("BogotaColombiaCount"); i++) {
					CommentPopUpactiveTabs [i].SetActive (true);
					// Each row sits 140 units below the one before it: tab 0 at y 0, tab 1 at
					// -140, tab 2 at -280.
					CommentPopUpactiveTabs [i].transform.localPosition = new UnityEngine.Vector3 (0, -140 * ymax, 0);
					ymax += 1;
				}

				// Runs over every tab slot, not just the counted ones, so each slot up to the
				// array length ends with a name, a description and a star value.
				// commentPlayernameLabel and commentDescLabel need at least as many entries as
				// there are tabs.
				for (int j = 0; j < CommentPopUpactiveTabs.Length; j++) {
					// Closes gaps in one forward pass. If slot j is empty and slot j+1 holds a
					// review, that review moves down into j. Example: slot 0 empty and slot 1
					// filled means slot 1 moves to slot 0 and slot 1 is cleared. At j = 1, slot 1
					// then either pulls slot 2 down, if slot 2 is filled, or gets a random review.
					if (PlayerPrefs.GetString ("BogotaColombiaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString ("BogotaColombiaSaveName" + j) == string.Empty) {
						PlayerPrefs.SetString ("BogotaColombiaSaveName" + j, PlayerPrefs.GetString ("BogotaColombiaSaveName" + (j + 1)));
						PlayerPrefs.SetString ("BogotaColombiaSaveDesp" + j, PlayerPrefs.GetString ("BogotaColombiaSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + (j + 1)));
						// The source slot is cleared after the copy so the same review does not
						// appear twice. Clearing it also leaves slot j+1 empty for the next
						// iteration to refill.
						PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString ("BogotaColombiaSaveName" + (j+1), string.Empty);
						PlayerPrefs.SetString ("BogotaColombiaSaveDesp" + (j+1), string.Empty);
					} else if (PlayerPrefs.GetString ("BogotaColombiaSaveName" + j) == string.Empty) {
						// The integer form of Random.Range excludes its upper bound, so the index
						// always falls inside commentPlayerNames.
						int totalno = Random.Range (0, commentPlayerNames.Length);
						PlayerPrefs.SetString ("BogotaColombiaSaveName" + j, commentPlayerNames [totalno]);
						// The description index is drawn on its own, apart from the name, and it
						// alone decides the star rating that follows.
						int totaldesp = Random.Range (0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString ("BogotaColombiaSaveDesp" + j, commentPlayerDescEnglish [totaldesp]);
						// Star rating comes from description buckets of 35 indexes each: 0–34
						// gives 1, 35–69 gives 2, 70–104 gives 3, 105–139 gives 4 and 140–174
						// gives 5. For example, index 72 is stored as 3 stars. An index of 175 or
						// more writes no star value, and the slot keeps whatever value was stored
						// before.
						if (totaldesp >= 0 && totaldesp <= 34) {
							PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, 1);
						} else if(totaldesp >= 35 && totaldesp <= 69) {
							PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, 2);
						} else if(totaldesp >= 70 && totaldesp <= 104) {
							PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, 3);
						} else if(totaldesp >= 105 && totaldesp <= 139) {
							PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, 4);
						} else if(totaldesp >= 140 && totaldesp <= 174) {
							PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + j, 5);
						}
					}
					// A stored value of 1 to 5 lights that many leading stars in row j. Any other
					// value, such as 0, calls nothing, so that row's star objects stay as they
					// were.
					if(PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + j) == 1) {
						commonCommentstars (j, true, false, false, false, false);
					}
					if(PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + j) == 2) {
						commonCommentstars (j, true, true, false, false, false);
					}
					if(PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + j) == 3) {
						commonCommentstars (j, true, true, true, false, false);
					}
					if(PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + j) == 4) {
						commonCommentstars (j, true, true, true, true, false);
					}
					if(PlayerPrefs.GetInt ("BogotaColombiaCountStarValue" + j) == 5) {
						commonCommentstars (j, true, true, true, true, true);
					}
					// The reviewer name is shown with the suffix " Says :", and the description
					// shows in the row's own label.
					commentPlayernameLabel [j].text = PlayerPrefs.GetString ("BogotaColombiaSaveName" + j) + " Says :";
					commentDescLabel [j].text = PlayerPrefs.GetString ("BogotaColombiaSaveDesp" + j);
				}
				// Marks the Bogota reviews as built so the next call skips the rebuild.
				commentsBool [38] = true;
			}
		} else {
			// Reached when the level is below 1 or the stored count is 0 or less.
			territoryCommentPopUPNoComment.SetActive (true);
		}
	}

	/// <summary>
	/// Sets the five star objects of review row i to the given flags, with star1 being the leftmost
	/// argument. Rows 0 to 19 each have their own array, so any other i changes nothing. Each
	/// CommentNStars array needs at least five entries.
	/// </summary>
	public void commonCommentstars (int i, bool star1, bool star2, bool star3, bool star4, bool star5)
	{
		if (i == 0) {
			Comment0Stars [0].SetActive (star1);
			Comment0Stars [1].SetActive (star2);
			Comment0Stars [2].SetActive (star3);
			Comment0Stars [3].SetActive (star4);
			Comment0Stars [4].SetActive (star5);
		}
		if (i == 1) {
			Comment1Stars [0].SetActive (star1);
			Comment1Stars [1].SetActive (star2);
			Comment1Stars [2].SetActive (star3);
			Comment1Stars [3].SetActive (star4);
			Comment1Stars [4].SetActive (star5);
		}
		if (i == 2) {
			Comment2Stars [0].SetActive (star1);
			Comment2Stars [1].SetActive (star2);
			Comment2Stars [2].SetActive (star3);
			Comment2Stars [3].SetActive (star4);
			Comment2Stars [4].SetActive (star5);
		}
		if (i == 3) {
			Comment3Stars [0].SetActive (star1);
			Comment3Stars [1].SetActive (star2);
			Comment3Stars [2].SetActive (star3);
			Comment3Stars [3].SetActive (star4);
			Comment3Stars [4].SetActive (star5);
		}
		if (i == 4) {
			Comment4Stars [0].SetActive (star1);
			Comment4Stars [1].SetActive (star2);
			Comment4Stars [2].SetActive (star3);
			Comment4Stars [3].SetActive (star4);
			Comment4Stars [4].SetActive (star5);
		}
		if (i == 5) {
			Comment5Stars [0].SetActive (star1);
			Comment5Stars [1].SetActive (star2);
			Comment5Stars [2].SetActive (star3);
			Comment5Stars [3].SetActive (star4);
			Comment5Stars [4].SetActive (star5);
		}
		if (i == 6) {
			Comment6Stars [0].SetActive (star1);
			Comment6Stars [1].SetActive (star2);
			Comment6Stars [2].SetActive (star3);
			Comment6Stars [3].SetActive (star4);
			Comment6Stars [4].SetActive (star5);
		}
		if (i == 7) {
			Comment7Stars [0].SetActive (star1);
			Comment7Stars [1].SetActive (star2);
			Comment7Stars [2].SetActive (star3);
			Comment7Stars [3].SetActive (star4);
			Comment7Stars [4].SetActive (star5);
		}
		if (i == 8) {
			Comment8Stars [0].SetActive (star1);
			Comment8Stars [1].SetActive (star2);
			Comment8Stars [2].SetActive (star3);
			Comment8Stars [3].SetActive (star4);
			Comment8Stars [4].SetActive (star5);
		}
		if (i == 9) {
			Comment9Stars [0].SetActive (star1);
			Comment9Stars [1].SetActive (star2);
			Comment9Stars [2].SetActive (star3);
			Comment9Stars [3].SetActive (star4);
			Comment9Stars [4].SetActive (star5);
		}
		// Rows 10 to 19 follow the same pattern as rows 0 to 9, each tied to its own CommentNStars
		// field.
		if (i == 10) {
			Comment10Stars [0].SetActive (star1);
			Comment10Stars [1].SetActive (star2);
			Comment10Stars [2].SetActive (star3);
			Comment10Stars [3].SetActive (star4);
			Comment10Stars [4].SetActive (star5);
		}
		if (i == 11) {
			Comment11Stars [0].SetActive (star1);
			Comment11Stars [1].SetActive (star2);
			Comment11Stars [2].SetActive (star3);
			Comment11Stars [3].SetActive (star4);
			Comment11Stars [4].SetActive (star5);
		}
		if (i == 12) {
			Comment12Stars [0].SetActive (star1);
			Comment12Stars [1].SetActive (star2);
			Comment12Stars [2].SetActive (star3);
			Comment12Stars [3].SetActive (star4);
			Comment12Stars [4].SetActive (star5);
		}
		if (i == 13) {
			Comment13Stars [0].SetActive (star1);
			Comment13Stars [1].SetActive (star2);
			Comment13Stars [2].SetActive (star3);
			Comment13Stars [3].SetActive (star4);
			Comment13Stars [4].SetActive (star5);
		}
		if (i == 14) {
			Comment14Stars [0].SetActive (star1);
			Comment14Stars [1].SetActive (star2);
			Comment14Stars [2].SetActive (star3);
			Comment14Stars [3].SetActive (star4);
			Comment14Stars [4].SetActive (star5);
		}
		if (i == 15) {
			Comment15Stars [0].SetActive (star1);
			Comment15Stars [1].SetActive (star2);
			Comment15Stars [2].SetActive (star3);
			Comment15Stars [3].SetActive (star4);
			Comment15Stars [4].SetActive (star5);
		}
		if (i == 16) {
			Comment16Stars [0].SetActive (star1);
			Comment16Stars [1].SetActive (star2);
			Comment16Stars [2].SetActive (star3);
			Comment16Stars [3].SetActive (star4);
			Comment16Stars [4].SetActive (star5);
		}
		if (i == 17) {
			Comment17Stars [0].SetActive (star1);
			Comment17Stars [1].SetActive (star2);
			Comment17Stars [2].SetActive (star3);
			Comment17Stars [3].SetActive (star4);
			Comment17Stars [4].SetActive (star5);
		}
		if (i == 18) {
			Comment18Stars [0].SetActive (star1);
			Comment18Stars [1].SetActive (star2);
			Comment18Stars [2].SetActive (star3);
			Comment18Stars [3].SetActive (star4);
			Comment18Stars [4].SetActive (star5);
		}
		if (i == 19) {
			Comment19Stars [0].SetActive (star1);
			Comment19Stars [1].SetActive (star2);
			Comment19Stars [2].SetActive (star3);
			Comment19Stars [3].SetActive (star4);
			Comment19Stars [4].SetActive (star5);
		}
	}
	/// <summary>
	/// Opens the new-game popup for icon slot 0 when territory 0 has a level above zero, and
	/// otherwise hands the tap to MoscowRussiaClick. The sibling methods below run the same steps
	/// with their own slot index.
	/// </summary>
	public void NewGameIcon0Click ()
	{
		// BigInteger.Parse lets level strings larger than any built-in integer type still be
		// compared. The stored string must be a valid integer.
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel0")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			// Shows only the first of six popup pages, so newGamePopupPages must have at least six
			// entries.
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			// Hides every overlay in newGamePopupPageZeroTransperent, then shows only entry 0, so
			// each open starts with the same single overlay.
			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			// The platform label, the temporary platform name and the icon key are all reset
			// together to PC, so the three stay consistent when the popup opens.
			newGamePopupLabel [0].text = "PLATFORM : PC";
			// Empties the first title input field, which the loop below leaves alone because it
			// only touches the title labels.
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			// Clears every title label so text left from an earlier popup session does not show.
			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			// Records that icon slot 0 opened the popup; each sibling method sets the entry
			// matching its own slot.
			newGamePopupBool [0] = true;
			// Sets the flags on the cdt and cdtc components to true every time the popup opens.
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			// The next button reads "UPDATE" each time this flow opens the popup.
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			// Saves the icon's label name and the territory's current level string as the new icon
			// name and version.
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames0"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel0"));
			// ss_number is the slot index plus one: icon 0 stores 1, and icon 10 stores 11.
			PlayerPrefs.SetInt ("ss_number", 1);
		} else {
			// A level of zero or less takes this path and runs a territory click handler instead
			// of opening the popup.
			MoscowRussiaClick ();
		}
	}

	/// <summary>
	/// Same steps as NewGameIcon0Click for slot 1: it reads territoriesLevel1 and
	/// newgameiconlabelnames1, sets newGamePopupBool[1], stores ss_number 2, and otherwise calls
	/// SanJoseCostaRicaClick.
	/// </summary>
	public void NewGameIcon1Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel1")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [1] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames1"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel1"));
			PlayerPrefs.SetInt ("ss_number", 2);
		} else {
			SanJoseCostaRicaClick ();
		}
	}

	/// <summary>
	/// Slot 2 version: it reads territoriesLevel2, sets newGamePopupBool[2], stores ss_number 3,
	/// and otherwise calls LondonUnitedKingdomClick.
	/// </summary>
	public void NewGameIcon2Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel2")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [2] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames2"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel2"));
			PlayerPrefs.SetInt ("ss_number", 3);
		} else {
			LondonUnitedKingdomClick ();
		}
	}

	/// <summary>
	/// Slot 3 version: it reads territoriesLevel3, sets newGamePopupBool[3], stores ss_number 4,
	/// and otherwise calls HavanaCubaClick.
	/// </summary>
	public void NewGameIcon3Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel3")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [3] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames3"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel3"));
			PlayerPrefs.SetInt ("ss_number", 4);
		} else {
			HavanaCubaClick ();
		}
	}

	/// <summary>
	/// Slot 4 version: it reads territoriesLevel4, sets newGamePopupBool[4], stores ss_number 5,
	/// and otherwise calls AthensGreeceClick.
	/// </summary>
	public void NewGameIcon4Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel4")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [4] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames4"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel4"));
			PlayerPrefs.SetInt ("ss_number", 5);
		} else {
			AthensGreeceClick ();
		}
	}

	/// <summary>
	/// Slot 5 version: it reads territoriesLevel5, sets newGamePopupBool[5], stores ss_number 6,
	/// and otherwise calls TokyoJapanClick.
	/// </summary>
	public void NewGameIcon5Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel5")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [5] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames5"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel5"));
			PlayerPrefs.SetInt ("ss_number", 6);
		} else {
			TokyoJapanClick ();
		}
	}

	/// <summary>
	/// Slot 6 version: it reads territoriesLevel6, sets newGamePopupBool[6], stores ss_number 7,
	/// and otherwise calls SanFranciscoUSAClick.
	/// </summary>
	public void NewGameIcon6Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel6")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [6] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames6"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel6"));
			PlayerPrefs.SetInt ("ss_number", 7);
		} else {
			SanFranciscoUSAClick ();
		}
	}

	/// <summary>
	/// Slot 7 version: it reads territoriesLevel7, sets newGamePopupBool[7], stores ss_number 8,
	/// and otherwise calls VancouverCanadaClick.
	/// </summary>
	public void NewGameIcon7Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel7")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [7] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames7"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel7"));
			PlayerPrefs.SetInt ("ss_number", 8);
		} else {
			VancouverCanadaClick ();
		}
	}

	/// <summary>
	/// Slot 8 version: it reads territoriesLevel8, sets newGamePopupBool[8], stores ss_number 9,
	/// and otherwise calls KingstonJamaicaClick.
	/// </summary>
	public void NewGameIcon8Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel8")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [8] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames8"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel8"));
			PlayerPrefs.SetInt ("ss_number", 9);
		} else {
			KingstonJamaicaClick ();
		}
	}

	/// <summary>
	/// Slot 9 version: it reads territoriesLevel9, sets newGamePopupBool[9], stores ss_number 10,
	/// and otherwise calls DublinIrelandClick.
	/// </summary>
	public void NewGameIcon9Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel9")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [9] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames9"));
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel9"));
			PlayerPrefs.SetInt ("ss_number", 10);
		} else {
			DublinIrelandClick ();
		}
	}

	/// <summary>
	/// Slot 10 version: it reads territoriesLevel10, sets newGamePopupBool[10], stores ss_number
	/// 11, and otherwise calls BronxNewYorkClick.
	/// </summary>
	public void NewGameIcon10Click ()
	{
		if (BigInteger.Parse (PlayerPrefs.GetString ("territoriesLevel10")) > BigInteger.Parse ("0")) {
			newGamePopup.SetActive (true);
			newGamePopupPages [0].SetActive (true);
			newGamePopupPages [1].SetActive (false);
			newGamePopupPages [2].SetActive (false);
			newGamePopupPages [3].SetActive (false);
			newGamePopupPages [4].SetActive (false);
			newGamePopupPages [5].SetActive (false);

			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++) {
				newGamePopupPageZeroTransperent [i].gameObject.SetActive (false);
			}
			newGamePopupPageZeroTransperent [0].gameObject.SetActive (true);
			newGamePopupLabel [0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn [0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";

			for (int j = 0; j < newGamePopupTitleLabel.Length; j++) {
				newGamePopupTitleLabel [j].text = string.Empty;
			}
			newGamePopupBool [10] = true;
			cdt.newGamePopupNoValue = true;
			cdtc.newGamePopupNoValueComment = true;
			newGameUpdateNextLabel.text = "UPDATE";
			newGamePopupPagesBtn.SetActive (true);
			PlayerPrefs.SetString ("newgamenewiconname", PlayerPrefs.GetString ("newgameiconlabelnames10"));
			// The version saved is the raw level string, the same one compared against zero above.
			PlayerPrefs.SetString ("newgameiconversion", PlayerPrefs.GetString ("territoriesLevel10"));
			PlayerPrefs.SetInt ("ss_number", 11);
		} else {
			BronxNewYorkClick ();
		}
	}
}
