/*
 * Handles the edit menu's layer-down click, lowering the stored layer of each flagged slot by one
 * and copying it to that slot's widget depths. The parallel arrays tempmovableBool and
 * tempmovableLY are indexed by the same slot number: a true flag selects the slot, and its layer
 * value is read, decremented and written back into tempmovableLY, so the next click starts from
 * the lowered value. Slots 0 to 28, 81, 82 and 85 to 92 each update three named widgets. Slots 29
 * to 80, 83 to 84 and 93 to 110 go through loops that update one entry of activateCommonobjectsUW
 * at the same index. A layer below 3 is never lowered; editLayerPopUp is shown instead, so 2 is
 * the lowest value this method produces.
 */
using UnityEngine;

/////////////////////////////////
//				OnClick Manager				//
///////////////////////////////
public partial class GameManager : MonoBehaviour {

/////////////////////////////////
//			Edit Layer Up and Down Manager		//
///////////////////////////////
public void EditMenuLayerDownClick()
{



		
		// Turning the object off and straight back on makes Unity run OnDisable and then OnEnable
		// on its components, so any setup they do on enable runs again on every click, before any
		// layer changes.
		weedpacket.SetActive(false);
		weedpacket.SetActive(true);
	//Self Employed
		if(tempmovableBool[0])
	{
		// The floor check: a value of 3 or more may drop by one, so the stored layer can reach 2
		// but never go lower through this method. For example, 5 becomes 4 and 3 becomes 2, while
		// 2 is left alone and opens the popup.
		if(tempmovableLY[0] >=3)
		{
			// The decrement happens before the depth writes, so the widgets and the label get the
			// new value. For example, a stored 7 is written out as 7 - 1 = 6.
			tempmovableLY[0]--;
			// The three widgets of one slot share one depth, so they stay on the same layer as
			// each other. Each later slot block in this method repeats this pattern for its own
			// widget array.
			SelfEmployedAnimUW[0].depth = tempmovableLY[0];
			SelfEmployedAnimUW[1].depth = tempmovableLY[0];
			SelfEmployedAnimUW[2].depth = tempmovableLY[0];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[0];
			
			// The same slot also drives a second set of three widgets, so both sets get the new
			// depth from one decrement and stay in step.
			SelfEmployedFemaleAnimUW[0].depth = tempmovableLY[0];
			SelfEmployedFemaleAnimUW[1].depth = tempmovableLY[0];
			SelfEmployedFemaleAnimUW[2].depth = tempmovableLY[0];
			// The label shows the layer of the slot just handled. When several flags are true,
			// each later block writes the label again, so it ends up showing the last lowered
			// slot.
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[0];
		}
		else
		{
			// The popup is the only response at the floor. The stored layer, the depths and the
			// label are all left unchanged.
			editLayerPopUp.SetActive(true);
		}
		
		
	}
	
	//Hiring Manager

	if(tempmovableBool[1])
	{
		// The checks are independent ifs, not else-ifs, so every flagged slot in one click is
		// lowered or reported, not just the first.
		if(tempmovableLY[1] >=3)
		{
			tempmovableLY[1]--;

			// Only this slot's three widgets are touched. Other slots keep their depths even if
			// they share the same layer number.
			HiringManagerAnimUW[0].depth = tempmovableLY[1];
			HiringManagerAnimUW[1].depth = tempmovableLY[1];
			HiringManagerAnimUW[2].depth = tempmovableLY[1];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[1];
		}
		else
		{
			// This can run for more than one slot in a single click. Each call just sets the same
			// popup object active again.
			editLayerPopUp.SetActive(true);
		}

		
	}
	//SEO Specialist
	if(tempmovableBool[2])
	{
		
		// The same floor of 3 applies to every slot. Any slot's lowest reachable layer through
		// this method is 2.
		if(tempmovableLY[2] >=3)
		{
			tempmovableLY[2]--;

			SEOSpecialistAnimUW[0].depth = tempmovableLY[2];
			SEOSpecialistAnimUW[1].depth = tempmovableLY[2];
			SEOSpecialistAnimUW[2].depth = tempmovableLY[2];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[2];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
		//Software Programmer
		if(tempmovableBool[3])
	{
		
		// The decrement and the depth writes use the same index, 3. A change to one must be
		// matched in the other, or the stored layer and the shown depth drift apart.
		if(tempmovableLY[3] >=3)
		{
			tempmovableLY[3]--;

			JuniorProgrammerAnimUW[0].depth = tempmovableLY[3];
			JuniorProgrammerAnimUW[1].depth = tempmovableLY[3];
			JuniorProgrammerAnimUW[2].depth = tempmovableLY[3];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[3];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//QA Tester
	if(tempmovableBool[4])
	{
		
		// If tempmovableLY holds fewer than 111 entries, indexing it in this method or its later
		// loops throws. Both arrays must cover slots 0 to 110.
		if(tempmovableLY[4] >=3)
		{
			tempmovableLY[4]--;
			
			QATesterAnimUW[0].depth = tempmovableLY[4];
			QATesterAnimUW[1].depth = tempmovableLY[4];
			QATesterAnimUW[2].depth = tempmovableLY[4];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[4];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//artist
		if(tempmovableBool[5])
	{
		
		if(tempmovableLY[5] >=3)
		{
			tempmovableLY[5]--;
			
			// As with the other character slots, the stored value after the decrement is the
			// single source of truth, and all three depths are copied from it.
			JuniorArtistAnimUW[0].depth = tempmovableLY[5];
			JuniorArtistAnimUW[1].depth = tempmovableLY[5];
			JuniorArtistAnimUW[2].depth = tempmovableLY[5];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[5];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	
	//Concept Artist
		if(tempmovableBool[6])
	{
		
		if(tempmovableLY[6] >=3)
		{
			tempmovableLY[6]--;
			
			ConceptArtistAnimUW[0].depth = tempmovableLY[6];
			ConceptArtistAnimUW[1].depth = tempmovableLY[6];
			ConceptArtistAnimUW[2].depth = tempmovableLY[6];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[6];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//Animator
		if(tempmovableBool[7])
	{
		
		if(tempmovableLY[7] >=3)
		{
			// Repeated clicks walk the layer down one step each time. For example, starting at 4,
			// the first click gives 3, the second gives 2, and the third opens the popup.
			tempmovableLY[7]--;
			
			AnimatorAnimUW[0].depth = tempmovableLY[7];
			AnimatorAnimUW[1].depth = tempmovableLY[7];
			AnimatorAnimUW[2].depth = tempmovableLY[7];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[7];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//3D Artist
		if(tempmovableBool[8])
	{
		
		if(tempmovableLY[8] >=3)
		{
			tempmovableLY[8]--;
			
			ThreeDArtistAnimUW[0].depth = tempmovableLY[8];
			ThreeDArtistAnimUW[1].depth = tempmovableLY[8];
			ThreeDArtistAnimUW[2].depth = tempmovableLY[8];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[8];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	
	//AUDIO ENGINEER
		if(tempmovableBool[9])
	{
		
		if(tempmovableLY[9] >=3)
		{
			tempmovableLY[9]--;
			
			// The array named here belongs to slot 9. The slot index and the widget array are
			// paired only by where they sit in this method.
			MusicianAnimUW[0].depth = tempmovableLY[9];
			MusicianAnimUW[1].depth = tempmovableLY[9];
			MusicianAnimUW[2].depth = tempmovableLY[9];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[9];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//Game SFX
	if(tempmovableBool[10])
	{
		
		if(tempmovableLY[10] >=3)
		{
			tempmovableLY[10]--;
			
			GameSFXAnimUW[0].depth = tempmovableLY[10];
			GameSFXAnimUW[1].depth = tempmovableLY[10];
			GameSFXAnimUW[2].depth = tempmovableLY[10];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[10];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
		//Senior Programmer
		if(tempmovableBool[11])
	{
		
		if(tempmovableLY[11] >=3)
		{
			tempmovableLY[11]--;

			SeniorProgrammerAnimUW[0].depth = tempmovableLY[11];
			SeniorProgrammerAnimUW[1].depth = tempmovableLY[11];
			SeniorProgrammerAnimUW[2].depth = tempmovableLY[11];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[11];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//Project Manager
		if(tempmovableBool[12])
	{
		
		if(tempmovableLY[12] >=3)
		{
			tempmovableLY[12]--;
			
			// If the flag is false, this slot's stored layer and depths are not read or changed,
			// whatever their values.
			ProjectManagerAnimUW[0].depth = tempmovableLY[12];
			ProjectManagerAnimUW[1].depth = tempmovableLY[12];
			ProjectManagerAnimUW[2].depth = tempmovableLY[12];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[12];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//Game Designer
		if(tempmovableBool[13])
	{
		
		if(tempmovableLY[13] >=3)
		{
			tempmovableLY[13]--;
			
			GameDesignerAnimUW[0].depth = tempmovableLY[13];
			GameDesignerAnimUW[1].depth = tempmovableLY[13];
			GameDesignerAnimUW[2].depth = tempmovableLY[13];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[13];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
		//Senior Artist
		if(tempmovableBool[14])
	{
		
		if(tempmovableLY[14] >=3)
		{
			tempmovableLY[14]--;

			// Like the other named slots, exactly three entries, 0 to 2, of the widget array are
			// written. The array needs at least three elements.
			SeniorArtistAnimUW[0].depth = tempmovableLY[14];
			SeniorArtistAnimUW[1].depth = tempmovableLY[14];
			SeniorArtistAnimUW[2].depth = tempmovableLY[14];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[14];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
		//Game Music Designer
		if(tempmovableBool[15])
	{
		
		if(tempmovableLY[15] >=3)
		{
			tempmovableLY[15]--;

			GameMusicDesignerAnimUW[0].depth = tempmovableLY[15];
			GameMusicDesignerAnimUW[1].depth = tempmovableLY[15];
			GameMusicDesignerAnimUW[2].depth = tempmovableLY[15];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[15];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Business Intelligence
		if(tempmovableBool[16])
	{
		
		if(tempmovableLY[16] >=3)
		{
			tempmovableLY[16]--;

			BusinessIntelligenceAnimUW[0].depth = tempmovableLY[16];
			BusinessIntelligenceAnimUW[1].depth = tempmovableLY[16];
			BusinessIntelligenceAnimUW[2].depth = tempmovableLY[16];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[16];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Live Production
		if(tempmovableBool[17])
	{
		
		if(tempmovableLY[17] >=3)
		{
			tempmovableLY[17]--;

			// When the stored value is below 3, the popup branch leaves the earlier-set depths as
			// they were. Widgets and stored value stay matched only if they matched before.
			LiveProductionAnimUW[0].depth = tempmovableLY[17];
			LiveProductionAnimUW[1].depth = tempmovableLY[17];
			LiveProductionAnimUW[2].depth = tempmovableLY[17];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[17];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		//Public Relations
		if(tempmovableBool[18])
	{
		
		if(tempmovableLY[18] >=3)
		{
			tempmovableLY[18]--;

			PublicRelationsAnimUW[0].depth = tempmovableLY[18];
			PublicRelationsAnimUW[1].depth = tempmovableLY[18];
			PublicRelationsAnimUW[2].depth = tempmovableLY[18];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[18];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Translation Coordinator
		if(tempmovableBool[19])
	{
		
		if(tempmovableLY[19] >=3)
		{
			tempmovableLY[19]--;

			TranslationCoordinatorAnimUW[0].depth = tempmovableLY[19];
			TranslationCoordinatorAnimUW[1].depth = tempmovableLY[19];
			TranslationCoordinatorAnimUW[2].depth = tempmovableLY[19];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[19];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Game Writer
		if(tempmovableBool[20])
	{
		
		if(tempmovableLY[20] >=3)
		{
			tempmovableLY[20]--;
			
			GameWriterAnimUW[0].depth = tempmovableLY[20];
			GameWriterAnimUW[1].depth = tempmovableLY[20];
			GameWriterAnimUW[2].depth = tempmovableLY[20];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[20];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		//Operations Manager
		if(tempmovableBool[21])
	{
		
		if(tempmovableLY[21] >=3)
		{
			tempmovableLY[21]--;

			OperationsManagerAnimUW[0].depth = tempmovableLY[21];
			OperationsManagerAnimUW[1].depth = tempmovableLY[21];
			OperationsManagerAnimUW[2].depth = tempmovableLY[21];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[21];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Data Scientist
		if(tempmovableBool[22])
	{
		
		if(tempmovableLY[22] >=3)
		{
			tempmovableLY[22]--;

			DataScientistAnimUW[0].depth = tempmovableLY[22];
			DataScientistAnimUW[1].depth = tempmovableLY[22];
			DataScientistAnimUW[2].depth = tempmovableLY[22];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[22];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//User Acquisition Manager
		if(tempmovableBool[23])
	{
		
		if(tempmovableLY[23] >=3)
		{
			tempmovableLY[23]--;

			UserAcquisitionManagerAnimUW[0].depth = tempmovableLY[23];
			UserAcquisitionManagerAnimUW[1].depth = tempmovableLY[23];
			UserAcquisitionManagerAnimUW[2].depth = tempmovableLY[23];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[23];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Account Manager
		if(tempmovableBool[24])
	{
		
		if(tempmovableLY[24] >=3)
		{
			tempmovableLY[24]--;

			AccountManagerAnimUW[0].depth = tempmovableLY[24];
			AccountManagerAnimUW[1].depth = tempmovableLY[24];
			AccountManagerAnimUW[2].depth = tempmovableLY[24];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[24];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Business Development
		if(tempmovableBool[25])
	{
		
		if(tempmovableLY[25] >=3)
		{
			tempmovableLY[25]--;

			BusinessDevelopmentAnimUW[0].depth = tempmovableLY[25];
			BusinessDevelopmentAnimUW[1].depth = tempmovableLY[25];
			BusinessDevelopmentAnimUW[2].depth = tempmovableLY[25];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[25];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Brand Manager
		if(tempmovableBool[26])
	{
		
		if(tempmovableLY[26] >=3)
		{
			tempmovableLY[26]--;

			BrandManagerAnimUW[0].depth = tempmovableLY[26];
			BrandManagerAnimUW[1].depth = tempmovableLY[26];
			BrandManagerAnimUW[2].depth = tempmovableLY[26];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[26];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//Executive Producer
		if(tempmovableBool[27])
	{
		
		if(tempmovableLY[27] >=3)
		{
			tempmovableLY[27]--;

			ExecutiveProducerAnimUW[0].depth = tempmovableLY[27];
			ExecutiveProducerAnimUW[1].depth = tempmovableLY[27];
			ExecutiveProducerAnimUW[2].depth = tempmovableLY[27];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[27];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
		
		//CEO
		if(tempmovableBool[28])
	{
		
		if(tempmovableLY[28] >=3)
		{
			tempmovableLY[28]--;

			// Slot 28 is the last of the first run of named slots. The first loop below takes over
			// from index 29.
			CEOAnimUW[0].depth = tempmovableLY[28];
			CEOAnimUW[1].depth = tempmovableLY[28];
			CEOAnimUW[2].depth = tempmovableLY[28];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[28];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}	
	
	
	////////////////////////////////////
	//	COMMON OBJECTS//
	///////////////////////////////////
	
	for(int i=29; i< 81; i++)
			{
				// The loop covers indices 29 through 80 inclusive. The upper bound 81 is exclusive
				// because slot 81 has its own block below.
				if(tempmovableBool[i])
			{
				
				// The same rule as the named slots: 3 or more drops by one, anything lower shows
				// the popup.
				if(tempmovableLY[i] >=3)
				{
					tempmovableLY[i]--;
					
					// These slots have one widget each, taken from activateCommonobjectsUW at the
					// same index. That array must therefore be long enough to hold index 110, the
					// highest index the last loop uses.
					activateCommonobjectsUW[i].depth = tempmovableLY[i];

					// In a loop where several slots are flagged, the label is overwritten on each
					// pass, so it shows the highest flagged index that was lowered.
					editMenuLayerLabel.text = "Layer : "+ tempmovableLY[i];
				}
				else
				{
					// The loop does not stop here. Later indices are still checked and may still
					// be lowered in the same click.
					editLayerPopUp.SetActive(true);
				}
			}
		}
		
		
		
	//	HEIRLOOM OBJECTS//
	///////////////////////////////////
	
		//caretaker
		if(tempmovableBool[81])
	{
		
		// Slot 81 breaks out of the common-object range because it has three widgets of its own
		// rather than one entry in activateCommonobjectsUW.
		if(tempmovableLY[81] >=3)
		{
			tempmovableLY[81]--;
			caretakerAnimUW[0].depth = tempmovableLY[81];
			caretakerAnimUW[1].depth = tempmovableLY[81];
			caretakerAnimUW[2].depth = tempmovableLY[81];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[81];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//dog
			if(tempmovableBool[82])
	{
		
		if(tempmovableLY[82] >=3)
		{
			tempmovableLY[82]--;
			// Slot 82 follows the same three-widget pattern through its own array.
			dogAimUW[0].depth = tempmovableLY[82];
			dogAimUW[1].depth = tempmovableLY[82];
			dogAimUW[2].depth = tempmovableLY[82];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[82];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	
	// Indices 83 and 84 only, since the bound 85 is exclusive. They go back to single widgets in
	// activateCommonobjectsUW at the matching index.
	for(int i=83; i< 85; i++)
			{
				if(tempmovableBool[i])
			{
				
				if(tempmovableLY[i] >=3)
				{
					tempmovableLY[i]--;
					
					// Entries 83 and 84 of activateCommonobjectsUW are reached here, so the array
					// cannot stop at index 80.
					activateCommonobjectsUW[i].depth = tempmovableLY[i];

					editMenuLayerLabel.text = "Layer : "+ tempmovableLY[i];
				}
				else
				{
					editLayerPopUp.SetActive(true);
				}
			}
		}
		

	//server
			if(tempmovableBool[85])
	{
		
		// Slots 85 to 92 each go back to a three-widget array of their own, handled one block at a
		// time.
		if(tempmovableLY[85] >=3)
		{
			tempmovableLY[85]--;
			serverAnimUW[0].depth = tempmovableLY[85];
			serverAnimUW[1].depth = tempmovableLY[85];
			serverAnimUW[2].depth = tempmovableLY[85];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[85];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//chef
			if(tempmovableBool[86])
	{
		
		if(tempmovableLY[86] >=3)
		{
			tempmovableLY[86]--;
			chefAnimUW[0].depth = tempmovableLY[86];
			chefAnimUW[1].depth = tempmovableLY[86];
			chefAnimUW[2].depth = tempmovableLY[86];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[86];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	

	//networkArchitect
			if(tempmovableBool[87])
	{
		
		if(tempmovableLY[87] >=3)
		{
			tempmovableLY[87]--;
			networkArchitectAnimUW[0].depth = tempmovableLY[87];
			networkArchitectAnimUW[1].depth = tempmovableLY[87];
			networkArchitectAnimUW[2].depth = tempmovableLY[87];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[87];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//cashier
			if(tempmovableBool[88])
	{
		
		if(tempmovableLY[88] >=3)
		{
			tempmovableLY[88]--;
			// Depth and label use the value after the decrement. For example, a stored 10 gives
			// depth 9 and the label "Layer : 9".
			cashierAnimUW[0].depth = tempmovableLY[88];
			cashierAnimUW[1].depth = tempmovableLY[88];
			cashierAnimUW[2].depth = tempmovableLY[88];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[88];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//securityOne
			if(tempmovableBool[89])
	{
		
		if(tempmovableLY[89] >=3)
		{
			tempmovableLY[89]--;
			securityOneAnimUW[0].depth = tempmovableLY[89];
			securityOneAnimUW[1].depth = tempmovableLY[89];
			securityOneAnimUW[2].depth = tempmovableLY[89];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[89];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	//cleaner
			if(tempmovableBool[90])
	{
		
		if(tempmovableLY[90] >=3)
		{
			tempmovableLY[90]--;
			cleanerAnimUW[0].depth = tempmovableLY[90];
			cleanerAnimUW[1].depth = tempmovableLY[90];
			cleanerAnimUW[2].depth = tempmovableLY[90];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[90];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
		//dataTechnician
			if(tempmovableBool[91])
	{
		
		if(tempmovableLY[91] >=3)
		{
			tempmovableLY[91]--;
			dataTechnicianAnimUW[0].depth = tempmovableLY[91];
			dataTechnicianAnimUW[1].depth = tempmovableLY[91];
			dataTechnicianAnimUW[2].depth = tempmovableLY[91];
			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[91];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	//securityTwo
			if(tempmovableBool[92])
	{
		
		if(tempmovableLY[92] >=3)
		{
			tempmovableLY[92]--;
			// The array for slot 92 is written in full, entries 0 to 2, like the other
			// three-widget slots.
			securitytwoAnimUW[0].depth = tempmovableLY[92];
			securitytwoAnimUW[1].depth = tempmovableLY[92];
			securitytwoAnimUW[2].depth = tempmovableLY[92];

			editMenuLayerLabel.text = "Layer : "+ tempmovableLY[92];
		}
		else
		{
			editLayerPopUp.SetActive(true);
		}
	}
	
	
	
	//	special tiles//
	for(int i=93; i< 111; i++)
			{
				// The final loop covers indices 93 through 110 inclusive. It reads tempmovableBool
				// up to index 110, so the flag array must hold at least 111 entries.
				if(tempmovableBool[i])
			{
				
				if(tempmovableLY[i] >=3)
				{
					// The written-back value persists in tempmovableLY, so a later layer-down
					// click on the same slot starts one lower.
					tempmovableLY[i]--;
					
					activateCommonobjectsUW[i].depth = tempmovableLY[i];

					// After all blocks, the label reflects whichever flagged slot was lowered last
					// in this method's fixed order, from slot 0 up to slot 110.
					editMenuLayerLabel.text = "Layer : "+ tempmovableLY[i];
				}
				else
				{
					// A slot already at 2 or below shows the popup here too, while other flagged
					// slots in the loop can still be lowered in the same click.
					editLayerPopUp.SetActive(true);
				}
			}
		}
}	

}
