/*
 * Reveals characters after a short delay and records which background is centred. The coroutine
 * waits half a second and toggles myGrid off and on. It then walks charmoveBool from index 0 to
 * 38. For each raised flag it hides that character's smoke animation, shows its child object and
 * lowers the flag. knowWhatIsCentered is separate from it and keeps the nine floor flags in step
 * with whichever BGS entry it is passed.
 */
using UnityEngine;
using System.Collections;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Must be started through StartCoroutine, since calling it directly only builds the enumerator
	/// and runs none of its body. charmoveBool, AllGameCharactersSmokeAnim and
	/// AllGameCharactersChildObject are indexed together, so each needs at least 39 entries or the
	/// first out-of-range index throws. Slot i in one array must be the same character as slot i in
	/// the others.
	/// </summary>
	IEnumerator charmovefunction()
	{
		// Flags are read only after this wait, so a flag raised by any code during the half second
		// is still handled in this run.
		yield return new WaitForSeconds (.5f);

		// Setting enabled to false and straight back to true leaves myGrid enabled. Its disable
		// and enable handling still runs, and the grid picks up the now-visible children on the
		// next step.
		myGrid.enabled = false;
		myGrid.enabled = true;

		// Each block is independent, so any number of characters can be revealed in one run. An
		// index whose flag is false is left exactly as it was. Lowering the flag marks the reveal
		// as done, so a later run of the coroutine skips this character unless the flag is raised
		// again.
		if (charmoveBool [0] == true) {
			AllGameCharactersSmokeAnim [0].SetActive (false);
			AllGameCharactersChildObject[0].SetActive(true);
			charmoveBool [0] = false;
		}
		if (charmoveBool [1] == true) {
			AllGameCharactersSmokeAnim [1].SetActive (false);
			AllGameCharactersChildObject[1].SetActive(true);
			charmoveBool [1] = false;
		}
		if (charmoveBool [2] == true) {
			AllGameCharactersSmokeAnim [2].SetActive (false);
			AllGameCharactersChildObject[2].SetActive(true);
			charmoveBool [2] = false;
		}
		if (charmoveBool [3] == true) {
			AllGameCharactersSmokeAnim [3].SetActive (false);
			AllGameCharactersChildObject[3].SetActive(true);
			charmoveBool [3] = false;
		}
		if (charmoveBool [4] == true) {
			AllGameCharactersSmokeAnim [4].SetActive (false);
			AllGameCharactersChildObject[4].SetActive(true);
			charmoveBool [4] = false;
		}
		if (charmoveBool [5] == true) {
			AllGameCharactersSmokeAnim [5].SetActive (false);
			AllGameCharactersChildObject[5].SetActive(true);
			charmoveBool [5] = false;
		}
		if (charmoveBool [6] == true) {
			AllGameCharactersSmokeAnim [6].SetActive (false);
			AllGameCharactersChildObject[6].SetActive(true);
			charmoveBool [6] = false;
		}
		if (charmoveBool [7] == true) {
			AllGameCharactersSmokeAnim [7].SetActive (false);
			AllGameCharactersChildObject[7].SetActive(true);
			charmoveBool [7] = false;
		}
		if (charmoveBool [8] == true) {
			AllGameCharactersSmokeAnim [8].SetActive (false);
			AllGameCharactersChildObject[8].SetActive(true);
			charmoveBool [8] = false;
		}
		if (charmoveBool [9] == true) {
			AllGameCharactersSmokeAnim [9].SetActive (false);
			AllGameCharactersChildObject[9].SetActive(true);
			charmoveBool [9] = false;
		}
		if (charmoveBool [10] == true) {
			AllGameCharactersSmokeAnim [10].SetActive (false);
			AllGameCharactersChildObject[10].SetActive(true);
			charmoveBool [10] = false;
		}
		if (charmoveBool [11] == true) {
			AllGameCharactersSmokeAnim [11].SetActive (false);
			AllGameCharactersChildObject[11].SetActive(true);
			charmoveBool [11] = false;
		}
		if (charmoveBool [12] == true) {
			AllGameCharactersSmokeAnim [12].SetActive (false);
			AllGameCharactersChildObject[12].SetActive(true);
			charmoveBool [12] = false;
		}
		if (charmoveBool [13] == true) {
			AllGameCharactersSmokeAnim [13].SetActive (false);
			AllGameCharactersChildObject[13].SetActive(true);
			charmoveBool [13] = false;
		}
		if (charmoveBool [14] == true) {
			AllGameCharactersSmokeAnim [14].SetActive (false);
			AllGameCharactersChildObject[14].SetActive(true);
			charmoveBool [14] = false;
		}
		// The pattern is the same at every index. For example, if only charmoveBool[15] is true,
		// then only smoke 15 is hidden and child 15 is shown, and all other objects stay
		// untouched.
		if (charmoveBool [15] == true) {
			AllGameCharactersSmokeAnim [15].SetActive (false);
			AllGameCharactersChildObject[15].SetActive(true);
			charmoveBool [15] = false;
		}
		if (charmoveBool [16] == true) {
			AllGameCharactersSmokeAnim [16].SetActive (false);
			AllGameCharactersChildObject[16].SetActive(true);
			charmoveBool [16] = false;
		}
		if (charmoveBool [17] == true) {
			AllGameCharactersSmokeAnim [17].SetActive (false);
			AllGameCharactersChildObject[17].SetActive(true);
			charmoveBool [17] = false;
		}
		if (charmoveBool [18] == true) {
			AllGameCharactersSmokeAnim [18].SetActive (false);
			AllGameCharactersChildObject[18].SetActive(true);
			charmoveBool [18] = false;
		}
		if (charmoveBool [19] == true) {
			AllGameCharactersSmokeAnim [19].SetActive (false);
			AllGameCharactersChildObject[19].SetActive(true);
			charmoveBool [19] = false;
		}
		if (charmoveBool [20] == true) {
			AllGameCharactersSmokeAnim [20].SetActive (false);
			AllGameCharactersChildObject[20].SetActive(true);
			charmoveBool [20] = false;
		}
		if (charmoveBool [21] == true) {
			AllGameCharactersSmokeAnim [21].SetActive (false);
			AllGameCharactersChildObject[21].SetActive(true);
			charmoveBool [21] = false;
		}
		if (charmoveBool [22] == true) {
			AllGameCharactersSmokeAnim [22].SetActive (false);
			AllGameCharactersChildObject[22].SetActive(true);
			charmoveBool [22] = false;
		}
		if (charmoveBool [23] == true) {
			AllGameCharactersSmokeAnim [23].SetActive (false);
			AllGameCharactersChildObject[23].SetActive(true);
			charmoveBool [23] = false;
		}
		if (charmoveBool [24] == true) {
			AllGameCharactersSmokeAnim [24].SetActive (false);
			AllGameCharactersChildObject[24].SetActive(true);
			charmoveBool [24] = false;
		}
		if (charmoveBool [25] == true) {
			AllGameCharactersSmokeAnim [25].SetActive (false);
			AllGameCharactersChildObject[25].SetActive(true);
			charmoveBool [25] = false;
		}
		if (charmoveBool [26] == true) {
			AllGameCharactersSmokeAnim [26].SetActive (false);
			AllGameCharactersChildObject[26].SetActive(true);
			charmoveBool [26] = false;
		}
		if (charmoveBool [27] == true) {
			AllGameCharactersSmokeAnim [27].SetActive (false);
			AllGameCharactersChildObject[27].SetActive(true);
			charmoveBool [27] = false;
		}
		if (charmoveBool [28] == true) {
			AllGameCharactersSmokeAnim [28].SetActive (false);
			AllGameCharactersChildObject[28].SetActive(true);
			charmoveBool [28] = false;
		}
		if (charmoveBool [29] == true) {
			AllGameCharactersSmokeAnim [29].SetActive (false);
			AllGameCharactersChildObject[29].SetActive(true);
			charmoveBool [29] = false;
		}
		if (charmoveBool [30] == true) {
			AllGameCharactersSmokeAnim [30].SetActive (false);
			AllGameCharactersChildObject[30].SetActive(true);
			charmoveBool [30] = false;
		}
		if (charmoveBool [31] == true) {
			AllGameCharactersSmokeAnim [31].SetActive (false);
			AllGameCharactersChildObject[31].SetActive(true);
			charmoveBool [31] = false;
		}
		if (charmoveBool [32] == true) {
			AllGameCharactersSmokeAnim [32].SetActive (false);
			AllGameCharactersChildObject[32].SetActive(true);
			charmoveBool [32] = false;
		}
		if (charmoveBool [33] == true) {
			AllGameCharactersSmokeAnim [33].SetActive (false);
			AllGameCharactersChildObject[33].SetActive(true);
			charmoveBool [33] = false;
		}
		if (charmoveBool [34] == true) {
			AllGameCharactersSmokeAnim [34].SetActive (false);
			AllGameCharactersChildObject[34].SetActive(true);
			charmoveBool [34] = false;
		}
		if (charmoveBool [35] == true) {
			AllGameCharactersSmokeAnim [35].SetActive (false);
			AllGameCharactersChildObject[35].SetActive(true);
			charmoveBool [35] = false;
		}
		if (charmoveBool [36] == true) {
			AllGameCharactersSmokeAnim [36].SetActive (false);
			AllGameCharactersChildObject[36].SetActive(true);
			charmoveBool [36] = false;
		}
		if (charmoveBool [37] == true) {
			AllGameCharactersSmokeAnim [37].SetActive (false);
			AllGameCharactersChildObject[37].SetActive(true);
			charmoveBool [37] = false;
		}
		// Index 38 is the last one handled. A flag at a higher index is never read or cleared
		// here.
		if (charmoveBool [38] == true) {
			AllGameCharactersSmokeAnim [38].SetActive (false);
			AllGameCharactersChildObject[38].SetActive(true);
			charmoveBool [38] = false;
		}
	}


	/// <summary>
	/// Turns the centred background object into exactly one raised floor flag. BGS is zero-based
	/// while the flags are numbered from one, so a match with BGS[k] raises floor(k+1) and lowers
	/// the other eight.
	/// </summary>
	public void knowWhatIsCentered(GameObject _centeredItem)
	{
		// The comparison is between GameObjects, so it matches only when the same object in BGS is
		// passed in. The chain stops at the first match, so if one object sat in two BGS slots,
		// the lower slot would win. If the argument matches none of BGS[0] to BGS[8], for instance
		// null or an object not in the array, no flag is written and the previous floor stays
		// selected.
		if (_centeredItem == BGS [0]) {
			
			floor1 = true;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [1]) {
			

			floor1 = false;
			floor2 = true;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [2]) {
			


			// For example, passing BGS[2] reaches this branch and leaves floor3 as the only true
			// flag, even if floor7 had been true before.
			floor1 = false;
			floor2 = false;
			floor3 = true;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [3]) {
			
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = true;
			floor5 = false;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [4]) {
			
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = true;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [5]) {

			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = true;
			floor7 = false;
			floor8 = false;
			floor9 = false;
		} else if (_centeredItem == BGS [6]) {
			
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = true;
			floor8 = false;
			floor9 = false;

		} else if (_centeredItem == BGS [7]) {

// Every branch writes all nine flags, not only the one it raises. This keeps at most one floor
// true after any match, whatever the earlier state was.
floor1 = false;
floor2 = false;
floor3 = false;
floor4 = false;
floor5 = false;
floor6 = false;
floor7 = false;
floor8 = true;
floor9 = false;
		}
		else if (_centeredItem == BGS [8]) {

			// BGS[8] is the last slot checked, so BGS needs at least nine entries for the whole
			// chain to run. A non-matching argument reads every slot up to this one, and a missing
			// slot would throw.
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
			floor7 = false;
			floor8 = false;
			floor9 = true;
		}
	}
}
