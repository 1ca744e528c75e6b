/*
 * Each public handler here, one per customize slot from 14 to 24, moves the scene from the
 * customize view into edit mode, focused on one element of the shared activateCommonobjects
 * arrays. It closes the customize view, scrolls the list to a fixed offset and calls EditClick. It
 * then makes that element the only one flagged in tempmovableBool and the only one whose
 * activateCommonobjectsBC collider is enabled. The element's layer is forced to 42, copied to its
 * depth, shown on editMenuLayerLabel, and the element is tinted green, while the ExitLayout
 * collider and all nine BGSUDSV/BGSBC pairs are switched off. Slots map to element indexes 45
 * through 60, and slots 18 and 21 also restyle neighbouring elements.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Slot 14 works on element 45 and scrolls to offset 344, which slot 15 shares. Every handler
    /// below runs the same steps in the same order, so the notes here apply to the others with
    /// their own index.
    /// </summary>
    public void locateCustomize14Click()
    {
        // CustomizeClose runs before the scroll view, edit menu and colliders are touched, so
        // anything it resets cannot undo the state this handler sets afterwards.
        CustomizeClose();
        // The clipOffset y and the localPosition y are set as a matched pair, +344 and -344.
        // Changing one without the other would leave them out of step.
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        // EditClick runs before the flag and collider loops, so the single-element selection made
        // below is the state left in place when the handler returns.
        EditClick();
        // Every flag is cleared first, so afterwards exactly one tempmovableBool entry, index 45,
        // is true. The indexed arrays need at least 61 entries, because 60 is the highest index
        // used in this file.
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[45] = true;
        EditMenu.SetActive(true);
        // Layer 42 is stored in tempmovableLY and then copied to the depth and the label, so the
        // three values agree. The label here reads "Layer : 42".
        tempmovableLY[45] = 42;
        activateCommonobjectsUW[45].depth = tempmovableLY[45];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[45];
        // Color built from three values gets an alpha of 1, so the tint is opaque green: red 0,
        // green 1, blue 0.09. Every handler uses the same tint.
        activateCommonobjectsU2D[45].color = new Color(0f, 1f, 0.09f);
        // GetComponentInChildren returns null when neither ExitLayout nor its children carry a
        // BoxCollider, and the .enabled access would then throw. That collider must therefore
        // exist.
        ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
        // Indexes 0 to 8 are switched off pair by pair. Both BGSUDSV and BGSBC need at least nine
        // entries, or an IndexOutOfRangeException stops the handler partway, after some pairs are
        // already disabled.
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
        // testonce is set to false on every call, whatever value it held before.
        testonce = false;
        // Every collider in activateCommonobjectsBC is disabled before index 45 is re-enabled.
        // Reversing these two steps would leave all of them disabled.
        for (int a = 0; a < activateCommonobjectsBC.Length; a++)
        {
            activateCommonobjectsBC[a].enabled = false;
        }
        activateCommonobjectsBC[45].enabled = true;
        // newGamePopupCommon gets false only after the colliders are settled.
        // activateCommonobjects45 is a separate field from the arrays and is enabled last.
        newGamePopupCommon(false);
        activateCommonobjects45.enabled = true;
    }
    /// <summary>
    /// Slot 15 repeats slot 14 for element 46, with the same 344 scroll offset.
    /// </summary>
    public void locateCustomize15Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        // Index 46 is the only flag left true, because the loop above cleared any flag an earlier
        // slot handler had set.
        tempmovableBool[46] = true;
        EditMenu.SetActive(true);
        tempmovableLY[46] = 42;
        activateCommonobjectsUW[46].depth = tempmovableLY[46];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[46];
        activateCommonobjectsU2D[46].color = new Color(0f, 1f, 0.09f);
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
        for (int b = 0; b < activateCommonobjectsBC.Length; b++)
        {
            activateCommonobjectsBC[b].enabled = false;
        }
        // Only element 46's collider stays enabled, which replaces whichever single collider a
        // previous handler had left on.
        activateCommonobjectsBC[46].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects46.enabled = true;
    }
    /// <summary>
    /// Slot 16 targets element 47 and moves to the second scroll offset: clip offset 634, position
    /// -634. Slots 16 through 22 all share this offset.
    /// </summary>
    public void locateCustomize16Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[47] = true;
        EditMenu.SetActive(true);
        tempmovableLY[47] = 42;
        activateCommonobjectsUW[47].depth = tempmovableLY[47];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[47];
        activateCommonobjectsU2D[47].color = new Color(0f, 1f, 0.09f);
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
        for (int c = 0; c < activateCommonobjectsBC.Length; c++)
        {
            activateCommonobjectsBC[c].enabled = false;
        }
        // Element 47's collider is re-enabled only after the loop has turned off the whole array.
        activateCommonobjectsBC[47].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects47.enabled = true;
    }
    /// <summary>
    /// Slot 17 targets element 48 at the 634 offset, following the same order of steps as slot 14.
    /// </summary>
    public void locateCustomize17Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[48] = true;
        EditMenu.SetActive(true);
        tempmovableLY[48] = 42;
        activateCommonobjectsUW[48].depth = tempmovableLY[48];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[48];
        activateCommonobjectsU2D[48].color = new Color(0f, 1f, 0.09f);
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
        for (int d = 0; d < activateCommonobjectsBC.Length; d++)
        {
            activateCommonobjectsBC[d].enabled = false;
        }
        // Element 48's collider is re-enabled after the array-wide disable, so it is the only one
        // active.
        activateCommonobjectsBC[48].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects48.enabled = true;
    }
    /// <summary>
    /// Slot 18 selects element 49 and also restyles elements 50, 51 and 52 with layer 42 and the
    /// green tint. Only element 49 gets the tempmovableBool flag and the enabled
    /// activateCommonobjectsBC collider.
    /// </summary>
    public void locateCustomize18Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[49] = true;
        EditMenu.SetActive(true);
        tempmovableLY[49] = 42;
        activateCommonobjectsUW[49].depth = tempmovableLY[49];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[49];
        activateCommonobjectsU2D[49].color = new Color(0f, 1f, 0.09f);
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
        for (int e = 0; e < activateCommonobjectsBC.Length; e++)
        {
            activateCommonobjectsBC[e].enabled = false;
        }
        activateCommonobjectsBC[49].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects49.enabled = true;
        // These three extra blocks run after the collider loop and the popup call, so they change
        // only layer, depth, tint and label, never the selection or the colliders.
        tempmovableLY[50] = 42;
        activateCommonobjectsUW[50].depth = tempmovableLY[50];
        // The label is rewritten for each extra element and ends holding element 52's value. Since
        // every value is 42, it still reads "Layer : 42".
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[50];
        activateCommonobjectsU2D[50].color = new Color(0f, 1f, 0.09f);
        tempmovableLY[51] = 42;
        activateCommonobjectsUW[51].depth = tempmovableLY[51];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[51];
        activateCommonobjectsU2D[51].color = new Color(0f, 1f, 0.09f);
        tempmovableLY[52] = 42;
        activateCommonobjectsUW[52].depth = tempmovableLY[52];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[52];
        activateCommonobjectsU2D[52].color = new Color(0f, 1f, 0.09f);
    }
    /// <summary>
    /// Slot 19 targets element 53 at the 634 offset. The index jumps from 49 to 53 because slot 18
    /// also covers elements 50 to 52.
    /// </summary>
    public void locateCustomize19Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        // Element 53 becomes the one flag set after the clearing loop.
        tempmovableBool[53] = true;
        EditMenu.SetActive(true);
        tempmovableLY[53] = 42;
        activateCommonobjectsUW[53].depth = tempmovableLY[53];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[53];
        activateCommonobjectsU2D[53].color = new Color(0f, 1f, 0.09f);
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
        for (int b = 0; b < activateCommonobjectsBC.Length; b++)
        {
            activateCommonobjectsBC[b].enabled = false;
        }
        activateCommonobjectsBC[53].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects53.enabled = true;
    }
    /// <summary>
    /// Slot 20 targets element 54 at the 634 offset, with the same steps as slot 14.
    /// </summary>
    public void locateCustomize20Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[54] = true;
        EditMenu.SetActive(true);
        tempmovableLY[54] = 42;
        activateCommonobjectsUW[54].depth = tempmovableLY[54];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[54];
        activateCommonobjectsU2D[54].color = new Color(0f, 1f, 0.09f);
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
        for (int b = 0; b < activateCommonobjectsBC.Length; b++)
        {
            activateCommonobjectsBC[b].enabled = false;
        }
        // Element 54's collider is the only one re-enabled after the loop.
        activateCommonobjectsBC[54].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects54.enabled = true;
    }
    /// <summary>
    /// Slot 21 selects element 55 and, like slot 18, also restyles elements 56 and 57. That is why
    /// slot 22 starts at index 58.
    /// </summary>
    public void locateCustomize21Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[55] = true;
        EditMenu.SetActive(true);
        tempmovableLY[55] = 42;
        activateCommonobjectsUW[55].depth = tempmovableLY[55];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[55];
        activateCommonobjectsU2D[55].color = new Color(0f, 1f, 0.09f);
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
        // The loop disables every collider, including those of elements 56 and 57, and only
        // element 55's is turned back on.
        for (int z = 0; z < activateCommonobjectsBC.Length; z++)
        {
            activateCommonobjectsBC[z].enabled = false;
        }
        activateCommonobjectsBC[55].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects55.enabled = true;
        // The extra elements 56 and 57 get layer 42, matching depth, the green tint and a label
        // rewrite, but no flag and no enabled collider.
        tempmovableLY[56] = 42;
        activateCommonobjectsUW[56].depth = tempmovableLY[56];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[56];
        activateCommonobjectsU2D[56].color = new Color(0f, 1f, 0.09f);
        tempmovableLY[57] = 42;
        activateCommonobjectsUW[57].depth = tempmovableLY[57];
        // The label ends on element 57's layer, which is also 42, so the text is unchanged.
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[57];
        activateCommonobjectsU2D[57].color = new Color(0f, 1f, 0.09f);
    }
    /// <summary>
    /// Slot 22 targets element 58 and is the last slot using the 634 offset.
    /// </summary>
    public void locateCustomize22Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 634f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -634f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[58] = true;
        EditMenu.SetActive(true);
        tempmovableLY[58] = 42;
        activateCommonobjectsUW[58].depth = tempmovableLY[58];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[58];
        activateCommonobjectsU2D[58].color = new Color(0f, 1f, 0.09f);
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
        for (int a = 0; a < activateCommonobjectsBC.Length; a++)
        {
            activateCommonobjectsBC[a].enabled = false;
        }
        // Element 58's collider is re-enabled after all the others were disabled.
        activateCommonobjectsBC[58].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects58.enabled = true;
    }
    /// <summary>
    /// Slot 23 targets element 59 and moves to the third offset: clip offset 926, position -926.
    /// Slot 24 shares this offset.
    /// </summary>
    public void locateCustomize23Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 926f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -926f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        tempmovableBool[59] = true;
        EditMenu.SetActive(true);
        tempmovableLY[59] = 42;
        activateCommonobjectsUW[59].depth = tempmovableLY[59];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[59];
        activateCommonobjectsU2D[59].color = new Color(0f, 1f, 0.09f);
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
        for (int b = 0; b < activateCommonobjectsBC.Length; b++)
        {
            activateCommonobjectsBC[b].enabled = false;
        }
        // Element 59's collider is the only one re-enabled.
        activateCommonobjectsBC[59].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects59.enabled = true;
    }
    /// <summary>
    /// Slot 24 targets element 60, the highest index in this file. tempmovableBool, tempmovableLY
    /// and the activateCommonobjects arrays must all reach index 60.
    /// </summary>
    public void locateCustomize24Click()
    {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 926f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -926f, 0f);
        EditClick();
        for (int q = 0; q < tempmovableBool.Length; q++)
        {
            tempmovableBool[q] = false;
        }
        // After the clearing loop, index 60 is the only true flag.
        tempmovableBool[60] = true;
        EditMenu.SetActive(true);
        tempmovableLY[60] = 42;
        activateCommonobjectsUW[60].depth = tempmovableLY[60];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[60];
        activateCommonobjectsU2D[60].color = new Color(0f, 1f, 0.09f);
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
        for (int b = 0; b < activateCommonobjectsBC.Length; b++)
        {
            activateCommonobjectsBC[b].enabled = false;
        }
        // Element 60's collider is turned back on after the whole array was disabled.
        activateCommonobjectsBC[60].enabled = true;
        newGamePopupCommon(false);
        // activateCommonobjects60 is enabled last, after newGamePopupCommon(false), matching the
        // order used by every other slot.
        activateCommonobjects60.enabled = true;
    }
}
