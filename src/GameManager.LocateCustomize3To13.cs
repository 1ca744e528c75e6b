/*
 * Eleven click handlers each close the customize screen, open the edit menu and select one slot of
 * the shared object arrays for editing, slots 32 through 44 depending on the handler. Every
 * handler runs the same sequence: CustomizeClose, scroll the reputation view, EditClick, mark the
 * slot in tempmovableBool, give it layer 42 and a green tint, disable the exit collider and nine
 * BGSUDSV/BGSBC pairs, leave only the chosen slot's collider on, call newGamePopupCommon(false)
 * and enable the slot's numbered field. Within a handler, tempmovableBool, tempmovableLY,
 * activateCommonobjectsUW, activateCommonobjectsU2D and activateCommonobjectsBC are all indexed
 * with that same slot number. Handlers 3 to 7 scroll to offset 4 and handlers 8 to 13 to offset
 * 344, and handlers 4 and 7 also restyle a second slot.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Handler 3 selects slot 32 with scroll offset 4.
    /// </summary>
    public void locateCustomize3Click() {
        // CustomizeClose runs before EditClick, so the customize screen is closed before the edit
        // state is entered.
        CustomizeClose();
        // The clip offset and the content's local position are set as a mirrored pair, +4 and -4
        // here, and every handler changes both together with the same magnitude.
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        // EditClick runs before the flags are cleared, so whatever flags it leaves are overwritten
        // by the loop below and only the chosen slot ends up marked.
        EditClick();
        // Clearing every flag and then setting one leaves exactly one slot marked; here index 32
        // is the only true entry afterwards.
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[32] = true;
        EditMenu.SetActive(true);
        // Layer 42 is stored in tempmovableLY and then copied into the depth and into the label,
        // so the stored value, the drawn depth and the text "Layer : 42" agree.
        tempmovableLY[32] = 42;
        activateCommonobjectsUW[32].depth = tempmovableLY[32];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[32];
        // Colour (0, 1, 0.09) is an almost pure green tint applied to the selected slot's sprite.
        activateCommonobjectsU2D[32].color = new Color(0f, 1f, 0.09f);
        // GetComponentInChildren searches ExitLayout and its children and returns the first
        // BoxCollider it finds; if there is none it returns null and this line throws, so none of
        // the later steps run.
        ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
        // Indexes 0 through 8 of BGSUDSV and BGSBC are switched off in pairs, so both arrays need
        // at least nine entries.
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
        // testonce is reset to false on every selection, in all eleven handlers.
        testonce = false;
        // All slot colliders are turned off first; the selected one is turned back on after the
        // loop, and that step must stay after it or the loop would switch it off again.
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[32].enabled = true;
        // newGamePopupCommon(false) runs before the slot's numbered field is enabled, so that
        // field is switched on last.
        newGamePopupCommon(false);
        activateCommonobjects32.enabled = true;
    }
    /// <summary>
    /// Handler 4 selects slot 33 and afterwards also gives slot 34 layer 42 and the green tint,
    /// without marking 34 in tempmovableBool or enabling its collider.
    /// </summary>
    public void locateCustomize4Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[33] = true;
        EditMenu.SetActive(true);
        tempmovableLY[33] = 42;
        activateCommonobjectsUW[33].depth = tempmovableLY[33];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[33];
        activateCommonobjectsU2D[33].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[33].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects33.enabled = true;
        // These extra steps run after the label was set for slot 33, so the label is written
        // again; both slots use layer 42, so it still reads "Layer : 42".
        tempmovableLY[34] = 42;
        activateCommonobjectsUW[34].depth = tempmovableLY[34];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[34];
        activateCommonobjectsU2D[34].color = new Color(0f, 1f, 0.09f);
    }
    /// <summary>
    /// Handler 5 selects slot 35; slot 34 is touched only by handler 4's extra steps.
    /// </summary>
    public void locateCustomize5Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        // Only slot 35 stays true after the clearing loop above.
        tempmovableBool[35] = true;
        EditMenu.SetActive(true);
        tempmovableLY[35] = 42;
        activateCommonobjectsUW[35].depth = tempmovableLY[35];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[35];
        activateCommonobjectsU2D[35].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[35].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects35.enabled = true;
    }
    /// <summary>
    /// Handler 6 selects slot 36 with the same sequence and scroll offset 4.
    /// </summary>
    public void locateCustomize6Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[36] = true;
        EditMenu.SetActive(true);
        tempmovableLY[36] = 42;
        activateCommonobjectsUW[36].depth = tempmovableLY[36];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[36];
        activateCommonobjectsU2D[36].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[36].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects36.enabled = true;
    }
    /// <summary>
    /// Handler 7 selects slot 37 and, like handler 4, then styles the following slot, 38, with
    /// layer 42 and the green tint.
    /// </summary>
    public void locateCustomize7Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -4f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[37] = true;
        EditMenu.SetActive(true);
        tempmovableLY[37] = 42;
        activateCommonobjectsUW[37].depth = tempmovableLY[37];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[37];
        activateCommonobjectsU2D[37].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[37].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects37.enabled = true;
        // Slot 38 gets only depth, label text and colour; its flag stays false and its collider
        // stays off from the loop above.
        tempmovableLY[38] = 42;
        activateCommonobjectsUW[38].depth = tempmovableLY[38];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[38];
        activateCommonobjectsU2D[38].color = new Color(0f, 1f, 0.09f);
    }
    /// <summary>
    /// Handler 8 selects slot 39 and is the first handler to scroll to offset 344 instead of 4;
    /// handlers 9 to 13 use the same offset.
    /// </summary>
    public void locateCustomize8Click() {
        CustomizeClose();
        // Offset 344 and position -344 keep the same mirrored pairing as the +4/-4 values in
        // handlers 3 to 7, 340 units further along the y axis.
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[39] = true;
        EditMenu.SetActive(true);
        tempmovableLY[39] = 42;
        activateCommonobjectsUW[39].depth = tempmovableLY[39];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[39];
        activateCommonobjectsU2D[39].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[39].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects39.enabled = true;
    }
    /// <summary>
    /// Handler 9 selects slot 40 with scroll offset 344.
    /// </summary>
    public void locateCustomize9Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        // Only slot 40 stays true after the clearing loop above.
        tempmovableBool[40] = true;
        EditMenu.SetActive(true);
        tempmovableLY[40] = 42;
        activateCommonobjectsUW[40].depth = tempmovableLY[40];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[40];
        activateCommonobjectsU2D[40].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[40].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects40.enabled = true;
    }
    /// <summary>
    /// Handler 10 selects slot 41 with scroll offset 344.
    /// </summary>
    public void locateCustomize10Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[41] = true;
        EditMenu.SetActive(true);
        tempmovableLY[41] = 42;
        activateCommonobjectsUW[41].depth = tempmovableLY[41];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[41];
        activateCommonobjectsU2D[41].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        // Slot 41's collider is the only one re-enabled after the loop switched all of them off.
        activateCommonobjectsBC[41].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects41.enabled = true;
    }
    /// <summary>
    /// Handler 11 selects slot 42, so the slot index and the layer value are both 42 here; they are
    /// separate numbers, and the layer is 42 in every handler whatever the slot.
    /// </summary>
    public void locateCustomize11Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[42] = true;
        EditMenu.SetActive(true);
        // Index 42 of tempmovableLY receives the value 42, then depth and label follow it as in
        // the other handlers.
        tempmovableLY[42] = 42;
        activateCommonobjectsUW[42].depth = tempmovableLY[42];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[42];
        activateCommonobjectsU2D[42].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        activateCommonobjectsBC[42].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects42.enabled = true;
    }
    /// <summary>
    /// Handler 12 selects slot 43 with scroll offset 344.
    /// </summary>
    public void locateCustomize12Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        tempmovableBool[43] = true;
        EditMenu.SetActive(true);
        tempmovableLY[43] = 42;
        activateCommonobjectsUW[43].depth = tempmovableLY[43];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[43];
        activateCommonobjectsU2D[43].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        // Slot 43's collider is the only one re-enabled after the loop switched all of them off.
        activateCommonobjectsBC[43].enabled = true;
        newGamePopupCommon(false);
        activateCommonobjects43.enabled = true;
    }
    /// <summary>
    /// Handler 13 selects slot 44, the highest index used here, so tempmovableBool, tempmovableLY,
    /// activateCommonobjectsUW, activateCommonobjectsU2D and activateCommonobjectsBC each need at
    /// least 45 entries or an index throws.
    /// </summary>
    public void locateCustomize13Click() {
        CustomizeClose();
        ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 344f);
        ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -344f, 0f);
        EditClick();
        for (int index = 0; index < tempmovableBool.Length; index++) {
            tempmovableBool[index] = false;
        }
        // Only slot 44 stays true after the clearing loop above.
        tempmovableBool[44] = true;
        EditMenu.SetActive(true);
        tempmovableLY[44] = 42;
        activateCommonobjectsUW[44].depth = tempmovableLY[44];
        editMenuLayerLabel.text = "Layer : " + tempmovableLY[44];
        activateCommonobjectsU2D[44].color = new Color(0f, 1f, 0.09f);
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
        for (int count = 0; count < activateCommonobjectsBC.Length; count++) {
            activateCommonobjectsBC[count].enabled = false;
        }
        // Re-enabling after the loop leaves exactly one collider on across
        // activateCommonobjectsBC, index 44 in this handler.
        activateCommonobjectsBC[44].enabled = true;
        newGamePopupCommon(false);
        // The slot's numbered field, activateCommonobjects44, is enabled last, after the popup
        // call.
        activateCommonobjects44.enabled = true;
    }
}
