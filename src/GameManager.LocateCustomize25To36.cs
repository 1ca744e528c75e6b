/*
 * Click handlers that each put one customizable item into edit mode by index. Each one closes the
 * customize view, scrolls the reputation panel to a fixed offset, calls EditClick and opens
 * EditMenu. It then marks a single index in the shared tempmovableBool array as the only movable
 * item, sets that item's layer to 42, copies the layer into activateCommonobjectsUW depth and the
 * layer label, and tints its activateCommonobjectsU2D entry green. Finally it disables the
 * exit-layout collider, the nine background pairs and every activateCommonobjectsBC collider
 * except the selected one. Handlers 25–28 select indices 61–63 and 65, handlers 30–36 select
 * 66–73, and handler 29 only closes and scrolls. All state is shared class fields, so the last
 * handler clicked decides the selection.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour 
{
	/// <summary>
	/// Selects index 61. Every indexed write below uses that literal, so tempmovableBool,
	/// tempmovableLY, activateCommonobjectsUW, activateCommonobjectsU2D and activateCommonobjectsBC
	/// must each hold at least 62 entries, or the method throws partway through and leaves the
	/// earlier changes applied.
	/// </summary>
	public void locateCustomize25Click()
	{
		
		// Called first, so the scroll, flag and collider values written afterwards are the ones
		// left in place when this handler returns.
		CustomizeClose();

		// The clip offset and the local position use the same magnitude with opposite signs (+926
		// and -926). Every handler in the 25–32 group keeps this pairing, and 33–36 use 1217 the
		// same way.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        // EditClick runs before the flags are reset below, so whatever it leaves in
        // tempmovableBool is cleared and only index 61 ends up true.
        EditClick();
		
		// Clears every flag so that exactly one item is marked movable after the next line,
		// whatever an earlier handler selected.
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		tempmovableBool[61] = true;
		
		EditMenu.SetActive(true);
		
		// The layer is stored first and then read back from the array. For example,
		// tempmovableLY[61] becomes 42, the depth becomes 42 and the label reads "Layer : 42", so
		// the three always agree.
		tempmovableLY[61] = 42;
		activateCommonobjectsUW[61].depth = tempmovableLY[61];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[61];
		// RGB (0, 1, 0.09) gives a bright green tint on the selected item's
		// activateCommonobjectsU2D entry.
		activateCommonobjectsU2D[61].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
		BGSUDSV[0].enabled = false;
		// BGSUDSV and BGSBC are switched off in matching pairs at the same index, so each
		// background loses both components together.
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
		// Indices 0 through 8 are written one by one, so both arrays need at least nine elements.
		// Any entry past index 8 keeps its current enabled state.
		BGSBC[8].enabled = false;
		
		// Reset on every selection, before the collider loop, so each handler starts from the same
		// false value.
		testonce = false;
		
		// Every activateCommonobjectsBC collider is disabled first and the selected one is
		// re-enabled after the loop. Reversing the order would leave no collider enabled.
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		activateCommonobjectsBC[61].enabled = true;
		
		
		
		// Called with false only after the collider changes above, so those states are already set
		// when it runs.
		newGamePopupCommon(false);
		
		
		
		
		// Besides the array entries, the separately named activateCommonobjects61 field is enabled
		// last. It has to change together with index 61 if this handler's item changes.
		activateCommonobjects61.enabled = true;
		
	}
	
	/// <summary>
	/// Same sequence as the handler above, for index 62. To retarget it, change every literal: the
	/// flag, the layer, depth, color and collider indices, and the numbered field at the end.
	/// </summary>
	public void locateCustomize26Click()
	{
		
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		// Clears all flags so that only index 62 is marked after the next assignment.
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		tempmovableBool[62] = true;
		
		EditMenu.SetActive(true);
		
		// The layer for index 62 becomes 42, and the label shows "Layer : 42".
		tempmovableLY[62] = 42;
		activateCommonobjectsUW[62].depth = tempmovableLY[62];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[62];
		activateCommonobjectsU2D[62].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		// Last of the nine background pairs disabled by this handler.
		BGSBC[8].enabled = false;
		
		testonce = false;
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Runs after the disable loop, so index 62's collider is the only one left enabled.
		activateCommonobjectsBC[62].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		
		// The named field activateCommonobjects62 is enabled to match the selected index.
		activateCommonobjects62.enabled = true;
		
	}
	
	/// <summary>
	/// Selects index 63, then also applies the layer, depth, label and tint to index 64, as its
	/// last four lines show.
	/// </summary>
	public void locateCustomize27Click()
	{
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Only index 63 is marked movable. Index 64 is restyled below but its flag stays false.
		tempmovableBool[63] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[63] = 42;
		activateCommonobjectsUW[63].depth = tempmovableLY[63];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[63];
		activateCommonobjectsU2D[63].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Only index 63's collider is enabled. Index 64's collider stays disabled from the loop
		// above.
		activateCommonobjectsBC[63].enabled = true;
		
		
		newGamePopupCommon(false);
		
		
		activateCommonobjects63.enabled = true;
		
		// Runs after the selection is finished. tempmovableLY[64] becomes 42 and the label is
		// rewritten to "Layer : 42", the same text as for index 63 because both layers are 42.
		tempmovableLY[64] = 42;
		activateCommonobjectsUW[64].depth = tempmovableLY[64];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[64];
		activateCommonobjectsU2D[64].color = new Color(0f, 1f, 0.09f);
	}
	
	/// <summary>
	/// Selects index 65. None of these handlers marks index 64 as movable; only the handler above
	/// writes its layer and tint.
	/// </summary>
	public void locateCustomize28Click()
	{
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Clearing first leaves index 65 as the sole true flag.
		tempmovableBool[65] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[65] = 42;
		activateCommonobjectsUW[65].depth = tempmovableLY[65];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[65];
		activateCommonobjectsU2D[65].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		activateCommonobjectsBC[65].enabled = true;
		
		newGamePopupCommon(false);
		
		// Matches the selected index 65 with its named field.
		activateCommonobjects65.enabled = true;
	}
	
	/// <summary>
	/// Only closes the customize view and scrolls to 926. The edit menu, flags, layers and
	/// colliders keep whatever state earlier calls left.
	/// </summary>
	public void locateCustomize29Click()
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);
	}
	
	/// <summary>
	/// Selects index 66, following the same full sequence as handler 25.
	/// </summary>
	public void locateCustomize30Click()
	{
		
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Index 66 becomes the only movable item once the loop above has cleared the rest.
		tempmovableBool[66] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[66] = 42;
		activateCommonobjectsUW[66].depth = tempmovableLY[66];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[66];
		activateCommonobjectsU2D[66].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Re-enabled after the blanket disable, so index 66's collider is the only active one.
		activateCommonobjectsBC[66].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		
		activateCommonobjects66.enabled = true;
		
	}
	
	/// <summary>
	/// Selects index 67, with the 926 scroll offset shared by handlers 25 to 32.
	/// </summary>
	public void locateCustomize31Click()
	{
		
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		tempmovableBool[67] = true;
		
		EditMenu.SetActive(true);
		
		// The layer for index 67 becomes 42, and the depth and label copy that value.
		tempmovableLY[67] = 42;
		activateCommonobjectsUW[67].depth = tempmovableLY[67];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[67];
		activateCommonobjectsU2D[67].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Collider 67 is enabled after the loop, leaving it as the only active collider.
		activateCommonobjectsBC[67].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		
		activateCommonobjects67.enabled = true;
		
	}	
	
	/// <summary>
	/// Selects index 68, then also restyles index 69 at the end.
	/// </summary>
	public void locateCustomize32Click()
	{
		
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 926f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -926f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Only index 68 is marked. Index 69, restyled below, keeps a false flag and a disabled
		// collider.
		tempmovableBool[68] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[68] = 42;
		activateCommonobjectsUW[68].depth = tempmovableLY[68];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[68];
		activateCommonobjectsU2D[68].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		activateCommonobjectsBC[68].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		
		activateCommonobjects68.enabled = true;
		
		// After selection, index 69 also gets layer 42, matching depth and the green tint. The
		// label is rewritten with index 69's layer, which is also 42.
		tempmovableLY[69] = 42;
		activateCommonobjectsUW[69].depth = tempmovableLY[69];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[69];
		activateCommonobjectsU2D[69].color = new Color(0f, 1f, 0.09f);
	}		
	
	
	/// <summary>
	/// Selects index 70 and is the first handler here to scroll to 1217 instead of 926.
	/// </summary>
	public void locateCustomize33Click()
	{
		CustomizeClose();

		// The same opposite-sign pairing with a larger magnitude: clip offset +1217 and local
		// position -1217.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Index 70 becomes the only true flag after the clear.
		tempmovableBool[70] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[70] = 42;
		activateCommonobjectsUW[70].depth = tempmovableLY[70];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[70];
		activateCommonobjectsU2D[70].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Only index 70's collider stays enabled after the loop.
		activateCommonobjectsBC[70].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		// The named field for index 70 is enabled last.
		activateCommonobjects70.enabled = true;
	}
	
	/// <summary>
	/// Selects index 71 at the 1217 scroll offset.
	/// </summary>
	public void locateCustomize34Click()
	{
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Index 71 is the sole movable item after the clear.
		tempmovableBool[71] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[71] = 42;
		activateCommonobjectsUW[71].depth = tempmovableLY[71];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[71];
		activateCommonobjectsU2D[71].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Re-enabled after the loop, so only collider 71 responds.
		activateCommonobjectsBC[71].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		activateCommonobjects71.enabled = true;
	}
	
	/// <summary>
	/// Selects index 72 at the 1217 scroll offset.
	/// </summary>
	public void locateCustomize35Click()
	{
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Index 72 becomes the only true flag.
		tempmovableBool[72] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[72] = 42;
		activateCommonobjectsUW[72].depth = tempmovableLY[72];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[72];
		activateCommonobjectsU2D[72].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Only collider 72 is left enabled.
		activateCommonobjectsBC[72].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		activateCommonobjects72.enabled = true;
	}	
	
	/// <summary>
	/// Selects index 73, then also restyles index 74, the highest index any handler writes. The
	/// indexed arrays therefore need at least 75 entries.
	/// </summary>
	public void locateCustomize36Click()
	{
		CustomizeClose();

		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -1217f, 0);

        EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Only index 73 is marked movable. Index 74 keeps a false flag.
		tempmovableBool[73] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[73] = 42;
		activateCommonobjectsUW[73].depth = tempmovableLY[73];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[73];
		activateCommonobjectsU2D[73].color = new Color(0f, 1f, 0.09f);
		
		// DISABLE THE EXIT LAYOUT COLLIDER
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// DISABLE THE BG DRAG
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
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Index 73's collider is the only one enabled. Index 74's stays disabled.
		activateCommonobjectsBC[73].enabled = true;
		
		
		
		newGamePopupCommon(false);
		
		
		
		activateCommonobjects73.enabled = true;
		
		// After selection, index 74 gets layer 42, matching depth and the green tint. The label
		// ends as "Layer : 42", read from index 74.
		tempmovableLY[74] = 42;
		activateCommonobjectsUW[74].depth = tempmovableLY[74];
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[74];
		activateCommonobjectsU2D[74].color = new Color(0f, 1f, 0.09f);
	}	
	
}
