/*
 * Raises the drawing depth of placed objects that are currently flagged for editing, one step per
 * click, and handles two related edit-menu buttons. tempmovableBool and tempmovableLY are parallel
 * arrays indexed by slot: the flag picks which slots react, and the integer holds each slot's
 * current layer. Each slot maps to its own widgets, either a named group of three or the single
 * entry at the same index in activateCommonobjectsUW. A layer is raised only while it is at most
 * 41, so it tops out at 42; past that, editLayerPopUp opens and stays until editLayerPopUpClose
 * hides it. EditMenuMoveClick closes EditMenu and turns off the exit layout's collider and nine
 * pairs of components, and nothing here turns them back on.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Handles one press of the layer-up control by walking every slot index from 0 to 110 in
    /// ascending order. For each slot whose tempmovableBool entry is true, it raises that slot's
    /// tempmovableLY value by one and copies the new value into the slot's widget depth. Slots are
    /// processed independently, so several flagged slots all rise on the same click. Both arrays
    /// must hold at least 111 entries for the highest index to be reached without going out of
    /// range.
    /// </summary>
    public void EditMenuLayerUpClick()
    {
        // Turning weedpacket off and straight back on leaves it active afterwards. If it sits in
        // an active hierarchy, Unity runs the disable and then the enable callbacks of its
        // scripts, so anything that initialises itself on enable restarts on every click, even
        // when no slot is flagged.
        weedpacket.SetActive(false);
        weedpacket.SetActive(true);
        // Slot 0 is the only slot that drives two widget groups, SelfEmployedAnimUW and
        // SelfEmployedFemaleAnimUW, so all six widgets receive one shared depth value and stay on
        // the same layer.
        if (tempmovableBool[0])
        {
            // The bound is inclusive, so the highest value this method can produce is 42. A value
            // of 41 passes and becomes 42, while a value of 42 fails and opens the popup instead,
            // leaving the value and the depths untouched. A value already above 42 never changes
            // here.
            if (tempmovableLY[0] <= 41)
            {
                tempmovableLY[0]++;
                // Only indices 0 to 2 are written, so each named AnimUW array must have at least
                // three elements; any further element would keep its old depth and fall out of
                // step with the stored layer.
                SelfEmployedAnimUW[0].depth = tempmovableLY[0];
                SelfEmployedAnimUW[1].depth = tempmovableLY[0];
                SelfEmployedAnimUW[2].depth = tempmovableLY[0];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[0];
                SelfEmployedFemaleAnimUW[0].depth = tempmovableLY[0];
                SelfEmployedFemaleAnimUW[1].depth = tempmovableLY[0];
                SelfEmployedFemaleAnimUW[2].depth = tempmovableLY[0];
                // This second label write produces the same text as the earlier one in this block,
                // so the visible result is the same as a single write.
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[0];
            }
            else
            {
                // This method only ever switches the popup on and never off, so it stays visible
                // across later clicks until editLayerPopUpClose hides it. Other flagged slots are
                // still raised in the same click, because every slot is checked on its own.
                editLayerPopUp.SetActive(true);
            }
        }

        // From here each named slot repeats one pattern with its own three widgets: check the
        // flag, apply the inclusive 41 bound, increment, copy the value to all three depths and
        // refresh the label. Each raised slot overwrites the label, so it ends up showing the
        // highest-numbered slot that was raised. For example, with slots 1 and 5 flagged at layers
        // 10 and 20, both rise, and the label finishes as "Layer : 21".
        if (tempmovableBool[1])
        {
            if (tempmovableLY[1] <= 41)
            {
                tempmovableLY[1]++;
                HiringManagerAnimUW[0].depth = tempmovableLY[1];
                HiringManagerAnimUW[1].depth = tempmovableLY[1];
                HiringManagerAnimUW[2].depth = tempmovableLY[1];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[1];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[2])
        {
            if (tempmovableLY[2] <= 41)
            {
                tempmovableLY[2]++;
                SEOSpecialistAnimUW[0].depth = tempmovableLY[2];
                SEOSpecialistAnimUW[1].depth = tempmovableLY[2];
                SEOSpecialistAnimUW[2].depth = tempmovableLY[2];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[2];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[3])
        {
            if (tempmovableLY[3] <= 41)
            {
                tempmovableLY[3]++;
                JuniorProgrammerAnimUW[0].depth = tempmovableLY[3];
                JuniorProgrammerAnimUW[1].depth = tempmovableLY[3];
                JuniorProgrammerAnimUW[2].depth = tempmovableLY[3];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[3];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[4])
        {
            if (tempmovableLY[4] <= 41)
            {
                tempmovableLY[4]++;
                QATesterAnimUW[0].depth = tempmovableLY[4];
                QATesterAnimUW[1].depth = tempmovableLY[4];
                QATesterAnimUW[2].depth = tempmovableLY[4];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[4];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[5])
        {
            if (tempmovableLY[5] <= 41)
            {
                tempmovableLY[5]++;
                JuniorArtistAnimUW[0].depth = tempmovableLY[5];
                JuniorArtistAnimUW[1].depth = tempmovableLY[5];
                JuniorArtistAnimUW[2].depth = tempmovableLY[5];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[5];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[6])
        {
            if (tempmovableLY[6] <= 41)
            {
                tempmovableLY[6]++;
                ConceptArtistAnimUW[0].depth = tempmovableLY[6];
                ConceptArtistAnimUW[1].depth = tempmovableLY[6];
                ConceptArtistAnimUW[2].depth = tempmovableLY[6];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[6];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[7])
        {
            if (tempmovableLY[7] <= 41)
            {
                tempmovableLY[7]++;
                AnimatorAnimUW[0].depth = tempmovableLY[7];
                AnimatorAnimUW[1].depth = tempmovableLY[7];
                AnimatorAnimUW[2].depth = tempmovableLY[7];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[7];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[8])
        {
            if (tempmovableLY[8] <= 41)
            {
                tempmovableLY[8]++;
                ThreeDArtistAnimUW[0].depth = tempmovableLY[8];
                ThreeDArtistAnimUW[1].depth = tempmovableLY[8];
                ThreeDArtistAnimUW[2].depth = tempmovableLY[8];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[8];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[9])
        {
            if (tempmovableLY[9] <= 41)
            {
                tempmovableLY[9]++;
                MusicianAnimUW[0].depth = tempmovableLY[9];
                MusicianAnimUW[1].depth = tempmovableLY[9];
                MusicianAnimUW[2].depth = tempmovableLY[9];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[9];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[10])
        {
            if (tempmovableLY[10] <= 41)
            {
                tempmovableLY[10]++;
                GameSFXAnimUW[0].depth = tempmovableLY[10];
                GameSFXAnimUW[1].depth = tempmovableLY[10];
                GameSFXAnimUW[2].depth = tempmovableLY[10];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[10];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[11])
        {
            if (tempmovableLY[11] <= 41)
            {
                tempmovableLY[11]++;
                SeniorProgrammerAnimUW[0].depth = tempmovableLY[11];
                SeniorProgrammerAnimUW[1].depth = tempmovableLY[11];
                SeniorProgrammerAnimUW[2].depth = tempmovableLY[11];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[11];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[12])
        {
            if (tempmovableLY[12] <= 41)
            {
                tempmovableLY[12]++;
                ProjectManagerAnimUW[0].depth = tempmovableLY[12];
                ProjectManagerAnimUW[1].depth = tempmovableLY[12];
                ProjectManagerAnimUW[2].depth = tempmovableLY[12];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[12];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[13])
        {
            if (tempmovableLY[13] <= 41)
            {
                tempmovableLY[13]++;
                GameDesignerAnimUW[0].depth = tempmovableLY[13];
                GameDesignerAnimUW[1].depth = tempmovableLY[13];
                GameDesignerAnimUW[2].depth = tempmovableLY[13];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[13];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[14])
        {
            if (tempmovableLY[14] <= 41)
            {
                tempmovableLY[14]++;
                SeniorArtistAnimUW[0].depth = tempmovableLY[14];
                SeniorArtistAnimUW[1].depth = tempmovableLY[14];
                SeniorArtistAnimUW[2].depth = tempmovableLY[14];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[14];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[15])
        {
            if (tempmovableLY[15] <= 41)
            {
                tempmovableLY[15]++;
                GameMusicDesignerAnimUW[0].depth = tempmovableLY[15];
                GameMusicDesignerAnimUW[1].depth = tempmovableLY[15];
                GameMusicDesignerAnimUW[2].depth = tempmovableLY[15];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[15];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[16])
        {
            if (tempmovableLY[16] <= 41)
            {
                tempmovableLY[16]++;
                BusinessIntelligenceAnimUW[0].depth = tempmovableLY[16];
                BusinessIntelligenceAnimUW[1].depth = tempmovableLY[16];
                BusinessIntelligenceAnimUW[2].depth = tempmovableLY[16];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[16];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }
        // No blank line separates this block from the one above, but it is an independent check
        // like the others: slot 17 is evaluated whether slot 16 was raised, skipped or at the
        // limit.
        if (tempmovableBool[17])
        {
            if (tempmovableLY[17] <= 41)
            {
                tempmovableLY[17]++;
                LiveProductionAnimUW[0].depth = tempmovableLY[17];
                LiveProductionAnimUW[1].depth = tempmovableLY[17];
                LiveProductionAnimUW[2].depth = tempmovableLY[17];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[17];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }
        if (tempmovableBool[18])
        {
            if (tempmovableLY[18] <= 41)
            {
                tempmovableLY[18]++;
                PublicRelationsAnimUW[0].depth = tempmovableLY[18];
                PublicRelationsAnimUW[1].depth = tempmovableLY[18];
                PublicRelationsAnimUW[2].depth = tempmovableLY[18];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[18];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[19])
        {
            if (tempmovableLY[19] <= 41)
            {
                tempmovableLY[19]++;
                TranslationCoordinatorAnimUW[0].depth = tempmovableLY[19];
                TranslationCoordinatorAnimUW[1].depth = tempmovableLY[19];
                TranslationCoordinatorAnimUW[2].depth = tempmovableLY[19];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[19];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[20])
        {
            if (tempmovableLY[20] <= 41)
            {
                tempmovableLY[20]++;
                GameWriterAnimUW[0].depth = tempmovableLY[20];
                GameWriterAnimUW[1].depth = tempmovableLY[20];
                GameWriterAnimUW[2].depth = tempmovableLY[20];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[20];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[21])
        {
            if (tempmovableLY[21] <= 41)
            {
                tempmovableLY[21]++;
                OperationsManagerAnimUW[0].depth = tempmovableLY[21];
                OperationsManagerAnimUW[1].depth = tempmovableLY[21];
                OperationsManagerAnimUW[2].depth = tempmovableLY[21];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[21];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[22])
        {
            if (tempmovableLY[22] <= 41)
            {
                tempmovableLY[22]++;
                DataScientistAnimUW[0].depth = tempmovableLY[22];
                DataScientistAnimUW[1].depth = tempmovableLY[22];
                DataScientistAnimUW[2].depth = tempmovableLY[22];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[22];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[23])
        {
            if (tempmovableLY[23] <= 41)
            {
                tempmovableLY[23]++;
                UserAcquisitionManagerAnimUW[0].depth = tempmovableLY[23];
                UserAcquisitionManagerAnimUW[1].depth = tempmovableLY[23];
                UserAcquisitionManagerAnimUW[2].depth = tempmovableLY[23];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[23];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[24])
        {
            if (tempmovableLY[24] <= 41)
            {
                tempmovableLY[24]++;
                AccountManagerAnimUW[0].depth = tempmovableLY[24];
                AccountManagerAnimUW[1].depth = tempmovableLY[24];
                AccountManagerAnimUW[2].depth = tempmovableLY[24];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[24];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[25])
        {
            if (tempmovableLY[25] <= 41)
            {
                tempmovableLY[25]++;
                BusinessDevelopmentAnimUW[0].depth = tempmovableLY[25];
                BusinessDevelopmentAnimUW[1].depth = tempmovableLY[25];
                BusinessDevelopmentAnimUW[2].depth = tempmovableLY[25];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[25];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[26])
        {
            if (tempmovableLY[26] <= 41)
            {
                tempmovableLY[26]++;
                BrandManagerAnimUW[0].depth = tempmovableLY[26];
                BrandManagerAnimUW[1].depth = tempmovableLY[26];
                BrandManagerAnimUW[2].depth = tempmovableLY[26];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[26];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[27])
        {
            if (tempmovableLY[27] <= 41)
            {
                tempmovableLY[27]++;
                ExecutiveProducerAnimUW[0].depth = tempmovableLY[27];
                ExecutiveProducerAnimUW[1].depth = tempmovableLY[27];
                ExecutiveProducerAnimUW[2].depth = tempmovableLY[27];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[27];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        if (tempmovableBool[28])
        {
            if (tempmovableLY[28] <= 41)
            {
                tempmovableLY[28]++;
                CEOAnimUW[0].depth = tempmovableLY[28];
                CEOAnimUW[1].depth = tempmovableLY[28];
                CEOAnimUW[2].depth = tempmovableLY[28];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[28];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        // Slots 29 through 80 have no named widget group and use the single widget stored at the
        // same index in activateCommonobjectsUW. That array is indexed by slot number rather than
        // from zero, so it needs an entry at every index this loop and the two later loops reach,
        // up to 110.
        for (int i = 29; i < 81; i++)
        {
            if (tempmovableBool[i])
            {
                if (tempmovableLY[i] <= 41)
                {
                    tempmovableLY[i]++;
                    // Each generic slot gets one widget's depth set, unlike the named slots, which
                    // update three.
                    activateCommonobjectsUW[i].depth = tempmovableLY[i];
                    editMenuLayerLabel.text = "Layer : " + tempmovableLY[i];

                }
                else
                {
                    editLayerPopUp.SetActive(true);
                }
            }
        }

        //caretakerAnimUW
        if (tempmovableBool[81])
        {
            // Slot 81 interrupts the generic range with its own three-widget group, which is why
            // the loop above stops at 80 and a second loop resumes at 83.
            if (tempmovableLY[81] <= 41)
            {
                tempmovableLY[81]++;
                caretakerAnimUW[0].depth = tempmovableLY[81];
                caretakerAnimUW[1].depth = tempmovableLY[81];
                caretakerAnimUW[2].depth = tempmovableLY[81];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[81];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //dogAimUW
        if (tempmovableBool[82])
        {
            // Slot 82 is a second named three-widget group following the same bound and increment
            // rules.
            if (tempmovableLY[82] <= 41)
            {
                tempmovableLY[82]++;
                dogAimUW[0].depth = tempmovableLY[82];
                dogAimUW[1].depth = tempmovableLY[82];
                dogAimUW[2].depth = tempmovableLY[82];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[82];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        // Generic slots 83 and 84 follow the same single-widget rule as the first loop; the upper
        // bound is exclusive, so slot 85 is handled by the serverAnimUW block below.
        for (int i = 83; i < 85; i++)
        {
            if (tempmovableBool[i])
            {
                if (tempmovableLY[i] <= 41)
                {
                    tempmovableLY[i]++;
                    activateCommonobjectsUW[i].depth = tempmovableLY[i];
                    editMenuLayerLabel.text = "Layer : " + tempmovableLY[i];

                }
                else
                {
                    editLayerPopUp.SetActive(true);
                }
            }
        }

        //serverAnimUW
        if (tempmovableBool[85])
        {
            // Slots 85 through 92 are each a named three-widget group, checked one after another
            // in index order.
            if (tempmovableLY[85] <= 41)
            {
                tempmovableLY[85]++;
                serverAnimUW[0].depth = tempmovableLY[85];
                serverAnimUW[1].depth = tempmovableLY[85];
                serverAnimUW[2].depth = tempmovableLY[85];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[85];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //chefAnimUW
        if (tempmovableBool[86])
        {
            if (tempmovableLY[86] <= 41)
            {
                tempmovableLY[86]++;
                chefAnimUW[0].depth = tempmovableLY[86];
                chefAnimUW[1].depth = tempmovableLY[86];
                chefAnimUW[2].depth = tempmovableLY[86];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[86];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //networkArchitectAnimUW
        if (tempmovableBool[87])
        {
            if (tempmovableLY[87] <= 41)
            {
                tempmovableLY[87]++;
                networkArchitectAnimUW[0].depth = tempmovableLY[87];
                networkArchitectAnimUW[1].depth = tempmovableLY[87];
                networkArchitectAnimUW[2].depth = tempmovableLY[87];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[87];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //cashierAnimUW
        if (tempmovableBool[88])
        {
            if (tempmovableLY[88] <= 41)
            {
                tempmovableLY[88]++;
                cashierAnimUW[0].depth = tempmovableLY[88];
                cashierAnimUW[1].depth = tempmovableLY[88];
                cashierAnimUW[2].depth = tempmovableLY[88];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[88];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //securityOneAnimUW
        if (tempmovableBool[89])
        {
            if (tempmovableLY[89] <= 41)
            {
                tempmovableLY[89]++;
                securityOneAnimUW[0].depth = tempmovableLY[89];
                securityOneAnimUW[1].depth = tempmovableLY[89];
                securityOneAnimUW[2].depth = tempmovableLY[89];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[89];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //cleanerAnimUW
        if (tempmovableBool[90])
        {
            if (tempmovableLY[90] <= 41)
            {
                tempmovableLY[90]++;
                cleanerAnimUW[0].depth = tempmovableLY[90];
                cleanerAnimUW[1].depth = tempmovableLY[90];
                cleanerAnimUW[2].depth = tempmovableLY[90];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[90];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //dataTechnicianAnimUW
        if (tempmovableBool[91])
        {
            if (tempmovableLY[91] <= 41)
            {
                tempmovableLY[91]++;
                dataTechnicianAnimUW[0].depth = tempmovableLY[91];
                dataTechnicianAnimUW[1].depth = tempmovableLY[91];
                dataTechnicianAnimUW[2].depth = tempmovableLY[91];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[91];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        //securitytwoAnimUW
        if (tempmovableBool[92])
        {
            if (tempmovableLY[92] <= 41)
            {
                tempmovableLY[92]++;
                securitytwoAnimUW[0].depth = tempmovableLY[92];
                securitytwoAnimUW[1].depth = tempmovableLY[92];
                securitytwoAnimUW[2].depth = tempmovableLY[92];
                editMenuLayerLabel.text = "Layer : " + tempmovableLY[92];
            }
            else
            {
                editLayerPopUp.SetActive(true);
            }
        }

        // The last generic range covers slots 93 to 110. Because the bound is exclusive, 110 is
        // the highest slot this method ever touches, and a flag set at any larger index has no
        // effect on the layer-up control.
        for (int i = 93; i < 111; i++)
        {
            if (tempmovableBool[i])
            {
                if (tempmovableLY[i] <= 41)
                {
                    tempmovableLY[i]++;
                    activateCommonobjectsUW[i].depth = tempmovableLY[i];
                    editMenuLayerLabel.text = "Layer : " + tempmovableLY[i];

                }
                else
                {
                    // Every slot that hits the limit opens the same shared popup, so the popup
                    // does not indicate which slot was already at the maximum.
                    editLayerPopUp.SetActive(true);
                }
            }
        }
    }



    /// <summary>
    /// Hides the limit popup that the layer-up method opens. Calling it while the popup is already
    /// hidden leaves it hidden.
    /// </summary>
    public void editLayerPopUpClose()
    {
        editLayerPopUp.SetActive(false);
    }

    /// <summary>
    /// Switches from the edit menu into move mode: it hides EditMenu, sets testonce, and turns off
    /// interaction on the exit layout and on nine indexed pairs of components. Nothing in this
    /// method turns these back on. Returning to the earlier state means re-enabling the same
    /// collider and the same nine index pairs.
    /// </summary>
    public void EditMenuMoveClick()
    {
        EditMenu.SetActive(false);

        testonce = true;
        // GetComponentInChildren searches ExitLayout's own object first and then its children,
        // skipping inactive ones by default, and returns the first BoxCollider it finds. Only that
        // one collider is disabled; any other BoxCollider in the hierarchy stays enabled.
        ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;

        // BGSUDSV and BGSBC are disabled in matching pairs at indices 0 to 8, so both arrays need
        // at least nine entries; elements past index 8 keep their current enabled state.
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
        // Index 8 is the last pair turned off. Adding another pair means extending both arrays and
        // adding a matching pair of statements here.
        BGSBC[8].enabled = false;
        

    }
}
