/*
 * Returns the office scene from layout editing to normal play, or asks for confirmation when the
 * edit menu is still open. When the edit menu is hidden, DoneEditClick brings back the main menu
 * and turns off the entries of activateCommonobjectsBC. It then sets every character's sprites
 * back to white and reloads each character's drawing depth from the saved PlayerPrefs keys
 * "movableLY1" through "movableLY111". Each depth it loads is also written into tempmovableLY, so
 * that working array matches the saved keys again. doneEditPopupClose only hides the confirmation
 * popup that the other branch of DoneEditClick shows.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Net.Sockets;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {
    
    /// <summary>
    /// Handler for finishing a layout edit, and its path depends only on EditMenu. If EditMenu is
    /// inactive, the saved layout is restored. If it is active, only doneEditPopup is shown and
    /// nothing else in the scene changes.
    /// </summary>
    public void DoneEditClick() {

        // The restore path runs only while the edit menu panel is closed. While it is open, the
        // else branch at the end shows the popup and skips every reset below.
        if (EditMenu.activeSelf == false) {

            // Sets myobjectposparentweed enabled; nothing in this method disables it again.
            myobjectposparentweed.enabled = true;

            // Shows the main menu and hides the layout-exit panel, so after this call only the
            // main menu of the two is visible.
            mainMenu.SetActive(true);
            ExitLayout.SetActive(false);
			// Disables every entry of activateCommonobjectsBC. The loop runs to the array's own
			// Length, so entries added to that array need no change here.
			for(int p =0; p<activateCommonobjectsBC.Length;p++)
			{
				activateCommonobjectsBC[p].enabled=false;
			}
            // Cleared on every restore; this method does not read the flag itself.
            editmenuNoBubbleBool = false;

            // Color(1f, 1f, 1f) has an alpha of 1, so each sprite goes back to plain white at full
            // opacity, clearing any tint set earlier. Each named character has three U2D entries
            // at indices 0 to 2, and all three are reset together.
            SelfEmployedAnimU2D[0].color = new Color(1f, 1f, 1f);
            SelfEmployedAnimU2D[1].color = new Color(1f, 1f, 1f);
            SelfEmployedAnimU2D[2].color = new Color(1f, 1f, 1f);

            SelfEmployedFemaleAnimU2D[0].color = new Color(1f, 1f, 1f);
            SelfEmployedFemaleAnimU2D[1].color = new Color(1f, 1f, 1f);
            SelfEmployedFemaleAnimU2D[2].color = new Color(1f, 1f, 1f);

            // All three UW entries of a character get the same depth, read from that character's
            // key; this first character uses "movableLY1". If the key was never saved,
            // PlayerPrefs.GetInt returns 0, so all three get depth 0.
            SelfEmployedAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
            // tempmovableLY is indexed one below the key number. Key "movableLY1" goes to slot 0,
            // "movableLY2" to slot 1, and so on up to slot 110 for "movableLY111", so the array
            // must hold at least 111 entries.
            tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");

            // The female self-employed set reads the same key "movableLY1" as the male set, so
            // both always get the same depth and write the same value into slot 0 of
            // tempmovableLY.
            SelfEmployedFemaleAnimUW[0].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedFemaleAnimUW[1].depth = PlayerPrefs.GetInt("movableLY1");
            SelfEmployedFemaleAnimUW[2].depth = PlayerPrefs.GetInt("movableLY1");
            tempmovableLY[0] = PlayerPrefs.GetInt("movableLY1");


            // Every named group below follows the same pattern with the next key number n. Its
            // three colours are set to white, its three depths are read from "movableLYn", and
            // tempmovableLY[n - 1] gets the same value.
            HiringManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            HiringManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            HiringManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            // The hiring manager uses key 2 and slot 1. The pairing continues one key at a time up
            // to the CEO at key 29.
            HiringManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY2");
            HiringManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY2");
            HiringManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY2");
            tempmovableLY[1] = PlayerPrefs.GetInt("movableLY2");

            SEOSpecialistAnimU2D[0].color = new Color(1f, 1f, 1f);
            SEOSpecialistAnimU2D[1].color = new Color(1f, 1f, 1f);
            SEOSpecialistAnimU2D[2].color = new Color(1f, 1f, 1f);

            SEOSpecialistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY3");
            SEOSpecialistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY3");
            SEOSpecialistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY3");
            tempmovableLY[2] = PlayerPrefs.GetInt("movableLY3");

            JuniorProgrammerAnimU2D[0].color = new Color(1f, 1f, 1f);
            JuniorProgrammerAnimU2D[1].color = new Color(1f, 1f, 1f);
            JuniorProgrammerAnimU2D[2].color = new Color(1f, 1f, 1f);

            JuniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY4");
            JuniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY4");
            JuniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY4");
            tempmovableLY[3] = PlayerPrefs.GetInt("movableLY4");


            QATesterAnimU2D[0].color = new Color(1f, 1f, 1f);
            QATesterAnimU2D[1].color = new Color(1f, 1f, 1f);
            QATesterAnimU2D[2].color = new Color(1f, 1f, 1f);

            QATesterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY5");
            QATesterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY5");
            QATesterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY5");
            tempmovableLY[4] = PlayerPrefs.GetInt("movableLY5");


            JuniorArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
            JuniorArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
            JuniorArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

            JuniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY6");
            JuniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY6");
            JuniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY6");
            tempmovableLY[5] = PlayerPrefs.GetInt("movableLY6");

            ConceptArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
            ConceptArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
            ConceptArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

            ConceptArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY7");
            ConceptArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY7");
            ConceptArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY7");
            tempmovableLY[6] = PlayerPrefs.GetInt("movableLY7");


            AnimatorAnimU2D[0].color = new Color(1f, 1f, 1f);
            AnimatorAnimU2D[1].color = new Color(1f, 1f, 1f);
            AnimatorAnimU2D[2].color = new Color(1f, 1f, 1f);

            AnimatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY8");
            AnimatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY8");
            AnimatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY8");
            tempmovableLY[7] = PlayerPrefs.GetInt("movableLY8");


            ThreeDArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
            ThreeDArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
            ThreeDArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

            ThreeDArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY9");
            ThreeDArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY9");
            ThreeDArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY9");
            tempmovableLY[8] = PlayerPrefs.GetInt("movableLY9");

            MusicianAnimU2D[0].color = new Color(1f, 1f, 1f);
            MusicianAnimU2D[1].color = new Color(1f, 1f, 1f);
            MusicianAnimU2D[2].color = new Color(1f, 1f, 1f);

            MusicianAnimUW[0].depth = PlayerPrefs.GetInt("movableLY10");
            MusicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY10");
            MusicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY10");
            tempmovableLY[9] = PlayerPrefs.GetInt("movableLY10");

            GameSFXAnimU2D[0].color = new Color(1f, 1f, 1f);
            GameSFXAnimU2D[1].color = new Color(1f, 1f, 1f);
            GameSFXAnimU2D[2].color = new Color(1f, 1f, 1f);

            GameSFXAnimUW[0].depth = PlayerPrefs.GetInt("movableLY11");
            GameSFXAnimUW[1].depth = PlayerPrefs.GetInt("movableLY11");
            GameSFXAnimUW[2].depth = PlayerPrefs.GetInt("movableLY11");
            tempmovableLY[10] = PlayerPrefs.GetInt("movableLY11");

            SeniorProgrammerAnimU2D[0].color = new Color(1f, 1f, 1f);
            SeniorProgrammerAnimU2D[1].color = new Color(1f, 1f, 1f);
            SeniorProgrammerAnimU2D[2].color = new Color(1f, 1f, 1f);

            SeniorProgrammerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY12");
            SeniorProgrammerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY12");
            SeniorProgrammerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY12");
            tempmovableLY[11] = PlayerPrefs.GetInt("movableLY12");

            ProjectManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            ProjectManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            ProjectManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            ProjectManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY13");
            ProjectManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY13");
            ProjectManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY13");
            tempmovableLY[12] = PlayerPrefs.GetInt("movableLY13");

            GameDesignerAnimU2D[0].color = new Color(1f, 1f, 1f);
            GameDesignerAnimU2D[1].color = new Color(1f, 1f, 1f);
            GameDesignerAnimU2D[2].color = new Color(1f, 1f, 1f);

            GameDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY14");
            GameDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY14");
            GameDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY14");
            tempmovableLY[13] = PlayerPrefs.GetInt("movableLY14");

            SeniorArtistAnimU2D[0].color = new Color(1f, 1f, 1f);
            SeniorArtistAnimU2D[1].color = new Color(1f, 1f, 1f);
            SeniorArtistAnimU2D[2].color = new Color(1f, 1f, 1f);

            SeniorArtistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY15");
            SeniorArtistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY15");
            SeniorArtistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY15");
            tempmovableLY[14] = PlayerPrefs.GetInt("movableLY15");

            GameMusicDesignerAnimU2D[0].color = new Color(1f, 1f, 1f);
            GameMusicDesignerAnimU2D[1].color = new Color(1f, 1f, 1f);
            GameMusicDesignerAnimU2D[2].color = new Color(1f, 1f, 1f);

            GameMusicDesignerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY16");
            GameMusicDesignerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY16");
            GameMusicDesignerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY16");
            tempmovableLY[15] = PlayerPrefs.GetInt("movableLY16");

            BusinessIntelligenceAnimU2D[0].color = new Color(1f, 1f, 1f);
            BusinessIntelligenceAnimU2D[1].color = new Color(1f, 1f, 1f);
            BusinessIntelligenceAnimU2D[2].color = new Color(1f, 1f, 1f);

            BusinessIntelligenceAnimUW[0].depth = PlayerPrefs.GetInt("movableLY17");
            BusinessIntelligenceAnimUW[1].depth = PlayerPrefs.GetInt("movableLY17");
            BusinessIntelligenceAnimUW[2].depth = PlayerPrefs.GetInt("movableLY17");
            tempmovableLY[16] = PlayerPrefs.GetInt("movableLY17");

            LiveProductionAnimU2D[0].color = new Color(1f, 1f, 1f);
            LiveProductionAnimU2D[1].color = new Color(1f, 1f, 1f);
            LiveProductionAnimU2D[2].color = new Color(1f, 1f, 1f);

            LiveProductionAnimUW[0].depth = PlayerPrefs.GetInt("movableLY18");
            LiveProductionAnimUW[1].depth = PlayerPrefs.GetInt("movableLY18");
            LiveProductionAnimUW[2].depth = PlayerPrefs.GetInt("movableLY18");
            tempmovableLY[17] = PlayerPrefs.GetInt("movableLY18");

            PublicRelationsAnimU2D[0].color = new Color(1f, 1f, 1f);
            PublicRelationsAnimU2D[1].color = new Color(1f, 1f, 1f);
            PublicRelationsAnimU2D[2].color = new Color(1f, 1f, 1f);

            PublicRelationsAnimUW[0].depth = PlayerPrefs.GetInt("movableLY19");
            PublicRelationsAnimUW[1].depth = PlayerPrefs.GetInt("movableLY19");
            PublicRelationsAnimUW[2].depth = PlayerPrefs.GetInt("movableLY19");
            tempmovableLY[18] = PlayerPrefs.GetInt("movableLY19");

            TranslationCoordinatorAnimU2D[0].color = new Color(1f, 1f, 1f);
            TranslationCoordinatorAnimU2D[1].color = new Color(1f, 1f, 1f);
            TranslationCoordinatorAnimU2D[2].color = new Color(1f, 1f, 1f);

            TranslationCoordinatorAnimUW[0].depth = PlayerPrefs.GetInt("movableLY20");
            TranslationCoordinatorAnimUW[1].depth = PlayerPrefs.GetInt("movableLY20");
            TranslationCoordinatorAnimUW[2].depth = PlayerPrefs.GetInt("movableLY20");
            tempmovableLY[19] = PlayerPrefs.GetInt("movableLY20");

            GameWriterAnimU2D[0].color = new Color(1f, 1f, 1f);
            GameWriterAnimU2D[1].color = new Color(1f, 1f, 1f);
            GameWriterAnimU2D[2].color = new Color(1f, 1f, 1f);

            GameWriterAnimUW[0].depth = PlayerPrefs.GetInt("movableLY21");
            GameWriterAnimUW[1].depth = PlayerPrefs.GetInt("movableLY21");
            GameWriterAnimUW[2].depth = PlayerPrefs.GetInt("movableLY21");
            tempmovableLY[20] = PlayerPrefs.GetInt("movableLY21");

            OperationsManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            OperationsManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            OperationsManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            OperationsManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY22");
            OperationsManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY22");
            OperationsManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY22");
            tempmovableLY[21] = PlayerPrefs.GetInt("movableLY22");

            DataScientistAnimU2D[0].color = new Color(1f, 1f, 1f);
            DataScientistAnimU2D[1].color = new Color(1f, 1f, 1f);
            DataScientistAnimU2D[2].color = new Color(1f, 1f, 1f);

            DataScientistAnimUW[0].depth = PlayerPrefs.GetInt("movableLY23");
            DataScientistAnimUW[1].depth = PlayerPrefs.GetInt("movableLY23");
            DataScientistAnimUW[2].depth = PlayerPrefs.GetInt("movableLY23");
            tempmovableLY[22] = PlayerPrefs.GetInt("movableLY23");

            UserAcquisitionManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            UserAcquisitionManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            UserAcquisitionManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            UserAcquisitionManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY24");
            UserAcquisitionManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY24");
            UserAcquisitionManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY24");
            tempmovableLY[23] = PlayerPrefs.GetInt("movableLY24");

            AccountManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            AccountManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            AccountManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            AccountManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY25");
            AccountManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY25");
            AccountManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY25");
            tempmovableLY[24] = PlayerPrefs.GetInt("movableLY25");

            BusinessDevelopmentAnimU2D[0].color = new Color(1f, 1f, 1f);
            BusinessDevelopmentAnimU2D[1].color = new Color(1f, 1f, 1f);
            BusinessDevelopmentAnimU2D[2].color = new Color(1f, 1f, 1f);

            BusinessDevelopmentAnimUW[0].depth = PlayerPrefs.GetInt("movableLY26");
            BusinessDevelopmentAnimUW[1].depth = PlayerPrefs.GetInt("movableLY26");
            BusinessDevelopmentAnimUW[2].depth = PlayerPrefs.GetInt("movableLY26");
            tempmovableLY[25] = PlayerPrefs.GetInt("movableLY26");

            BrandManagerAnimU2D[0].color = new Color(1f, 1f, 1f);
            BrandManagerAnimU2D[1].color = new Color(1f, 1f, 1f);
            BrandManagerAnimU2D[2].color = new Color(1f, 1f, 1f);

            BrandManagerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY27");
            BrandManagerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY27");
            BrandManagerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY27");
            tempmovableLY[26] = PlayerPrefs.GetInt("movableLY27");

            ExecutiveProducerAnimU2D[0].color = new Color(1f, 1f, 1f);
            ExecutiveProducerAnimU2D[1].color = new Color(1f, 1f, 1f);
            ExecutiveProducerAnimU2D[2].color = new Color(1f, 1f, 1f);

            ExecutiveProducerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY28");
            ExecutiveProducerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY28");
            ExecutiveProducerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY28");
            tempmovableLY[27] = PlayerPrefs.GetInt("movableLY28");

            // The CEO closes the first named run with key 29 and slot 28; no key from 1 to 29 goes
            // through the shared arrays.
            CEOAnimU2D[0].color = new Color(1f, 1f, 1f);
            CEOAnimU2D[1].color = new Color(1f, 1f, 1f);
            CEOAnimU2D[2].color = new Color(1f, 1f, 1f);

            CEOAnimUW[0].depth = PlayerPrefs.GetInt("movableLY29");
            CEOAnimUW[1].depth = PlayerPrefs.GetInt("movableLY29");
            CEOAnimUW[2].depth = PlayerPrefs.GetInt("movableLY29");
            tempmovableLY[28] = PlayerPrefs.GetInt("movableLY29");

            // Keys 30 to 81 are handled through the shared arrays activateCommonobjectsUW and
            // activateCommonobjectsU2D, indexed the same way as tempmovableLY. For example, i = 29
            // reads "movableLY30" into activateCommonobjectsUW[29].depth and tempmovableLY[29],
            // and the last pass, i = 80, reads "movableLY81". The bound of 81 stops just before
            // slot 81, which the caretaker fills below.
            for (int i = 29; i < 81; i++)
            {
                // The key is built by string concatenation from i + 1, so the index-to-key offset
                // of one has to stay the same in all three loops for the keys and slots to line
                // up.
                activateCommonobjectsUW[i].depth= PlayerPrefs.GetInt("movableLY"+ (i + 1));
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));

                // Unlike the named groups, each index here has one UW entry and one U2D entry, so
                // a single depth and a single colour are set per index.
                activateCommonobjectsU2D[i].color = new Color(1f, 1f, 1f);
            }

            /************ Caretaker varible resetting ***************/
            caretakerAnimUW[0].depth = PlayerPrefs.GetInt("movableLY82");
            // The caretaker takes key 82 and slot 81, the first index the loop above leaves out.
            // activateCommonobjectsUW[81] and activateCommonobjectsU2D[81] are not touched by this
            // method.
            caretakerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY82");
            caretakerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY82");
            tempmovableLY[81] = PlayerPrefs.GetInt("movableLY82");

            caretakerAnimU2D[0].color = new Color(1f, 1f, 1f);
            caretakerAnimU2D[1].color = new Color(1f, 1f, 1f);
            caretakerAnimU2D[2].color = new Color(1f, 1f, 1f);
            // The dog uses key 83 and slot 82, the second index left out between the two loops,
            // with the same three-depth, three-colour reset.
            dogAimUW[0].depth= PlayerPrefs.GetInt("movableLY83");
            dogAimUW[1].depth = PlayerPrefs.GetInt("movableLY83");
            dogAimUW[2].depth = PlayerPrefs.GetInt("movableLY83");
            tempmovableLY[82] = PlayerPrefs.GetInt("movableLY83");

            dogAimU2D[0].color = new Color(1f, 1f, 1f);
            dogAimU2D[1].color = new Color(1f, 1f, 1f);
            dogAimU2D[2].color = new Color(1f, 1f, 1f);
            // Covers keys 84 and 85 (i = 83 and i = 84) through the shared arrays. The named run
            // then resumes at key 86, so shared-array indices 85 to 92 are not set here.
            for (int i = 83; i < 85; i++)
            {
                activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                activateCommonobjectsU2D[i].color = new Color(1f, 1f, 1f);
            }

            // The server, chef, network architect, cashier, first security guard, cleaner, data
            // technician and second security guard take keys 86 to 93 and slots 85 to 92, in that
            // order. Each gets the same three-depth, three-colour reset as the earlier named
            // characters.
            serverAnimUW[0].depth= PlayerPrefs.GetInt("movableLY86");
            serverAnimUW[1].depth = PlayerPrefs.GetInt("movableLY86");
            serverAnimUW[2].depth = PlayerPrefs.GetInt("movableLY86");
            tempmovableLY[85] = PlayerPrefs.GetInt("movableLY86");

            serverAnimU2D[0].color = new Color(1f, 1f, 1f);
            serverAnimU2D[1].color = new Color(1f, 1f, 1f);
            serverAnimU2D[2].color = new Color(1f, 1f, 1f);
            chefAnimUW[0].depth= PlayerPrefs.GetInt("movableLY87");
            chefAnimUW[1].depth = PlayerPrefs.GetInt("movableLY87");
            chefAnimUW[2].depth = PlayerPrefs.GetInt("movableLY87");
            tempmovableLY[86] = PlayerPrefs.GetInt("movableLY87");

            chefAnimU2D[0].color = new Color(1f, 1f, 1f);
            chefAnimU2D[1].color = new Color(1f, 1f, 1f);
            chefAnimU2D[2].color = new Color(1f, 1f, 1f);
            networkArchitectAnimUW[0].depth= PlayerPrefs.GetInt("movableLY88");
            networkArchitectAnimUW[1].depth = PlayerPrefs.GetInt("movableLY88");
            networkArchitectAnimUW[2].depth = PlayerPrefs.GetInt("movableLY88");
            tempmovableLY[87] = PlayerPrefs.GetInt("movableLY88");

            networkArchitectAnimU2D[0].color = new Color(1f, 1f, 1f);
            networkArchitectAnimU2D[1].color = new Color(1f, 1f, 1f);
            networkArchitectAnimU2D[2].color = new Color(1f, 1f, 1f);
            cashierAnimUW[0].depth= PlayerPrefs.GetInt("movableLY89");
            cashierAnimUW[1].depth = PlayerPrefs.GetInt("movableLY89");
            cashierAnimUW[2].depth = PlayerPrefs.GetInt("movableLY89");
            tempmovableLY[88] = PlayerPrefs.GetInt("movableLY89");

            cashierAnimU2D[0].color = new Color(1f, 1f, 1f);
            cashierAnimU2D[1].color = new Color(1f, 1f, 1f);
            cashierAnimU2D[2].color = new Color(1f, 1f, 1f);
            // securityOne and securitytwo are separate sets with their own keys, 90 and 93, so
            // they can be layered independently.
            securityOneAnimUW[0].depth= PlayerPrefs.GetInt("movableLY90");
            securityOneAnimUW[1].depth = PlayerPrefs.GetInt("movableLY90");
            securityOneAnimUW[2].depth = PlayerPrefs.GetInt("movableLY90");
            tempmovableLY[89] = PlayerPrefs.GetInt("movableLY90");

            securityOneAnimU2D[0].color = new Color(1f, 1f, 1f);
            securityOneAnimU2D[1].color = new Color(1f, 1f, 1f);
            securityOneAnimU2D[2].color = new Color(1f, 1f, 1f);
            cleanerAnimUW[0].depth= PlayerPrefs.GetInt("movableLY91");
            cleanerAnimUW[1].depth = PlayerPrefs.GetInt("movableLY91");
            cleanerAnimUW[2].depth = PlayerPrefs.GetInt("movableLY91");
            tempmovableLY[90] = PlayerPrefs.GetInt("movableLY91");

            cleanerAnimU2D[0].color = new Color(1f, 1f, 1f);
            cleanerAnimU2D[1].color = new Color(1f, 1f, 1f);
            cleanerAnimU2D[2].color = new Color(1f, 1f, 1f);
            dataTechnicianAnimUW[0].depth= PlayerPrefs.GetInt("movableLY92");
            dataTechnicianAnimUW[1].depth = PlayerPrefs.GetInt("movableLY92");
            dataTechnicianAnimUW[2].depth = PlayerPrefs.GetInt("movableLY92");
            tempmovableLY[91] = PlayerPrefs.GetInt("movableLY92");

            dataTechnicianAnimU2D[0].color = new Color(1f, 1f, 1f);
            dataTechnicianAnimU2D[1].color = new Color(1f, 1f, 1f);
            dataTechnicianAnimU2D[2].color = new Color(1f, 1f, 1f);
            securitytwoAnimUW[0].depth= PlayerPrefs.GetInt("movableLY93");
            securitytwoAnimUW[1].depth = PlayerPrefs.GetInt("movableLY93");
            securitytwoAnimUW[2].depth = PlayerPrefs.GetInt("movableLY93");
            tempmovableLY[92] = PlayerPrefs.GetInt("movableLY93");

            securitytwoAnimU2D[0].color = new Color(1f, 1f, 1f);
            securitytwoAnimU2D[1].color = new Color(1f, 1f, 1f);
            securitytwoAnimU2D[2].color = new Color(1f, 1f, 1f);
            // Last shared-array run, where i = 93 reads "movableLY94" and i = 110 reads
            // "movableLY111". Together with the named groups, every key from 1 to 111 is read and
            // every tempmovableLY slot from 0 to 110 is written. The shared arrays therefore need
            // at least 111 entries.
            for (int i = 93; i < 111; i++)
            {
                activateCommonobjectsUW[i].depth = PlayerPrefs.GetInt("movableLY" + (i + 1));
                tempmovableLY[i] = PlayerPrefs.GetInt("movableLY" + (i + 1));
                activateCommonobjectsU2D[i].color = new Color(1f, 1f, 1f);
            }

            // Called with false only after every depth and colour above has been restored.
            newGamePopupCommon(false);
            // Records a Unity Analytics custom event named "exit.layout." each time the restore
            // path completes. The else branch sends no event, so the count reflects only exits
            // that reached the reset.
            Analytics.CustomEvent("exit.layout.");
        } else {
            // Nothing is reset while the edit menu is open. The popup is shown, and a later call
            // made after the edit menu closes takes the restore path.
            doneEditPopup.SetActive(true);
        }
    }
    /// <summary>
    /// Hides the popup shown by the else branch of DoneEditClick. It changes no depth, colour or
    /// menu state, so closing it leaves the edit session as it was.
    /// </summary>
    public void doneEditPopupClose()
    {
        doneEditPopup.SetActive(false);
    }
    
}
