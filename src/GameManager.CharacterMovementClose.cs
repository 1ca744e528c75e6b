/*
 * Closes the character-movement chooser by checking which of its 39 option objects is active. It
 * marks the matching character as the one to move and starts the movement coroutine. Each option
 * index in charactermovementEach maps to one ActiveCharacters value, and that value cast to int
 * indexes three parallel arrays: the charmoveBool flags, the smoke animation objects and the
 * characters' child objects. Each option also shifts the reputation scroll view to a fixed offset.
 * Whatever was chosen, the method then parks charactermovement1, disables its collider, hides the
 * chooser and clears charMoveTemp, so every call ends in the same closed state.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Reads its input only from the activeSelf flags of charactermovementEach, so that array needs
	/// at least 39 entries or index 38 throws. The checks are separate if statements run in index
	/// order, not else-if. With two options active, both branches run: the later reset clears the
	/// earlier character's flag and smoke, the earlier child object stays hidden, charmovefunction
	/// starts twice and the later branch's scroll values stand. With no option active, only the
	/// closing steps at the end run and no coroutine starts.
	/// </summary>
	public void charactermovementClose()
	{
		
		// Option 0 selects Nam_HapPrav. Every branch below repeats the same steps in the same
		// order, changing only the enum member and the scroll offset. A new option needs all of
		// them plus an object at the matching index in charactermovementEach.
		if (charactermovementEach [0].activeSelf) {
			// Clears every flag and every smoke object first, so that after the branch exactly one
			// flag is true. The loop bound comes from charmoveBool, so AllGameCharactersSmokeAnim
			// must be at least as long or this throws IndexOutOfRangeException.
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			// The enum value cast to int is the shared index into charmoveBool,
			// AllGameCharactersSmokeAnim and AllGameCharactersChildObject. The enum's order and
			// the layout of all three arrays must agree, and each array must be longer than the
			// largest value used.
			charmoveBool [(int)ActiveCharacters.Nam_HapPrav] = true;
			// Turns back on only the chosen character's smoke, which the loop above had just
			// switched off along with the rest.
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HapPrav].SetActive (true);
			// Hides the chosen character's child object. Nothing in this method turns it back on,
			// not even when a later call selects a different character.
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HapPrav].SetActive (false);
			// Called after the flag is set because StartCoroutine runs charmovefunction
			// immediately up to its first yield, so even that first part sees which charmoveBool
			// entry is true. Each call starts a new coroutine instance, and this method stops none
			// of the earlier ones.
			StartCoroutine (charmovefunction ());
			// The clip offset and the content's local y are always set as opposite pairs, here 4
			// and -4, and changing one without the other leaves them out of step. Across all
			// options the offsets are 4, 344, 634, 926, 1217, 1506, 1796 and 2088, steps of
			// roughly 290.
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			// A new Vector3 replaces the whole local position, so any earlier x or z on this
			// transform is reset to zero, not just y.
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		// Option 1 selects Nam_HapGorb with option 0's offset of 4. The reset loop runs again
		// here, so if option 0 was also active, its flag and smoke are cleared by this branch.
		if (charactermovementEach [1].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_HapGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HapGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HapGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		if (charactermovementEach [2].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_HapRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HapRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HapRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		// From option 3 the offset rises to 344, which options 4, 11 and 22 also use. Which offset
		// an option takes is written per branch and does not follow from its index.
		if (charactermovementEach [3].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_AryaGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_AryaGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_AryaGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -344, 0);
		}
		if (charactermovementEach [4].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_AryaPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_AryaPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_AryaPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -344, 0);
		}
		// Option 5, Nam_AryaRav, introduces 634. Options 6, 7, 8, 13 and 14 use the same value.
		if (charactermovementEach [5].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_AryaRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_AryaRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_AryaRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);

		}
		if (charactermovementEach [6].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_CelaGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_CelaGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_CelaGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
		}
		if (charactermovementEach [7].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_CelaPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_CelaPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_CelaPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
		}
		if (charactermovementEach [8].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_CelaRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_CelaRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_CelaRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
		}
		// Options 9 and 10 use 926, as do options 15 and 20. Option 11 drops back to 344, so the
		// offsets are not ordered by index and must be read branch by branch.
		if (charactermovementEach [9].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_DimGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_DimGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_DimGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -926, 0);
		}
		if (charactermovementEach [10].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_DimPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_DimPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_DimPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -926, 0);
		}
		// Option 11 maps to Nam_DimRav but uses 344, not the 926 of options 9 and 10 before it.
		if (charactermovementEach [11].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_DimRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_DimRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_DimRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -344, 0);
		}
		// Option 12 returns to the smallest offset, 4, shared with options 0 to 2, 21, 24, 27 and
		// 28.
		if (charactermovementEach [12].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_FeliGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_FeliGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_FeliGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		if (charactermovementEach [13].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_FeliPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_FeliPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_FeliPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
		}
		if (charactermovementEach [14].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_FeliRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_FeliRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_FeliRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -634, 0);
		}
		if (charactermovementEach [15].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_HorGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HorGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HorGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -926, 0);
		}
		// Option 16 introduces 1217, also used by options 17, 18, 19, 23, 25 and 26.
		if (charactermovementEach [16].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_HorPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HorPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HorPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [17].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_HorRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_HorRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_HorRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [18].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_IviGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_IviGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_IviGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [19].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_IviPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_IviPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_IviPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [20].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_IviRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_IviRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_IviRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -926, 0);
		}
		if (charactermovementEach [21].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_JayGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_JayGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_JayGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		if (charactermovementEach [22].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_JayPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_JayPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_JayPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -344, 0);
		}
		if (charactermovementEach [23].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_JayRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_JayRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_JayRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [24].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_LeaGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_LeaGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_LeaGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		if (charactermovementEach [25].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_LeaPrav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_LeaPrav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_LeaPrav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		if (charactermovementEach [26].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_LeaRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_LeaRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_LeaRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1217, 0);
		}
		// Options 27 and 28 map to the two Mon members. From here on each name group has two
		// options, Gorb and Rav, where the earlier groups have three.
		if (charactermovementEach [27].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_MonGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_MonGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_MonGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		if (charactermovementEach [28].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_MonRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_MonRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_MonRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4, 0);
		}
		// Option 29 introduces 1506, used only by options 29 and 30.
		if (charactermovementEach [29].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriHapGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriHapGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriHapGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1506);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1506, 0);
		}
		if (charactermovementEach [30].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriHapRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriHapRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriHapRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1506);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1506, 0);
		}
		// Option 31 introduces 1796, also used by options 32, 34 and 36. Options 33, 35, 37 and 38
		// use 2088, so the two values alternate until the last pair.
		if (charactermovementEach [31].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriBestGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriBestGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriBestGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1796);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1796, 0);
		}
		if (charactermovementEach [32].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriBestRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriBestRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriBestRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1796);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1796, 0);
		}
		// Option 33 introduces 2088, the largest offset, which options 35, 37 and 38 also use.
		if (charactermovementEach [33].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriLorGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriLorGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriLorGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2088);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -2088, 0);
		}
		if (charactermovementEach [34].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriLorRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriLorRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriLorRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1796);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1796, 0);
		}
		if (charactermovementEach [35].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriSociGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriSociGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriSociGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2088);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -2088, 0);
		}
		if (charactermovementEach [36].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriSociRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriSociRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriSociRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1796);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1796, 0);
		}
		// Options 37 and 38 are the last ones checked. Any object at index 39 or beyond in
		// charactermovementEach has no effect here.
		if (charactermovementEach [37].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriNavGorb] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriNavGorb].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriNavGorb].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2088);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -2088, 0);
		}
		if (charactermovementEach [38].activeSelf) {
			for (int i = 0; i < charmoveBool.Length; i++) {		
				charmoveBool [i] = false;
				AllGameCharactersSmokeAnim [i].SetActive (false);
			}
			charmoveBool [(int)ActiveCharacters.Nam_PriNavRav] = true;
			AllGameCharactersSmokeAnim [(int)ActiveCharacters.Nam_PriNavRav].SetActive (true);
			AllGameCharactersChildObject [(int)ActiveCharacters.Nam_PriNavRav].SetActive (false);
			StartCoroutine (charmovefunction ());
			ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 2088);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -2088, 0);
		}
		// Runs after the branches on every call, including when none matched. It moves
		// charactermovement1 to local y -1000 but leaves the object active.
		charactermovement1.transform.localPosition = new Vector3 (0, -1000,0);
		// Disabled so the parked object stops taking physics and raycast hits. If it has no
		// BoxCollider, GetComponent returns null and this line throws.
		charactermovement1.transform.GetComponent<BoxCollider> ().enabled = false;

		// Deactivated only after all the option flags above have been read, so the selection is
		// captured before the chooser is hidden.
		charactermovement.SetActive (false);
		// Cleared on every close, whether or not any option was active.
		charMoveTemp = false; 

	}
}
