/*
 * Each handler here reacts to one customize-list entry: it closes the customize view and scrolls
 * the reputation scroll view to a fixed vertical offset. Most handlers then open the edit menu
 * focused on a single object index. They clear every tempmovableBool flag and raise one, give that
 * object layer 42 with a matching widget depth, tint its sprite green, and leave only its
 * BoxCollider in activateCommonobjectsBC enabled. The nine BGSUDSV and BGSBC components and the
 * ExitLayout collider are switched off while editing, and newGamePopupCommon(false) runs before
 * the object's own activateCommonobjects component is enabled. Handlers 41 and 42 stop after
 * scrolling.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Focuses object index 75. Every editing handler below repeats this exact sequence with only
	/// the index and the scroll offset changed, so keeping them consistent means changing each
	/// copy.
	/// </summary>
	public void locateCustomize37Click()
	{
		CustomizeClose ();
		// The same Y value (1217) is used positive for the panel clip offset and negative for the
		// content position, so the two settings are always changed together.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
		EditClick ();
		// Every flag is cleared before index 75 is set, so afterwards exactly one entry of
		// tempmovableBool is true; the array must have more than 75 elements or the assignment
		// below throws.
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[75] = true;
		EditMenu.SetActive(true);
		// The layer is stored first and then read back into both the widget depth and the label,
		// so the stored value, the draw depth and the text "Layer : 42" all agree.
		tempmovableLY [75] = 42;
		activateCommonobjectsUW[75].depth = tempmovableLY[75];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[75];
		// Green tint (R 0, G 1, B 0.09) on the selected object's sprite.
		activateCommonobjectsU2D[75].color = new Color(0f,1f,0.09f);
		// GetComponentInChildren returns null when no BoxCollider exists under ExitLayout, so this
		// line expects one to be present.
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		// The count is fixed at 9 rather than taken from the arrays, so BGSUDSV and BGSBC each
		// need at least nine elements.
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		// All colliders are disabled first and index 75 is re-enabled afterwards, which leaves
		// exactly that one collider active; swapping these two steps would leave none enabled.
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[75].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects75.enabled = true;
	}
	/// <summary>
	/// Same sequence as entry 37, focused on index 76 at scroll offset 1217.
	/// </summary>
	public void locateCustomize38Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[76] = true;
		EditMenu.SetActive(true);
		tempmovableLY [76] = 42;
		activateCommonobjectsUW[76].depth = tempmovableLY[76];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[76];
		activateCommonobjectsU2D[76].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[76].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects76.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 77 at scroll offset 1217.
	/// </summary>
	public void locateCustomize39Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[77] = true;
		EditMenu.SetActive(true);
		tempmovableLY [77] = 42;
		activateCommonobjectsUW[77].depth = tempmovableLY[77];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[77];
		activateCommonobjectsU2D[77].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[77].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects77.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 78; this is the last entry that uses offset 1217.
	/// </summary>
	public void locateCustomize40Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[78] = true;
		EditMenu.SetActive(true);
		tempmovableLY [78] = 42;
		activateCommonobjectsUW[78].depth = tempmovableLY[78];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[78];
		activateCommonobjectsU2D[78].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[78].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects78.enabled = true;
	}
	/// <summary>
	/// Only closes the customize view and scrolls to 1507, which is 290 past the 1217 used by
	/// entries 37 to 40; it opens no edit menu and changes no flags, layers or colliders.
	/// </summary>
	public void locateCustomize41Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1507f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1507f, 0f);
	}
	/// <summary>
	/// Identical to entry 41: it only closes the customize view and scrolls to 1507.
	/// </summary>
	public void locateCustomize42Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1507f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1507f, 0f);
	}
	/// <summary>
	/// Edits index 83 at offset 1507. Entry 43 targets 83 while entry 44 targets 79, so entry
	/// numbers do not map to indices by a fixed step and each index has to be read from its
	/// handler.
	/// </summary>
	public void locateCustomize43Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1507f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1507f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[83] = true;
		EditMenu.SetActive(true);
		tempmovableLY [83] = 42;
		activateCommonobjectsUW[83].depth = tempmovableLY[83];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[83];
		activateCommonobjectsU2D[83].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[83].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects83.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 79 at offset 1507.
	/// </summary>
	public void locateCustomize44Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1507f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1507f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[79] = true;
		EditMenu.SetActive(true);
		tempmovableLY [79] = 42;
		activateCommonobjectsUW[79].depth = tempmovableLY[79];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[79];
		activateCommonobjectsU2D[79].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[79].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects79.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 84, the last entry at offset 1507.
	/// </summary>
	public void locateCustomize45Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1507f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1507f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[84] = true;
		EditMenu.SetActive(true);
		tempmovableLY [84] = 42;
		activateCommonobjectsUW[84].depth = tempmovableLY[84];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[84];
		activateCommonobjectsU2D[84].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[84].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects84.enabled = true;
	}
	/// <summary>
	/// Edits index 93. The offset rises by another 290, from 1507 to 1797, and entries 46 to 49
	/// share that value.
	/// </summary>
	public void locateCustomize46Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1797f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[93] = true;
		EditMenu.SetActive(true);
		tempmovableLY [93] = 42;
		activateCommonobjectsUW[93].depth = tempmovableLY[93];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[93];
		activateCommonobjectsU2D[93].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[93].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects93.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 94 at offset 1797.
	/// </summary>
	public void locateCustomize47Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1797f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[94] = true;
		EditMenu.SetActive(true);
		tempmovableLY [94] = 42;
		activateCommonobjectsUW[94].depth = tempmovableLY[94];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[94];
		activateCommonobjectsU2D[94].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[94].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects94.enabled = true;
	}
	/// <summary>
	/// Same sequence, focused on index 95 at offset 1797.
	/// </summary>
	public void locateCustomize48Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1797f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[95] = true;
		EditMenu.SetActive(true);
		tempmovableLY [95] = 42;
		activateCommonobjectsUW[95].depth = tempmovableLY[95];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[95];
		activateCommonobjectsU2D[95].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[95].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects95.enabled = true;
	}
	/// <summary>
	/// Edits index 96, the highest index used in this file, so tempmovableBool, tempmovableLY and
	/// the activateCommonobjects arrays must each hold at least 97 entries for these handlers to
	/// run.
	/// </summary>
	public void locateCustomize49Click()
	{
		CustomizeClose ();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1797f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1797f, 0f);
		EditClick ();
		for(int i=0;i<tempmovableBool.Length;i++)
		{
			tempmovableBool[i] = false;
		}
		tempmovableBool[96] = true;
		EditMenu.SetActive(true);
		tempmovableLY [96] = 42;
		activateCommonobjectsUW[96].depth = tempmovableLY[96];
		editMenuLayerLabel.text = "Layer : "+tempmovableLY[96];
		activateCommonobjectsU2D[96].color = new Color(0f,1f,0.09f);
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		for(int i=0;i<9;i++)
		{
			BGSUDSV[i].enabled = false;
			BGSBC[i].enabled = false;
		}
		testonce = false;
		for(int i=0;i<activateCommonobjectsBC.Length;i++)
		{	
			activateCommonobjectsBC[i].enabled = false;
		}
		activateCommonobjectsBC[96].enabled = true;
		newGamePopupCommon(false);
		activateCommonobjects96.enabled = true;
	}
}
