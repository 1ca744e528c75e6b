/*
 * Returns the player from the reward-claim panel to the main menu, then refreshes progress flags
 * and menu extras from PlayerPrefs. ClaimRewardClick first switches which panels are visible. It
 * then copies each reached level flag onto a matching customization-button flag. Those flags
 * decide which single entry, if any, of customizeShowAdObjects is shown. It ends by opening the
 * lucky spin popup and showing or hiding the autoclicker timer from stored values. All state lives
 * in PlayerPrefs integer keys and scene objects held by GameManager, so each step sees what the
 * earlier steps wrote.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Net.Mail;



public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; its only effects are visibility changes on scene
	/// objects and PlayerPrefs writes. The steps run in a fixed order: panels, level-to-button flag
	/// copying, ad object selection, then spin popup and autoclicker timer. The selection step
	/// depends on the copying step having already run.
	/// </summary>
	public void ClaimRewardClick(){
		// Closes the reward panel and shows the main menu group. The lines that follow hide each
		// other panel listed, with no check of previous state. Calling this twice therefore leaves
		// the same visibility as calling it once.
		ClaimGift.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		customization.SetActive (true);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		store.SetActive (false);
		// The autoclicker popup, common popup and magic ball popup are hidden outright here. The
		// autoclicker timer and the lucky spin popup are instead decided from stored values at the
		// end of the method.
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		commonPopUp.SetActive (false);
		MagicBallPopUp.SetActive (false);



		// Each block below maps a level flag to a button flag whose number is two lower:
		// currentlevelN equal to 1 sets tempCustBtn(N-2) to 1. So currentlevel2 drives
		// tempCustBtn0, and currentlevel60 drives tempCustBtn58. PlayerPrefs.GetInt returns 0 for
		// a missing key, so a level that was never stored counts as not reached.
		if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
			// The copy is one-way: a button flag is only ever raised here, never cleared. A level
			// value other than 1 leaves any earlier tempCustBtn value in place.
			PlayerPrefs.SetInt ("tempCustBtn0", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn1", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn2", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn3", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn4", 1);
		}

		// Level flags are read independently, so gaps can occur. Example: if currentlevel7 is 1
		// but currentlevel6 is not, tempCustBtn5 is raised while tempCustBtn4 may stay 0. The
		// selection chain below then stops at index 4, not 6.
		if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn5", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn6", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn7", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn8", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn9", 1);
		}




		// Example: with currentlevel12 stored as 1, tempCustBtn10 is set. If currentlevel13 is 0
		// or absent, tempCustBtn11 keeps whatever it held before this call.
		if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn10", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn11", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn12", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn13", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn14", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn15", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn16", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn17", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn18", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn19", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn20", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn21", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn22", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn23", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn24", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn25", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn26", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn27", 1);
		}

		// Only an exact 1 counts. A stored 2 or -1 in a level key is treated like 0 and raises
		// nothing.
		if (PlayerPrefs.GetInt ("currentlevel30") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn28", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel31") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn29", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel32") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn30", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel33") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn31", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel34") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn32", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel35") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn33", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel36") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn34", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel37") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn35", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel38") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn36", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel39") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn37", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel40") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn38", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel41") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn39", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel42") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn40", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel43") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn41", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel44") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn42", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel45") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn43", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel46") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn44", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel47") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn45", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel48") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn46", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel49") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn47", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel50") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn48", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel51") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn49", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel52") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn50", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel53") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn51", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel54") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn52", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel55") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn53", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel56") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn54", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel57") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn55", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel58") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn56", 1);
		}

		if (PlayerPrefs.GetInt ("currentlevel59") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn57", 1);
		}

		// This is the last mapping, so 59 button flags, tempCustBtn0 through tempCustBtn58, can be
		// raised in this method. The selection chain below checks exactly the same 59 keys in the
		// same order.
		if (PlayerPrefs.GetInt ("currentlevel60") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn58", 1);
		}



		// Hides every ad object first. When customizeShowAdBtn is not 1, or every button flag is
		// already 1, this leaves none of them visible from an earlier call.
		for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
			customizeShowAdObjects [idx].SetActive (false);
		}





		// Finds the lowest index k from 0 to 58 whose tempCustBtnk is still 0 and shows only
		// customizeShowAdObjects[k]. The else-if chain stops at the first match. Every branch also
		// requires customizeShowAdBtn to be 1, so with any other value all 59 conditions fail and
		// nothing is shown. Example: with customizeShowAdBtn at 1, tempCustBtn0 to tempCustBtn2 at
		// 1 and tempCustBtn3 at 0, only element 3 is shown.
		if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn0")==0) {
			// Clears the whole array again before enabling one entry. When a branch matches,
			// exactly one ad object ends up active.
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			// Each branch indexes a fixed position, so the branch for k needs
			// customizeShowAdObjects to hold at least k+1 elements. The last branch needs 59; with
			// fewer, the array access throws IndexOutOfRangeException.
			customizeShowAdObjects [0].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn1")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [1].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn2")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [2].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn3")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [3].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn4")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [4].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn5")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [5].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn6")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [6].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn7")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [7].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn8")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [8].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn9")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [9].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn10")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [10].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn11")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [11].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn12")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [12].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn13")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [13].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn14")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [14].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn15")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [15].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn16")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [16].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn17")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [17].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn18")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [18].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn19")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [19].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn20")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [20].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn21")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [21].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn22")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [22].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn23")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [23].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn24")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [24].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn25")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [25].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn26")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [26].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn27")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [27].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn28")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [28].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn29")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [29].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn30")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			// Example path to this branch: currentlevel2 through currentlevel31 were all 1, which
			// raised tempCustBtn0 to tempCustBtn29. tempCustBtn30 is still 0 because
			// currentlevel32 is not 1 and that flag was never raised on an earlier call.
			customizeShowAdObjects [30].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn31")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [31].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn32")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [32].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn33")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [33].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn34")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [34].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn35")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [35].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn36")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [36].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn37")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [37].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn38")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [38].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn39")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [39].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn40")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [40].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn41")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [41].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn42")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [42].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn43")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [43].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn44")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [44].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn45")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [45].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn46")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [46].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn47")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [47].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn48")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [48].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn49")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [49].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn50")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [50].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn51")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [51].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn52")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [52].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn53")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [53].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn54")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [54].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn55")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [55].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn56")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [56].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn57")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			customizeShowAdObjects [57].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1&& PlayerPrefs.GetInt ("tempCustBtn58")==0) {
			for (int idx = 0; idx < customizeShowAdObjects.Length; idx++) {
				customizeShowAdObjects [idx].SetActive (false);
			}
			// Final branch: it matches only when tempCustBtn0 to tempCustBtn57 are all 1 and
			// tempCustBtn58 is 0. Once tempCustBtn58 is 1 as well, no branch fires, and every ad
			// object stays hidden from the loop at the top of this step.
			customizeShowAdObjects [58].SetActive (true);
		}



		// Opens the lucky spin popup when at least one spin is stored and the 2x timer image is
		// not active. A missing totalspins key reads as 0 and does not open it. activeSelf reads
		// the image's own flag, not its parents', so an image that is active under an inactive
		// parent still blocks the popup.
		if (PlayerPrefs.GetInt ("totalspins") > 0&&Label2xTimerImage.activeSelf==false) {
			// The popup is only switched on here, never off. If it was already showing, it stays
			// shown even when the condition above fails.
			luckySpinPopup.SetActive (true);
		}

		// The timer is shown when either stored autoclicker key equals 1; both keys must differ
		// from 1 for it to be hidden. Unlike the spin popup, this branch sets visibility in both
		// directions. After each call the timer therefore matches the stored keys.
		if (PlayerPrefs.GetInt ("autoclicker") == 1||PlayerPrefs.GetInt ("autoclickerauto") == 1) {
			autoclickertime.SetActive (true);
			// transform.gameObject resolves back to autoclickertime itself. Its UIWidget alpha is
			// set to 0.99, just below fully opaque, each time this branch runs. The object must
			// carry a UIWidget component for this assignment to succeed.
			autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
		} else {
			// Also taken when neither autoclicker key was ever stored, because missing keys read
			// as 0.
			autoclickertime.SetActive (false);

		}

	}

}
