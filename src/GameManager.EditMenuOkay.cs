/*
 * Closes the edit menu and commits the staged layout for up to 111 objects: staged positions,
 * depth values and x scales are written to PlayerPrefs and then applied back to the scene. The
 * staged values sit in the shared tempmovable arrays, indexed from 0, while every PlayerPrefs key
 * carries the index plus one. Indices that have their own three-entry object arrays are written
 * out one by one. All other indices go through the activateCommonobjects arrays in three loops.
 * After that, the exit layout's BoxCollider and the BGS components are switched back on, and the
 * label and flag used by the menu are reset.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Every staged value follows the same write-then-read order. SetInt or SetFloat stores it, the
    /// scene object is set from a GetInt or GetFloat of the same key, and the temp slot is
    /// refreshed from that read. Depth and scale are committed for every index from 0 to 110 on
    /// each call, changed or not. Only position is gated by a per-index flag. Nothing here calls
    /// PlayerPrefs.Save, so the keys reach disk when Unity next writes PlayerPrefs, for example on
    /// a normal application quit.
    /// </summary>
    public void EditMenuOkayClick()
    {
        // The menu is hidden before any value is written. If a later step throws, such as an index
        // past an array's end, the menu is already closed and only the keys before that point have
        // been stored.
        EditMenu.SetActive(false);
        // The position pass uses the same i to index tempmovableBool, tempmovableX, tempmovableY
        // and activateCommonobjectsBC, so each of these must be at least as long as
        // activateCommonobjects. Positions are committed for every index up to that length, while
        // depth and scale further down stop at index 110.
        for (int i = 0; i < activateCommonobjects.Length; i++)
        {
            // Only entries flagged as moved get a new position. An unflagged entry keeps its
            // current localPosition, and its movableX and movableY keys are left as they were.
            if (tempmovableBool[i])
            {
                // Keys are one-based. Index 0 writes movableX1 and movableY1, and index 4 writes
                // movableX5 and movableY5.
                PlayerPrefs.SetFloat("movableX" + (i + 1), tempmovableX[i]);
                PlayerPrefs.SetFloat("movableY" + (i + 1), tempmovableY[i]);
                // The position is read back from the keys just written, so it equals the staged X
                // and Y. Z is always forced to -5, whatever z the object had. Example: a staged X
                // of 120.5 and Y of -40 give a localPosition of (120.5, -40, -5).
                activateCommonobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX" + (i + 1)), PlayerPrefs.GetFloat("movableY" + (i + 1)), -5f);
                // Refreshing the temp slots from the stored keys keeps tempmovableX and
                // tempmovableY equal to what PlayerPrefs holds, so the next edit starts from the
                // committed position.
                tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1));
                tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1));
                // Clearing the flag means the next call skips this index's position unless
                // something sets the flag again.
                tempmovableBool[i] = false;
            }
            // This runs outside the flag check, so the activateCommonobjectsBC entry is enabled
            // for every index, moved or not.
            activateCommonobjectsBC[i].enabled = true;
        }
        // Index 0 block: tempmovableLY[0] and tempmovableSC[0] go to movableLY1 and movableSC1.
        // The reads below must come after these writes. Otherwise they would return the value
        // stored by an earlier call, or 0 if the key had never been set.
        PlayerPrefs.SetInt("movableLY1", tempmovableLY[0]);
        PlayerPrefs.SetInt("movableSC1", tempmovableSC[0]);
        // The same depth goes to all three entries, so SelfEmployedAnimUW needs at least three
        // elements, as does every three-way array in the named blocks.
        SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
        // Refreshing tempmovableLY[0] from movableLY1 keeps the staged and stored depth equal
        // after the commit.
        tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");
        // The stored int becomes the x scale, and y and z are fixed at 1. With movableSC1 = -1 the
        // result is (-1, 1, 1), a mirror image across the y axis. With 1 it is (1, 1, 1), and a
        // stored 0 would give the object zero width.
        SelfEmployedAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        SelfEmployedAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        SelfEmployedAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");
        // Color(1, 1, 1) is opaque white, because the three-argument constructor sets alpha to 1.
        // It replaces whatever tint these sprites had before.
        SelfEmployedAnimU2D[0].color = new Color(1,1,1);
        SelfEmployedAnimU2D[1].color = new Color(1,1,1);
        SelfEmployedAnimU2D[2].color = new Color(1,1,1);
        // The SelfEmployedFemale arrays have no keys of their own. They take the same movableLY1
        // depth, movableSC1 scale and white color as SelfEmployedAnim, so index 0 drives six depth
        // entries, six transforms and six colors.
        SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedFemaleAnimU2D[0].color = new Color(1, 1, 1);
        SelfEmployedFemaleAnimU2D[1].color = new Color(1, 1, 1);
        SelfEmployedFemaleAnimU2D[2].color = new Color(1, 1, 1);
        // Because both transform sets read movableSC1, any mirroring staged for index 0 applies to
        // the SelfEmployedAnim and SelfEmployedFemaleAnim objects together.
        SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1, 1);
        tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");

        // Index 1 block: tempmovableLY[1] and tempmovableSC[1] go to movableLY2 and movableSC2.
        // This block and each named block after it repeat the index 0 steps without the female
        // arrays: store, set three depths, refresh LY, set three scales, refresh SC, then reset
        // three colors.
        PlayerPrefs.SetInt("movableLY2", tempmovableLY[1]);
        PlayerPrefs.SetInt("movableSC2", tempmovableSC[1]);

        // For indices 0 to 28, depth reaches the scene only through these named arrays. The method
        // never writes activateCommonobjectsUW at those indices.
        HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY2");
        HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY2");
        HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY2");
        tempmovableLY[1] = PlayerPrefs.GetInt("movableLY2");
        // With movableSC2 = -1, all three HiringManagerAnim transforms become (-1, 1, 1) at once,
        // so the three entries always share one facing.
        HiringManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
        HiringManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
        HiringManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1, 1);
        tempmovableSC[1] = PlayerPrefs.GetInt("movableSC2");
        // The color reset is not read from any key, so no tint is persisted for this or any other
        // index.
        HiringManagerAnimU2D[0].color = new Color(1, 1,1);
        HiringManagerAnimU2D[1].color = new Color(1, 1, 1);
        HiringManagerAnimU2D[2].color = new Color(1, 1, 1);


        // Index 2 maps to movableLY3 and movableSC3 for the three SEOSpecialist arrays.
        PlayerPrefs.SetInt("movableLY3", tempmovableLY[2]);
        PlayerPrefs.SetInt("movableSC3", tempmovableSC[2]);
        SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY3");
        SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY3");
        SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY3");
        tempmovableLY[2] = PlayerPrefs.GetInt("movableLY3");
        SEOSpecialistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
        SEOSpecialistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
        SEOSpecialistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1, 1);
        tempmovableSC[2] = PlayerPrefs.GetInt("movableSC3");
        SEOSpecialistAnimU2D[0].color = new Color(1, 1, 1);
        SEOSpecialistAnimU2D[1].color = new Color(1, 1, 1);
        SEOSpecialistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 3 maps to movableLY4 and movableSC4 for the JuniorProgrammer arrays.
        PlayerPrefs.SetInt("movableLY4", tempmovableLY[3]);
        PlayerPrefs.SetInt("movableSC4", tempmovableSC[3]);
        JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY4");
        JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY4");
        JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY4");
        tempmovableLY[3] = PlayerPrefs.GetInt("movableLY4");
        JuniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
        JuniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
        JuniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1, 1);
        tempmovableSC[3] = PlayerPrefs.GetInt("movableSC4");
        JuniorProgrammerAnimU2D[0].color = new Color(1, 1, 1);
        JuniorProgrammerAnimU2D[1].color = new Color(1, 1, 1);
        JuniorProgrammerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 4 maps to movableLY5 and movableSC5 for the QATester arrays.
        PlayerPrefs.SetInt("movableLY5", tempmovableLY[4]);
        PlayerPrefs.SetInt("movableSC5", tempmovableSC[4]);
        QATesterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY5");
        QATesterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY5");
        QATesterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY5");
        tempmovableLY[4] = PlayerPrefs.GetInt("movableLY5");
        QATesterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
        QATesterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
        QATesterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1, 1);
        tempmovableSC[4] = PlayerPrefs.GetInt("movableSC5");
        QATesterAnimU2D[0].color = new Color(1, 1, 1);
        QATesterAnimU2D[1].color = new Color(1, 1, 1);
        QATesterAnimU2D[2].color = new Color(1, 1, 1);

        // Index 5 maps to movableLY6 and movableSC6 for the JuniorArtist arrays.
        PlayerPrefs.SetInt("movableLY6", tempmovableLY[5]);
        PlayerPrefs.SetInt("movableSC6", tempmovableSC[5]);
        JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY6");
        JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY6");
        JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY6");
        tempmovableLY[5] = PlayerPrefs.GetInt("movableLY6");
        JuniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
        JuniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
        JuniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1, 1);
        tempmovableSC[5] = PlayerPrefs.GetInt("movableSC6");
        JuniorArtistAnimU2D[0].color = new Color(1, 1, 1);
        JuniorArtistAnimU2D[1].color = new Color(1, 1, 1);
        JuniorArtistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 6 maps to movableLY7 and movableSC7 for the ConceptArtist arrays.
        PlayerPrefs.SetInt("movableLY7", tempmovableLY[6]);
        PlayerPrefs.SetInt("movableSC7", tempmovableSC[6]);
        ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY7");
        ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY7");
        ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY7");
        tempmovableLY[6] = PlayerPrefs.GetInt("movableLY7");
        ConceptArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
        ConceptArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
        ConceptArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1, 1);
        tempmovableSC[6] = PlayerPrefs.GetInt("movableSC7");
        ConceptArtistAnimU2D[0].color = new Color(1, 1, 1);
        ConceptArtistAnimU2D[1].color = new Color(1, 1, 1);
        ConceptArtistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 7 maps to movableLY8 and movableSC8 for the AnimatorAnim arrays.
        PlayerPrefs.SetInt("movableLY8", tempmovableLY[7]);
        PlayerPrefs.SetInt("movableSC8", tempmovableSC[7]);
        AnimatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY8");
        AnimatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY8");
        AnimatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY8");
        tempmovableLY[7] = PlayerPrefs.GetInt("movableLY8");
        AnimatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
        AnimatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
        AnimatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1, 1);
        tempmovableSC[7] = PlayerPrefs.GetInt("movableSC8");
        AnimatorAnimU2D[0].color = new Color(1, 1, 1);
        AnimatorAnimU2D[1].color = new Color(1, 1, 1);
        AnimatorAnimU2D[2].color = new Color(1, 1, 1);

        // Index 8 maps to movableLY9 and movableSC9 for the ThreeDArtist arrays.
        PlayerPrefs.SetInt("movableLY9", tempmovableLY[8]);
        PlayerPrefs.SetInt("movableSC9", tempmovableSC[8]);
        ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY9");
        ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY9");
        ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY9");
        tempmovableLY[8] = PlayerPrefs.GetInt("movableLY9");
        ThreeDArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
        ThreeDArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
        ThreeDArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1, 1);
        tempmovableSC[8] = PlayerPrefs.GetInt("movableSC9");
        ThreeDArtistAnimU2D[0].color = new Color(1, 1, 1);
        ThreeDArtistAnimU2D[1].color = new Color(1, 1, 1);
        ThreeDArtistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 9 maps to movableLY10 and movableSC10 for the Musician arrays. From here on the
        // key suffix has two digits, but it is still index plus one.
        PlayerPrefs.SetInt("movableLY10", tempmovableLY[9]);
        PlayerPrefs.SetInt("movableSC10", tempmovableSC[9]);
        MusicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY10");
        MusicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY10");
        MusicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY10");
        tempmovableLY[9] = PlayerPrefs.GetInt("movableLY10");
        MusicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
        MusicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
        MusicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1, 1);
        tempmovableSC[9] = PlayerPrefs.GetInt("movableSC10");
        MusicianAnimU2D[0].color = new Color(1, 1, 1);
        MusicianAnimU2D[1].color = new Color(1, 1, 1);
        MusicianAnimU2D[2].color = new Color(1, 1, 1);

        // Index 10 maps to movableLY11 and movableSC11 for the GameSFX arrays.
        PlayerPrefs.SetInt("movableLY11", tempmovableLY[10]);
        PlayerPrefs.SetInt("movableSC11", tempmovableSC[10]);
        GameSFXAnimUW[0].depth = PlayerPrefs.GetInt("movableLY11");
        GameSFXAnimUW[1].depth = PlayerPrefs.GetInt("movableLY11");
        GameSFXAnimUW[2].depth = PlayerPrefs.GetInt("movableLY11");
        tempmovableLY[10] = PlayerPrefs.GetInt("movableLY11");
        GameSFXAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
        GameSFXAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
        GameSFXAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1, 1);
        tempmovableSC[10] = PlayerPrefs.GetInt("movableSC11");
        GameSFXAnimU2D[0].color = new Color(1, 1, 1);
        GameSFXAnimU2D[1].color = new Color(1, 1, 1);
        GameSFXAnimU2D[2].color = new Color(1, 1, 1);

        // Index 11 maps to movableLY12 and movableSC12 for the SeniorProgrammer arrays.
        PlayerPrefs.SetInt("movableLY12", tempmovableLY[11]);
        PlayerPrefs.SetInt("movableSC12", tempmovableSC[11]);
        SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY12");
        SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY12");
        SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY12");
        tempmovableLY[11] = PlayerPrefs.GetInt("movableLY12");
        SeniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
        SeniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
        SeniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1, 1);
        tempmovableSC[11] = PlayerPrefs.GetInt("movableSC12");
        SeniorProgrammerAnimU2D[0].color = new Color(1, 1, 1);
        SeniorProgrammerAnimU2D[1].color = new Color(1, 1, 1);
        SeniorProgrammerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 12 maps to movableLY13 and movableSC13 for the ProjectManager arrays.
        PlayerPrefs.SetInt("movableLY13", tempmovableLY[12]);
        PlayerPrefs.SetInt("movableSC13", tempmovableSC[12]);
        ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY13");
        ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY13");
        ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY13");
        tempmovableLY[12] = PlayerPrefs.GetInt("movableLY13");
        ProjectManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
        ProjectManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
        ProjectManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1, 1);
        tempmovableSC[12] = PlayerPrefs.GetInt("movableSC13");
        ProjectManagerAnimU2D[0].color = new Color(1, 1, 1);
        ProjectManagerAnimU2D[1].color = new Color(1, 1, 1);
        ProjectManagerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 13 maps to movableLY14 and movableSC14 for the GameDesigner arrays.
        PlayerPrefs.SetInt("movableLY14", tempmovableLY[13]);
        PlayerPrefs.SetInt("movableSC14", tempmovableSC[13]);
        GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY14");
        GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY14");
        GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY14");
        tempmovableLY[13] = PlayerPrefs.GetInt("movableLY14");
        GameDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
        GameDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
        GameDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1, 1);
        tempmovableSC[13] = PlayerPrefs.GetInt("movableSC14");
        GameDesignerAnimU2D[0].color = new Color(1, 1, 1);
        GameDesignerAnimU2D[1].color = new Color(1, 1, 1);
        GameDesignerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 14 maps to movableLY15 and movableSC15 for the SeniorArtist arrays.
        PlayerPrefs.SetInt("movableLY15", tempmovableLY[14]);
        PlayerPrefs.SetInt("movableSC15", tempmovableSC[14]);
        SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY15");
        SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY15");
        SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY15");
        tempmovableLY[14] = PlayerPrefs.GetInt("movableLY15");
        SeniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
        SeniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
        SeniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1, 1);
        tempmovableSC[14] = PlayerPrefs.GetInt("movableSC15");
        SeniorArtistAnimU2D[0].color = new Color(1, 1, 1);
        SeniorArtistAnimU2D[1].color = new Color(1, 1, 1);
        SeniorArtistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 15 maps to movableLY16 and movableSC16 for the GameMusicDesigner arrays.
        PlayerPrefs.SetInt("movableLY16", tempmovableLY[15]);
        PlayerPrefs.SetInt("movableSC16", tempmovableSC[15]);
        GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY16");
        GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY16");
        GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY16");
        tempmovableLY[15] = PlayerPrefs.GetInt("movableLY16");
        GameMusicDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
        GameMusicDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
        GameMusicDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1, 1);
        tempmovableSC[15] = PlayerPrefs.GetInt("movableSC16");
        GameMusicDesignerAnimU2D[0].color = new Color(1, 1, 1);
        GameMusicDesignerAnimU2D[1].color = new Color(1, 1, 1);
        GameMusicDesignerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 16 maps to movableLY17 and movableSC17 for the BusinessIntelligence arrays.
        PlayerPrefs.SetInt("movableLY17", tempmovableLY[16]);
        PlayerPrefs.SetInt("movableSC17", tempmovableSC[16]);
        BusinessIntelligenceAnimUW[0].depth = PlayerPrefs.GetInt("movableLY17");
        BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt("movableLY17");
        BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt("movableLY17");
        tempmovableLY[16] = PlayerPrefs.GetInt("movableLY17");
        BusinessIntelligenceAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
        BusinessIntelligenceAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
        BusinessIntelligenceAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1, 1);
        tempmovableSC[16] = PlayerPrefs.GetInt("movableSC17");
        BusinessIntelligenceAnimU2D[0].color = new Color(1, 1, 1);
        BusinessIntelligenceAnimU2D[1].color = new Color(1, 1, 1);
        BusinessIntelligenceAnimU2D[2].color = new Color(1, 1, 1);

        // Index 17 maps to movableLY18 and movableSC18 for the LiveProduction arrays.
        PlayerPrefs.SetInt("movableLY18", tempmovableLY[17]);
        PlayerPrefs.SetInt("movableSC18", tempmovableSC[17]);
        LiveProductionAnimUW[0].depth = PlayerPrefs.GetInt("movableLY18");
        LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt("movableLY18");
        LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt("movableLY18");
        tempmovableLY[17] = PlayerPrefs.GetInt("movableLY18");
        LiveProductionAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
        LiveProductionAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
        LiveProductionAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1, 1);
        tempmovableSC[17] = PlayerPrefs.GetInt("movableSC18");
        LiveProductionAnimU2D[0].color = new Color(1, 1, 1);
        LiveProductionAnimU2D[1].color = new Color(1, 1, 1);
        LiveProductionAnimU2D[2].color = new Color(1, 1, 1);

        // Index 18 maps to movableLY19 and movableSC19 for the PublicRelations arrays.
        PlayerPrefs.SetInt("movableLY19", tempmovableLY[18]);
        PlayerPrefs.SetInt("movableSC19", tempmovableSC[18]);
        PublicRelationsAnimUW[0].depth = PlayerPrefs.GetInt("movableLY19");
        PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt("movableLY19");
        PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt("movableLY19");
        tempmovableLY[18] = PlayerPrefs.GetInt("movableLY19");
        PublicRelationsAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
        PublicRelationsAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
        PublicRelationsAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1, 1);
        tempmovableSC[18] = PlayerPrefs.GetInt("movableSC19");
        PublicRelationsAnimU2D[0].color = new Color(1, 1, 1);
        PublicRelationsAnimU2D[1].color = new Color(1, 1, 1);
        PublicRelationsAnimU2D[2].color = new Color(1, 1, 1);

        // Index 19 maps to movableLY20 and movableSC20 for the TranslationCoordinator arrays.
        PlayerPrefs.SetInt("movableLY20", tempmovableLY[19]);
        PlayerPrefs.SetInt("movableSC20", tempmovableSC[19]);
        TranslationCoordinatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY20");
        TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY20");
        TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY20");
        tempmovableLY[19] = PlayerPrefs.GetInt("movableLY20");
        TranslationCoordinatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
        TranslationCoordinatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
        TranslationCoordinatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1, 1);
        tempmovableSC[19] = PlayerPrefs.GetInt("movableSC20");
        TranslationCoordinatorAnimU2D[0].color = new Color(1, 1, 1);
        TranslationCoordinatorAnimU2D[1].color = new Color(1, 1, 1);
        TranslationCoordinatorAnimU2D[2].color = new Color(1, 1, 1);

        // Index 20 maps to movableLY21 and movableSC21 for the GameWriter arrays.
        PlayerPrefs.SetInt("movableLY21", tempmovableLY[20]);
        PlayerPrefs.SetInt("movableSC21", tempmovableSC[20]);
        GameWriterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY21");
        GameWriterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY21");
        GameWriterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY21");
        tempmovableLY[20] = PlayerPrefs.GetInt("movableLY21");
        GameWriterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
        GameWriterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
        GameWriterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1, 1);
        tempmovableSC[20] = PlayerPrefs.GetInt("movableSC21");
        GameWriterAnimU2D[0].color = new Color(1, 1, 1);
        GameWriterAnimU2D[1].color = new Color(1, 1, 1);
        GameWriterAnimU2D[2].color = new Color(1, 1, 1);

        // Index 21 maps to movableLY22 and movableSC22 for the OperationsManager arrays.
        PlayerPrefs.SetInt("movableLY22", tempmovableLY[21]);
        PlayerPrefs.SetInt("movableSC22", tempmovableSC[21]);
        OperationsManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY22");
        OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY22");
        OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY22");
        tempmovableLY[21] = PlayerPrefs.GetInt("movableLY22");
        OperationsManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
        OperationsManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
        OperationsManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1, 1);
        tempmovableSC[21] = PlayerPrefs.GetInt("movableSC22");
        OperationsManagerAnimU2D[0].color = new Color(1, 1, 1);
        OperationsManagerAnimU2D[1].color = new Color(1, 1, 1);
        OperationsManagerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 22 maps to movableLY23 and movableSC23 for the DataScientist arrays.
        PlayerPrefs.SetInt("movableLY23", tempmovableLY[22]);
        PlayerPrefs.SetInt("movableSC23", tempmovableSC[22]);
        DataScientistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY23");
        DataScientistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY23");
        DataScientistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY23");
        tempmovableLY[22] = PlayerPrefs.GetInt("movableLY23");
        DataScientistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
        DataScientistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
        DataScientistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1, 1);
        tempmovableSC[22] = PlayerPrefs.GetInt("movableSC23");
        DataScientistAnimU2D[0].color = new Color(1, 1, 1);
        DataScientistAnimU2D[1].color = new Color(1, 1, 1);
        DataScientistAnimU2D[2].color = new Color(1, 1, 1);

        // Index 23 maps to movableLY24 and movableSC24 for the UserAcquisitionManager arrays.
        PlayerPrefs.SetInt("movableLY24", tempmovableLY[23]);
        PlayerPrefs.SetInt("movableSC24", tempmovableSC[23]);
        UserAcquisitionManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY24");
        UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY24");
        UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY24");
        tempmovableLY[23] = PlayerPrefs.GetInt("movableLY24");
        UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
        UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
        UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1, 1);
        tempmovableSC[23] = PlayerPrefs.GetInt("movableSC24");
        UserAcquisitionManagerAnimU2D[0].color = new Color(1, 1, 1);
        UserAcquisitionManagerAnimU2D[1].color = new Color(1, 1, 1);
        UserAcquisitionManagerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 24 maps to movableLY25 and movableSC25 for the AccountManager arrays.
        PlayerPrefs.SetInt("movableLY25", tempmovableLY[24]);
        PlayerPrefs.SetInt("movableSC25", tempmovableSC[24]);
        AccountManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY25");
        AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY25");
        AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY25");
        tempmovableLY[24] = PlayerPrefs.GetInt("movableLY25");
        AccountManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
        AccountManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
        AccountManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1, 1);
        tempmovableSC[24] = PlayerPrefs.GetInt("movableSC25");
        AccountManagerAnimU2D[0].color = new Color(1, 1, 1);
        AccountManagerAnimU2D[1].color = new Color(1, 1, 1);
        AccountManagerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 25 maps to movableLY26 and movableSC26 for the BusinessDevelopment arrays.
        PlayerPrefs.SetInt("movableLY26", tempmovableLY[25]);
        PlayerPrefs.SetInt("movableSC26", tempmovableSC[25]);
        BusinessDevelopmentAnimUW[0].depth = PlayerPrefs.GetInt("movableLY26");
        BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt("movableLY26");
        BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt("movableLY26");
        tempmovableLY[25] = PlayerPrefs.GetInt("movableLY26");
        BusinessDevelopmentAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
        BusinessDevelopmentAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
        BusinessDevelopmentAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1, 1);
        tempmovableSC[25] = PlayerPrefs.GetInt("movableSC26");
        BusinessDevelopmentAnimU2D[0].color = new Color(1, 1, 1);
        BusinessDevelopmentAnimU2D[1].color = new Color(1, 1, 1);
        BusinessDevelopmentAnimU2D[2].color = new Color(1, 1, 1);

        // Index 26 maps to movableLY27 and movableSC27 for the BrandManager arrays.
        PlayerPrefs.SetInt("movableLY27", tempmovableLY[26]);
        PlayerPrefs.SetInt("movableSC27", tempmovableSC[26]);
        BrandManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY27");
        BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY27");
        BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY27");
        tempmovableLY[26] = PlayerPrefs.GetInt("movableLY27");
        BrandManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
        BrandManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
        BrandManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1, 1);
        tempmovableSC[26] = PlayerPrefs.GetInt("movableSC27");
        BrandManagerAnimU2D[0].color = new Color(1, 1, 1);
        BrandManagerAnimU2D[1].color = new Color(1, 1, 1);
        BrandManagerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 27 maps to movableLY28 and movableSC28 for the ExecutiveProducer arrays.
        PlayerPrefs.SetInt("movableLY28", tempmovableLY[27]);
        PlayerPrefs.SetInt("movableSC28", tempmovableSC[27]);
        ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY28");
        ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY28");
        ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY28");
        tempmovableLY[27] = PlayerPrefs.GetInt("movableLY28");
        ExecutiveProducerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
        ExecutiveProducerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
        ExecutiveProducerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1, 1);
        tempmovableSC[27] = PlayerPrefs.GetInt("movableSC28");
        ExecutiveProducerAnimU2D[0].color = new Color(1, 1, 1);
        ExecutiveProducerAnimU2D[1].color = new Color(1, 1, 1);
        ExecutiveProducerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 28 maps to movableLY29 and movableSC29 for the CEO arrays. This is the last of the
        // unbroken run of named blocks, and the loop below picks up at index 29.
        PlayerPrefs.SetInt("movableLY29", tempmovableLY[28]);
        PlayerPrefs.SetInt("movableSC29", tempmovableSC[28]);
        CEOAnimUW[0].depth = PlayerPrefs.GetInt("movableLY29");
        CEOAnimUW[1].depth = PlayerPrefs.GetInt("movableLY29");
        CEOAnimUW[2].depth = PlayerPrefs.GetInt("movableLY29");
        tempmovableLY[28] = PlayerPrefs.GetInt("movableLY29");
        CEOAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
        CEOAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
        CEOAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1, 1);
        tempmovableSC[28] = PlayerPrefs.GetInt("movableSC29");
        CEOAnimU2D[0].color = new Color(1, 1, 1);
        CEOAnimU2D[1].color = new Color(1, 1, 1);
        CEOAnimU2D[2].color = new Color(1, 1, 1);

        // Indices 29 to 80 (keys movableLY30 to movableLY81) have no dedicated arrays. Each one
        // uses the single entry at the same index in activateCommonobjectsUW,
        // activateCommonobjects and activateCommonobjectsU2D. Example: i = 29 stores
        // tempmovableLY[29] as movableLY30 and sets activateCommonobjectsUW[29].depth to it. The
        // upper bound 81 is exclusive, which leaves index 81 to the caretaker block.
        for (int i = 29; i < 81; i++)
        {
            // The write comes before the read here too, so the depth and scale below use this
            // call's staged values rather than the ones stored earlier.
            PlayerPrefs.SetInt("movableLY" + (i + 1), tempmovableLY[i]);
            PlayerPrefs.SetInt("movableSC" + (i + 1), tempmovableSC[i]);
            activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
            // The x scale comes from the stored int, and y and z are fixed at 1, the same rule as
            // in the named blocks.
            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
            // Only one color is reset per index here, against three in the named blocks, because
            // each of these indices has just one sprite entry.
            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);

        }

        // Index 81 has dedicated caretaker arrays and uses keys movableLY82 and movableSC82.
        PlayerPrefs.SetInt("movableLY82", tempmovableLY[81]);
        PlayerPrefs.SetInt("movableSC82", tempmovableSC[81]);
        caretakerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY82");
        caretakerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY82");
        caretakerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY82");
        tempmovableLY[81] = PlayerPrefs.GetInt("movableLY82");
        caretakerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"), 1, 1);
        caretakerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"), 1, 1);
        caretakerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"), 1, 1);
        tempmovableSC[81] = PlayerPrefs.GetInt("movableSC82");
        caretakerAnimU2D[0].color = new Color(1, 1, 1);
        caretakerAnimU2D[1].color = new Color(1, 1, 1);
        caretakerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 82 maps to movableLY83 and movableSC83, applied to the three dogAim entries and
        // their dogAimUW and dogAimU2D counterparts.
        PlayerPrefs.SetInt("movableLY83", tempmovableLY[82]);
        PlayerPrefs.SetInt("movableSC83", tempmovableSC[82]);
        dogAimUW[0].depth = PlayerPrefs.GetInt("movableLY83");
        dogAimUW[1].depth = PlayerPrefs.GetInt("movableLY83");
        dogAimUW[2].depth = PlayerPrefs.GetInt("movableLY83");
        tempmovableLY[82] = PlayerPrefs.GetInt("movableLY83");
        dogAim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1, 1);
        dogAim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1, 1);
        dogAim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1, 1);
        tempmovableSC[82] = PlayerPrefs.GetInt("movableSC83");
        dogAimU2D[0].color = new Color(1, 1, 1);
        dogAimU2D[1].color = new Color(1, 1, 1);
        dogAimU2D[2].color = new Color(1, 1, 1);
        
        // Indices 83 and 84 (keys movableLY84/85 and movableSC84/85) fall back to the
        // activateCommonobjects arrays. They sit between the dog block at index 82 and the server
        // block at index 85.
        for (int i = 83; i < 85; i++)
        {
            PlayerPrefs.SetInt("movableLY" + (i + 1), tempmovableLY[i]);
            PlayerPrefs.SetInt("movableSC" + (i + 1), tempmovableSC[i]);
            activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);

        }
        // Index 85 maps to movableLY86 and movableSC86 for the server arrays.
        PlayerPrefs.SetInt("movableLY86", tempmovableLY[85]);
        PlayerPrefs.SetInt("movableSC86", tempmovableSC[85]);
        serverAnimUW[0].depth = PlayerPrefs.GetInt("movableLY86");
        serverAnimUW[1].depth = PlayerPrefs.GetInt("movableLY86");
        serverAnimUW[2].depth = PlayerPrefs.GetInt("movableLY86");
        tempmovableLY[85] = PlayerPrefs.GetInt("movableLY86");
        serverAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1, 1);
        serverAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1, 1);
        serverAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1, 1);
        tempmovableSC[85] = PlayerPrefs.GetInt("movableSC86");
        serverAnimU2D[0].color = new Color(1, 1, 1);
        serverAnimU2D[1].color = new Color(1, 1, 1);
        serverAnimU2D[2].color = new Color(1, 1, 1);

        // Index 86 maps to movableLY87 and movableSC87 for the chef arrays.
        PlayerPrefs.SetInt("movableLY87", tempmovableLY[86]);
        PlayerPrefs.SetInt("movableSC87", tempmovableSC[86]);
        chefAnimUW[0].depth = PlayerPrefs.GetInt("movableLY87");
        chefAnimUW[1].depth = PlayerPrefs.GetInt("movableLY87");
        chefAnimUW[2].depth = PlayerPrefs.GetInt("movableLY87");
        tempmovableLY[86] = PlayerPrefs.GetInt("movableLY87");
        chefAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1, 1);
        chefAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1, 1);
        chefAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1, 1);
        tempmovableSC[86] = PlayerPrefs.GetInt("movableSC87");
        chefAnimU2D[0].color = new Color(1, 1, 1);
        chefAnimU2D[1].color = new Color(1, 1, 1);
        chefAnimU2D[2].color = new Color(1, 1, 1);

        // Index 87 maps to movableLY88 and movableSC88 for the networkArchitect arrays.
        PlayerPrefs.SetInt("movableLY88", tempmovableLY[87]);
        PlayerPrefs.SetInt("movableSC88", tempmovableSC[87]);
        networkArchitectAnimUW[0].depth = PlayerPrefs.GetInt("movableLY88");
        networkArchitectAnimUW[1].depth = PlayerPrefs.GetInt("movableLY88");
        networkArchitectAnimUW[2].depth = PlayerPrefs.GetInt("movableLY88");
        tempmovableLY[87] = PlayerPrefs.GetInt("movableLY88");
        networkArchitectAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1, 1);
        networkArchitectAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1, 1);
        networkArchitectAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1, 1);
        tempmovableSC[87] = PlayerPrefs.GetInt("movableSC88");
        networkArchitectAnimU2D[0].color = new Color(1, 1, 1);
        networkArchitectAnimU2D[1].color = new Color(1, 1, 1);
        networkArchitectAnimU2D[2].color = new Color(1, 1, 1);

        // Index 88 maps to movableLY89 and movableSC89 for the cashier arrays.
        PlayerPrefs.SetInt("movableLY89", tempmovableLY[88]);
        PlayerPrefs.SetInt("movableSC89", tempmovableSC[88]);
        cashierAnimUW[0].depth = PlayerPrefs.GetInt("movableLY89");
        cashierAnimUW[1].depth = PlayerPrefs.GetInt("movableLY89");
        cashierAnimUW[2].depth = PlayerPrefs.GetInt("movableLY89");
        tempmovableLY[88] = PlayerPrefs.GetInt("movableLY89");
        cashierAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1, 1);
        cashierAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1, 1);
        cashierAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1, 1);
        tempmovableSC[88] = PlayerPrefs.GetInt("movableSC89");
        cashierAnimU2D[0].color = new Color(1, 1, 1);
        cashierAnimU2D[1].color = new Color(1, 1, 1);
        cashierAnimU2D[2].color = new Color(1, 1, 1);

        // Index 89 maps to movableLY90 and movableSC90 for the securityOne arrays.
        PlayerPrefs.SetInt("movableLY90", tempmovableLY[89]);
        PlayerPrefs.SetInt("movableSC90", tempmovableSC[89]);
        securityOneAnimUW[0].depth = PlayerPrefs.GetInt("movableLY90");
        securityOneAnimUW[1].depth = PlayerPrefs.GetInt("movableLY90");
        securityOneAnimUW[2].depth = PlayerPrefs.GetInt("movableLY90");
        tempmovableLY[89] = PlayerPrefs.GetInt("movableLY90");
        securityOneAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1, 1);
        securityOneAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1, 1);
        securityOneAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1, 1);
        tempmovableSC[89] = PlayerPrefs.GetInt("movableSC90");
        securityOneAnimU2D[0].color = new Color(1, 1, 1);
        securityOneAnimU2D[1].color = new Color(1, 1, 1);
        securityOneAnimU2D[2].color = new Color(1, 1, 1);

        // Index 90 maps to movableLY91 and movableSC91 for the cleaner arrays.
        PlayerPrefs.SetInt("movableLY91", tempmovableLY[90]);
        PlayerPrefs.SetInt("movableSC91", tempmovableSC[90]);
        cleanerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY91");
        cleanerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY91");
        cleanerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY91");
        tempmovableLY[90] = PlayerPrefs.GetInt("movableLY91");
        cleanerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1, 1);
        cleanerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1, 1);
        cleanerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1, 1);
        tempmovableSC[90] = PlayerPrefs.GetInt("movableSC91");
        cleanerAnimU2D[0].color = new Color(1, 1, 1);
        cleanerAnimU2D[1].color = new Color(1, 1, 1);
        cleanerAnimU2D[2].color = new Color(1, 1, 1);

        // Index 91 maps to movableLY92 and movableSC92 for the dataTechnician arrays.
        PlayerPrefs.SetInt("movableLY92", tempmovableLY[91]);
        PlayerPrefs.SetInt("movableSC92", tempmovableSC[91]);
        dataTechnicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY92");
        dataTechnicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY92");
        dataTechnicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY92");
        tempmovableLY[91] = PlayerPrefs.GetInt("movableLY92");
        dataTechnicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1, 1);
        dataTechnicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1, 1);
        dataTechnicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1, 1);
        tempmovableSC[91] = PlayerPrefs.GetInt("movableSC92");
        dataTechnicianAnimU2D[0].color = new Color(1, 1, 1);
        dataTechnicianAnimU2D[1].color = new Color(1, 1, 1);
        dataTechnicianAnimU2D[2].color = new Color(1, 1, 1);

        // Index 92 maps to movableLY93 and movableSC93 for the securitytwo arrays. This is the
        // last named block.
        PlayerPrefs.SetInt("movableLY93", tempmovableLY[92]);
        PlayerPrefs.SetInt("movableSC93", tempmovableSC[92]);
        securitytwoAnimUW[0].depth = PlayerPrefs.GetInt("movableLY93");
        securitytwoAnimUW[1].depth = PlayerPrefs.GetInt("movableLY93");
        securitytwoAnimUW[2].depth = PlayerPrefs.GetInt("movableLY93");
        tempmovableLY[92] = PlayerPrefs.GetInt("movableLY93");
        securitytwoAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1, 1);
        securitytwoAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1, 1);
        securitytwoAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1, 1);
        tempmovableSC[92] = PlayerPrefs.GetInt("movableSC93");
        securitytwoAnimU2D[0].color = new Color(1, 1, 1);
        securitytwoAnimU2D[1].color = new Color(1, 1, 1);
        securitytwoAnimU2D[2].color = new Color(1, 1, 1);

        // The last range, i = 93 to 110, writes keys movableLY94 to movableLY111 and movableSC94
        // to movableSC111. Index 110 is the highest read anywhere in this method, so
        // tempmovableLY, tempmovableSC and the three activateCommonobjects arrays need at least
        // 111 entries. Entries past 110 get no depth or scale commit here.
        for (int i = 93; i < 111; i++)
        {
            PlayerPrefs.SetInt("movableLY" + (i + 1), tempmovableLY[i]);
            PlayerPrefs.SetInt("movableSC" + (i + 1), tempmovableSC[i]);
            activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1)), 1, 1);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1));
            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);
        }

        // This call runs only after every key above has been written, so anything it reads from
        // PlayerPrefs sees the committed layout.
        newGamePopupCommon(true);
        // The label goes back to its bare prefix, so no layer number from the last edited object
        // stays on it.
        editMenuLayerLabel.text = "Layer : ";
        // GetComponentInChildren returns the first BoxCollider on ExitLayout or its children. If
        // there is none it returns null, and setting enabled then throws NullReferenceException
        // before the BGS entries below are re-enabled.
        ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;
        // testonce is set to false on every commit, whatever its earlier value.
        testonce = false;
        // Nine index pairs, 0 to 8, are enabled, each a BGSUDSV entry and the BGSBC entry at the
        // same index. Both arrays therefore need at least nine elements.
        BGSUDSV[0].enabled = true;
        BGSBC[0].enabled = true;
        BGSUDSV[1].enabled = true;
        BGSBC[1].enabled = true;
        BGSUDSV[2].enabled = true;
        BGSBC[2].enabled = true;
        BGSUDSV[3].enabled = true;
        BGSBC[3].enabled = true;
        BGSUDSV[4].enabled = true;
        BGSBC[4].enabled = true;
        BGSUDSV[5].enabled = true;
        BGSBC[5].enabled = true;
        BGSUDSV[6].enabled = true;
        BGSBC[6].enabled = true;
        BGSUDSV[7].enabled = true;
        BGSBC[7].enabled = true;
        BGSUDSV[8].enabled = true;
        BGSBC[8].enabled = true;
    }

}
