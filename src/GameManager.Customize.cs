/*
 * Opens the customization panel only when no other panel or popup is showing, then turns stored
 * level flags into button flags and picks which entry of customizeShowAdObjects to show.
 * CustomizeClick reads the PlayerPrefs keys currentlevel2 through currentlevel60. For each one
 * equal to 1 it writes the tempCustBtn key two indices lower to 1. It then hides every entry of
 * customizeShowAdObjects and, when customizeShowAdBtn is 1, shows only the entry whose index is
 * the lowest tempCustBtn key still at 0. The flag writes must come before that choice, because the
 * choice reads the keys just written in the same call.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using System.Net.Mail;
using System.Numerics;
using UnityEngine.Analytics;




public partial class GameManager : MonoBehaviour
{

	//Customize Player
	public void CustomizeClick()
	{
		// The panel opens only when every GameObject listed here is inactive by its own activeSelf
		// flag; activeSelf ignores whether a parent is hidden. If any one of them is showing, the
		// click does nothing: no flags are written and no entry changes. Because customization
		// itself is in the list, a second click while the panel is already open is also a no-op. A
		// new popup that should block this panel has to be added to this condition.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf)
		{
			// Unity runs OnEnable on the panel's active scripts during this call, before the
			// tempCustBtn writes below. Any such script would therefore read the button flags as
			// they stood before this click.
			customization.SetActive(true);

			// Each level key feeds the button key two indices lower: currentlevel2 sets
			// tempCustBtn0, and so on up to currentlevel60 setting tempCustBtn58, 59 pairs in all.
			// PlayerPrefs.GetInt returns 0 for a missing key, so a level never recorded leaves its
			// button flag alone.
			if (PlayerPrefs.GetInt("currentlevel2") == 1) {
				// This method only ever raises a button flag to 1 and never clears one, so a flag
				// set on an earlier click stays set even if its level key later changes. Only a
				// level value of exactly 1 counts; 0, 2 or any other value skips the write.
				PlayerPrefs.SetInt ("tempCustBtn0", 1);
			}
            // These are separate if statements, not an else-if chain, so every level key is
            // checked on each click. With currentlevel3 and currentlevel7 both at 1, tempCustBtn1
            // and tempCustBtn5 are both set, and the flags between them stay 0.
            if (PlayerPrefs.GetInt("currentlevel3") == 1)
            {
                // PlayerPrefs keeps a written value in memory, so later GetInt calls in this same
                // method see it straight away. Writing it to disk is left to PlayerPrefs.Save or
                // to application quit.
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            // Worked case: currentlevel4 at 1 gives tempCustBtn2 = 1. If tempCustBtn0 and
            // tempCustBtn1 are also 1, the choice below skips indices 0 to 2 and lands on the next
            // flag still at 0.
            if (PlayerPrefs.GetInt("currentlevel4") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel5") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel6") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel7") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel8") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel9") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel10") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel11") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel12") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel13") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel14") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel15") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel16") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel17") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel18") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel19") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel20") == 1)
            {
                // currentlevel20 maps to tempCustBtn18. The offset of two holds for every pair, so
                // the button index for any level key is its number minus two.
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel21") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel22") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel23") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn21", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel24") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn22", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel25") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn23", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel26") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn24", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel27") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn25", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel28") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn26", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel29") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn27", 1);
            }
            // currentlevel30 feeds tempCustBtn28. The order of these checks does not matter, since
            // each one writes a different key and none reads another button flag.
            if (PlayerPrefs.GetInt("currentlevel30") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn28", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel31") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn29", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel32") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn30", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel33") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn31", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel34") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn32", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel35") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn33", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel36") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn34", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel37") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn35", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel38") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn36", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel39") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn37", 1);
            }
            // currentlevel40 sets tempCustBtn38. A level above 60 would need a new pair here, a
            // matching branch in the chain below and one more element in customizeShowAdObjects.
            if (PlayerPrefs.GetInt("currentlevel40") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn38", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel41") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn39", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel42") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn40", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel43") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn41", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel44") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn42", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel45") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn43", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel46") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn44", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel47") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn45", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel48") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn46", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel49") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn47", 1);
            }
            // currentlevel50 sets tempCustBtn48. Running the whole block again with unchanged keys
            // gives the same flags, because it only writes 1 over 1.
            if (PlayerPrefs.GetInt("currentlevel50") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn48", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel51") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn49", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel52") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn50", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel53") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn51", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel54") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn52", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel55") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn53", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel56") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn54", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel57") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn55", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel58") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn56", 1);
            }
            if (PlayerPrefs.GetInt("currentlevel59") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn57", 1);
            }
            // Last pair: currentlevel60 sets tempCustBtn58, the highest button index this method
            // writes or reads. No level key above 60 is consulted.
            if (PlayerPrefs.GetInt("currentlevel60") == 1)
            {
                PlayerPrefs.SetInt("tempCustBtn58", 1);
            }


            // First reset: every element of customizeShowAdObjects is deactivated. If
            // customizeShowAdBtn is not 1, or every flag from tempCustBtn0 to tempCustBtn58 is
            // already 1, nothing below re-enables one and the panel shows no entry. An empty array
            // makes this loop do nothing.
            for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
				// Every slot in the array must hold an assigned GameObject; an empty slot throws
				// here before the chain below runs, and the rest of the method is skipped.
				customizeShowAdObjects [abc].SetActive (false);
			}
				
			// The chain tests tempCustBtn0, tempCustBtn1 and so on in order and stops at the first
			// flag still at 0, so the entry shown is the lowest-numbered button not yet flagged.
			// Example: flags 0 to 3 at 1 and flag 4 at 0 selects index 4, even if flag 7 is also
			// 0. Every branch also needs customizeShowAdBtn to equal 1; when that key is 0 or
			// missing, no branch matches.
			if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				// The loop above has already hidden every element, so this pass leaves the same
				// state. After it, exactly one element is enabled at the end of the branch.
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 0 is shown when tempCustBtn0 is still 0, that is, when currentlevel2 has
				// never been 1 on any click that got past the gate. This needs the array to have
				// at least one element.
				customizeShowAdObjects [0].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Reached only when tempCustBtn0 is 1 and tempCustBtn1 is 0. In every branch the
				// element index equals the number in the flag key found at 0.
				customizeShowAdObjects [1].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 2 is shown when flags 0 and 1 are set and flag 2 is not, for example after
				// currentlevel2 and currentlevel3 have been 1 but currentlevel4 has not.
				customizeShowAdObjects [2].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [3].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [4].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [5].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 6 needs flags 0 to 5 at 1. Because each branch is an else-if, the first
				// match ends the chain and the later flags are not read.
				customizeShowAdObjects [6].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [7].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [8].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [9].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [10].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [11].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [12].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [13].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 14 is picked when buttons 0 to 13 are all flagged, for example when
				// currentlevel2 through currentlevel15 have each been 1 at some point.
				customizeShowAdObjects [14].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [15].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [16].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [17].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [18].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [19].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [20].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [21].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 22 is shown only if the array has at least 23 elements. The flags from
				// tempCustBtn23 upward do not affect this result.
				customizeShowAdObjects [22].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [23].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [24].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [25].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [26].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [27].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [28].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn29") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [29].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn30") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 30 needs customizeShowAdObjects to hold at least 31 elements. A shorter
				// array throws IndexOutOfRangeException here once the first 30 flags are set.
				customizeShowAdObjects [30].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn31") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [31].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn32") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [32].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn33") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [33].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn34") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [34].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn35") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [35].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn36") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [36].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn37") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [37].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn38") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [38].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn39") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [39].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn40") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 40 is reached after 40 branches have failed, each one reading
				// customizeShowAdBtn and a button flag again from PlayerPrefs.
				customizeShowAdObjects [40].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn41") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [41].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn42") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [42].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn43") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [43].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn44") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [44].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn45") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [45].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn46") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [46].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn47") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [47].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn48") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [48].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn49") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [49].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn50") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				// Index 50 becomes the shown entry once tempCustBtn0 to tempCustBtn49 are all 1,
				// which the block above produces when currentlevel2 to currentlevel51 were each 1.
				customizeShowAdObjects [50].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn51") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [51].SetActive (true);
			}else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn52") == 0) {
				for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
					customizeShowAdObjects [abc].SetActive (false);
				}
				customizeShowAdObjects [52].SetActive (true);
            }            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn53") == 0) {
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++) {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Index 53 corresponds to level key currentlevel55, the level whose flag has to be
                // 1 before the choice moves past this entry.
                customizeShowAdObjects[53].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn54") == 0)
            {
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++)
                {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Index 54 is shown when flag 54 is the first zero. Its level key is
                // currentlevel56, again two above the index.
                customizeShowAdObjects[54].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn55") == 0)
            {
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++)
                {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Index 55 matches tempCustBtn55, which only currentlevel57 sets in this method.
                customizeShowAdObjects[55].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn56") == 0)
            {
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++)
                {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Index 56 needs at least 57 elements in the array and flags 0 to 55 set.
                customizeShowAdObjects[56].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn57") == 0)
            {
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++)
                {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Index 57 is the second-to-last choice. Only tempCustBtn58 remains to be tested
                // after this one.
                customizeShowAdObjects[57].SetActive(true);
            }
            else if (PlayerPrefs.GetInt("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt("tempCustBtn58") == 0)
            {
                // Same reset as in the other branches, done before the final entry is enabled.
                for (int abc = 0; abc < customizeShowAdObjects.Length; abc++)
                {
                    customizeShowAdObjects[abc].SetActive(false);
                }
                // Final branch: index 58 is shown only when flags 0 to 57 are all 1 and flag 58 is
                // 0, so this path needs 59 elements in the array. If flag 58 is also 1, no branch
                // matches and every entry stays hidden from the first reset loop.
                customizeShowAdObjects[58].SetActive(true);
            }



        }
	}

}
