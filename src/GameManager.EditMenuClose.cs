/*
 * Puts the office layout back to its stored state when the edit menu is closed. EditMenuCloseClick
 * hides the menu and snaps every object flagged as moved back to the X and Y held in PlayerPrefs.
 * For each of the 111 layout slots (indices 0 to 110) it then reapplies the stored draw depth
 * ("movableLY") and the horizontal scale ("movableSC"), and it resets the tint to opaque white.
 * Slot i is always read from keys numbered i + 1, and the working arrays tempmovableX,
 * tempmovableY, tempmovableLY and tempmovableSC are overwritten with the same stored values so
 * that they match what is applied. Named characters drive three-element sprite arrays each, while
 * the other slots go through the shared activateCommonobjects arrays, before colliders and
 * background components are enabled at the end.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    #region Edit Menu Back
    /// <summary>
    /// Every value is read back from PlayerPrefs rather than from the working arrays, so a
    /// position, depth or scale held only in those arrays is replaced by the stored one. Missing
    /// keys fall back to the PlayerPrefs defaults of 0 and 0f, which would give a moved object the
    /// position (0, 0, -5), depth 0 and an x scale of 0, collapsing it to zero width.
    /// </summary>
    public void EditMenuCloseClick()
    {
       
        // SetActive(false) only changes the GameObject hierarchy, so the restore work below still
        // runs in this same call after the panel is hidden.
        EditMenu.SetActive(false);

        

        // The loop runs over every entry of activateCommonobjects, so tempmovableBool,
        // tempmovableX, tempmovableY and activateCommonobjectsBC must be at least as long. A
        // shorter one throws IndexOutOfRangeException and stops the method before any depth or
        // scale is restored.
        for (int i = 0; i < activateCommonobjects.Length; i++)
        {
            // Only objects flagged as moved are snapped back. Clearing the flag below means a
            // second close with no new moves leaves their transforms untouched.
            if (tempmovableBool[i])
            {
                // Keys are 1-based, so i = 0 reads movableX1 and movableY1. The z value is always
                // forced to -5, whatever z the object had before.
                activateCommonobjects[i].transform.localPosition = new Vector3(PlayerPrefs.GetFloat("movableX"+(i+1).ToString()), PlayerPrefs.GetFloat("movableY" + (i+1).ToString()), -5.0f);
                // The working copies are set to the same stored coordinates, so they agree with
                // the transform that was just written.
                tempmovableX[i] = PlayerPrefs.GetFloat("movableX" + (i + 1).ToString());
                tempmovableY[i] = PlayerPrefs.GetFloat("movableY" + (i + 1).ToString());
                // The cleared flag marks the object as matching its stored position again.
                tempmovableBool[i] = false;
            }
            // This runs for every index, moved or not, so the component in activateCommonobjectsBC
            // ends up enabled for all objects after the menu closes.
            activateCommonobjectsBC[i].enabled = true;
        }

        //selfemployed
        SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
        // Self-employed is slot 0. All three of its sprites take the single stored depth
        // movableLY1, so they always share one layer.
        SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
        // Index 0 of the working layer array mirrors the stored value. The female block below
        // writes it again from the same key, so both writes agree.
        tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");

        // The stored scale is an int used only as the x component. A stored 1 gives (1, 1, 1), and
        // a stored -1 gives (-1, 1, 1), which mirrors the sprite horizontally. The y and z
        // components are always reset to 1.
        SelfEmployedAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        SelfEmployedAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        SelfEmployedAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        // tempmovableSC[0] is kept equal to the scale just applied, for the same reason as the
        // layer copy above.
        tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");

        // The three-argument Color constructor sets alpha to 1, so this is opaque white and
        // replaces whatever color the sprite had.
        SelfEmployedAnimU2D[0].color = new Color(1, 1, 1);
        SelfEmployedAnimU2D[1].color = new Color(1, 1, 1);
        SelfEmployedAnimU2D[2].color = new Color(1, 1, 1);

        //selfemployedfemale
        SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
        // The female variant has no slot of its own. It reads the same movableLY1 and movableSC1
        // keys as slot 0, so both variants always end up with identical depth and scale.
        SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
        SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
        // This writes the same value as the earlier assignment to tempmovableLY[0], so the order
        // of the two self-employed blocks makes no difference.
        tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");

        SelfEmployedFemaleAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        SelfEmployedFemaleAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        SelfEmployedFemaleAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC1"), 1.0f, 1.0f);
        // This matches the earlier tempmovableSC[0] write because both read movableSC1.
        tempmovableSC[0] = PlayerPrefs.GetInt("movableSC1");

        // Only the tint is reset for these sprites; no color is ever read from PlayerPrefs in this
        // method.
        SelfEmployedFemaleAnimU2D[0].color = new Color(1, 1, 1);
        SelfEmployedFemaleAnimU2D[1].color = new Color(1, 1, 1);
        SelfEmployedFemaleAnimU2D[2].color = new Color(1, 1, 1);

        //hiringmanager
        HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY2");
        // Hiring manager is slot 1, read from keys numbered 2. Its position was already restored
        // through activateCommonobjects[1] in the first loop. Here only depth, scale and tint are
        // set, through the character's own three arrays.
        HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY2");
        HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY2");
        // From here on, each named block n writes index n of the working arrays from keys n + 1.
        tempmovableLY[1] = PlayerPrefs.GetInt("movableLY2");

        // All three sprites read movableSC2, so they cannot end up with different x scales.
        HiringManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1.0f, 1.0f);
        HiringManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1.0f, 1.0f);
        HiringManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC2"), 1.0f, 1.0f);
        tempmovableSC[1] = PlayerPrefs.GetInt("movableSC2");

        HiringManagerAnimU2D[0].color = new Color(1, 1, 1);
        HiringManagerAnimU2D[1].color = new Color(1, 1, 1);
        HiringManagerAnimU2D[2].color = new Color(1, 1, 1);


        //seospecialist
        SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY3");
        // SEO specialist is slot 2, so movableLY3 and movableSC3 feed index 2 of the working
        // arrays.
        SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY3");
        SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY3");
        tempmovableLY[2] = PlayerPrefs.GetInt("movableLY3");

        SEOSpecialistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1.0f, 1.0f);
        SEOSpecialistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1.0f, 1.0f);
        SEOSpecialistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC3"), 1.0f, 1.0f);
        // tempmovableSC[2] now equals the x scale shared by the three sprites above.
        tempmovableSC[2] = PlayerPrefs.GetInt("movableSC3");

        SEOSpecialistAnimU2D[0].color = new Color(1, 1, 1);
        SEOSpecialistAnimU2D[1].color = new Color(1, 1, 1);
        SEOSpecialistAnimU2D[2].color = new Color(1, 1, 1);



        //juniorprogrammer
        JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY4");
        // Junior programmer is slot 3, so its keys are movableLY4 and movableSC4.
        JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY4");
        JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY4");
        tempmovableLY[3] = PlayerPrefs.GetInt("movableLY4");

        JuniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1.0f, 1.0f);
        JuniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1.0f, 1.0f);
        JuniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC4"), 1.0f, 1.0f);
        tempmovableSC[3] = PlayerPrefs.GetInt("movableSC4");

        // The white reset is applied here as in every other slot, so no slot keeps a tint after
        // closing.
        JuniorProgrammerAnimU2D[0].color = new Color(1, 1, 1);
        JuniorProgrammerAnimU2D[1].color = new Color(1, 1, 1);
        JuniorProgrammerAnimU2D[2].color = new Color(1, 1, 1);



        //qatester
        QATesterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY5");
        // QA tester is slot 4, so its keys are movableLY5 and movableSC5.
        QATesterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY5");
        QATesterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY5");
        tempmovableLY[4] = PlayerPrefs.GetInt("movableLY5");

        QATesterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1.0f, 1.0f);
        QATesterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1.0f, 1.0f);
        QATesterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC5"), 1.0f, 1.0f);
        // Index 4 of the scale working array is overwritten whether or not the value changed.
        tempmovableSC[4] = PlayerPrefs.GetInt("movableSC5");

        QATesterAnimU2D[0].color = new Color(1, 1, 1);
        QATesterAnimU2D[1].color = new Color(1, 1, 1);
        QATesterAnimU2D[2].color = new Color(1, 1, 1);



        //juniorartist
        JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY6");
        // Junior artist is slot 5, so its keys are movableLY6 and movableSC6.
        JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY6");
        JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY6");
        tempmovableLY[5] = PlayerPrefs.GetInt("movableLY6");

        // A stored 0 here would give a zero x scale, because GetInt returns 0 when the key is
        // absent.
        JuniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1.0f, 1.0f);
        JuniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1.0f, 1.0f);
        JuniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC6"), 1.0f, 1.0f);
        tempmovableSC[5] = PlayerPrefs.GetInt("movableSC6");

        JuniorArtistAnimU2D[0].color = new Color(1, 1, 1);
        JuniorArtistAnimU2D[1].color = new Color(1, 1, 1);
        JuniorArtistAnimU2D[2].color = new Color(1, 1, 1);

        //conceptartist
        ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY7");
        // Concept artist is slot 6, so its keys are movableLY7 and movableSC7.
        ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY7");
        ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY7");
        // tempmovableLY[6] mirrors the depth applied to the three sprites.
        tempmovableLY[6] = PlayerPrefs.GetInt("movableLY7");

        ConceptArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1.0f, 1.0f);
        ConceptArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1.0f, 1.0f);
        ConceptArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC7"), 1.0f, 1.0f);
        tempmovableSC[6] = PlayerPrefs.GetInt("movableSC7");

        ConceptArtistAnimU2D[0].color = new Color(1, 1, 1);
        ConceptArtistAnimU2D[1].color = new Color(1, 1, 1);
        ConceptArtistAnimU2D[2].color = new Color(1, 1, 1);



        //animator
        AnimatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY8");
        // Animator is slot 7, so its keys are movableLY8 and movableSC8.
        AnimatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY8");
        AnimatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY8");
        tempmovableLY[7] = PlayerPrefs.GetInt("movableLY8");

        // The scale is a whole number, so an x scale between the stored integers such as 0.5
        // cannot come out of this line.
        AnimatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1.0f, 1.0f);
        AnimatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1.0f, 1.0f);
        AnimatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC8"), 1.0f, 1.0f);
        tempmovableSC[7] = PlayerPrefs.GetInt("movableSC8");

        AnimatorAnimU2D[0].color = new Color(1, 1, 1);
        AnimatorAnimU2D[1].color = new Color(1, 1, 1);
        AnimatorAnimU2D[2].color = new Color(1, 1, 1);

        //threedartist
        ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY9");
        // 3D artist is slot 8, so its keys are movableLY9 and movableSC9.
        ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY9");
        ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY9");
        tempmovableLY[8] = PlayerPrefs.GetInt("movableLY9");

        ThreeDArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1.0f, 1.0f);
        ThreeDArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1.0f, 1.0f);
        ThreeDArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC9"), 1.0f, 1.0f);
        tempmovableSC[8] = PlayerPrefs.GetInt("movableSC9");

        ThreeDArtistAnimU2D[0].color = new Color(1, 1, 1);
        ThreeDArtistAnimU2D[1].color = new Color(1, 1, 1);
        ThreeDArtistAnimU2D[2].color = new Color(1, 1, 1);

        //musician
        MusicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY10");
        // Musician is slot 9. It is the first block with two-digit keys, movableLY10 and
        // movableSC10, which are written as literals here rather than built from (i +
        // 1).ToString() as in the loops.
        MusicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY10");
        MusicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY10");
        // Index 9 pairs with key 10, following the same offset of one.
        tempmovableLY[9] = PlayerPrefs.GetInt("movableLY10");

        MusicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1.0f, 1.0f);
        MusicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1.0f, 1.0f);
        MusicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC10"), 1.0f, 1.0f);
        tempmovableSC[9] = PlayerPrefs.GetInt("movableSC10");

        MusicianAnimU2D[0].color = new Color(1, 1, 1);
        MusicianAnimU2D[1].color = new Color(1, 1, 1);
        MusicianAnimU2D[2].color = new Color(1, 1, 1);

        //gamesfx
        GameSFXAnimUW[0].depth = PlayerPrefs.GetInt("movableLY11");
        // Game SFX is slot 10, so its keys are movableLY11 and movableSC11.
        GameSFXAnimUW[1].depth = PlayerPrefs.GetInt("movableLY11");
        GameSFXAnimUW[2].depth = PlayerPrefs.GetInt("movableLY11");
        tempmovableLY[10] = PlayerPrefs.GetInt("movableLY11");

        // A stored -1 gives these three sprites (-1, 1, 1), and a stored 1 gives (1, 1, 1).
        GameSFXAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1.0f, 1.0f);
        GameSFXAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1.0f, 1.0f);
        GameSFXAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC11"), 1.0f, 1.0f);
        tempmovableSC[10] = PlayerPrefs.GetInt("movableSC11");

        GameSFXAnimU2D[0].color = new Color(1, 1, 1);
        GameSFXAnimU2D[1].color = new Color(1, 1, 1);
        GameSFXAnimU2D[2].color = new Color(1, 1, 1);

        //seniorprogrammer
        SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY12");
        // Senior programmer is slot 11, so its keys are movableLY12 and movableSC12.
        SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY12");
        SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY12");
        tempmovableLY[11] = PlayerPrefs.GetInt("movableLY12");

        SeniorProgrammerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1.0f, 1.0f);
        SeniorProgrammerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1.0f, 1.0f);
        SeniorProgrammerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC12"), 1.0f, 1.0f);
        // tempmovableSC[11] is set from the same key as the three transforms, so array and scene
        // agree.
        tempmovableSC[11] = PlayerPrefs.GetInt("movableSC12");

        SeniorProgrammerAnimU2D[0].color = new Color(1, 1, 1);
        SeniorProgrammerAnimU2D[1].color = new Color(1, 1, 1);
        SeniorProgrammerAnimU2D[2].color = new Color(1, 1, 1);

        //projectmanager
        ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY13");
        // Project manager is slot 12, so its keys are movableLY13 and movableSC13.
        ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY13");
        ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY13");
        tempmovableLY[12] = PlayerPrefs.GetInt("movableLY13");

        ProjectManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1.0f, 1.0f);
        ProjectManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1.0f, 1.0f);
        ProjectManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC13"), 1.0f, 1.0f);
        tempmovableSC[12] = PlayerPrefs.GetInt("movableSC13");

        ProjectManagerAnimU2D[0].color = new Color(1, 1, 1);
        ProjectManagerAnimU2D[1].color = new Color(1, 1, 1);
        ProjectManagerAnimU2D[2].color = new Color(1, 1, 1);

        //gamedesigner
        GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY14");
        // Game designer is slot 13, so its keys are movableLY14 and movableSC14.
        GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY14");
        GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY14");
        // Index 13 of the layer working array is overwritten with the stored depth.
        tempmovableLY[13] = PlayerPrefs.GetInt("movableLY14");

        GameDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1.0f, 1.0f);
        GameDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1.0f, 1.0f);
        GameDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC14"), 1.0f, 1.0f);
        tempmovableSC[13] = PlayerPrefs.GetInt("movableSC14");

        GameDesignerAnimU2D[0].color = new Color(1, 1, 1);
        GameDesignerAnimU2D[1].color = new Color(1, 1, 1);
        GameDesignerAnimU2D[2].color = new Color(1, 1, 1);



        //seniorartist
        SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY15");
        // Senior artist is slot 14, so its keys are movableLY15 and movableSC15.
        SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY15");
        SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY15");
        tempmovableLY[14] = PlayerPrefs.GetInt("movableLY15");

        SeniorArtistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1.0f, 1.0f);
        SeniorArtistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1.0f, 1.0f);
        SeniorArtistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC15"), 1.0f, 1.0f);
        tempmovableSC[14] = PlayerPrefs.GetInt("movableSC15");

        SeniorArtistAnimU2D[0].color = new Color(1, 1, 1);
        SeniorArtistAnimU2D[1].color = new Color(1, 1, 1);
        SeniorArtistAnimU2D[2].color = new Color(1, 1, 1);

        //gamemusicdesigner
        GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY16");
        // Game music designer is slot 15, so its keys are movableLY16 and movableSC16.
        GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY16");
        GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY16");
        tempmovableLY[15] = PlayerPrefs.GetInt("movableLY16");

        GameMusicDesignerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1.0f, 1.0f);
        GameMusicDesignerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1.0f, 1.0f);
        GameMusicDesignerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC16"), 1.0f, 1.0f);
        // The scale copy at index 15 matches the three transforms above.
        tempmovableSC[15] = PlayerPrefs.GetInt("movableSC16");

        GameMusicDesignerAnimU2D[0].color = new Color(1, 1, 1);
        GameMusicDesignerAnimU2D[1].color = new Color(1, 1, 1);
        GameMusicDesignerAnimU2D[2].color = new Color(1, 1, 1);



        //businessintelligence
        BusinessIntelligenceAnimUW[0].depth= PlayerPrefs.GetInt("movableLY17");
        // Business intelligence is slot 16, so its keys are movableLY17 and movableSC17.
        BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt("movableLY17");
        BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt("movableLY17");
        tempmovableLY[16] = PlayerPrefs.GetInt("movableLY17");

        // This reads the same key as the next two lines, so the three sprites share one x scale.
        BusinessIntelligenceAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"),1.0f,1.0f);
        BusinessIntelligenceAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1.0f, 1.0f);
        BusinessIntelligenceAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC17"), 1.0f, 1.0f);
        tempmovableSC[16] = PlayerPrefs.GetInt("movableSC17");

        BusinessIntelligenceAnimU2D[0].color = new Color(1, 1, 1);
        BusinessIntelligenceAnimU2D[1].color = new Color(1, 1, 1);
        BusinessIntelligenceAnimU2D[2].color = new Color(1, 1, 1);


        //liveproduction
        LiveProductionAnimUW[0].depth= PlayerPrefs.GetInt("movableLY18");
        // Live production is slot 17, so its keys are movableLY18 and movableSC18.
        LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt("movableLY18");
        LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt("movableLY18");
        tempmovableLY[17] = PlayerPrefs.GetInt("movableLY18");

        LiveProductionAnim[0].transform.localScale= new Vector3(PlayerPrefs.GetInt("movableSC18"), 1.0f, 1.0f);
        LiveProductionAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1.0f, 1.0f);
        LiveProductionAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC18"), 1.0f, 1.0f);
        tempmovableSC[17] = PlayerPrefs.GetInt("movableSC18");

        LiveProductionAnimU2D[0].color = new Color(1, 1, 1);
        LiveProductionAnimU2D[1].color = new Color(1, 1, 1);
        LiveProductionAnimU2D[2].color = new Color(1, 1, 1);

        //publicrelations
        PublicRelationsAnimUW[0].depth= PlayerPrefs.GetInt("movableLY19");
        // Public relations is slot 18, so its keys are movableLY19 and movableSC19.
        PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt("movableLY19");
        PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt("movableLY19");
        tempmovableLY[18] = PlayerPrefs.GetInt("movableLY19");

        PublicRelationsAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1.0f, 1.0f);
        PublicRelationsAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1.0f, 1.0f);
        PublicRelationsAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC19"), 1.0f, 1.0f);
        tempmovableSC[18] = PlayerPrefs.GetInt("movableSC19");

        PublicRelationsAnimU2D[0].color = new Color(1, 1, 1);
        PublicRelationsAnimU2D[1].color = new Color(1, 1, 1);
        PublicRelationsAnimU2D[2].color = new Color(1, 1, 1);

        //translationcor
        TranslationCoordinatorAnimUW[0].depth= PlayerPrefs.GetInt("movableLY20");
        // Translation coordinator is slot 19, so its keys are movableLY20 and movableSC20.
        TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY20");
        TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY20");
        tempmovableLY[19] = PlayerPrefs.GetInt("movableLY20");

        TranslationCoordinatorAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1.0f, 1.0f);
        TranslationCoordinatorAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1.0f, 1.0f);
        TranslationCoordinatorAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC20"), 1.0f, 1.0f);
        // Index 19 of the scale working array mirrors movableSC20.
        tempmovableSC[19] = PlayerPrefs.GetInt("movableSC20");

        TranslationCoordinatorAnimU2D[0].color = new Color(1, 1, 1);
        TranslationCoordinatorAnimU2D[1].color = new Color(1, 1, 1);
        TranslationCoordinatorAnimU2D[2].color = new Color(1, 1, 1);




        //gamewriter
        GameWriterAnimUW[0] .depth = PlayerPrefs.GetInt("movableLY21");
        // Game writer is slot 20, so its keys are movableLY21 and movableSC21.
        GameWriterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY21");
        GameWriterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY21");
        tempmovableLY[20] = PlayerPrefs.GetInt("movableLY21");

        GameWriterAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1.0f, 1.0f);
        GameWriterAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1.0f, 1.0f);
        GameWriterAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC21"), 1.0f, 1.0f);
        tempmovableSC[20] = PlayerPrefs.GetInt("movableSC21");

        GameWriterAnimU2D[0].color = new Color(1, 1, 1);
        GameWriterAnimU2D[1].color = new Color(1, 1, 1);
        GameWriterAnimU2D[2].color = new Color(1, 1, 1);



        //operationsmanager
        OperationsManagerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY22");
        // Operations manager is slot 21, so its keys are movableLY22 and movableSC22.
        OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY22");
        OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY22");
        tempmovableLY[21] = PlayerPrefs.GetInt("movableLY22");

        OperationsManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1.0f, 1.0f);
        OperationsManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1.0f, 1.0f);
        OperationsManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC22"), 1.0f, 1.0f);
        tempmovableSC[21] = PlayerPrefs.GetInt("movableSC22");

        OperationsManagerAnimU2D[0].color = new Color(1, 1, 1);
        OperationsManagerAnimU2D[1].color = new Color(1, 1, 1);
        OperationsManagerAnimU2D[2].color = new Color(1, 1, 1);


        //datascientist
        DataScientistAnimUW[0].depth= PlayerPrefs.GetInt("movableLY23");
        // Data scientist is slot 22, so its keys are movableLY23 and movableSC23.
        DataScientistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY23");
        DataScientistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY23");
        tempmovableLY[22] = PlayerPrefs.GetInt("movableLY23");

        DataScientistAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1.0f, 1.0f);
        DataScientistAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1.0f, 1.0f);
        DataScientistAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC23"), 1.0f, 1.0f);
        tempmovableSC[22] = PlayerPrefs.GetInt("movableSC23");

        DataScientistAnimU2D[0].color = new Color(1, 1, 1);
        DataScientistAnimU2D[1].color = new Color(1, 1, 1);
        DataScientistAnimU2D[2].color = new Color(1, 1, 1);



        //useracquisitionmanager
        UserAcquisitionManagerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY24");
        // User acquisition manager is slot 23, so its keys are movableLY24 and movableSC24.
        UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY24");
        UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY24");
        tempmovableLY[23] = PlayerPrefs.GetInt("movableLY24");

        UserAcquisitionManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1.0f, 1.0f);
        UserAcquisitionManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1.0f, 1.0f);
        UserAcquisitionManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC24"), 1.0f, 1.0f);
        tempmovableSC[23] = PlayerPrefs.GetInt("movableSC24");

        UserAcquisitionManagerAnimU2D[0].color = new Color(1, 1, 1);
        UserAcquisitionManagerAnimU2D[1].color = new Color(1, 1, 1);
        UserAcquisitionManagerAnimU2D[2].color = new Color(1, 1, 1);



        //accountmanager
        AccountManagerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY25");
        // Account manager is slot 24, so its keys are movableLY25 and movableSC25.
        AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY25");
        AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY25");
        tempmovableLY[24] = PlayerPrefs.GetInt("movableLY25");

        AccountManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1.0f, 1.0f);
        AccountManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1.0f, 1.0f);
        AccountManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC25"), 1.0f, 1.0f);
        tempmovableSC[24] = PlayerPrefs.GetInt("movableSC25");

        AccountManagerAnimU2D[0].color = new Color(1, 1, 1);
        AccountManagerAnimU2D[1].color = new Color(1, 1, 1);
        AccountManagerAnimU2D[2].color = new Color(1, 1, 1);




        //businessdevelopment
        BusinessDevelopmentAnimUW[0].depth= PlayerPrefs.GetInt("movableLY26");
        // Business development is slot 25, so its keys are movableLY26 and movableSC26.
        BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt("movableLY26");
        BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt("movableLY26");
        tempmovableLY[25] = PlayerPrefs.GetInt("movableLY26");

        BusinessDevelopmentAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1.0f, 1.0f);
        BusinessDevelopmentAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1.0f, 1.0f);
        BusinessDevelopmentAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC26"), 1.0f, 1.0f);
        tempmovableSC[25] = PlayerPrefs.GetInt("movableSC26");

        BusinessDevelopmentAnimU2D[0].color = new Color(1, 1, 1);
        BusinessDevelopmentAnimU2D[1].color = new Color(1, 1, 1);
        BusinessDevelopmentAnimU2D[2].color = new Color(1, 1, 1);




        //brandmanager
        BrandManagerAnimUW[0] .depth = PlayerPrefs.GetInt("movableLY27");
        // Brand manager is slot 26, so its keys are movableLY27 and movableSC27.
        BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY27");
        BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY27");
        tempmovableLY[26] = PlayerPrefs.GetInt("movableLY27");

        BrandManagerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1.0f, 1.0f);
        BrandManagerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1.0f, 1.0f);
        BrandManagerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC27"), 1.0f, 1.0f);
        tempmovableSC[26] = PlayerPrefs.GetInt("movableSC27");

        BrandManagerAnimU2D[0].color = new Color(1, 1, 1);
        BrandManagerAnimU2D[1].color = new Color(1, 1, 1);
        BrandManagerAnimU2D[2].color = new Color(1, 1, 1);

        //executiverproducer
        ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY28");
        // Executive producer is slot 27, so its keys are movableLY28 and movableSC28.
        ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY28");
        ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY28");
        tempmovableLY[27] = PlayerPrefs.GetInt("movableLY28");

        ExecutiveProducerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1.0f, 1.0f);
        ExecutiveProducerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1.0f, 1.0f);
        ExecutiveProducerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC28"), 1.0f, 1.0f);
        tempmovableSC[27] = PlayerPrefs.GetInt("movableSC28");

        ExecutiveProducerAnimU2D[0].color = new Color(1, 1, 1);
        ExecutiveProducerAnimU2D[1].color = new Color(1, 1, 1);
        ExecutiveProducerAnimU2D[2].color = new Color(1, 1, 1);



        //ceo
        CEOAnimUW[0].depth = PlayerPrefs.GetInt("movableLY29");
        // CEO is slot 28, so its keys are movableLY29 and movableSC29. It is the last named block
        // before the generic range that starts at slot 29.
        CEOAnimUW[1].depth = PlayerPrefs.GetInt("movableLY29");
        CEOAnimUW[2].depth = PlayerPrefs.GetInt("movableLY29");
        tempmovableLY[28] = PlayerPrefs.GetInt("movableLY29");

        CEOAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1.0f, 1.0f);
        CEOAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1.0f, 1.0f);
        CEOAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC29"), 1.0f, 1.0f);
        tempmovableSC[28] = PlayerPrefs.GetInt("movableSC29");

        CEOAnimU2D[0].color = new Color(1, 1, 1);
        CEOAnimU2D[1].color = new Color(1, 1, 1);
        CEOAnimU2D[2].color = new Color(1, 1, 1);
        
        // Slots 29 to 80 have no character arrays and use one object per slot from the shared
        // arrays. For example, i = 29 reads movableLY30 and movableSC30, and i = 80 reads
        // movableLY81 and movableSC81.
        for (int i = 29; i < 81; i++)
        {
            //overall
            activateCommonobjectsUW[i].depth= PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());
            // The working layer copy uses the same index as the object, with no offset; only the
            // key carries the +1.
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());

            // Here the scale goes on the slot object's own transform, whereas the named blocks set
            // it on each of their three sprites.
            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i+1).ToString()), 1.0f, 1.0f);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1).ToString());
            

            // The tint reset happens per object, matching the named blocks.
            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);

        }

        //caretaker
        caretakerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY82");
        // The generic range stops at 80, so slot 81, the caretaker, is handled through its own
        // arrays with keys movableLY82 and movableSC82.
        caretakerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY82");
        caretakerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY82");
        tempmovableLY[81] = PlayerPrefs.GetInt("movableLY82");

        // The three caretaker sprites share the one stored x scale, as in the other named blocks.
        caretakerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"), 1.0f, 1.0f);
        caretakerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"), 1.0f, 1.0f);
        caretakerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC82"),1.0f,1.0f);
        tempmovableSC[81] = PlayerPrefs.GetInt("movableSC82");

        caretakerAnimU2D[0].color = new Color(1, 1, 1);
        caretakerAnimU2D[1].color = new Color(1, 1, 1);
        caretakerAnimU2D[2].color = new Color(1, 1, 1);

        //dog
        dogAimUW[0].depth= PlayerPrefs.GetInt("movableLY83");
        // The dog is slot 82, so its keys are movableLY83 and movableSC83. Its arrays follow the
        // same three-element pattern as the other named blocks.
        dogAimUW[1].depth = PlayerPrefs.GetInt("movableLY83");
        dogAimUW[2].depth = PlayerPrefs.GetInt("movableLY83");
        tempmovableLY[82] = PlayerPrefs.GetInt("movableLY83");

        dogAim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1.0f, 1.0f);
        dogAim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1.0f, 1.0f);
        dogAim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC83"), 1.0f, 1.0f);
        tempmovableSC[82] = PlayerPrefs.GetInt("movableSC83");

        dogAimU2D[0].color=new Color(1,1,1);
        dogAimU2D[1].color = new Color(1, 1, 1);
        dogAimU2D[2].color = new Color(1, 1, 1);

        // The exclusive bound 85 covers exactly slots 83 and 84, which read keys 84 and 85. Slot
        // 85 is the named server block below.
        for (int i = 83; i < 85; i++)       
        {
            //overall
            activateCommonobjectsUW[i].depth= PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());
            // The working copy at index i matches the depth just applied to
            // activateCommonobjectsUW[i].
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());

            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1).ToString()), 1.0f, 1.0f);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1).ToString());


            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);
        }

        //server
        serverAnimUW[0].depth= PlayerPrefs.GetInt("movableLY86");
        // The server is slot 85, so its keys are movableLY86 and movableSC86.
        serverAnimUW[1].depth = PlayerPrefs.GetInt("movableLY86");
        serverAnimUW[2].depth = PlayerPrefs.GetInt("movableLY86");
        tempmovableLY[85] = PlayerPrefs.GetInt("movableLY86");

        serverAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1.0f, 1.0f);
        serverAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1.0f, 1.0f);
        serverAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC86"), 1.0f, 1.0f);
        tempmovableSC[85] = PlayerPrefs.GetInt("movableSC86");

        serverAnimU2D[0].color = new Color(1, 1, 1);
        serverAnimU2D[1].color = new Color(1, 1, 1);
        serverAnimU2D[2].color = new Color(1, 1, 1);

        //chef
        chefAnimUW[0].depth= PlayerPrefs.GetInt("movableLY87");
        // The chef is slot 86, so its keys are movableLY87 and movableSC87.
        chefAnimUW[1].depth = PlayerPrefs.GetInt("movableLY87");
        chefAnimUW[2].depth = PlayerPrefs.GetInt("movableLY87");
        tempmovableLY[86] = PlayerPrefs.GetInt("movableLY87");

        chefAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1.0f, 1.0f);
        chefAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1.0f, 1.0f);
        chefAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC87"), 1.0f, 1.0f);
        tempmovableSC[86] = PlayerPrefs.GetInt("movableSC87");

        chefAnimU2D[0].color = new Color(1, 1, 1);
        chefAnimU2D[1].color = new Color(1, 1, 1);
        chefAnimU2D[2].color = new Color(1, 1, 1);

        //networkarchitect
        networkArchitectAnimUW[0].depth= PlayerPrefs.GetInt("movableLY88");
        // Network architect is slot 87, so its keys are movableLY88 and movableSC88.
        networkArchitectAnimUW[1].depth = PlayerPrefs.GetInt("movableLY88");
        networkArchitectAnimUW[2].depth = PlayerPrefs.GetInt("movableLY88");
        tempmovableLY[87] = PlayerPrefs.GetInt("movableLY88");

        networkArchitectAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1.0f, 1.0f);
        networkArchitectAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1.0f, 1.0f);
        networkArchitectAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC88"), 1.0f, 1.0f);
        tempmovableSC[87] = PlayerPrefs.GetInt("movableSC88");

        networkArchitectAnimU2D[0].color = new Color(1, 1, 1);
        networkArchitectAnimU2D[1].color = new Color(1, 1, 1);
        networkArchitectAnimU2D[2].color = new Color(1, 1, 1);

        //cashier
        cashierAnimUW[0].depth = PlayerPrefs.GetInt("movableLY89");
        // The cashier is slot 88, so its keys are movableLY89 and movableSC89.
        cashierAnimUW[1].depth = PlayerPrefs.GetInt("movableLY89");
        cashierAnimUW[2].depth = PlayerPrefs.GetInt("movableLY89");
        tempmovableLY[88] = PlayerPrefs.GetInt("movableLY89");

        cashierAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1.0f, 1.0f);
        cashierAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1.0f, 1.0f);
        cashierAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC89"), 1.0f, 1.0f);
        tempmovableSC[88] = PlayerPrefs.GetInt("movableSC89");

        cashierAnimU2D[0].color = new Color(1, 1, 1);
        cashierAnimU2D[1].color = new Color(1, 1, 1);
        cashierAnimU2D[2].color = new Color(1, 1, 1);

        //securityone
        securityOneAnimUW[0].depth= PlayerPrefs.GetInt("movableLY90");
        // Security one is slot 89, so its keys are movableLY90 and movableSC90.
        securityOneAnimUW[1].depth = PlayerPrefs.GetInt("movableLY90");
        securityOneAnimUW[2].depth = PlayerPrefs.GetInt("movableLY90");
        tempmovableLY[89] = PlayerPrefs.GetInt("movableLY90");

        securityOneAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1.0f, 1.0f);
        securityOneAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1.0f, 1.0f);
        securityOneAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC90"), 1.0f, 1.0f);
        tempmovableSC[89] = PlayerPrefs.GetInt("movableSC90");

        securityOneAnimU2D[0].color = new Color(1, 1, 1);
        securityOneAnimU2D[1].color = new Color(1, 1, 1);
        securityOneAnimU2D[2].color = new Color(1, 1, 1);

        //cleaner
        cleanerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY91");
        // The cleaner is slot 90, so its keys are movableLY91 and movableSC91.
        cleanerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY91");
        cleanerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY91");
        tempmovableLY[90] = PlayerPrefs.GetInt("movableLY91");

        cleanerAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1.0f, 1.0f);
        cleanerAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1.0f, 1.0f);
        cleanerAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC91"), 1.0f, 1.0f);
        tempmovableSC[90] = PlayerPrefs.GetInt("movableSC91");

        cleanerAnimU2D[0].color = new Color(1, 1, 1);
        cleanerAnimU2D[1].color = new Color(1, 1, 1);
        cleanerAnimU2D[2].color = new Color(1, 1, 1);

        //datatechnician
        dataTechnicianAnimUW[0].depth= PlayerPrefs.GetInt("movableLY92");
        // Data technician is slot 91, so its keys are movableLY92 and movableSC92.
        dataTechnicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY92");
        dataTechnicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY92");
        tempmovableLY[91] = PlayerPrefs.GetInt("movableLY92");

        dataTechnicianAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1.0f, 1.0f);
        dataTechnicianAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1.0f, 1.0f);
        dataTechnicianAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC92"), 1.0f, 1.0f);
        tempmovableSC[91] = PlayerPrefs.GetInt("movableSC92");

        dataTechnicianAnimU2D[0].color = new Color(1, 1, 1);
        dataTechnicianAnimU2D[1].color = new Color(1, 1, 1);
        dataTechnicianAnimU2D[2].color = new Color(1, 1, 1);

        //securitytwoanim
        securitytwoAnimUW[0].depth= PlayerPrefs.GetInt("movableLY93");
        // Security two is slot 92, so its keys are movableLY93 and movableSC93. It is the last
        // named slot.
        securitytwoAnimUW[1].depth = PlayerPrefs.GetInt("movableLY93");
        securitytwoAnimUW[2].depth = PlayerPrefs.GetInt("movableLY93");
        tempmovableLY[92] = PlayerPrefs.GetInt("movableLY93");

        securitytwoAnim[0].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1.0f, 1.0f);
        securitytwoAnim[1].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1.0f, 1.0f);
        securitytwoAnim[2].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC93"), 1.0f, 1.0f);
        tempmovableSC[92] = PlayerPrefs.GetInt("movableSC93");

        securitytwoAnimU2D[0].color = new Color(1, 1, 1);
        securitytwoAnimU2D[1].color = new Color(1, 1, 1);
        securitytwoAnimU2D[2].color = new Color(1, 1, 1);

        // Slots 93 to 110 read keys 94 to 111. With this range, every index from 0 to 110 has been
        // written once (index 0 twice). So tempmovableLY, tempmovableSC, activateCommonobjectsUW,
        // activateCommonobjectsU2D and activateCommonobjects need at least 111 entries.
        for (int i = 93; i < 111; i++)
        {

            activateCommonobjectsUW[i].depth= PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());
            tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1).ToString());

            // This sets the same integer x scale rule as above, so a stored 1 or -1 leaves y and z
            // at 1.
            activateCommonobjects[i].transform.localScale = new Vector3(PlayerPrefs.GetInt("movableSC" + (i + 1).ToString()), 1.0f, 1.0f);
            tempmovableSC[i] = PlayerPrefs.GetInt("movableSC" + (i + 1).ToString());


            activateCommonobjectsU2D[i].color = new Color(1, 1, 1);
        }    
        // This is called only after every slot's depth, scale and tint have been restored, so it
        // runs against the stored layout.
        newGamePopupCommon(true);

        // The label keeps only its prefix, with no layer number after it.
        editMenuLayerLabel.text = "Layer : ";
        // GetComponentInChildren searches ExitLayout and its children for the first BoxCollider on
        // an active object. If none is found it returns null, and the enabled access then throws.
        ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = true;
        // The flag is reset to false on every close, whatever its value was.
        testonce = false;

        // Background entries 0 to 8 each have a pair of components, one in BGSUDSV and one in
        // BGSBC, and both are enabled. Both arrays therefore need at least nine entries.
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


    #endregion
}
