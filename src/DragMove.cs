/*
 * Each movable object puts itself at its saved place on wake. Every frame it casts a ray from
 * gm.mycamera through the pointer to learn whether it is under the pointer. A press on it either
 * selects it, clearing every other entry of gm.tempmovableBool, or, while gm.testonce is set and
 * it is already selected, starts a drag that keeps the grab point under the finger. While
 * selected, its local x and y are copied into gm.tempmovableX and gm.tempmovableY each frame. The
 * drag ends on release or when the ray misses the object, which clears the shared gm.testonce for
 * every instance.
 */
using UnityEngine;

// Drag behaviours of the 111 movable objects of the world editor, in the drag idiom of content_moving_script.
// GameManager switches them all on when edit mode opens and off when it closes (newGamePopupCommon); dragging
// works through the object's collider (activateCommonobjectsBC). activateCommonobjects0 holds a DragMove1,
// activateCommonobjects110 a DragMove111: each DragMoveN only names its slot, N - 1, of the temp arrays.
public abstract class DragMove : MonoBehaviour
{
    /// <summary>
    /// Index into GameManager's tempmovable arrays, 0 to 110; the saved-place keys use slot + 1, so
    /// slot 4 reads movableX5 and movableY5.
    /// </summary>
    protected abstract int slot { get; }
    /// <summary>
    /// Found once in Awake and dereferenced every frame in Update, so the scene must hold a
    /// GameManager; selection, move mode and the temp places all live on it, not on this object.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// Screen position of the object when the drag began; only its z, the depth from the camera, is
    /// reused while dragging, so the object stays in its plane.
    /// </summary>
    Vector3 screenPosition;
    /// <summary>
    /// World-space gap between the object and the point under the finger at grab time, added back
    /// each frame so the object keeps that gap instead of snapping its centre to the finger.
    /// </summary>
    Vector3 offset;
    /// <summary>
    /// Set by a grab in move mode and cleared on release or when the pointer leaves; it alone gates
    /// the per-frame move.
    /// </summary>
    bool canmove_bool;
    RaycastHit hit;

    // A saved place ("movableX"/"movableY", written by EditMenuOkayClick) is where the object shows.
    void Awake()
    {
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        if (PlayerPrefs.HasKey("movableX" + (slot + 1)))
        {
            // z is forced to -5, and localPosition is used so the values are in the same space
            // Update copies into tempmovableX and tempmovableY.
            transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (slot + 1)), PlayerPrefs.GetFloat("movableY" + (slot + 1)), -5f);
        }
    }

    void Update()
    {
        // Physics.Raycast reports the nearest hit, so another collider in front of this one blocks
        // the touch; touched is taken once, before the move below, and drives both the press check
        // and the end-of-drag check.
        bool touched = Physics.Raycast(gm.mycamera.ScreenPointToRay(Input.mousePosition), out hit) && hit.collider.gameObject == gameObject;

        // Runs before the press check, so a drag started this frame first moves on the next frame;
        // it also needs exactly one touch down.
        if (canmove_bool && Input.touchCount == 1)
        {
            Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z);
            // The finger position is turned back into a world point at the grab-time depth, then
            // shifted by offset.
            transform.position = gm.mycamera.ScreenToWorldPoint(curScreenPoint) + offset;
        }

        // GetMouseButtonDown is true for one frame only, so each press is handled once per object.
        if (touched && Input.GetMouseButtonDown(0))
        {
            // Outside move mode a touch selects the object as the locate handlers do; in move mode
            // (EditMenuMoveClick) a touch on the selected object starts its drag.
            if (!gm.testonce)
            {
                // Clearing the whole array keeps at most one object selected across all instances.
                for (int i = 0; i < gm.tempmovableBool.Length; i++)
                {
                    gm.tempmovableBool[i] = false;
                }
                gm.tempmovableBool[slot] = true;
                gm.EditMenu.SetActive(true);
                // The menu opens and the layer label refreshes on every selecting press, even of
                // the object already selected.
                gm.editMenuLayerLabel.text = "Layer : " + gm.tempmovableLY[slot];
            }
            else if (gm.tempmovableBool[slot])
            {
                // In move mode only the selected object can be grabbed; a press on any other
                // object does nothing.
                screenPosition = gm.mycamera.WorldToScreenPoint(transform.position);
                // Example: grabbed at a world point 0.5 right of the object's centre, offset is
                // (-0.5, 0, 0); when the finger reaches world x 3, the object goes to x 2.5.
                offset = transform.position - gm.mycamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPosition.z));
                canmove_bool = true;
            }
        }

        // The selected object's place is what EditMenuOkayClick saves.
        if (gm.tempmovableBool[slot])
        {
            // Copied every frame while selected, not only while dragging, in local coordinates.
            gm.tempmovableX[slot] = transform.localPosition.x;
            gm.tempmovableY[slot] = transform.localPosition.y;
        }

        // Letting go, or the pointer leaving the object, ends the move and brings the edit menu back.
        if (canmove_bool && (!touched || Input.GetMouseButtonUp(0)))
        {
            // testonce is shared, so ending one drag leaves move mode for all objects; the next
            // press selects instead of grabbing until move mode is entered again.
            canmove_bool = false;
            gm.testonce = false;
            gm.EditMenu.SetActive(true);
        }
    }
}

/// <summary>
/// Awake adds one to slot, so DragMove1 restores from movableX1 and movableY1.
/// </summary>
public class DragMove1 : DragMove { protected override int slot => 0; }
public class DragMove2 : DragMove { protected override int slot => 1; }
public class DragMove3 : DragMove { protected override int slot => 2; }
public class DragMove4 : DragMove { protected override int slot => 3; }
public class DragMove5 : DragMove { protected override int slot => 4; }
public class DragMove6 : DragMove { protected override int slot => 5; }
public class DragMove7 : DragMove { protected override int slot => 6; }
public class DragMove8 : DragMove { protected override int slot => 7; }
public class DragMove9 : DragMove { protected override int slot => 8; }
public class DragMove10 : DragMove { protected override int slot => 9; }
public class DragMove11 : DragMove { protected override int slot => 10; }
public class DragMove12 : DragMove { protected override int slot => 11; }
public class DragMove13 : DragMove { protected override int slot => 12; }
public class DragMove14 : DragMove { protected override int slot => 13; }
public class DragMove15 : DragMove { protected override int slot => 14; }
public class DragMove16 : DragMove { protected override int slot => 15; }
public class DragMove17 : DragMove { protected override int slot => 16; }
public class DragMove18 : DragMove { protected override int slot => 17; }
public class DragMove19 : DragMove { protected override int slot => 18; }
public class DragMove20 : DragMove { protected override int slot => 19; }
public class DragMove21 : DragMove { protected override int slot => 20; }
public class DragMove22 : DragMove { protected override int slot => 21; }
public class DragMove23 : DragMove { protected override int slot => 22; }
public class DragMove24 : DragMove { protected override int slot => 23; }
public class DragMove25 : DragMove { protected override int slot => 24; }
public class DragMove26 : DragMove { protected override int slot => 25; }
public class DragMove27 : DragMove { protected override int slot => 26; }
public class DragMove28 : DragMove { protected override int slot => 27; }
public class DragMove29 : DragMove { protected override int slot => 28; }
public class DragMove30 : DragMove { protected override int slot => 29; }
public class DragMove31 : DragMove { protected override int slot => 30; }
public class DragMove32 : DragMove { protected override int slot => 31; }
public class DragMove33 : DragMove { protected override int slot => 32; }
public class DragMove34 : DragMove { protected override int slot => 33; }
public class DragMove35 : DragMove { protected override int slot => 34; }
public class DragMove36 : DragMove { protected override int slot => 35; }
public class DragMove37 : DragMove { protected override int slot => 36; }
public class DragMove38 : DragMove { protected override int slot => 37; }
public class DragMove39 : DragMove { protected override int slot => 38; }
public class DragMove40 : DragMove { protected override int slot => 39; }
public class DragMove41 : DragMove { protected override int slot => 40; }
public class DragMove42 : DragMove { protected override int slot => 41; }
public class DragMove43 : DragMove { protected override int slot => 42; }
public class DragMove44 : DragMove { protected override int slot => 43; }
public class DragMove45 : DragMove { protected override int slot => 44; }
public class DragMove46 : DragMove { protected override int slot => 45; }
public class DragMove47 : DragMove { protected override int slot => 46; }
public class DragMove48 : DragMove { protected override int slot => 47; }
public class DragMove49 : DragMove { protected override int slot => 48; }
public class DragMove50 : DragMove { protected override int slot => 49; }
public class DragMove51 : DragMove { protected override int slot => 50; }
public class DragMove52 : DragMove { protected override int slot => 51; }
public class DragMove53 : DragMove { protected override int slot => 52; }
public class DragMove54 : DragMove { protected override int slot => 53; }
public class DragMove55 : DragMove { protected override int slot => 54; }
public class DragMove56 : DragMove { protected override int slot => 55; }
public class DragMove57 : DragMove { protected override int slot => 56; }
public class DragMove58 : DragMove { protected override int slot => 57; }
public class DragMove59 : DragMove { protected override int slot => 58; }
public class DragMove60 : DragMove { protected override int slot => 59; }
public class DragMove61 : DragMove { protected override int slot => 60; }
public class DragMove62 : DragMove { protected override int slot => 61; }
public class DragMove63 : DragMove { protected override int slot => 62; }
public class DragMove64 : DragMove { protected override int slot => 63; }
public class DragMove65 : DragMove { protected override int slot => 64; }
public class DragMove66 : DragMove { protected override int slot => 65; }
public class DragMove67 : DragMove { protected override int slot => 66; }
public class DragMove68 : DragMove { protected override int slot => 67; }
public class DragMove69 : DragMove { protected override int slot => 68; }
public class DragMove70 : DragMove { protected override int slot => 69; }
public class DragMove71 : DragMove { protected override int slot => 70; }
public class DragMove72 : DragMove { protected override int slot => 71; }
public class DragMove73 : DragMove { protected override int slot => 72; }
public class DragMove74 : DragMove { protected override int slot => 73; }
public class DragMove75 : DragMove { protected override int slot => 74; }
public class DragMove76 : DragMove { protected override int slot => 75; }
public class DragMove77 : DragMove { protected override int slot => 76; }
public class DragMove78 : DragMove { protected override int slot => 77; }
public class DragMove79 : DragMove { protected override int slot => 78; }
public class DragMove80 : DragMove { protected override int slot => 79; }
public class DragMove81 : DragMove { protected override int slot => 80; }
public class DragMove82 : DragMove { protected override int slot => 81; }
public class DragMove83 : DragMove { protected override int slot => 82; }
public class DragMove84 : DragMove { protected override int slot => 83; }
public class DragMove85 : DragMove { protected override int slot => 84; }
public class DragMove86 : DragMove { protected override int slot => 85; }
public class DragMove87 : DragMove { protected override int slot => 86; }
public class DragMove88 : DragMove { protected override int slot => 87; }
public class DragMove89 : DragMove { protected override int slot => 88; }
public class DragMove90 : DragMove { protected override int slot => 89; }
public class DragMove91 : DragMove { protected override int slot => 90; }
public class DragMove92 : DragMove { protected override int slot => 91; }
public class DragMove93 : DragMove { protected override int slot => 92; }
public class DragMove94 : DragMove { protected override int slot => 93; }
public class DragMove95 : DragMove { protected override int slot => 94; }
public class DragMove96 : DragMove { protected override int slot => 95; }
public class DragMove97 : DragMove { protected override int slot => 96; }
public class DragMove98 : DragMove { protected override int slot => 97; }
public class DragMove99 : DragMove { protected override int slot => 98; }
public class DragMove100 : DragMove { protected override int slot => 99; }
public class DragMove101 : DragMove { protected override int slot => 100; }
public class DragMove102 : DragMove { protected override int slot => 101; }
public class DragMove103 : DragMove { protected override int slot => 102; }
public class DragMove104 : DragMove { protected override int slot => 103; }
public class DragMove105 : DragMove { protected override int slot => 104; }
public class DragMove106 : DragMove { protected override int slot => 105; }
public class DragMove107 : DragMove { protected override int slot => 106; }
public class DragMove108 : DragMove { protected override int slot => 107; }
public class DragMove109 : DragMove { protected override int slot => 108; }
public class DragMove110 : DragMove { protected override int slot => 109; }
/// <summary>
/// Slot 110 is the highest, so each tempmovable array must hold at least 111 entries for this
/// object's indexing to stay in range.
/// </summary>
public class DragMove111 : DragMove { protected override int slot => 110; }
