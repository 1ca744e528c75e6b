/*
 * Each locateCustomize handler puts the editor into single-item edit mode for one customizable
 * slot. It closes the customize panel, scrolls the reputation list to a fixed offset and calls
 * EditClick. It then selects one slot in tempmovableBool, raises that slot's layer to 42 and tints
 * it green. Finally it disables colliders on the exit layout, the nine BGS entries and every
 * common object except the chosen one, so only that object keeps its collider. MagicBallClick
 * opens the magic ball popup when PlayerPrefs flags allow it, picks the offer text by the
 * magicautoclickonce stage, and prices cash rewards as a percentage of the stored gamescore;
 * MagicBallVideoClose hides that popup.
 */
using System;

using UnityEngine;
using System.Numerics;

using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Edits slot 97 and also raises and tints slot 98. The handlers map 50 to 97, 51 to 99, and 52
	/// through 58 to 102 through 108, so the slot numbers are not consecutive with the handler
	/// numbers.
	/// </summary>
	public void locateCustomize50Click()

	{
		CustomizeClose();
		// The clip offset and the content position are set as a matched pair with opposite signs
		// (1797 and -1797), so they must change together or the visible window and the content
		// drift apart. Handlers 50 and 51 use 1797; 52 to 58 use 2087.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-1797f,0f);

		
		EditClick();
		// The selection flags are cleared after EditClick runs, so any earlier selection is
		// replaced. Afterwards exactly one slot is marked movable.
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[97] = true;
		EditMenu.SetActive(true);

		 // The depth is read back from tempmovableLY instead of being written as a literal, so the
		 // stored layer, the widget depth and the label text ("Layer : 42") always agree.
		 tempmovableLY[97]= 42;
		activateCommonobjectsUW[97].depth = tempmovableLY[97];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[97];
		// The color (0, 1, 0.09) is a bright green tint that marks the slot being edited.
		activateCommonobjectsU2D[97].color = new Color(0.0f, 1f, 0.09f);

		// GetComponentInChildren returns the first BoxCollider found on ExitLayout or its
		// children. If there is none, this line throws before any later step runs.
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// Background entries 0 through 8 are turned off one by one, so both BGSUDSV and BGSBC need
		// at least nine elements.
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		// Every common collider is disabled first and only slot 97 is re-enabled. Swapping these
		// two steps would leave the chosen slot without a collider.
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[97].enabled = true;


		newGamePopupCommon(false);
		// This is a separate field from the array entry enabled above, so both must be switched on
		// for slot 97.
		activateCommonobjects97.enabled = true;
		// Slot 98 gets the same layer and tint, but its tempmovableBool flag stays false and its
		// collider stays disabled by the loop above. The label is rewritten with slot 98's layer,
		// which is also 42, so the visible text does not change.
		tempmovableLY[98]= 42;
		 activateCommonobjectsUW[98].depth = tempmovableLY[98];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[98];
		activateCommonobjectsU2D[98].color = new Color(0.0f, 1f, 0.09f);
	}

	/// <summary>
	/// Same sequence as handler 50 for slot 99, using the 1797 scroll offset, with no second slot.
	/// </summary>
	public void locateCustomize51Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-1797f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		// Only slot 99 is selected; slots 97 and 98 are left unselected and without colliders.
		tempmovableBool[99] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[99]= 42;
		activateCommonobjectsUW[99].depth = tempmovableLY[99];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[99];
		activateCommonobjectsU2D[99].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		// Collider for slot 99 is the only common collider left enabled.
		activateCommonobjectsBC[99].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects99.enabled = true;
	}


	/// <summary>
	/// Same sequence for slot 102, scrolled further with the 2087 offset that handlers 52 to 58
	/// share.
	/// </summary>
	public void locateCustomize52Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		// Slots 100 and 101 are never selected by these handlers.
		tempmovableBool[102] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[102]= 42;
		activateCommonobjectsUW[102].depth = tempmovableLY[102];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[102];
		activateCommonobjectsU2D[102].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[102].enabled = true;


		newGamePopupCommon(false);
		activateCommonobjects102.enabled = true;
	}

	/// <summary>
	/// Same sequence for slot 103.
	/// </summary>
	public void locateCustomize53Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[103] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[103]= 42;
		activateCommonobjectsUW[103].depth = tempmovableLY[103];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[103];
		activateCommonobjectsU2D[103].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[103].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects103.enabled = true;
	}

	/// <summary>
	/// Same sequence for slot 104.
	/// </summary>
	public void locateCustomize54Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[104] = true;
		EditMenu.SetActive(true);

		tempmovableLY[104]= 42;
		activateCommonobjectsUW[104].depth = tempmovableLY[104];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[104];
		activateCommonobjectsU2D[104].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[104].enabled = true;

		newGamePopupCommon(false);
		activateCommonobjects104.enabled = true;
	}

	/// <summary>
	/// Same sequence for slot 105.
	/// </summary>
	public void locateCustomize55Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[105] = true;
		EditMenu.SetActive(true);

		tempmovableLY[105]= 42;
		activateCommonobjectsUW[105].depth = tempmovableLY[105];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[105];
		activateCommonobjectsU2D[105].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[105].enabled = true;

		newGamePopupCommon(false);
		activateCommonobjects105.enabled = true;
	}

	/// <summary>
	/// Same sequence for slot 106.
	/// </summary>
	public void locateCustomize56Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);


		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[106] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[106]= 42;
		activateCommonobjectsUW[106].depth = tempmovableLY[106];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[106];
		activateCommonobjectsU2D[106].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[106].enabled = true;

		newGamePopupCommon(false);
		activateCommonobjects106.enabled = true;
	}

	/// <summary>
	/// Same sequence for slot 107.
	/// </summary>
	public void locateCustomize57Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[107] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[107]= 42;
		activateCommonobjectsUW[107].depth = tempmovableLY[107];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[107];
		activateCommonobjectsU2D[107].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[107].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects107.enabled = true;
	}

		/// <summary>
		/// Same sequence for slot 108, the highest slot these handlers touch, so every indexed
		/// array used here needs at least 109 elements.
		/// </summary>
		public void locateCustomize58Click()


	
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f,2087f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f,-2087f,0f);

		
		EditClick();
		for (int i = 0; i < tempmovableBool.Length; i++) {
			tempmovableBool[i] = false;
		}
		tempmovableBool[108] = true;
		EditMenu.SetActive(true);

		 tempmovableLY[108]= 42;
		activateCommonobjectsUW[108].depth = tempmovableLY[108];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[108];
		activateCommonobjectsU2D[108].color = new Color(0.0f, 1f, 0.09f);

		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		BGSBC[0].enabled = false;
        BGSUDSV[1].enabled = false;
		BGSBC[1].enabled = false;
		BGSUDSV[2].enabled = false;
		BGSBC[2].enabled = false;
		BGSUDSV[3].enabled = false;
		BGSBC[3].enabled = false;
		BGSUDSV[4].enabled = false;
		BGSBC[4].enabled = false;
		BGSUDSV[5].enabled = false;
		BGSBC[5].enabled = false;
		BGSUDSV[6].enabled = false;
		BGSBC[6].enabled = false;
		BGSUDSV[7].enabled = false;
		BGSBC[7].enabled = false;
		BGSUDSV[8].enabled = false;
		BGSBC[8].enabled = false;
		testonce = false;
		for (int i = 0; i < activateCommonobjectsBC.Length; i++) {
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[108].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects108.enabled = true;
	}

	/// <summary>
	/// Shows the magic ball offer and fills its label from PlayerPrefs state, then logs analytics;
	/// when the popup stays closed and the store is open, it instead reveals one store overlay box.
	/// </summary>
	public void MagicBallClick()
	{
				
		  
		// The popup opens only when both PlayerPrefs flags read 0 (GetInt returns 0 for a missing
		// key) and magicbufferbool is false. Opening it also hides the store, which changes the
		// store check further down.
		if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool==false) {
			MagicBallPopUp.SetActive(true);
			store.SetActive(false);
		

			// Stage 0 offers the auto clicker only if it was never used, is not active and system
			// memory is above 2000 MB. Memory below 2000 MB gives a 40% cash offer. Every other
			// case, including exactly 2000 MB or a used auto clicker, gives 10%.
			if (PlayerPrefs.GetInt("magicautoclickonce") == 0) {
				if (PlayerPrefs.GetInt("autoclickerlifeonce") == 0 && PlayerPrefs.GetInt("magicautoclickActive") == 0 && SystemInfo.systemMemorySize>2000) {
					magicballLabel.text = "Watch an Ad to get \nAuto Clicker for 30 seconds";
				} else if (SystemInfo.systemMemorySize<2000){

// The cash reward is gamescore times a percentage, divided by 100 with BigInteger truncation. For
// example, a gamescore of "1000" gives 1000 * 40 / 100 = 400, and "15" at 10% gives 150 / 100 = 1.
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
			// Calculations receives the reward as a decimal string and its result is placed
			// between "Earn $ " and " for Watching!".
			magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
				
				else{
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
			magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}

			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 1) {
				// Stage 1 advertises the money-per-second boost until magicmoneyterrotries is set,
				// then falls back to a 10% cash reward.
				if (PlayerPrefs.GetInt("magicmoneyterrotries") == 0) {
					magicballLabel.text = "Watch An Ad to Gain 25% Increase In\nMoney / Sec And Downloads From \nCreated Games For 2 Hours";

				} else {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 2) {
				// Stage 2 advertises the money-per-click boost until magicmoneyperclick is set,
				// then falls back to 10% cash.
				if (PlayerPrefs.GetInt("magicmoneyperclick") == 0) {

					magicballLabel.text = "Watch An Ad to Gain 25% Increase In \nMoney / Click From Hire Employees \nFor 2 Hours";
				} else {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 3) {
				// Stage 3 advertises doubling the balance until magicdoublebalanceAd is set, then
				// falls back to 10% cash.
				if (PlayerPrefs.GetInt("magicdoublebalanceAd") == 0) {
					magicballLabel.text = "Watch an Ad to Double Your Balance";
				} else {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
					magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
				}
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 4) {
				
// Stages 4 to 7 always offer cash, at 30%, 10%, 20% and 40% of gamescore respectively. Any stage
// outside 0 to 7 leaves the label with whatever text it already had.
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("30"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 5) {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 6) {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
			} else if (PlayerPrefs.GetInt("magicautoclickonce") == 7) {
					
tempmynumber12 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
tempmynumber13 =  BigInteger.Divide(tempmynumber12,BigInteger.Parse("100"));
				magicballLabel.text = "Earn $ " + Calculations(tempmynumber13.ToString()) + " for Watching!";
			}


			// The sprite animation plays each time the popup opens, whichever label branch ran.
			magicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
		}
// This event is logged on every click, whether or not the popup opened.
UnityEngine.Analytics.Analytics.CustomEvent("magicball.earth");
		// When the popup branch ran, store was just deactivated, so this block runs only when the
		// popup was not shown and the store is open.
		if (store.activeSelf) {
			// All transparent boxes are hidden before box 10 is shown, leaving exactly one
			// visible; the array needs at least eleven elements.
			for (int i = 0; i < storeTransperntBox.Length; i++) {
				storeTransperntBox[i].gameObject.SetActive(false);
			}
            storeTransperntBox[10].gameObject.SetActive(true);
			UnityEngine.Analytics.Analytics.CustomEvent("watchanad.earth");
		}

	}

	
		/// <summary>
		/// Only hides the popup; the store deactivated by MagicBallClick is not reactivated here.
		/// </summary>
		public void MagicBallVideoClose()
	{
		MagicBallPopUp.SetActive(false);

	}

    
}
