/*
 * Handles the Next action on the first page of the new-game popup. A non-empty title typed into
 * the first input is stored in PlayerPrefs under each slot whose flag in newGamePopupBool is set.
 * The pending platform name and icon are stored with it, and the title is echoed onto four title
 * labels before the popup moves to its second page. An empty title instead raises
 * newGameNoLabelPopUp and leaves the pages as they were. In both cases the method then resets the
 * transparent-item strip to its first entry and presets the story choice to HORROR. Slot data uses
 * PlayerPrefs keys suffixed with the slot number 0 to 38, so any reader of those keys has to use
 * the same suffix scheme.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Button handler that reads only the first input field, newGamePopupTitleLabelUIn[0]. It needs
    /// newGamePopupBool to hold at least 39 entries, newGamePopupTitleLabel at least 4,
    /// newGamePopupPages at least 6 and newGamePopupPagesOneTransperent at least 1. A shorter array
    /// throws IndexOutOfRangeException partway through, after some PlayerPrefs keys may already
    /// have been written.
    /// </summary>
    public void newGamePopupPage0NextClick() {
        // Length greater than zero is the only check, so a title made only of spaces passes and is
        // stored exactly as typed, while an empty string goes to the else branch. The value is not
        // trimmed or otherwise validated.
        if (newGamePopupTitleLabelUIn[0].value.Length > 0) {
            // The 39 slot checks below are independent ifs, not else-ifs, so every slot whose flag
            // is true is written, in ascending order. Example: with flags 2 and 7 both true and
            // the title "Alpha", newgameiconlabelnames2 and newgameiconlabelnames7 both become
            // "Alpha", and the shared key and the labels are written twice with the same text. If
            // no flag is true, nothing is stored, but the popup still advances to page 1.
            if (newGamePopupBool[0]) {
                // The key is the fixed prefix plus the slot index, so slot 0 uses
                // newgameiconlabelnames0. If the number in the key differed from the flag index,
                // the title would be written to another slot.
                PlayerPrefs.SetString("newgameiconlabelnames0", newGamePopupTitleLabelUIn[0].value);
                // The title is read back from PlayerPrefs rather than from the input; because it
                // was just set, GetString returns the same value. newgamenewiconname is a single
                // unsuffixed key shared by every slot, and it ends up holding the title of the
                // most recently written slot.
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames0"));
                // Label 0 shows the bare title, while labels 1 to 3 get it with the "TITTLE : "
                // prefix. So "Alpha" appears as "Alpha" here and as "TITTLE : Alpha" on the other
                // three.
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames0");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames0");
                // Platform name and icon are copied from tempNewGamePlatformName and
                // tempNewGamePlatformIcon as they stand at click time. They go under keys with the
                // same slot suffix as the title, which keeps title, platform name and platform
                // icon for one slot together.
                PlayerPrefs.SetString("newgamePlatformNames0", tempNewGamePlatformName);
                // The icon key differs from the name key only by the word icon in the middle, and
                // both must carry the same suffix as the title key.
                PlayerPrefs.SetString("newgamePlatformiconnames0", tempNewGamePlatformIcon);
            }
            // Slot 1 performs the same writes as slot 0, with every key ending in 1. If flags 0
            // and 1 are both set, slot 1 runs second, so its writes to the shared key and the
            // labels are the ones left in place.
            if (newGamePopupBool[1]) {
                PlayerPrefs.SetString("newgameiconlabelnames1", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames1"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames1");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames1");
                PlayerPrefs.SetString("newgamePlatformNames1", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames1", tempNewGamePlatformIcon);
            }
            // Slot 2 writes newgameiconlabelnames2, newgamePlatformNames2 and
            // newgamePlatformiconnames2 only when newGamePopupBool[2] is true; otherwise those
            // keys are left untouched.
            if (newGamePopupBool[2]) {
                PlayerPrefs.SetString("newgameiconlabelnames2", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames2"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames2");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames2");
                PlayerPrefs.SetString("newgamePlatformNames2", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames2", tempNewGamePlatformIcon);
            }
            // Slot 3: a false flag leaves any earlier values under the slot-3 keys as they were,
            // so previously saved titles are kept rather than cleared.
            if (newGamePopupBool[3]) {
                PlayerPrefs.SetString("newgameiconlabelnames3", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames3"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames3");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames3");
                PlayerPrefs.SetString("newgamePlatformNames3", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames3", tempNewGamePlatformIcon);
            }
            // Slot 4: the index into newGamePopupBool, the suffix on the three keys and the key
            // passed to each GetString must all be 4. Changing only one of them breaks the pairing
            // between the flag and its stored data.
            if (newGamePopupBool[4]) {
                PlayerPrefs.SetString("newgameiconlabelnames4", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames4"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames4");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames4");
                PlayerPrefs.SetString("newgamePlatformNames4", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames4", tempNewGamePlatformIcon);
            }
            // Slot 5, worked through with the title "Alpha", platform name "P" and icon "i":
            // newgameiconlabelnames5 becomes "Alpha", newgamePlatformNames5 becomes "P",
            // newgamePlatformiconnames5 becomes "i", and newgamenewiconname becomes "Alpha".
            if (newGamePopupBool[5]) {
                PlayerPrefs.SetString("newgameiconlabelnames5", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames5"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames5");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames5");
                PlayerPrefs.SetString("newgamePlatformNames5", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames5", tempNewGamePlatformIcon);
            }
            // Slot 6: calling this handler again with the same flag set overwrites the slot-6 keys
            // with the new title and the current platform fields.
            if (newGamePopupBool[6]) {
                PlayerPrefs.SetString("newgameiconlabelnames6", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames6"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames6");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames6");
                PlayerPrefs.SetString("newgamePlatformNames6", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames6", tempNewGamePlatformIcon);
            }
            // Slot 7: the label updates use the value just saved under this slot's key, so the
            // visible text matches what is stored for slot 7.
            if (newGamePopupBool[7]) {
                PlayerPrefs.SetString("newgameiconlabelnames7", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames7"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames7");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames7");
                PlayerPrefs.SetString("newgamePlatformNames7", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames7", tempNewGamePlatformIcon);
            }
            // Slot 8: all slots read the single input newGamePopupTitleLabelUIn[0], so every slot
            // whose flag is true receives the same title in one call.
            if (newGamePopupBool[8]) {
                PlayerPrefs.SetString("newgameiconlabelnames8", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames8"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames8");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames8");
                PlayerPrefs.SetString("newgamePlatformNames8", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames8", tempNewGamePlatformIcon);
            }
            // Slot 9 has the last single-digit suffix. From slot 10 on, the keys end in two
            // digits, such as newgameiconlabelnames10, and the earlier keys have no zero padding.
            if (newGamePopupBool[9]) {
                PlayerPrefs.SetString("newgameiconlabelnames9", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames9"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames9");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames9");
                PlayerPrefs.SetString("newgamePlatformNames9", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames9", tempNewGamePlatformIcon);
            }
            // Slot 10 has no separator before its number, so the slot-1 key text is a prefix of
            // this one. PlayerPrefs matches whole keys, however, so the two do not collide.
            if (newGamePopupBool[10]) {
                PlayerPrefs.SetString("newgameiconlabelnames10", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames10"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames10");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames10");
                PlayerPrefs.SetString("newgamePlatformNames10", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames10", tempNewGamePlatformIcon);
            }
            // Slot 11: when this flag is set, the shared newgamenewiconname key is written again,
            // replacing whatever an earlier slot put there during this call.
            if (newGamePopupBool[11]) {
                PlayerPrefs.SetString("newgameiconlabelnames11", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames11"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames11");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames11");
                PlayerPrefs.SetString("newgamePlatformNames11", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames11", tempNewGamePlatformIcon);
            }
            // Slot 12 writes its three PlayerPrefs keys in the order title, platform name,
            // platform icon. The title label updates happen between the first and second of those
            // writes.
            if (newGamePopupBool[12]) {
                PlayerPrefs.SetString("newgameiconlabelnames12", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames12"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames12");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames12");
                PlayerPrefs.SetString("newgamePlatformNames12", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames12", tempNewGamePlatformIcon);
            }
            // Slot 13: nothing in this method clears newGamePopupBool or reads it again, so the
            // flag keeps its value after the click.
            if (newGamePopupBool[13]) {
                PlayerPrefs.SetString("newgameiconlabelnames13", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames13"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames13");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames13");
                PlayerPrefs.SetString("newgamePlatformNames13", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames13", tempNewGamePlatformIcon);
            }
            // Slot 14: the block does not return early, so later slots are still checked after
            // this one runs.
            if (newGamePopupBool[14]) {
                PlayerPrefs.SetString("newgameiconlabelnames14", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames14"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames14");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames14");
                PlayerPrefs.SetString("newgamePlatformNames14", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames14", tempNewGamePlatformIcon);
            }
            // Slot 15: the four title labels are shared by every slot. After this call they show
            // the title no matter which slot, or how many slots, were written.
            if (newGamePopupBool[15]) {
                PlayerPrefs.SetString("newgameiconlabelnames15", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames15"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames15");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames15");
                PlayerPrefs.SetString("newgamePlatformNames15", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames15", tempNewGamePlatformIcon);
            }
            // Slot 16: each GetString reads back the slot-16 key, which at that point holds the
            // input value written just above.
            if (newGamePopupBool[16]) {
                PlayerPrefs.SetString("newgameiconlabelnames16", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames16"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames16");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames16");
                PlayerPrefs.SetString("newgamePlatformNames16", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames16", tempNewGamePlatformIcon);
            }
            // Slot 17: the key suffix 17 ties this slot to index 17 of newGamePopupBool.
            if (newGamePopupBool[17]) {
                PlayerPrefs.SetString("newgameiconlabelnames17", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames17"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames17");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames17");
                PlayerPrefs.SetString("newgamePlatformNames17", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames17", tempNewGamePlatformIcon);
            }
            // Slot 18: values are written with PlayerPrefs.SetString and this method never calls
            // PlayerPrefs.Save, so when they reach disk follows Unity's normal PlayerPrefs
            // behaviour.
            if (newGamePopupBool[18]) {
                PlayerPrefs.SetString("newgameiconlabelnames18", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames18"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames18");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames18");
                PlayerPrefs.SetString("newgamePlatformNames18", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames18", tempNewGamePlatformIcon);
            }
            // Slot 19, worked through with only this flag set and the title "Alpha": the four
            // labels read "Alpha", "TITTLE : Alpha", "TITTLE : Alpha" and "TITTLE : Alpha", and
            // newgamenewiconname is "Alpha".
            if (newGamePopupBool[19]) {
                PlayerPrefs.SetString("newgameiconlabelnames19", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames19"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames19");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames19");
                PlayerPrefs.SetString("newgamePlatformNames19", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames19", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[20]) {
                PlayerPrefs.SetString("newgameiconlabelnames20", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames20"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames20");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames20");
                PlayerPrefs.SetString("newgamePlatformNames20", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames20", tempNewGamePlatformIcon);
            }
            // Slot 21: flags are tested in ascending order. If a lower flag is also set, this
            // block's writes to the shared key and labels come later and are the ones that remain.
            if (newGamePopupBool[21]) {
                PlayerPrefs.SetString("newgameiconlabelnames21", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames21"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames21");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames21");
                PlayerPrefs.SetString("newgamePlatformNames21", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames21", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[22]) {
                PlayerPrefs.SetString("newgameiconlabelnames22", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames22"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames22");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames22");
                PlayerPrefs.SetString("newgamePlatformNames22", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames22", tempNewGamePlatformIcon);
            }
            // Slot 23: each of labels 1 to 3 is built by its own concatenation and its own read of
            // the slot-23 key, giving the same text three times.
            if (newGamePopupBool[23]) {
                PlayerPrefs.SetString("newgameiconlabelnames23", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames23"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames23");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames23");
                PlayerPrefs.SetString("newgamePlatformNames23", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames23", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[24]) {
                PlayerPrefs.SetString("newgameiconlabelnames24", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames24"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames24");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames24");
                PlayerPrefs.SetString("newgamePlatformNames24", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames24", tempNewGamePlatformIcon);
            }
            // Slot 25: the prefix "TITTLE : " is repeated literally in every block. Changing the
            // label format means editing three lines in each of the 39 blocks.
            if (newGamePopupBool[25]) {
                PlayerPrefs.SetString("newgameiconlabelnames25", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames25"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames25");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames25");
                PlayerPrefs.SetString("newgamePlatformNames25", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames25", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[26]) {
                PlayerPrefs.SetString("newgameiconlabelnames26", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames26"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames26");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames26");
                PlayerPrefs.SetString("newgamePlatformNames26", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames26", tempNewGamePlatformIcon);
            }
            // Slot 27: as with every slot, the stored platform data comes from the temp fields,
            // not from the input, so it reflects the platform values this component holds at click
            // time.
            if (newGamePopupBool[27]) {
                PlayerPrefs.SetString("newgameiconlabelnames27", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames27"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames27");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames27");
                PlayerPrefs.SetString("newgamePlatformNames27", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames27", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[28]) {
                PlayerPrefs.SetString("newgameiconlabelnames28", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames28"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames28");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames28");
                PlayerPrefs.SetString("newgamePlatformNames28", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames28", tempNewGamePlatformIcon);
            }
            // Slot 29 follows the same pattern, with keys ending in 29.
            if (newGamePopupBool[29]) {
                PlayerPrefs.SetString("newgameiconlabelnames29", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames29"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames29");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames29");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames29");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames29");
                PlayerPrefs.SetString("newgamePlatformNames29", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames29", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[30]) {
                PlayerPrefs.SetString("newgameiconlabelnames30", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames30"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames30");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames30");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames30");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames30");
                PlayerPrefs.SetString("newgamePlatformNames30", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames30", tempNewGamePlatformIcon);
            }
            // Slot 31: GetString on an unset key would return an empty string. That case never
            // arises in this method, because each read comes right after a write to the same key.
            if (newGamePopupBool[31]) {
                PlayerPrefs.SetString("newgameiconlabelnames31", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames31"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames31");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames31");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames31");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames31");
                PlayerPrefs.SetString("newgamePlatformNames31", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames31", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[32]) {
                PlayerPrefs.SetString("newgameiconlabelnames32", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames32"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames32");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames32");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames32");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames32");
                PlayerPrefs.SetString("newgamePlatformNames32", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames32", tempNewGamePlatformIcon);
            }
            // Slot 33 performs the same writes under the 33 suffix.
            if (newGamePopupBool[33]) {
                PlayerPrefs.SetString("newgameiconlabelnames33", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames33"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames33");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames33");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames33");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames33");
                PlayerPrefs.SetString("newgamePlatformNames33", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames33", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[34]) {
                PlayerPrefs.SetString("newgameiconlabelnames34", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames34"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames34");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames34");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames34");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames34");
                PlayerPrefs.SetString("newgamePlatformNames34", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames34", tempNewGamePlatformIcon);
            }
            // Slot 35: each true flag causes three slot-specific writes and one write to the
            // shared key. With all 39 flags set, that is 117 slot-key writes and 39 writes of
            // newgamenewiconname.
            if (newGamePopupBool[35]) {
                PlayerPrefs.SetString("newgameiconlabelnames35", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames35"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames35");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames35");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames35");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames35");
                PlayerPrefs.SetString("newgamePlatformNames35", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames35", tempNewGamePlatformIcon);
            }
            if (newGamePopupBool[36]) {
                PlayerPrefs.SetString("newgameiconlabelnames36", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames36"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames36");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames36");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames36");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames36");
                PlayerPrefs.SetString("newgamePlatformNames36", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames36", tempNewGamePlatformIcon);
            }
            // Slot 37 performs the same writes as the others, with keys ending in 37.
            if (newGamePopupBool[37]) {
                PlayerPrefs.SetString("newgameiconlabelnames37", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames37"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames37");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames37");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames37");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames37");
                PlayerPrefs.SetString("newgamePlatformNames37", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames37", tempNewGamePlatformIcon);
            }
            // Slot 38 is the highest index checked, so newGamePopupBool needs at least 39 entries.
            // Any entries past index 38 are never read here.
            if (newGamePopupBool[38]) {
                PlayerPrefs.SetString("newgameiconlabelnames38", newGamePopupTitleLabelUIn[0].value);
                PlayerPrefs.SetString("newgamenewiconname", PlayerPrefs.GetString("newgameiconlabelnames38"));
                newGamePopupTitleLabel[0].text = PlayerPrefs.GetString("newgameiconlabelnames38");
                newGamePopupTitleLabel[1].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames38");
                newGamePopupTitleLabel[2].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames38");
                newGamePopupTitleLabel[3].text = "TITTLE : " + PlayerPrefs.GetString("newgameiconlabelnames38");
                PlayerPrefs.SetString("newgamePlatformNames38", tempNewGamePlatformName);
                PlayerPrefs.SetString("newgamePlatformiconnames38", tempNewGamePlatformIcon);
            }
            // The page switch runs only for a non-empty title, whether or not any slot was
            // written. Page 0 is hidden, page 1 is shown and pages 2 to 5 are forced off, so page
            // 1 is the only one of these six left visible. Pages at index 6 or above, if any, are
            // not touched.
            newGamePopupPages[0].SetActive(false);
            newGamePopupPages[1].SetActive(true);
            newGamePopupPages[2].SetActive(false);
            newGamePopupPages[3].SetActive(false);
            newGamePopupPages[4].SetActive(false);
            newGamePopupPages[5].SetActive(false);
        } else {
            // With an empty title, no PlayerPrefs key is written and the pages keep their current
            // state. Only this popup is activated, and nothing in this method deactivates it
            // again.
            newGameNoLabelPopUp.SetActive(true);
        }
        // This runs after either branch, including the empty-title case. Every element of
        // newGamePopupPagesOneTransperent is hidden first, so that only index 0 is active after
        // the next line.
        for (int i = 0; i < newGamePopupPagesOneTransperent.Length; i++) {
            newGamePopupPagesOneTransperent[i].gameObject.SetActive(false);
        }
        // Index 0 is shown again after the loop; if the array is empty, this line throws
        // IndexOutOfRangeException.
        newGamePopupPagesOneTransperent[0].gameObject.SetActive(true);
        // The story choice is preset to HORROR on every call. The visible label at index 1 of
        // newGamePopupLabel and the two pending fields below are set together, so the label and
        // the fields agree.
        newGamePopupLabel[1].text = "STORY : HORROR";
        // tempNewGameStoryName and tempNewGameStoryIcon hold the pending story choice as plain
        // strings. This method sets them only in memory and does not write them to PlayerPrefs.
        tempNewGameStoryName = "HORROR";
        tempNewGameStoryIcon = "icon_horror";
    }

}
