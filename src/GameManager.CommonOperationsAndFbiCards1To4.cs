/*
 * Shows or hides scene objects of the game manager based on saved player preferences and button
 * clicks. commonOperations reads thirty-six saved operation levels in groups of four and, for each
 * group, shows either its normal objects or its question-mark objects. The three
 * AnimXActivateSprite methods pick one of three animation variants across every character array,
 * and the dog's two objects, by activating that index and deactivating the other two. The four
 * fbicard click handlers all do the same thing: swap fbiScene1 for fbiScene2, pass a random number
 * from 1 to 5 to CommonFbiClicks, then reset the "trackfbi" preference and the two earth flags.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.Security.Cryptography;
using System.Text;

public partial class GameManager : MonoBehaviour
{
    #region Common operation method
    /// <summary>
    /// Rebuilds the operations grid from saved progress on each call, so calling it again after a
    /// level changes brings the display up to date. It only writes SetActive states and never
    /// changes PlayerPrefs. Both OperationsNormalObject and OperationsQuestionObject must hold at
    /// least 35 entries (indexes 0 to 34), or the indexing throws IndexOutOfRangeException part way
    /// through, leaving earlier groups updated and later ones not.
    /// </summary>
    public void commonOperations()
    {
        // The grid is shown only when the "viewforthenewuser" int preference is exactly 1. Any
        // other value, including the GetInt default when the key was never written, falls through
        // to the else branch. That branch only hides the custom label and leaves every normal and
        // question object in whatever state it already had.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is switched on first and stays on unless the last group (levels 32 to 35)
            // passes its check, which turns it off again further down.
            OperationsCustmLabel.gameObject.SetActive(true);

            #region
            // The levels are stored as strings and converted with int.Parse, so each of these keys
            // must already hold an integer string. Otherwise the parse throws and the rest of the
            // method does not run. Because && short-circuits, a failing level stops the later keys
            // in the same group from being parsed. A group unlocks only when all four of its
            // levels are 3 or more. For example, levels 3, 5, 3, 4 unlock it, while 3, 5, 2, 4 do
            // not.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel1")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel3")) >= 3)
            {
                // Unlocked group: the four normal objects at indexes 0 to 3 become active and the
                // matching question objects are hidden. Each index in the normal array pairs with
                // the same index in the question array.
                OperationsNormalObject[0].SetActive(true);
                OperationsNormalObject[1].SetActive(true);
                OperationsNormalObject[2].SetActive(true);
                OperationsNormalObject[3].SetActive(true);
                OperationsQuestionObject[0].SetActive(false);
                OperationsQuestionObject[1].SetActive(false);
                OperationsQuestionObject[2].SetActive(false);
                OperationsQuestionObject[3].SetActive(false);
            }
            else
            {
                // Locked group: the reverse pattern. Normal objects are hidden and question
                // placeholders are shown, so exactly one object of each pair is visible either
                // way.
                OperationsNormalObject[0].SetActive(false);
                OperationsNormalObject[1].SetActive(false);
                OperationsNormalObject[2].SetActive(false);
                OperationsNormalObject[3].SetActive(false);
                OperationsQuestionObject[0].SetActive(true);
                OperationsQuestionObject[1].SetActive(true);
                OperationsQuestionObject[2].SetActive(true);
                OperationsQuestionObject[3].SetActive(true);
            }
            #endregion

            #region
            // Second group, levels 4 to 7, driving indexes 4 to 7. Groups are judged
            // independently, so this group can unlock while the first stays locked.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel5")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel7")) >= 3)
            {
                OperationsNormalObject[4].SetActive(true);
                OperationsNormalObject[5].SetActive(true);
                OperationsNormalObject[6].SetActive(true);
                OperationsNormalObject[7].SetActive(true);
                OperationsQuestionObject[4].SetActive(false);
                OperationsQuestionObject[5].SetActive(false);
                OperationsQuestionObject[6].SetActive(false);
                OperationsQuestionObject[7].SetActive(false);
            }
            else
            {
                OperationsNormalObject[4].SetActive(false);
                OperationsNormalObject[5].SetActive(false);
                OperationsNormalObject[6].SetActive(false);
                OperationsNormalObject[7].SetActive(false);
                OperationsQuestionObject[4].SetActive(true);
                OperationsQuestionObject[5].SetActive(true);
                OperationsQuestionObject[6].SetActive(true);
                OperationsQuestionObject[7].SetActive(true);
            }
            #endregion

            #region
            // Third group, levels 8 to 11, driving indexes 8 to 11, with the same
            // all-four-at-least-3 rule.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel9")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel11")) >= 3)
            {
                OperationsNormalObject[8].SetActive(true);
                OperationsNormalObject[9].SetActive(true);
                OperationsNormalObject[10].SetActive(true);
                OperationsNormalObject[11].SetActive(true);
                OperationsQuestionObject[8].SetActive(false);
                OperationsQuestionObject[9].SetActive(false);
                OperationsQuestionObject[10].SetActive(false);
                OperationsQuestionObject[11].SetActive(false);
            }
            else
            {
                OperationsNormalObject[8].SetActive(false);
                OperationsNormalObject[9].SetActive(false);
                OperationsNormalObject[10].SetActive(false);
                OperationsNormalObject[11].SetActive(false);
                OperationsQuestionObject[8].SetActive(true);
                OperationsQuestionObject[9].SetActive(true);
                OperationsQuestionObject[10].SetActive(true);
                OperationsQuestionObject[11].SetActive(true);
            }
            #endregion

            #region
            // Fourth group, levels 12 to 15, driving indexes 12 to 15. For example, if only level
            // 13 is 2, all four slots 12 to 15 show question marks even though the other three
            // levels qualify.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel13")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel15")) >= 3)
            {
                OperationsNormalObject[12].SetActive(true);
                OperationsNormalObject[13].SetActive(true);
                OperationsNormalObject[14].SetActive(true);
                OperationsNormalObject[15].SetActive(true);
                OperationsQuestionObject[12].SetActive(false);
                OperationsQuestionObject[13].SetActive(false);
                OperationsQuestionObject[14].SetActive(false);
                OperationsQuestionObject[15].SetActive(false);
            }
            else
            {
                OperationsNormalObject[12].SetActive(false);
                OperationsNormalObject[13].SetActive(false);
                OperationsNormalObject[14].SetActive(false);
                OperationsNormalObject[15].SetActive(false);
                OperationsQuestionObject[12].SetActive(true);
                OperationsQuestionObject[13].SetActive(true);
                OperationsQuestionObject[14].SetActive(true);
                OperationsQuestionObject[15].SetActive(true);
            }
            #endregion

            #region
            // Fifth group, levels 16 to 19, driving indexes 16 to 19.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel17")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel19")) >= 3)
            {
                OperationsNormalObject[16].SetActive(true);
                OperationsNormalObject[17].SetActive(true);
                OperationsNormalObject[18].SetActive(true);
                OperationsNormalObject[19].SetActive(true);
                OperationsQuestionObject[16].SetActive(false);
                OperationsQuestionObject[17].SetActive(false);
                OperationsQuestionObject[18].SetActive(false);
                OperationsQuestionObject[19].SetActive(false);
            }
            else
            {
                OperationsNormalObject[16].SetActive(false);
                OperationsNormalObject[17].SetActive(false);
                OperationsNormalObject[18].SetActive(false);
                OperationsNormalObject[19].SetActive(false);
                OperationsQuestionObject[16].SetActive(true);
                OperationsQuestionObject[17].SetActive(true);
                OperationsQuestionObject[18].SetActive(true);
                OperationsQuestionObject[19].SetActive(true);
            }
            #endregion

            #region
            // Sixth group, levels 20 to 23, driving indexes 20 to 23.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel21")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel23")) >= 3)
            {
                OperationsNormalObject[20].SetActive(true);
                OperationsNormalObject[21].SetActive(true);
                OperationsNormalObject[22].SetActive(true);
                OperationsNormalObject[23].SetActive(true);
                OperationsQuestionObject[20].SetActive(false);
                OperationsQuestionObject[21].SetActive(false);
                OperationsQuestionObject[22].SetActive(false);
                OperationsQuestionObject[23].SetActive(false);
            }
            else
            {
                OperationsNormalObject[20].SetActive(false);
                OperationsNormalObject[21].SetActive(false);
                OperationsNormalObject[22].SetActive(false);
                OperationsNormalObject[23].SetActive(false);
                OperationsQuestionObject[20].SetActive(true);
                OperationsQuestionObject[21].SetActive(true);
                OperationsQuestionObject[22].SetActive(true);
                OperationsQuestionObject[23].SetActive(true);
            }
            #endregion

            #region
            // Seventh group, levels 24 to 27, driving indexes 24 to 27.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel25")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel27")) >= 3)
            {
                OperationsNormalObject[24].SetActive(true);
                OperationsNormalObject[25].SetActive(true);
                OperationsNormalObject[26].SetActive(true);
                OperationsNormalObject[27].SetActive(true);
                OperationsQuestionObject[24].SetActive(false);
                OperationsQuestionObject[25].SetActive(false);
                OperationsQuestionObject[26].SetActive(false);
                OperationsQuestionObject[27].SetActive(false);
            }
            else
            {
                OperationsNormalObject[24].SetActive(false);
                OperationsNormalObject[25].SetActive(false);
                OperationsNormalObject[26].SetActive(false);
                OperationsNormalObject[27].SetActive(false);
                OperationsQuestionObject[24].SetActive(true);
                OperationsQuestionObject[25].SetActive(true);
                OperationsQuestionObject[26].SetActive(true);
                OperationsQuestionObject[27].SetActive(true);
            }
            #endregion

            #region
            // Eighth group, levels 28 to 31, driving indexes 28 to 31.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel28")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel29")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel30")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel31")) >= 3)
            {
                OperationsNormalObject[28].SetActive(true);
                OperationsNormalObject[29].SetActive(true);
                OperationsNormalObject[30].SetActive(true);
                OperationsNormalObject[31].SetActive(true);
                OperationsQuestionObject[28].SetActive(false);
                OperationsQuestionObject[29].SetActive(false);
                OperationsQuestionObject[30].SetActive(false);
                OperationsQuestionObject[31].SetActive(false);
            }
            else
            {
                OperationsNormalObject[28].SetActive(false);
                OperationsNormalObject[29].SetActive(false);
                OperationsNormalObject[30].SetActive(false);
                OperationsNormalObject[31].SetActive(false);
                OperationsQuestionObject[28].SetActive(true);
                OperationsQuestionObject[29].SetActive(true);
                OperationsQuestionObject[30].SetActive(true);
                OperationsQuestionObject[31].SetActive(true);
            }
            #endregion

            #region
            // Last group. It reads four levels (32 to 35) but toggles only three slots, indexes 32
            // to 34, so this group sets the 35-entry minimum for both arrays.
            if (int.Parse(PlayerPrefs.GetString("operationsLevel32")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel33")) >= 3
                && int.Parse(PlayerPrefs.GetString("operationsLevel34")) >= 3 && int.Parse(PlayerPrefs.GetString("operationsLevel35")) >= 3)
            {
                OperationsNormalObject[32].SetActive(true);
                OperationsNormalObject[33].SetActive(true);
                OperationsNormalObject[34].SetActive(true);
                // The custom label turned on at the top is hidden only by this group's result. It
                // depends on levels 32 to 35 alone, not on whether the earlier groups passed.
                OperationsCustmLabel.gameObject.SetActive(false);
                OperationsQuestionObject[32].SetActive(false);
                OperationsQuestionObject[33].SetActive(false);
                OperationsQuestionObject[34].SetActive(false);
            }
            else
            {
                // When this group is locked the label keeps the active state set at the top of the
                // method.
                OperationsNormalObject[32].SetActive(false);
                OperationsNormalObject[33].SetActive(false);
                OperationsNormalObject[34].SetActive(false);
                OperationsQuestionObject[32].SetActive(true);
                OperationsQuestionObject[33].SetActive(true);
                OperationsQuestionObject[34].SetActive(true);
            }
            #endregion
        }
        else
            OperationsCustmLabel.gameObject.SetActive(false);

    }
    #endregion

    #region  function to active sprite(male animation)
    /// <summary>
    /// Selects animation variant 0 for every character by making element 0 of each three-element
    /// array active and elements 1 and 2 inactive. Every array listed here must hold at least three
    /// GameObjects. The three variant methods touch the same arrays, so calling any one of them
    /// fully replaces the choice made by another.
    /// </summary>
    public void AnimZeroActivateSprite()
    {
        // Each array is handled the same way: one SetActive(true) for the chosen index and
        // SetActive(false) for the other two, so only one variant is visible per character.
        SelfEmployedAnim[0].SetActive(true);
        SelfEmployedAnim[1].SetActive(false);
        SelfEmployedAnim[2].SetActive(false);
        SelfEmployedFemaleAnim[0].SetActive(true);
        SelfEmployedFemaleAnim[1].SetActive(false);
        SelfEmployedFemaleAnim[2].SetActive(false);
        SEOSpecialistAnim[0].SetActive(true);
        SEOSpecialistAnim[1].SetActive(false);
        SEOSpecialistAnim[2].SetActive(false);
        HiringManagerAnim[0].SetActive(true);
        HiringManagerAnim[1].SetActive(false);
        HiringManagerAnim[2].SetActive(false);
        ProjectManagerAnim[0].SetActive(true);
        ProjectManagerAnim[1].SetActive(false);
        ProjectManagerAnim[2].SetActive(false);
        OperationsManagerAnim[0].SetActive(true);
        OperationsManagerAnim[1].SetActive(false);
        OperationsManagerAnim[2].SetActive(false);
        AccountManagerAnim[0].SetActive(true);
        AccountManagerAnim[1].SetActive(false);
        AccountManagerAnim[2].SetActive(false);
        ExecutiveProducerAnim[0].SetActive(true);
        ExecutiveProducerAnim[1].SetActive(false);
        ExecutiveProducerAnim[2].SetActive(false);
        CEOAnim[0].SetActive(true);
        CEOAnim[1].SetActive(false);
        CEOAnim[2].SetActive(false);
        JuniorProgrammerAnim[0].SetActive(true);
        JuniorProgrammerAnim[1].SetActive(false);
        JuniorProgrammerAnim[2].SetActive(false);
        SeniorProgrammerAnim[0].SetActive(true);
        SeniorProgrammerAnim[1].SetActive(false);
        SeniorProgrammerAnim[2].SetActive(false);
        QATesterAnim[0].SetActive(true);
        QATesterAnim[1].SetActive(false);
        QATesterAnim[2].SetActive(false);
        DataScientistAnim[0].SetActive(true);
        DataScientistAnim[1].SetActive(false);
        DataScientistAnim[2].SetActive(false);
        JuniorArtistAnim[0].SetActive(true);
        JuniorArtistAnim[1].SetActive(false);
        JuniorArtistAnim[2].SetActive(false);
        GameDesignerAnim[0].SetActive(true);
        GameDesignerAnim[1].SetActive(false);
        GameDesignerAnim[2].SetActive(false);
        ThreeDArtistAnim[0].SetActive(true);
        ThreeDArtistAnim[1].SetActive(false);
        ThreeDArtistAnim[2].SetActive(false);
        AnimatorAnim[0].SetActive(true);
        AnimatorAnim[1].SetActive(false);
        AnimatorAnim[2].SetActive(false);
        ConceptArtistAnim[0].SetActive(true);
        ConceptArtistAnim[1].SetActive(false);
        ConceptArtistAnim[2].SetActive(false);
        SeniorArtistAnim[0].SetActive(true);
        SeniorArtistAnim[1].SetActive(false);
        SeniorArtistAnim[2].SetActive(false);
        GameSFXAnim[0].SetActive(true);
        GameSFXAnim[1].SetActive(false);
        GameSFXAnim[2].SetActive(false);
        MusicianAnim[0].SetActive(true);
        MusicianAnim[1].SetActive(false);
        MusicianAnim[2].SetActive(false);
        GameMusicDesignerAnim[0].SetActive(true);
        GameMusicDesignerAnim[1].SetActive(false);
        GameMusicDesignerAnim[2].SetActive(false);
        GameWriterAnim[0].SetActive(true);
        GameWriterAnim[1].SetActive(false);
        GameWriterAnim[2].SetActive(false);
        PublicRelationsAnim[0].SetActive(true);
        PublicRelationsAnim[1].SetActive(false);
        PublicRelationsAnim[2].SetActive(false);
        LiveProductionAnim[0].SetActive(true);
        LiveProductionAnim[1].SetActive(false);
        LiveProductionAnim[2].SetActive(false);
        TranslationCoordinatorAnim[0].SetActive(true);
        TranslationCoordinatorAnim[1].SetActive(false);
        TranslationCoordinatorAnim[2].SetActive(false);
        UserAcquisitionManagerAnim[0].SetActive(true);
        UserAcquisitionManagerAnim[1].SetActive(false);
        UserAcquisitionManagerAnim[2].SetActive(false);
        BusinessIntelligenceAnim[0].SetActive(true);
        BusinessIntelligenceAnim[1].SetActive(false);
        BusinessIntelligenceAnim[2].SetActive(false);
        BusinessDevelopmentAnim[0].SetActive(true);
        BusinessDevelopmentAnim[1].SetActive(false);
        BusinessDevelopmentAnim[2].SetActive(false);
        BrandManagerAnim[0].SetActive(true);
        BrandManagerAnim[1].SetActive(false);
        BrandManagerAnim[2].SetActive(false);
        // The staff arrays below (caretaker through security) follow the same three-slot rule as
        // the office roles above.
        caretakerAnim[0].SetActive(true);
        caretakerAnim[1].SetActive(false);
        caretakerAnim[2].SetActive(false);
        // The dog array also follows the three-slot rule; the separate dogRoll and dogNormal
        // objects are set after the loop of arrays.
        dogAim[0].SetActive(true);
        dogAim[1].SetActive(false);
        dogAim[2].SetActive(false);
        cashierAnim[0].SetActive(true);
        cashierAnim[1].SetActive(false);
        cashierAnim[2].SetActive(false);
        chefAnim[0].SetActive(true);
        chefAnim[1].SetActive(false);
        chefAnim[2].SetActive(false);
        cleanerAnim[0].SetActive(true);
        cleanerAnim[1].SetActive(false);
        cleanerAnim[2].SetActive(false);
        serverAnim[0].SetActive(true);
        serverAnim[1].SetActive(false);
        serverAnim[2].SetActive(false);
        dataTechnicianAnim[0].SetActive(true);
        dataTechnicianAnim[1].SetActive(false);
        dataTechnicianAnim[2].SetActive(false);
        networkArchitectAnim[0].SetActive(true);
        networkArchitectAnim[1].SetActive(false);
        networkArchitectAnim[2].SetActive(false);
        securityOneAnim[0].SetActive(true);
        securityOneAnim[1].SetActive(false);
        securityOneAnim[2].SetActive(false);
        securitytwoAnim[0].SetActive(true);
        securitytwoAnim[1].SetActive(false);
        securitytwoAnim[2].SetActive(false);

        // With variant 0 the dog shows its roll object and hides its normal one. This is the only
        // variant of the three that activates dogRoll.
        dogRoll.SetActive(true);
        dogNormal.SetActive(false);
    }
    #endregion

    #region  function to active sprite(female animation)
    /// <summary>
    /// Selects animation variant 1 by activating element 1 of each character array and deactivating
    /// elements 0 and 2. It covers the same arrays in the same order as the other two variant
    /// methods.
    /// </summary>
    public void AnimOneActivateSprite()
    {
        // The pattern for each array is false, true, false. Changing which arrays are listed here
        // without matching the other two methods would leave a previous variant visible on the
        // arrays left out.
        SelfEmployedAnim[0].SetActive(false);
        SelfEmployedAnim[1].SetActive(true);
        SelfEmployedAnim[2].SetActive(false);
        SelfEmployedFemaleAnim[0].SetActive(false);
        SelfEmployedFemaleAnim[1].SetActive(true);
        SelfEmployedFemaleAnim[2].SetActive(false);
        SEOSpecialistAnim[0].SetActive(false);
        SEOSpecialistAnim[1].SetActive(true);
        SEOSpecialistAnim[2].SetActive(false);
        HiringManagerAnim[0].SetActive(false);
        HiringManagerAnim[1].SetActive(true);
        HiringManagerAnim[2].SetActive(false);
        ProjectManagerAnim[0].SetActive(false);
        ProjectManagerAnim[1].SetActive(true);
        ProjectManagerAnim[2].SetActive(false);
        OperationsManagerAnim[0].SetActive(false);
        OperationsManagerAnim[1].SetActive(true);
        OperationsManagerAnim[2].SetActive(false);
        AccountManagerAnim[0].SetActive(false);
        AccountManagerAnim[1].SetActive(true);
        AccountManagerAnim[2].SetActive(false);
        ExecutiveProducerAnim[0].SetActive(false);
        ExecutiveProducerAnim[1].SetActive(true);
        ExecutiveProducerAnim[2].SetActive(false);
        CEOAnim[0].SetActive(false);
        CEOAnim[1].SetActive(true);
        CEOAnim[2].SetActive(false);
        JuniorProgrammerAnim[0].SetActive(false);
        JuniorProgrammerAnim[1].SetActive(true);
        JuniorProgrammerAnim[2].SetActive(false);
        SeniorProgrammerAnim[0].SetActive(false);
        SeniorProgrammerAnim[1].SetActive(true);
        SeniorProgrammerAnim[2].SetActive(false);
        QATesterAnim[0].SetActive(false);
        QATesterAnim[1].SetActive(true);
        QATesterAnim[2].SetActive(false);
        DataScientistAnim[0].SetActive(false);
        DataScientistAnim[1].SetActive(true);
        DataScientistAnim[2].SetActive(false);
        JuniorArtistAnim[0].SetActive(false);
        JuniorArtistAnim[1].SetActive(true);
        JuniorArtistAnim[2].SetActive(false);
        GameDesignerAnim[0].SetActive(false);
        GameDesignerAnim[1].SetActive(true);
        GameDesignerAnim[2].SetActive(false);
        ThreeDArtistAnim[0].SetActive(false);
        ThreeDArtistAnim[1].SetActive(true);
        ThreeDArtistAnim[2].SetActive(false);
        AnimatorAnim[0].SetActive(false);
        AnimatorAnim[1].SetActive(true);
        AnimatorAnim[2].SetActive(false);
        ConceptArtistAnim[0].SetActive(false);
        ConceptArtistAnim[1].SetActive(true);
        ConceptArtistAnim[2].SetActive(false);
        SeniorArtistAnim[0].SetActive(false);
        SeniorArtistAnim[1].SetActive(true);
        SeniorArtistAnim[2].SetActive(false);
        GameSFXAnim[0].SetActive(false);
        GameSFXAnim[1].SetActive(true);
        GameSFXAnim[2].SetActive(false);
        MusicianAnim[0].SetActive(false);
        MusicianAnim[1].SetActive(true);
        MusicianAnim[2].SetActive(false);
        GameMusicDesignerAnim[0].SetActive(false);
        GameMusicDesignerAnim[1].SetActive(true);
        GameMusicDesignerAnim[2].SetActive(false);
        GameWriterAnim[0].SetActive(false);
        GameWriterAnim[1].SetActive(true);
        GameWriterAnim[2].SetActive(false);
        PublicRelationsAnim[0].SetActive(false);
        PublicRelationsAnim[1].SetActive(true);
        PublicRelationsAnim[2].SetActive(false);
        LiveProductionAnim[0].SetActive(false);
        LiveProductionAnim[1].SetActive(true);
        LiveProductionAnim[2].SetActive(false);
        TranslationCoordinatorAnim[0].SetActive(false);
        TranslationCoordinatorAnim[1].SetActive(true);
        TranslationCoordinatorAnim[2].SetActive(false);
        UserAcquisitionManagerAnim[0].SetActive(false);
        UserAcquisitionManagerAnim[1].SetActive(true);
        UserAcquisitionManagerAnim[2].SetActive(false);
        BusinessIntelligenceAnim[0].SetActive(false);
        BusinessIntelligenceAnim[1].SetActive(true);
        BusinessIntelligenceAnim[2].SetActive(false);
        BusinessDevelopmentAnim[0].SetActive(false);
        BusinessDevelopmentAnim[1].SetActive(true);
        BusinessDevelopmentAnim[2].SetActive(false);
        BrandManagerAnim[0].SetActive(false);
        BrandManagerAnim[1].SetActive(true);
        BrandManagerAnim[2].SetActive(false);
        caretakerAnim[0].SetActive(false);
        caretakerAnim[1].SetActive(true);
        caretakerAnim[2].SetActive(false);
        dogAim[0].SetActive(false);
        dogAim[1].SetActive(true);
        dogAim[2].SetActive(false);
        cashierAnim[0].SetActive(false);
        cashierAnim[1].SetActive(true);
        cashierAnim[2].SetActive(false);
        chefAnim[0].SetActive(false);
        chefAnim[1].SetActive(true);
        chefAnim[2].SetActive(false);
        cleanerAnim[0].SetActive(false);
        cleanerAnim[1].SetActive(true);
        cleanerAnim[2].SetActive(false);
        serverAnim[0].SetActive(false);
        serverAnim[1].SetActive(true);
        serverAnim[2].SetActive(false);
        dataTechnicianAnim[0].SetActive(false);
        dataTechnicianAnim[1].SetActive(true);
        dataTechnicianAnim[2].SetActive(false);
        networkArchitectAnim[0].SetActive(false);
        networkArchitectAnim[1].SetActive(true);
        networkArchitectAnim[2].SetActive(false);
        securityOneAnim[0].SetActive(false);
        securityOneAnim[1].SetActive(true);
        securityOneAnim[2].SetActive(false);
        securitytwoAnim[0].SetActive(false);
        securitytwoAnim[1].SetActive(true);
        securitytwoAnim[2].SetActive(false);

        // Variant 1 hides the roll object and shows the normal dog, the same dog state that
        // variant 2 sets.
        dogRoll.SetActive(false);
        dogNormal.SetActive(true);
    }
    #endregion

    #region  function to active sprite(Old female and male animation)
    /// <summary>
    /// Selects animation variant 2 by activating element 2 of each character array and deactivating
    /// elements 0 and 1, so every array again needs at least three entries.
    /// </summary>
    public void AnimTwoActivateSprite()
    {
        // The pattern for each array is false, false, true, mirroring the other two variant
        // methods index for index.
        SelfEmployedAnim[0].SetActive(false);
        SelfEmployedAnim[1].SetActive(false);
        SelfEmployedAnim[2].SetActive(true);
        SelfEmployedFemaleAnim[0].SetActive(false);
        SelfEmployedFemaleAnim[1].SetActive(false);
        SelfEmployedFemaleAnim[2].SetActive(true);
        SEOSpecialistAnim[0].SetActive(false);
        SEOSpecialistAnim[1].SetActive(false);
        SEOSpecialistAnim[2].SetActive(true);
        HiringManagerAnim[0].SetActive(false);
        HiringManagerAnim[1].SetActive(false);
        HiringManagerAnim[2].SetActive(true);
        ProjectManagerAnim[0].SetActive(false);
        ProjectManagerAnim[1].SetActive(false);
        ProjectManagerAnim[2].SetActive(true);
        OperationsManagerAnim[0].SetActive(false);
        OperationsManagerAnim[1].SetActive(false);
        OperationsManagerAnim[2].SetActive(true);
        AccountManagerAnim[0].SetActive(false);
        AccountManagerAnim[1].SetActive(false);
        AccountManagerAnim[2].SetActive(true);
        ExecutiveProducerAnim[0].SetActive(false);
        ExecutiveProducerAnim[1].SetActive(false);
        ExecutiveProducerAnim[2].SetActive(true);
        CEOAnim[0].SetActive(false);
        CEOAnim[1].SetActive(false);
        CEOAnim[2].SetActive(true);
        JuniorProgrammerAnim[0].SetActive(false);
        JuniorProgrammerAnim[1].SetActive(false);
        JuniorProgrammerAnim[2].SetActive(true);
        SeniorProgrammerAnim[0].SetActive(false);
        SeniorProgrammerAnim[1].SetActive(false);
        SeniorProgrammerAnim[2].SetActive(true);
        QATesterAnim[0].SetActive(false);
        QATesterAnim[1].SetActive(false);
        QATesterAnim[2].SetActive(true);
        DataScientistAnim[0].SetActive(false);
        DataScientistAnim[1].SetActive(false);
        DataScientistAnim[2].SetActive(true);
        JuniorArtistAnim[0].SetActive(false);
        JuniorArtistAnim[1].SetActive(false);
        JuniorArtistAnim[2].SetActive(true);
        GameDesignerAnim[0].SetActive(false);
        GameDesignerAnim[1].SetActive(false);
        GameDesignerAnim[2].SetActive(true);
        ThreeDArtistAnim[0].SetActive(false);
        ThreeDArtistAnim[1].SetActive(false);
        ThreeDArtistAnim[2].SetActive(true);
        AnimatorAnim[0].SetActive(false);
        AnimatorAnim[1].SetActive(false);
        AnimatorAnim[2].SetActive(true);
        ConceptArtistAnim[0].SetActive(false);
        ConceptArtistAnim[1].SetActive(false);
        ConceptArtistAnim[2].SetActive(true);
        SeniorArtistAnim[0].SetActive(false);
        SeniorArtistAnim[1].SetActive(false);
        SeniorArtistAnim[2].SetActive(true);
        GameSFXAnim[0].SetActive(false);
        GameSFXAnim[1].SetActive(false);
        GameSFXAnim[2].SetActive(true);
        MusicianAnim[0].SetActive(false);
        MusicianAnim[1].SetActive(false);
        MusicianAnim[2].SetActive(true);
        GameMusicDesignerAnim[0].SetActive(false);
        GameMusicDesignerAnim[1].SetActive(false);
        GameMusicDesignerAnim[2].SetActive(true);
        GameWriterAnim[0].SetActive(false);
        GameWriterAnim[1].SetActive(false);
        GameWriterAnim[2].SetActive(true);
        PublicRelationsAnim[0].SetActive(false);
        PublicRelationsAnim[1].SetActive(false);
        PublicRelationsAnim[2].SetActive(true);
        LiveProductionAnim[0].SetActive(false);
        LiveProductionAnim[1].SetActive(false);
        LiveProductionAnim[2].SetActive(true);
        TranslationCoordinatorAnim[0].SetActive(false);
        TranslationCoordinatorAnim[1].SetActive(false);
        TranslationCoordinatorAnim[2].SetActive(true);
        UserAcquisitionManagerAnim[0].SetActive(false);
        UserAcquisitionManagerAnim[1].SetActive(false);
        UserAcquisitionManagerAnim[2].SetActive(true);
        BusinessIntelligenceAnim[0].SetActive(false);
        BusinessIntelligenceAnim[1].SetActive(false);
        BusinessIntelligenceAnim[2].SetActive(true);
        BusinessDevelopmentAnim[0].SetActive(false);
        BusinessDevelopmentAnim[1].SetActive(false);
        BusinessDevelopmentAnim[2].SetActive(true);
        BrandManagerAnim[0].SetActive(false);
        BrandManagerAnim[1].SetActive(false);
        BrandManagerAnim[2].SetActive(true);
        caretakerAnim[0].SetActive(false);
        caretakerAnim[1].SetActive(false);
        caretakerAnim[2].SetActive(true);
        dogAim[0].SetActive(false);
        dogAim[1].SetActive(false);
        dogAim[2].SetActive(true);
        cashierAnim[0].SetActive(false);
        cashierAnim[1].SetActive(false);
        cashierAnim[2].SetActive(true);
        chefAnim[0].SetActive(false);
        chefAnim[1].SetActive(false);
        chefAnim[2].SetActive(true);
        cleanerAnim[0].SetActive(false);
        cleanerAnim[1].SetActive(false);
        cleanerAnim[2].SetActive(true);
        serverAnim[0].SetActive(false);
        serverAnim[1].SetActive(false);
        serverAnim[2].SetActive(true);
        dataTechnicianAnim[0].SetActive(false);
        dataTechnicianAnim[1].SetActive(false);
        dataTechnicianAnim[2].SetActive(true);
        networkArchitectAnim[0].SetActive(false);
        networkArchitectAnim[1].SetActive(false);
        networkArchitectAnim[2].SetActive(true);
        securityOneAnim[0].SetActive(false);
        securityOneAnim[1].SetActive(false);
        securityOneAnim[2].SetActive(true);
        securitytwoAnim[0].SetActive(false);
        securitytwoAnim[1].SetActive(false);
        securitytwoAnim[2].SetActive(true);

        // As in variant 1, the normal dog is shown and the roll object hidden, so only variant 0
        // differs here.
        dogRoll.SetActive(false);
        dogNormal.SetActive(true);
    }
    #endregion

    #region  function to active sprite for fbi1
    /// <summary>
    /// Handles a click on the first card. It replaces the first scene with the second, then hands a
    /// random value to CommonFbiClicks, and only after that clears the tracking preference and the
    /// two earth flags.
    /// </summary>
    public void fbicard1click()
    {
        // The first scene is hidden before the second is shown, and both happen before
        // CommonFbiClicks runs, so that call works with fbiScene2 already active.
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);

        // The int overload of UnityEngine.Random.Range excludes its upper bound, so the value is
        // one of 1, 2, 3, 4 or 5, each about equally likely. A value of 6 never occurs.
        int random = UnityEngine.Random.Range(1, 6);

        // The random value is the only argument, so which card was clicked makes no difference to
        // what CommonFbiClicks receives.
        CommonFbiClicks(random);

        // Written after CommonFbiClicks returns, so that call still sees the previous stored value
        // of "trackfbi"; afterwards the key reads 0.
        PlayerPrefs.SetInt("trackfbi", 0);

        // Both flags are cleared after CommonFbiClicks, so any value it sets on them does not last
        // beyond this click.
        fbiearthDoublebool = false;
        fbiearthReducedbool = false;
    }
    #endregion

    #region  function to active sprite for fbi2
    /// <summary>
    /// Handles a click on the second card; its steps and their order are the same as the first
    /// card's handler.
    /// </summary>
    public void fbicard2click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);

        // Same 1 to 5 range as the other card handlers, from the exclusive upper bound of the int
        // Range overload.
        int random = UnityEngine.Random.Range(1, 6);

        CommonFbiClicks(random);

        PlayerPrefs.SetInt("trackfbi", 0);

        fbiearthDoublebool = false;
        fbiearthReducedbool = false;
    }
    #endregion

    #region  function to active sprite for fbi3
    /// <summary>
    /// Handles a click on the third card in the same way: scene swap, random value passed to
    /// CommonFbiClicks, then the preference and flags are reset.
    /// </summary>
    public void fbicard3click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);

        int random = UnityEngine.Random.Range(1, 6);

        CommonFbiClicks(random);

        PlayerPrefs.SetInt("trackfbi", 0);

        fbiearthDoublebool = false;
        fbiearthReducedbool = false;
    }
    #endregion

    #region  function to active sprite for fbi4
    /// <summary>
    /// Handles a click on the fourth card; like the other three, it leaves fbiScene1 hidden and
    /// fbiScene2 shown.
    /// </summary>
    public void fbicard4click()
    {
        fbiScene1.SetActive(false);
        fbiScene2.SetActive(true);

        int random = UnityEngine.Random.Range(1, 6);

        CommonFbiClicks(random);

        // As in the other handlers, the reset follows CommonFbiClicks, so reordering these lines
        // would change what that call reads from "trackfbi" and the two flags.
        PlayerPrefs.SetInt("trackfbi", 0);

        fbiearthDoublebool = false;
        fbiearthReducedbool = false;
    }
    #endregion
}
