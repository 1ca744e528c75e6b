/*
 * Promotes the player to a new game level when the stored progress counter "levelindicate" reaches
 * that level's band, working only through PlayerPrefs keys and scene objects held by GameManager.
 * CommonlevelCalucation tests 59 bands in order, one for each level from 2 to 60. Each band is a
 * half-open range, lower ≤ counter < upper, and the last band has no upper limit. The bands touch
 * end to end and never overlap, so one counter value can fit only one band, and the else-if chain
 * runs at most one branch body per call. A matching branch marks every level up to the new one as
 * reached and makes it the only flagged level. It also runs one-time reward and scroll placement
 * code, resets the counter to "0", refreshes the level label, plays a clip, shows that level's
 * gift prop and labels, positions the reputation list, and logs a one-time analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Checks the bands from level 2 upward and applies at most one promotion. Every condition
	/// needs three things: maincurrentlevelN still 0 (a key never written also reads as 0),
	/// autoclickerthree equal to 0, and the parsed counter inside band N. Example: the counter
	/// "40000" fails band 2 because 40000 is not below 35000, then matches band 3 because 35000 ≤
	/// 40000 &lt; 140000. If the counter is below 5000, autoclickerthree is not 0, or the band's
	/// level is already marked, nothing changes, not even the counter.
	/// </summary>
	private void CommonlevelCalucation()
	{
		// Level 2 band: 5000 ≤ counter < 35000, so "5000" and "34999" match and "35000" belongs to
		// level 3. The counter is read and parsed once for the lower test and again for the upper
		// test. It is parsed again in every later condition whose first two tests pass. Text that
		// is not a whole decimal number makes BigInteger.Parse throw before any key is written.
		if (PlayerPrefs.GetInt("maincurrentlevel2") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35000"))
		{
			// Sets currentlevel1 and currentlevel2 to 1. Every level up to the new one counts as
			// reached, even when the counter jumped straight into this band from below 5000.
			for (int level = 1; level <= 2; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			// Same fill for the maincurrentlevel keys. Setting maincurrentlevel2 to 1 is what
			// keeps this branch from matching again on later calls, because its condition needs
			// that key to be 0.
			for (int level = 1; level <= 2; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			// Clears all 60 mainonlyonelevel flags before the single flag below is set. The order
			// matters: if this loop ran after the set, it would wipe the new level's flag too.
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			// Leaves mainonlyonelevel2 as the only one of the 60 flags equal to 1.
			PlayerPrefs.SetInt("mainonlyonelevel2", 1);
			// tempCustBtn0 guards work that runs once per level. The first promotion into level 2
			// calls commonClaimReward and places the customize scroll view, and the flag written
			// at the end of the block stops a repeat. Branch N uses tempCustBtn(N-2), so level 2
			// maps to index 0.
			if (PlayerPrefs.GetInt("tempCustBtn0") == 0)
			{
				// If commonClaimReward throws, the rest of the branch does not run. gamelevel and
				// the counter keep their old values, but maincurrentlevel2 is already 1, so this
				// branch will not match again.
				commonClaimReward();
				// Customize view placement for level 2 sets clip offset y to -99 and local
				// position y to 33. In later branches the two values move apart by about 140 per
				// level while their sum stays near -66; here -99 + 33 = -66.
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,33,0);
				// Written only after the reward call and the placement have run, so an exception
				// above leaves the flag at 0.
				PlayerPrefs.SetInt("tempCustBtn0", 1);
			}
			// gamelevel stores the plain level number, 2 here, and the label below reads it back.
			PlayerPrefs.SetInt("gamelevel", 2);
			// Resets the counter. A call made right after this one matches no band, because 0 is
			// below the lowest limit of 5000.
			PlayerPrefs.SetString("levelindicate", "0");
			// Shows the value just stored, so the label reads "2".
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			// Plays the smokeweeed clip on the audio source. PlayOneShot layers the clip over any
			// sound already playing instead of replacing it.
			audio.PlayOneShot(smokeweeed);
			// Hides every gift prop first so that only the new level's prop stays visible. The
			// arrays count from level 2, so level N uses index N-2.
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 0 is level 2's prop. This array and both label arrays need at least N-1
			// entries for level N (59 for level 60), or the indexing throws
			// IndexOutOfRangeException.
			claimGiftsProps[0].SetActive(true);
			// Called after the gift prop is chosen and before the labels are switched, the same
			// position it has in every branch.
			earthPropsActivate();
			// Same hide-all-then-show-one pattern for the gift labels, reaching each GameObject
			// through the element's gameObject property.
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[0].gameObject.SetActive(true);
			// Same again for the benefit labels. All three arrays share index N-2, so prop, label
			// and benefit label always point at the same level.
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[0].gameObject.SetActive(true);
            // Reputation view placement sets clip offset y and local position y to opposite
            // values, here 4 and -4, so the pair always sums to zero. The value rises in steps: 4
            // for levels 2 to 9, 344 for 10 to 17, 634 for 18 to 24, 926 for 25 to 34, 1217 for 35
            // to 42, 1506.5 for 43 to 47, 1796.5 for 48 to 53 and 2088.5 for 54 to 60.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// The L2.earth flag makes the event a one-time send. The flag is set right after the
			// send and stays 1 from then on.
			if (PlayerPrefs.GetInt("L2.earth") == 0)
			{
				// Sends only the event name, with no parameter dictionary.
				Analytics.CustomEvent("L2.earth");
				PlayerPrefs.SetInt("L2.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel3") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("140000"))
		{
			// Level 3 band: 35000 ≤ counter < 140000. The upper limit is four times the lower;
			// "100000" lands here and "140000" belongs to level 4. Marks levels 1 to 3 as reached.
			for (int level = 1; level <= 3; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 3; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			// mainonlyonelevel3 becomes the single set flag after the clearing loop above.
			PlayerPrefs.SetInt("mainonlyonelevel3", 1);
			// tempCustBtn1 is level 3's once-only flag (3 - 2 = 1). Its customize placement of -99
			// and 33 repeats level 2's values exactly.
			if (PlayerPrefs.GetInt("tempCustBtn1") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,33,0);
				PlayerPrefs.SetInt("tempCustBtn1", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 3);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 1 selects level 3's gift prop; the label and benefit label arrays below also
			// use index 1.
			claimGiftsProps[1].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[1].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[1].gameObject.SetActive(true);
            // Level 3 is still in the first reputation group, so it gets the same 4 and -4 as
            // level 2.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L3.earth is separate from L2.earth, so each level's event is sent once on its own.
			if (PlayerPrefs.GetInt("L3.earth") == 0)
			{
				Analytics.CustomEvent("L3.earth");
				PlayerPrefs.SetInt("L3.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel4") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("140000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("750000"))
		{
			// Level 4 band: 140000 ≤ counter < 750000. The upper limit is about 5.36 times the
			// lower, so the early bands do not all share one ratio. "500000" lands here.
			for (int level = 1; level <= 4; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 4; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel4", 1);
			// tempCustBtn2 guards level 4's once-only block. Its placement again repeats -99 and
			// 33, the third level in a row with those values.
			if (PlayerPrefs.GetInt("tempCustBtn2") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,33,0);
				PlayerPrefs.SetInt("tempCustBtn2", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 4);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 2 is level 4's prop (4 - 2); the arrays must hold at least 3 entries.
			claimGiftsProps[2].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[2].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[2].gameObject.SetActive(true);
            // First reputation group again: 4 and -4.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L4.earth gates the level 4 event.
			if (PlayerPrefs.GetInt("L4.earth") == 0)
			{
				Analytics.CustomEvent("L4.earth");
				PlayerPrefs.SetInt("L4.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel5") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("750000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3480000"))
		{
			// Level 5 band: 750000 ≤ counter < 3480000, an upper limit 4.64 times the lower.
			// "1000000" lands here and marks levels 1 to 5.
			for (int level = 1; level <= 5; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 5; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel5", 1);
			// tempCustBtn3 is level 5's flag. Placement first moves here, to -243 and 177: a step
			// of 144 from level 4, with the sum still -66.
			if (PlayerPrefs.GetInt("tempCustBtn3") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-243);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,177,0);
				PlayerPrefs.SetInt("tempCustBtn3", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 5);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 3 selects level 5's gift prop, label and benefit label.
			claimGiftsProps[3].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[3].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[3].gameObject.SetActive(true);
            // Still the first reputation group: 4 and -4.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L5.earth gates the level 5 event.
			if (PlayerPrefs.GetInt("L5.earth") == 0)
			{
				Analytics.CustomEvent("L5.earth");
				PlayerPrefs.SetInt("L5.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel6") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("17920000"))
		{
			// Level 6 band: 3480000 ≤ counter < 17920000, an upper limit about 5.15 times the
			// lower. "10000000" lands here.
			for (int level = 1; level <= 6; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 6; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel6", 1);
			// tempCustBtn4 for level 6. Placement -383 and 317 is 140 past level 5, and -383 + 317
			// = -66.
			if (PlayerPrefs.GetInt("tempCustBtn4") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-383);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,317,0);
				PlayerPrefs.SetInt("tempCustBtn4", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 6);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 4 selects level 6's entries in all three arrays.
			claimGiftsProps[4].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[4].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[4].gameObject.SetActive(true);
            // First reputation group: 4 and -4.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L6.earth gates the level 6 event.
			if (PlayerPrefs.GetInt("L6.earth") == 0)
			{
				Analytics.CustomEvent("L6.earth");
				PlayerPrefs.SetInt("L6.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel7") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("17920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("71680000"))
		{
			// Level 7 band: 17920000 ≤ counter < 71680000. From here on the upper limit is four
			// times the lower in most bands; 17920000 × 4 = 71680000.
			for (int level = 1; level <= 7; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 7; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel7", 1);
			// tempCustBtn5 for level 7. Placement -521 and 455 moves 138 from level 6 and keeps
			// the sum at -66.
			if (PlayerPrefs.GetInt("tempCustBtn5") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-521);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,455,0);
				PlayerPrefs.SetInt("tempCustBtn5", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 7);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 5 selects level 7's prop and labels.
			claimGiftsProps[5].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[5].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[5].gameObject.SetActive(true);
            // First reputation group: 4 and -4.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L7.earth gates the level 7 event.
			if (PlayerPrefs.GetInt("L7.earth") == 0)
			{
				Analytics.CustomEvent("L7.earth");
				PlayerPrefs.SetInt("L7.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel8") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("71680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))
		{
			// Level 8 band: 71680000 ≤ counter < 286720000 (71680000 × 4). "100000000" lands here
			// and marks levels 1 to 8.
			for (int level = 1; level <= 8; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 8; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel8", 1);
			// tempCustBtn6 for level 8. Placement -664 and 598 is a step of 143, and the sum is
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn6") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-664);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,598,0);
				PlayerPrefs.SetInt("tempCustBtn6", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 8);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 6 selects level 8's entries; the arrays need at least 7 entries.
			claimGiftsProps[6].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[6].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[6].gameObject.SetActive(true);
            // First reputation group: 4 and -4.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L8.earth gates the level 8 event.
			if (PlayerPrefs.GetInt("L8.earth") == 0)
			{
				Analytics.CustomEvent("L8.earth");
				PlayerPrefs.SetInt("L8.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel9") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1146880000"))
		{
			// Level 9 band: 286720000 ≤ counter < 1146880000. Both limits still fit in an int,
			// whose maximum is 2147483647.
			for (int level = 1; level <= 9; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 9; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel9", 1);
			// tempCustBtn7 for level 9. Placement -806 and 740 moves 142 from level 8.
			if (PlayerPrefs.GetInt("tempCustBtn7") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-806);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,740,0);
				PlayerPrefs.SetInt("tempCustBtn7", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 9);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 7 selects level 9's prop and labels.
			claimGiftsProps[7].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[7].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[7].gameObject.SetActive(true);
            // Level 9 is the last level in the first reputation group (4 and -4).
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
			// L9.earth gates the level 9 event.
			if (PlayerPrefs.GetInt("L9.earth") == 0)
			{
				Analytics.CustomEvent("L9.earth");
				PlayerPrefs.SetInt("L9.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel10") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1146880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4587520000"))
		{
			// Level 10 band: 1146880000 ≤ counter < 4587520000. The upper limit already exceeds
			// int.MaxValue (2147483647), one of the reasons the counter is kept as text and parsed
			// as BigInteger.
			for (int level = 1; level <= 10; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 10; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel10", 1);
			// tempCustBtn8 for level 10. Placement -945 and 879 is a step of 139 with the sum -66.
			if (PlayerPrefs.GetInt("tempCustBtn8") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-945);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,879,0);
				PlayerPrefs.SetInt("tempCustBtn8", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 10);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 8 selects level 10's entries.
			claimGiftsProps[8].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[8].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[8].gameObject.SetActive(true);
            // Second reputation group begins: 344 and -344, which still sum to zero. Levels 10 to
            // 17 use these values.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L10.earth gates the level 10 event.
			if (PlayerPrefs.GetInt("L10.earth") == 0)
			{
				Analytics.CustomEvent("L10.earth");
				PlayerPrefs.SetInt("L10.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel11") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4587520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))
		{
			// Level 11 band: 4587520000 ≤ counter < 18350080000 (4587520000 × 4). Marks levels 1
			// to 11.
			for (int level = 1; level <= 11; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 11; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel11", 1);
			// tempCustBtn9 for level 11. Placement -1084 and 1018 moves 139 from level 10.
			if (PlayerPrefs.GetInt("tempCustBtn9") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1084);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1018,0);
				PlayerPrefs.SetInt("tempCustBtn9", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 11);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 9 selects level 11's prop and labels.
			claimGiftsProps[9].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[9].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[9].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L11.earth gates the level 11 event.
			if (PlayerPrefs.GetInt("L11.earth") == 0)
			{
				Analytics.CustomEvent("L11.earth");
				PlayerPrefs.SetInt("L11.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel12") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("73400320000"))
		{
			// Level 12 band: about 1.835e10 ≤ counter < about 7.34e10; "20000000000" lands here.
			for (int level = 1; level <= 12; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 12; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel12", 1);
			// tempCustBtn10 for level 12, the first two-digit flag suffix. Placement -1224 and
			// 1158 is a step of 140.
			if (PlayerPrefs.GetInt("tempCustBtn10") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1224);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1158,0);
				PlayerPrefs.SetInt("tempCustBtn10", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 12);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 10 selects level 12's entries.
			claimGiftsProps[10].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[10].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[10].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L12.earth gates the level 12 event.
			if (PlayerPrefs.GetInt("L12.earth") == 0)
			{
				Analytics.CustomEvent("L12.earth");
				PlayerPrefs.SetInt("L12.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel13") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("73400320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("293601280000"))
		{
			// Level 13 band: about 7.34e10 ≤ counter < about 2.936e11, four times wider at the
			// top.
			for (int level = 1; level <= 13; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 13; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel13", 1);
			// tempCustBtn11 for level 13. Placement -1360 and 1295 moves 136, and this pair sums
			// to -65 rather than -66.
			if (PlayerPrefs.GetInt("tempCustBtn11") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1360);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1295,0);
				PlayerPrefs.SetInt("tempCustBtn11", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 13);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 11 selects level 13's prop and labels.
			claimGiftsProps[11].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[11].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[11].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L13.earth gates the level 13 event.
			if (PlayerPrefs.GetInt("L13.earth") == 0)
			{
				Analytics.CustomEvent("L13.earth");
				PlayerPrefs.SetInt("L13.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel14") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("293601280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))
		{
			// Level 14 band: about 2.936e11 ≤ counter < about 1.174e12. Marks levels 1 to 14.
			for (int level = 1; level <= 14; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 14; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel14", 1);
			// tempCustBtn12 for level 14. Placement -1500 and 1434 moves 140, and the sum is back
			// to -66.
			if (PlayerPrefs.GetInt("tempCustBtn12") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1500);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1434,0);
				PlayerPrefs.SetInt("tempCustBtn12", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 14);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 12 selects level 14's entries.
			claimGiftsProps[12].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[12].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[12].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L14.earth gates the level 14 event.
			if (PlayerPrefs.GetInt("L14.earth") == 0)
			{
				Analytics.CustomEvent("L14.earth");
				PlayerPrefs.SetInt("L14.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel15") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4697620480000"))
		{
			// Level 15 band: about 1.174e12 ≤ counter < about 4.698e12; "2000000000000" lands
			// here.
			for (int level = 1; level <= 15; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 15; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel15", 1);
			// tempCustBtn13 for level 15. Placement -1642 and 1575 is a step of 142, with the sum
			// at -67.
			if (PlayerPrefs.GetInt("tempCustBtn13") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1642);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1575,0);
				PlayerPrefs.SetInt("tempCustBtn13", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 15);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 13 selects level 15's prop and labels.
			claimGiftsProps[13].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[13].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[13].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L15.earth gates the level 15 event.
			if (PlayerPrefs.GetInt("L15.earth") == 0)
			{
				Analytics.CustomEvent("L15.earth");
				PlayerPrefs.SetInt("L15.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel16") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4697620480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18790481920000"))
		{
			// Level 16 band: about 4.698e12 ≤ counter < about 1.879e13.
			for (int level = 1; level <= 16; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 16; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel16", 1);
			// tempCustBtn14 for level 16. Placement -1783 and 1717 moves 141 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn14") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1783);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1717,0);
				PlayerPrefs.SetInt("tempCustBtn14", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 16);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 14 selects level 16's entries.
			claimGiftsProps[14].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[14].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[14].gameObject.SetActive(true);
            // Second reputation group: 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L16.earth gates the level 16 event.
			if (PlayerPrefs.GetInt("L16.earth") == 0)
			{
				Analytics.CustomEvent("L16.earth");
				PlayerPrefs.SetInt("L16.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel17") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18790481920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))
		{
			// Level 17 band: about 1.879e13 ≤ counter < about 7.516e13. Marks levels 1 to 17.
			for (int level = 1; level <= 17; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 17; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel17", 1);
			// tempCustBtn15 for level 17. Placement -1923 and 1857 is a step of 140.
			if (PlayerPrefs.GetInt("tempCustBtn15") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-1923);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1857,0);
				PlayerPrefs.SetInt("tempCustBtn15", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 17);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 15 selects level 17's prop and labels.
			claimGiftsProps[15].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[15].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[15].gameObject.SetActive(true);
            // Level 17 is the last level at 344 and -344.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-344,0);
			// L17.earth gates the level 17 event.
			if (PlayerPrefs.GetInt("L17.earth") == 0)
			{
				Analytics.CustomEvent("L17.earth");
				PlayerPrefs.SetInt("L17.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel18") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("300647710720000"))
		{
			// Level 18 band: about 7.516e13 ≤ counter < about 3.006e14.
			for (int level = 1; level <= 18; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 18; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel18", 1);
			// tempCustBtn16 for level 18. Placement -2063 and 1997 moves 140 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn16") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2063);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,1997,0);
				PlayerPrefs.SetInt("tempCustBtn16", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 18);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 16 selects level 18's entries.
			claimGiftsProps[16].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[16].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[16].gameObject.SetActive(true);
            // Third reputation group begins: 634 and -634, used for levels 18 to 24.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L18.earth gates the level 18 event.
			if (PlayerPrefs.GetInt("L18.earth") == 0)
			{
				Analytics.CustomEvent("L18.earth");
				PlayerPrefs.SetInt("L18.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel19") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("300647710720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1202590842880000"))
		{
			// Level 19 band: about 3.006e14 ≤ counter < about 1.203e15; "500000000000000" lands
			// here.
			for (int level = 1; level <= 19; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 19; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel19", 1);
			// tempCustBtn17 for level 19. Placement -2203 and 2136 is a step of 140, with the sum
			// at -67.
			if (PlayerPrefs.GetInt("tempCustBtn17") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2203);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2136,0);
				PlayerPrefs.SetInt("tempCustBtn17", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 19);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 17 selects level 19's prop and labels.
			claimGiftsProps[17].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[17].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[17].gameObject.SetActive(true);
            // Third reputation group: 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L19.earth gates the level 19 event.
			if (PlayerPrefs.GetInt("L19.earth") == 0)
			{
				Analytics.CustomEvent("L19.earth");
				PlayerPrefs.SetInt("L19.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel20") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1202590842880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))
		{
			// Level 20 band: about 1.203e15 ≤ counter < about 4.810e15. Marks levels 1 to 20.
			for (int level = 1; level <= 20; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 20; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel20", 1);
			// tempCustBtn18 for level 20. Placement -2346 and 2280 moves 143 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn18") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2346);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2280,0);
				PlayerPrefs.SetInt("tempCustBtn18", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 20);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 18 selects level 20's entries.
			claimGiftsProps[18].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[18].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[18].gameObject.SetActive(true);
            // Third reputation group: 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L20.earth gates the level 20 event.
			if (PlayerPrefs.GetInt("L20.earth") == 0)
			{
				Analytics.CustomEvent("L20.earth");
				PlayerPrefs.SetInt("L20.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel21") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19241453486080000"))
		{
			// Level 21 band: about 4.810e15 ≤ counter < about 1.924e16.
			for (int level = 1; level <= 21; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 21; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel21", 1);
			// tempCustBtn19 for level 21. Placement -2482 and 2416 moves 136.
			if (PlayerPrefs.GetInt("tempCustBtn19") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2482);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2416,0);
				PlayerPrefs.SetInt("tempCustBtn19", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 21);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 19 selects level 21's prop and labels; the arrays need at least 20 entries.
			claimGiftsProps[19].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[19].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[19].gameObject.SetActive(true);
            // Third reputation group: 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L21.earth gates the level 21 event.
			if (PlayerPrefs.GetInt("L21.earth") == 0)
			{
				Analytics.CustomEvent("L21.earth");
				PlayerPrefs.SetInt("L21.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel22") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19241453486080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("76965813944320000"))
		{
			// Level 22 band: about 1.924e16 ≤ counter < about 7.697e16.
			for (int level = 1; level <= 22; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 22; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel22", 1);
			// tempCustBtn20 for level 22. Placement -2624 and 2558 is a step of 142 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn20") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2624);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2558,0);
				PlayerPrefs.SetInt("tempCustBtn20", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 22);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 20 selects level 22's entries.
			claimGiftsProps[20].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[20].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[20].gameObject.SetActive(true);
            // Third reputation group: 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L22.earth gates the level 22 event.
			if (PlayerPrefs.GetInt("L22.earth") == 0)
			{
				Analytics.CustomEvent("L22.earth");
				PlayerPrefs.SetInt("L22.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel23") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("76965813944320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))
		{
			// Level 23 band: about 7.697e16 ≤ counter < about 3.079e17. Marks levels 1 to 23.
			for (int level = 1; level <= 23; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 23; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel23", 1);
			// tempCustBtn21 for level 23. Placement -2764 and 2698 moves 140.
			if (PlayerPrefs.GetInt("tempCustBtn21") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2764);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2698,0);
				PlayerPrefs.SetInt("tempCustBtn21", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 23);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 21 selects level 23's prop and labels.
			claimGiftsProps[21].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[21].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[21].gameObject.SetActive(true);
            // Third reputation group: 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L23.earth gates the level 23 event.
			if (PlayerPrefs.GetInt("L23.earth") == 0)
			{
				Analytics.CustomEvent("L23.earth");
				PlayerPrefs.SetInt("L23.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel24") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1231453023109120000"))
		{
			// Level 24 band: about 3.079e17 ≤ counter < about 1.231e18; both limits still fit in a
			// long.
			for (int level = 1; level <= 24; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 24; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel24", 1);
			// tempCustBtn22 for level 24. Placement -2905 and 2840 moves 141, and this pair sums
			// to -65.
			if (PlayerPrefs.GetInt("tempCustBtn22") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-2905);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2840,0);
				PlayerPrefs.SetInt("tempCustBtn22", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 24);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 22 selects level 24's entries.
			claimGiftsProps[22].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[22].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[22].gameObject.SetActive(true);
            // Level 24 is the last level at 634 and -634.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-634,0);
			// L24.earth gates the level 24 event.
			if (PlayerPrefs.GetInt("L24.earth") == 0)
			{
				Analytics.CustomEvent("L24.earth");
				PlayerPrefs.SetInt("L24.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel25") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1231453023109120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4925812092436480000"))
		{
			// Level 25 band: about 1.231e18 ≤ counter < about 4.926e18. The upper limit is still
			// below long.MaxValue, about 9.22e18.
			for (int level = 1; level <= 25; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 25; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel25", 1);
			// tempCustBtn23 for level 25. Placement -3044 and 2978 is a step of 139 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn23") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3044);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,2978,0);
				PlayerPrefs.SetInt("tempCustBtn23", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 25);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 23 selects level 25's prop and labels.
			claimGiftsProps[23].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[23].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[23].gameObject.SetActive(true);
            // Fourth reputation group begins: 926 and -926, used for levels 25 to 34.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L25.earth gates the level 25 event.
			if (PlayerPrefs.GetInt("L25.earth") == 0)
			{
				Analytics.CustomEvent("L25.earth");
				PlayerPrefs.SetInt("L25.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel26") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4925812092436480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))
		{
			// Level 26 band: about 4.926e18 ≤ counter < about 1.970e19. The lower limit fits in a
			// long, but the upper limit exceeds both long and ulong.
			for (int level = 1; level <= 26; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 26; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel26", 1);
			// tempCustBtn24 for level 26. Placement -3184 and 3118 moves 140.
			if (PlayerPrefs.GetInt("tempCustBtn24") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3184);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3118,0);
				PlayerPrefs.SetInt("tempCustBtn24", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 26);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 24 selects level 26's entries.
			claimGiftsProps[24].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[24].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[24].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L26.earth gates the level 26 event.
			if (PlayerPrefs.GetInt("L26.earth") == 0)
			{
				Analytics.CustomEvent("L26.earth");
				PlayerPrefs.SetInt("L26.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel27") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("78812993478983680000"))
		{
			// Level 27 band: about 1.970e19 ≤ counter < about 7.881e19. Marks levels 1 to 27.
			for (int level = 1; level <= 27; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 27; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel27", 1);
			// tempCustBtn25 for level 27. Placement -3325 and 3259 moves 141 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn25") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3325);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3259,0);
				PlayerPrefs.SetInt("tempCustBtn25", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 27);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 25 selects level 27's prop and labels.
			claimGiftsProps[25].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[25].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[25].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L27.earth gates the level 27 event.
			if (PlayerPrefs.GetInt("L27.earth") == 0)
			{
				Analytics.CustomEvent("L27.earth");
				PlayerPrefs.SetInt("L27.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel28") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("78812993478983680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("316251973915934720000"))
		{
			// Level 28 band: 78812993478983680000 ≤ counter < 316251973915934720000, roughly
			// 7.88e19 to 3.16e20.
			for (int level = 1; level <= 28; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 28; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel28", 1);
			// tempCustBtn26 for level 28. Placement -3460 and 3395 moves 135, with the sum at -65.
			if (PlayerPrefs.GetInt("tempCustBtn26") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3460);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3395,0);
				PlayerPrefs.SetInt("tempCustBtn26", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 28);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 26 selects level 28's entries.
			claimGiftsProps[26].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[26].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[26].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L28.earth gates the level 28 event.
			if (PlayerPrefs.GetInt("L28.earth") == 0)
			{
				Analytics.CustomEvent("L28.earth");
				PlayerPrefs.SetInt("L28.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel29") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("316251973915934720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1265007895663738880000"))
		{
			// Level 29 band: about 3.163e20 ≤ counter < about 1.265e21 (the lower limit × 4).
			for (int level = 1; level <= 29; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 29; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel29", 1);
			// tempCustBtn27 for level 29. Placement -3603 and 3537 is a step of 143 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn27") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3603);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3537,0);
				PlayerPrefs.SetInt("tempCustBtn27", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 29);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 27 selects level 29's prop and labels.
			claimGiftsProps[27].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[27].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[27].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L29.earth gates the level 29 event.
			if (PlayerPrefs.GetInt("L29.earth") == 0)
			{
				Analytics.CustomEvent("L29.earth");
				PlayerPrefs.SetInt("L29.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel30") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1265007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5060031582654955520000"))
		{
			// Level 30 band: about 1.265e21 ≤ counter < about 5.060e21. Marks levels 1 to 30.
			for (int level = 1; level <= 30; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 30; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel30", 1);
			// tempCustBtn28 for level 30. Placement -3743 and 3677 moves 140.
			if (PlayerPrefs.GetInt("tempCustBtn28") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3743);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3677,0);
				PlayerPrefs.SetInt("tempCustBtn28", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 30);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 28 selects level 30's entries.
			claimGiftsProps[28].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[28].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[28].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L30.earth gates the level 30 event.
			if (PlayerPrefs.GetInt("L30.earth") == 0)
			{
				Analytics.CustomEvent("L30.earth");
				PlayerPrefs.SetInt("L30.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel31") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5060031582654955520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("20240126330619822080000"))
		{
			// Level 31 band: about 5.060e21 ≤ counter < about 2.024e22.
			for (int level = 1; level <= 31; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 31; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel31", 1);
			// tempCustBtn29 for level 31. Placement -3880 and 3815 moves 137, and this pair sums
			// to -65.
			if (PlayerPrefs.GetInt("tempCustBtn29") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-3880);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3815,0);
				PlayerPrefs.SetInt("tempCustBtn29", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 31);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 29 selects level 31's prop and labels.
			claimGiftsProps[29].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[29].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[29].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L31.earth gates the level 31 event.
			if (PlayerPrefs.GetInt("L31.earth") == 0)
			{
				Analytics.CustomEvent("L31.earth");
				PlayerPrefs.SetInt("L31.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel32") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("20240126330619822080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80960505322479288320000"))
		{
			// Level 32 band: about 2.024e22 ≤ counter < about 8.096e22.
			for (int level = 1; level <= 32; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 32; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel32", 1);
			// tempCustBtn30 for level 32. Placement -4022 and 3956 is a step of 142 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn30") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4022);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,3956,0);
				PlayerPrefs.SetInt("tempCustBtn30", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 32);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 30 selects level 32's entries.
			claimGiftsProps[30].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[30].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[30].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L32.earth gates the level 32 event.
			if (PlayerPrefs.GetInt("L32.earth") == 0)
			{
				Analytics.CustomEvent("L32.earth");
				PlayerPrefs.SetInt("L32.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel33") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80960505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("323842021289917153280000"))
		{
			// Level 33 band: about 8.096e22 ≤ counter < about 3.238e23. Marks levels 1 to 33.
			for (int level = 1; level <= 33; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 33; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel33", 1);
			// tempCustBtn31 for level 33. Placement -4163 and 4098 moves 141 and sums to -65.
			if (PlayerPrefs.GetInt("tempCustBtn31") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4163);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4098,0);
				PlayerPrefs.SetInt("tempCustBtn31", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 33);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 31 selects level 33's prop and labels.
			claimGiftsProps[31].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[31].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[31].gameObject.SetActive(true);
            // Fourth reputation group: 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L33.earth gates the level 33 event.
			if (PlayerPrefs.GetInt("L33.earth") == 0)
			{
				Analytics.CustomEvent("L33.earth");
				PlayerPrefs.SetInt("L33.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel34") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("323842021289917153280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1295368085159668613120000"))
		{
			// Level 34 band: about 3.238e23 ≤ counter < about 1.295e24.
			for (int level = 1; level <= 34; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 34; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel34", 1);
			// tempCustBtn32 for level 34. Placement -4304 and 4238 moves 141 with the sum -66.
			if (PlayerPrefs.GetInt("tempCustBtn32") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4304);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4238,0);
				PlayerPrefs.SetInt("tempCustBtn32", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 34);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 32 selects level 34's entries.
			claimGiftsProps[32].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[32].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[32].gameObject.SetActive(true);
            // Level 34 is the last level at 926 and -926.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-926,0);
			// L34.earth gates the level 34 event.
			if (PlayerPrefs.GetInt("L34.earth") == 0)
			{
				Analytics.CustomEvent("L34.earth");
				PlayerPrefs.SetInt("L34.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel35") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1295368085159668613120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5181472340638674452480000"))
		{
			// Level 35 band: about 1.295e24 ≤ counter < about 5.181e24.
			for (int level = 1; level <= 35; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 35; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel35", 1);
			// tempCustBtn33 for level 35. Placement -4444 and 4379 moves 140 and sums to -65.
			if (PlayerPrefs.GetInt("tempCustBtn33") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4444);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4379,0);
				PlayerPrefs.SetInt("tempCustBtn33", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 35);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 33 selects level 35's prop and labels.
			claimGiftsProps[33].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[33].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[33].gameObject.SetActive(true);
            // Fifth reputation group begins: 1217 and -1217, used for levels 35 to 42.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L35.earth gates the level 35 event.
			if (PlayerPrefs.GetInt("L35.earth") == 0)
			{
				Analytics.CustomEvent("L35.earth");
				PlayerPrefs.SetInt("L35.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel36") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5181472340638674452480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("20725889362554697809920000"))
		{
			// Level 36 band: about 5.181e24 ≤ counter < about 2.073e25. Marks levels 1 to 36.
			for (int level = 1; level <= 36; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 36; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel36", 1);
			// tempCustBtn34 for level 36. Placement -4585 and 4518 is a step of 141, with the sum
			// at -67.
			if (PlayerPrefs.GetInt("tempCustBtn34") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4585);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4518,0);
				PlayerPrefs.SetInt("tempCustBtn34", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 36);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 34 selects level 36's entries.
			claimGiftsProps[34].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[34].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[34].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L36.earth gates the level 36 event.
			if (PlayerPrefs.GetInt("L36.earth") == 0)
			{
				Analytics.CustomEvent("L36.earth");
				PlayerPrefs.SetInt("L36.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel37") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("20725889362554697809920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("82903557450218791239680000"))
		{
			// Level 37 band: about 2.073e25 ≤ counter < about 8.290e25.
			for (int level = 1; level <= 37; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 37; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel37", 1);
			// tempCustBtn35 for level 37. Placement -4723 and 4657 moves 138 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn35") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4723);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4657,0);
				PlayerPrefs.SetInt("tempCustBtn35", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 37);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 35 selects level 37's prop and labels.
			claimGiftsProps[35].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[35].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[35].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L37.earth gates the level 37 event.
			if (PlayerPrefs.GetInt("L37.earth") == 0)
			{
				Analytics.CustomEvent("L37.earth");
				PlayerPrefs.SetInt("L37.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel38") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("82903557450218791239680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("331614229800875164958720000"))
		{
			// Level 38 band: about 8.290e25 ≤ counter < about 3.316e26.
			for (int level = 1; level <= 38; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 38; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel38", 1);
			// tempCustBtn36 for level 38. Placement -4864 and 4798 is a step of 141 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn36") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-4864);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4798,0);
				PlayerPrefs.SetInt("tempCustBtn36", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 38);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 36 selects level 38's entries.
			claimGiftsProps[36].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[36].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[36].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L38.earth gates the level 38 event.
			if (PlayerPrefs.GetInt("L38.earth") == 0)
			{
				Analytics.CustomEvent("L38.earth");
				PlayerPrefs.SetInt("L38.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel39") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("331614229800875164958720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1336456919203500659834880000"))
		{
			// Level 39 band: 331614229800875164958720000 ≤ counter < 1336456919203500659834880000,
			// roughly 3.32e26 to 1.34e27.
			for (int level = 1; level <= 39; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 39; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel39", 1);
			// tempCustBtn37 for level 39. Placement -5000 and 4935 moves 136 and sums to -65.
			if (PlayerPrefs.GetInt("tempCustBtn37") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5000);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,4935,0);
				PlayerPrefs.SetInt("tempCustBtn37", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 39);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 37 selects level 39's prop and labels.
			claimGiftsProps[37].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[37].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[37].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L39.earth gates the level 39 event.
			if (PlayerPrefs.GetInt("L39.earth") == 0)
			{
				Analytics.CustomEvent("L39.earth");
				PlayerPrefs.SetInt("L39.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel40") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1336456919203500659834880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5345827676814002639339520000"))
		{
			// Level 40 band: about 1.336e27 ≤ counter < about 5.346e27 (the lower limit × 4).
			// Marks levels 1 to 40.
			for (int level = 1; level <= 40; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 40; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel40", 1);
			// tempCustBtn38 for level 40. Placement -5140 and 5075 moves 140, and the sum stays at
			// -65.
			if (PlayerPrefs.GetInt("tempCustBtn38") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5140);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5075,0);
				PlayerPrefs.SetInt("tempCustBtn38", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 40);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 38 selects level 40's entries.
			claimGiftsProps[38].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[38].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[38].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L40.earth gates the level 40 event.
			if (PlayerPrefs.GetInt("L40.earth") == 0)
			{
				Analytics.CustomEvent("L40.earth");
				PlayerPrefs.SetInt("L40.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel41") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5345827676814002639339520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("21383310707256010557358080000"))
		{
			// Level 41 band: about 5.346e27 ≤ counter < about 2.138e28.
			for (int level = 1; level <= 41; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 41; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel41", 1);
			// tempCustBtn39 for level 41. Placement -5282 and 5216 is a step of 142 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn39") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5282);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5216,0);
				PlayerPrefs.SetInt("tempCustBtn39", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 41);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 39 selects level 41's prop and labels; the arrays need at least 40 entries.
			claimGiftsProps[39].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[39].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[39].gameObject.SetActive(true);
            // Fifth reputation group: 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L41.earth gates the level 41 event.
			if (PlayerPrefs.GetInt("L41.earth") == 0)
			{
				Analytics.CustomEvent("L41.earth");
				PlayerPrefs.SetInt("L41.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel42") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("21383310707256010557358080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("85533242829024042229432320000"))
		{
			// Level 42 band: about 2.138e28 ≤ counter < about 8.553e28. The upper limit is already
			// past decimal.MaxValue, about 7.92e28.
			for (int level = 1; level <= 42; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 42; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel42", 1);
			// tempCustBtn40 for level 42. Placement -5422 and 5356 moves 140.
			if (PlayerPrefs.GetInt("tempCustBtn40") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5422);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5356,0);
				PlayerPrefs.SetInt("tempCustBtn40", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 42);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 40 selects level 42's entries.
			claimGiftsProps[40].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[40].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[40].gameObject.SetActive(true);
            // Level 42 is the last level at 1217 and -1217.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1217,0);
			// L42.earth gates the level 42 event.
			if (PlayerPrefs.GetInt("L42.earth") == 0)
			{
				Analytics.CustomEvent("L42.earth");
				PlayerPrefs.SetInt("L42.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel43") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("85533242829024042229432320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("342132971316096168917729280000"))
		{
			// Level 43 band: about 8.553e28 ≤ counter < about 3.421e29. Marks levels 1 to 43.
			for (int level = 1; level <= 43; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 43; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel43", 1);
			// tempCustBtn41 for level 43. Placement -5560 and 5494 moves 138 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn41") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5560);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5494,0);
				PlayerPrefs.SetInt("tempCustBtn41", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 43);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 41 selects level 43's prop and labels.
			claimGiftsProps[41].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[41].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[41].gameObject.SetActive(true);
            // Sixth reputation group begins with the first fractional value: 1506.5 and -1506.5,
            // used for levels 43 to 47.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1506.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1506.5f,0);
			// L43.earth gates the level 43 event.
			if (PlayerPrefs.GetInt("L43.earth") == 0)
			{
				Analytics.CustomEvent("L43.earth");
				PlayerPrefs.SetInt("L43.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel44") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("342132971316096168917729280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1368531885264384675670917120000"))
		{
			// Level 44 band: about 3.421e29 ≤ counter < about 1.369e30.
			for (int level = 1; level <= 44; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 44; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel44", 1);
			// tempCustBtn42 for level 44. Placement -5700 and 5634 moves 140.
			if (PlayerPrefs.GetInt("tempCustBtn42") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5700);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5634,0);
				PlayerPrefs.SetInt("tempCustBtn42", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 44);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 42 selects level 44's entries.
			claimGiftsProps[42].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[42].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[42].gameObject.SetActive(true);
            // Sixth reputation group: 1506.5 and -1506.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1506.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1506.5f,0);
			// L44.earth gates the level 44 event.
			if (PlayerPrefs.GetInt("L44.earth") == 0)
			{
				Analytics.CustomEvent("L44.earth");
				PlayerPrefs.SetInt("L44.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel45") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1368531885264384675670917120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5474127541057538702683668480000"))
		{
			// Level 45 band: about 1.369e30 ≤ counter < about 5.474e30.
			for (int level = 1; level <= 45; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 45; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel45", 1);
			// tempCustBtn43 for level 45. Placement -5836 and 5770 is a step of 136 with the sum
			// -66.
			if (PlayerPrefs.GetInt("tempCustBtn43") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5836);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5770,0);
				PlayerPrefs.SetInt("tempCustBtn43", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 45);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 43 selects level 45's prop and labels.
			claimGiftsProps[43].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[43].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[43].gameObject.SetActive(true);
            // Sixth reputation group: 1506.5 and -1506.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1506.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1506.5f,0);
			// L45.earth gates the level 45 event.
			if (PlayerPrefs.GetInt("L45.earth") == 0)
			{
				Analytics.CustomEvent("L45.earth");
				PlayerPrefs.SetInt("L45.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel46") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5474127541057538702683668480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("21896510164230154810734673920000"))
		{
			// Level 46 band: about 5.474e30 ≤ counter < about 2.190e31. Marks levels 1 to 46.
			for (int level = 1; level <= 46; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 46; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel46", 1);
			// tempCustBtn44 for level 46. Placement -5983 and 5917 moves 147, the largest step
			// among these branches.
			if (PlayerPrefs.GetInt("tempCustBtn44") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-5983);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,5917,0);
				PlayerPrefs.SetInt("tempCustBtn44", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 46);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 44 selects level 46's entries.
			claimGiftsProps[44].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[44].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[44].gameObject.SetActive(true);
            // Sixth reputation group: 1506.5 and -1506.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1506.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1506.5f,0);
			// L46.earth gates the level 46 event.
			if (PlayerPrefs.GetInt("L46.earth") == 0)
			{
				Analytics.CustomEvent("L46.earth");
				PlayerPrefs.SetInt("L46.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel47") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("21896510164230154810734673920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("87586040656920619242938695680000"))
		{
			// Level 47 band: about 2.190e31 ≤ counter < about 8.759e31.
			for (int level = 1; level <= 47; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 47; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel47", 1);
			// tempCustBtn45 for level 47. Placement -6122 and 6056 moves 139 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn45") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6122);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6056,0);
				PlayerPrefs.SetInt("tempCustBtn45", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 47);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 45 selects level 47's prop and labels.
			claimGiftsProps[45].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[45].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[45].gameObject.SetActive(true);
            // Level 47 is the last level at 1506.5 and -1506.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1506.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1506.5f,0);
			// L47.earth gates the level 47 event.
			if (PlayerPrefs.GetInt("L47.earth") == 0)
			{
				Analytics.CustomEvent("L47.earth");
				PlayerPrefs.SetInt("L47.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel48") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("87586040656920619242938695680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35034416262768247697175478272000000"))
		{
			// Level 48 band: about 8.759e31 ≤ counter < about 3.503e34. The upper limit is 400
			// times the lower, so this band is far wider than its neighbours, which are four times
			// wide.
			for (int level = 1; level <= 48; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 48; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel48", 1);
			// tempCustBtn46 for level 48. Placement -6266 and 6200 is a step of 144.
			if (PlayerPrefs.GetInt("tempCustBtn46") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6266);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6200,0);
				PlayerPrefs.SetInt("tempCustBtn46", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 48);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 46 selects level 48's entries.
			claimGiftsProps[46].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[46].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[46].gameObject.SetActive(true);
            // Seventh reputation group begins: 1796.5 and -1796.5, used for levels 48 to 53.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L48.earth gates the level 48 event.
			if (PlayerPrefs.GetInt("L48.earth") == 0)
			{
				Analytics.CustomEvent("L48.earth");
				PlayerPrefs.SetInt("L48.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel49") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35034416262768247697175478272000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("140137665051072990788701913088000000"))
		{
			// Level 49 band: about 3.503e34 ≤ counter < about 1.401e35 (the lower limit × 4).
			// Marks levels 1 to 49.
			for (int level = 1; level <= 49; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 49; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel49", 1);
			// tempCustBtn47 for level 49. Placement -6402 and 6336 moves 136 with the sum -66.
			if (PlayerPrefs.GetInt("tempCustBtn47") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6402);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6336,0);
				PlayerPrefs.SetInt("tempCustBtn47", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 49);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 47 selects level 49's prop and labels.
			claimGiftsProps[47].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[47].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[47].gameObject.SetActive(true);
            // Seventh reputation group: 1796.5 and -1796.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L49.earth gates the level 49 event.
			if (PlayerPrefs.GetInt("L49.earth") == 0)
			{
				Analytics.CustomEvent("L49.earth");
				PlayerPrefs.SetInt("L49.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel50") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("140137665051072990788701913088000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("560550660204291963154807652352000000"))
		{
			// Level 50 band: about 1.401e35 ≤ counter < about 5.606e35.
			for (int level = 1; level <= 50; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 50; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel50", 1);
			// tempCustBtn48 for level 50. Placement -6546 and 6480 moves 144.
			if (PlayerPrefs.GetInt("tempCustBtn48") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6546);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6480,0);
				PlayerPrefs.SetInt("tempCustBtn48", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 50);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 48 selects level 50's entries.
			claimGiftsProps[48].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[48].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[48].gameObject.SetActive(true);
            // Seventh reputation group: 1796.5 and -1796.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L50.earth gates the level 50 event.
			if (PlayerPrefs.GetInt("L50.earth") == 0)
			{
				Analytics.CustomEvent("L50.earth");
				PlayerPrefs.SetInt("L50.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel51") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("560550660204291963154807652352000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2242202640857167852619230609408000000"))
		{
			// Level 51 band: about 5.606e35 ≤ counter < about 2.242e36.
			for (int level = 1; level <= 51; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 51; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel51", 1);
			// tempCustBtn49 for level 51. Placement -6680 and 6614 moves 134, the smallest full
			// step, and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn49") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6680);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6614,0);
				PlayerPrefs.SetInt("tempCustBtn49", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 51);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 49 selects level 51's prop and labels.
			claimGiftsProps[49].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[49].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[49].gameObject.SetActive(true);
            // Seventh reputation group: 1796.5 and -1796.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L51.earth gates the level 51 event.
			if (PlayerPrefs.GetInt("L51.earth") == 0)
			{
				Analytics.CustomEvent("L51.earth");
				PlayerPrefs.SetInt("L51.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel52") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2242202640857167852619230609408000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("8968810563428671410476922437632000000"))
		{
			// Level 52 band: about 2.242e36 ≤ counter < about 8.969e36. Marks levels 1 to 52.
			for (int level = 1; level <= 52; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 52; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel52", 1);
			// tempCustBtn50 for level 52. Placement -6823 and 6757 is a step of 143.
			if (PlayerPrefs.GetInt("tempCustBtn50") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6823);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6757,0);
				PlayerPrefs.SetInt("tempCustBtn50", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 52);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 50 selects level 52's entries.
			claimGiftsProps[50].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[50].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[50].gameObject.SetActive(true);
            // Seventh reputation group: 1796.5 and -1796.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L52.earth gates the level 52 event.
			if (PlayerPrefs.GetInt("L52.earth") == 0)
			{
				Analytics.CustomEvent("L52.earth");
				PlayerPrefs.SetInt("L52.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel53") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("8968810563428671410476922437632000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35875242253714685641907689750528000000"))
		{
			// Level 53 band: about 8.969e36 ≤ counter < about 3.588e37.
			for (int level = 1; level <= 53; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 53; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel53", 1);
			// tempCustBtn51 for level 53. Placement -6966 and 6900 moves 143 with the sum -66.
			if (PlayerPrefs.GetInt("tempCustBtn51") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-6966);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,6900,0);
				PlayerPrefs.SetInt("tempCustBtn51", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 53);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 51 selects level 53's prop and labels.
			claimGiftsProps[51].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[51].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[51].gameObject.SetActive(true);
            // Level 53 is the last level at 1796.5 and -1796.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,1796.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-1796.5f,0);
			// L53.earth gates the level 53 event.
			if (PlayerPrefs.GetInt("L53.earth") == 0)
			{
				Analytics.CustomEvent("L53.earth");
				PlayerPrefs.SetInt("L53.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel54") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35875242253714685641907689750528000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("143500969014858742567630759002112000000"))
		{
			// Level 54 band: about 3.588e37 ≤ counter < about 1.435e38.
			for (int level = 1; level <= 54; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 54; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel54", 1);
			// tempCustBtn52 for level 54. Placement -7103 and 7037 moves 137.
			if (PlayerPrefs.GetInt("tempCustBtn52") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7103);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7037,0);
				PlayerPrefs.SetInt("tempCustBtn52", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 54);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 52 selects level 54's entries.
			claimGiftsProps[52].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[52].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[52].gameObject.SetActive(true);
            // Last reputation group begins: 2088.5 and -2088.5, kept for every level from 54 to
            // 60.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L54.earth gates the level 54 event.
			if (PlayerPrefs.GetInt("L54.earth") == 0)
			{
				Analytics.CustomEvent("L54.earth");
				PlayerPrefs.SetInt("L54.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel55") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("143500969014858742567630759002112000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("574003876059434970270523036008448000000"))
		{
			// Level 55 band: about 1.435e38 ≤ counter < about 5.740e38. Marks levels 1 to 55.
			for (int level = 1; level <= 55; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 55; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel55", 1);
			// tempCustBtn53 for level 55. Placement -7244 and 7178 moves 141 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn53") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7244);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7178,0);
				PlayerPrefs.SetInt("tempCustBtn53", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 55);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 53 selects level 55's prop and labels.
			claimGiftsProps[53].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[53].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[53].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L55.earth gates the level 55 event.
			if (PlayerPrefs.GetInt("L55.earth") == 0)
			{
				Analytics.CustomEvent("L55.earth");
				PlayerPrefs.SetInt("L55.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel56") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("574003876059434970270523036008448000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2296015504237739881082092144033792000000"))
		{
			// Level 56 band: about 5.740e38 ≤ counter < about 2.296e39.
			for (int level = 1; level <= 56; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 56; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel56", 1);
			// tempCustBtn54 for level 56. Placement -7382 and 7316 is a step of 138.
			if (PlayerPrefs.GetInt("tempCustBtn54") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7382);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7316,0);
				PlayerPrefs.SetInt("tempCustBtn54", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 56);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 54 selects level 56's entries.
			claimGiftsProps[54].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[54].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[54].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L56.earth gates the level 56 event.
			if (PlayerPrefs.GetInt("L56.earth") == 0)
			{
				Analytics.CustomEvent("L56.earth");
				PlayerPrefs.SetInt("L56.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel57") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2296015504237739881082092144033792000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9184062016950959524328368576135168000000"))
		{
			// Level 57 band: about 2.296e39 ≤ counter < about 9.184e39.
			for (int level = 1; level <= 57; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 57; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel57", 1);
			// tempCustBtn55 for level 57. Placement -7520 and 7454 moves 138 with the sum -66.
			if (PlayerPrefs.GetInt("tempCustBtn55") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7520);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7454,0);
				PlayerPrefs.SetInt("tempCustBtn55", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 57);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 55 selects level 57's prop and labels.
			claimGiftsProps[55].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[55].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[55].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L57.earth gates the level 57 event.
			if (PlayerPrefs.GetInt("L57.earth") == 0)
			{
				Analytics.CustomEvent("L57.earth");
				PlayerPrefs.SetInt("L57.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel58") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9184062016950959524328368576135168000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("36736248067803838097313474304540672000000"))
		{
			// Level 58 band: about 9.184e39 ≤ counter < about 3.674e40. Marks levels 1 to 58.
			for (int level = 1; level <= 58; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 58; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel58", 1);
			// tempCustBtn56 for level 58. Placement -7663 and 7597 moves 143.
			if (PlayerPrefs.GetInt("tempCustBtn56") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7663);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7597,0);
				PlayerPrefs.SetInt("tempCustBtn56", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 58);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 56 selects level 58's entries.
			claimGiftsProps[56].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[56].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[56].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L58.earth gates the level 58 event.
			if (PlayerPrefs.GetInt("L58.earth") == 0)
			{
				Analytics.CustomEvent("L58.earth");
				PlayerPrefs.SetInt("L58.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel59") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("36736248067803838097313474304540672000000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146944992271215352389253897218162688000000"))
		{
			// Level 59 band: about 3.674e40 ≤ counter < about 1.469e41, the last band with an
			// upper limit.
			for (int level = 1; level <= 59; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 59; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel59", 1);
			// tempCustBtn57 for level 59. Placement -7803 and 7737 moves 140 and sums to -66.
			if (PlayerPrefs.GetInt("tempCustBtn57") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7803);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7737,0);
				PlayerPrefs.SetInt("tempCustBtn57", 1);
			}
			PlayerPrefs.SetInt("gamelevel", 59);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 57 selects level 59's prop and labels.
			claimGiftsProps[57].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[57].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[57].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L59.earth gates the level 59 event.
			if (PlayerPrefs.GetInt("L59.earth") == 0)
			{
				Analytics.CustomEvent("L59.earth");
				PlayerPrefs.SetInt("L59.earth", 1);
			}
		}
		else if (PlayerPrefs.GetInt("maincurrentlevel60") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146944992271215352389253897218162688000000"))
		{
			// Level 60 has only a lower limit, about 1.469e41, so any larger counter also lands
			// here. Once maincurrentlevel60 is 1, no branch can match again, and the counter is
			// left as it is. Here the fill loops reach 60, the same range as the clearing loop.
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("currentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("maincurrentlevel" + level, 1);
			}
			for (int level = 1; level <= 60; level++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel" + level, 0);
			}
			// mainonlyonelevel60 is the last of the 60 flags and the only one left set.
			PlayerPrefs.SetInt("mainonlyonelevel60", 1);
			// tempCustBtn58 for level 60. Placement -7873 and 7807 moves only 70 from level 59,
			// about half the usual step, while the sum stays -66.
			if (PlayerPrefs.GetInt("tempCustBtn58") == 0)
			{
				commonClaimReward();
				customizeScrollViewSetValuesUP.clipOffset = new Vector2(0,-7873);
				customizeScrollViewSetValues.transform.localPosition = new Vector3(0,7807,0);
				PlayerPrefs.SetInt("tempCustBtn58", 1);
			}
			// gamelevel reaches 60, the highest value this method writes.
			PlayerPrefs.SetInt("gamelevel", 60);
			PlayerPrefs.SetString("levelindicate", "0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			audio.PlayOneShot(smokeweeed);
			for (int index = 0; index < claimGiftsProps.Length; index++)
			{
				claimGiftsProps[index].SetActive(false);
			}
			// Index 58 is the highest index used, so each of the three arrays needs at least 59
			// entries for this branch.
			claimGiftsProps[58].SetActive(true);
			earthPropsActivate();
			for (int index = 0; index < claimgiftLabel.Length; index++)
			{
				claimgiftLabel[index].gameObject.SetActive(false);
			}
			claimgiftLabel[58].gameObject.SetActive(true);
			for (int index = 0; index < claimgiftBenifitLabel.Length; index++)
			{
				claimgiftBenifitLabel[index].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[58].gameObject.SetActive(true);
            // Last reputation group: 2088.5 and -2088.5, the same as levels 54 to 59.
            ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,2088.5f);
			ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-2088.5f,0);
			// L60.earth gates the final level event.
			if (PlayerPrefs.GetInt("L60.earth") == 0)
			{
				Analytics.CustomEvent("L60.earth");
				PlayerPrefs.SetInt("L60.earth", 1);
			}
		}
	}
}
