/*
 * Shows player reviews for six territories, indexes 33 through 38, with the same pattern for each.
 * A public CommentClick handler checks the territory's stored level and opens the shared popup. It
 * then either sets the territory's commentsOldNewBool flag and calls StatsClick, or switches to
 * the review-only panels and calls the matching OldNewClick. OldNewClick reads the review count
 * and the per-slot name, text and star keys from PlayerPrefs, closes gaps between saved slots,
 * fills empty slots at random and writes the result into the shared tab, label and star arrays.
 * Every OldNewClick shown writes those same shared arrays, while commentsBool[index] stops one
 * territory from being built twice.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Builds the review slots for territory 33 from keys prefixed SanSalvadorElSalvador; the slots
	/// are built only while commentsBool[33] is false, and later calls leave the labels as they
	/// are.
	/// </summary>
	void SanSalvadorElSalvadorOldNewClick()
	{


		// The level is stored as a string, so int.Parse throws a FormatException if the key is
		// missing (GetString then returns an empty string) or not numeric. The slots are built
		// only when the level is at least 1 and at least one review is counted; otherwise the
		// no-comment popup is shown.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel33")) >= 1 && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
		{



			if(!commentsBool[33])
			{

				// Copies the current count into the TotalCount key and hides the territory's
				// notify marker when the slots are built.
				PlayerPrefs.SetInt("SanSalvadorElSalvadorTotalCount",PlayerPrefs.GetInt("SanSalvadorElSalvadorCount"));

				TerritoryNotifyObjects[33].SetActive(false);

				// ymax restarts at 0 and rises with r, so with a count of 3 the tabs land at y =
				// 0, -140 and -280. The count must not exceed CommentPopUpactiveTabs.Length or the
				// index throws, and tabs at or past the count are not deactivated here.
				ymax = 0;
				for(int r = 0;r < PlayerPrefs.GetInt("SanSalvadorElSalvadorCount");r++)
				{
					CommentPopUpactiveTabs[r].SetActive(true);
					CommentPopUpactiveTabs[r].transform.localPosition = new Vector3(0f, (-140) * ymax, 0f);
					ymax++;
				}

				// Walks every tab slot, not just the first Count, so slots beyond the count are
				// filled too. A gap bubbles to the end: slots A, empty, B, empty become A, B,
				// empty on pass 1, and slot 2 is then filled at random on pass 2.
				for(int s = 0;s < CommentPopUpactiveTabs.Length;s++)
				{
					// On the last pass the key for s + 1 lies past the tabs; a missing key reads
					// as an empty string, so no shift happens there.
					if(PlayerPrefs.GetString("SanSalvadorElSalvadorSaveName" + (s + 1)) != string.Empty && PlayerPrefs.GetString("SanSalvadorElSalvadorSaveName" + s) == string.Empty)
					{
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName" + s,PlayerPrefs.GetString("SanSalvadorElSalvadorSaveName" + (s + 1)));
						
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp" + s,PlayerPrefs.GetString("SanSalvadorElSalvadorSaveDesp" + (s + 1)));

						// The star value moves with the review, and the source slot is reset to 0
						// and emptied so the next pass treats it as the gap.
						PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + (s + 1)));
						PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + (s + 1),0);
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName" + (s + 1),string.Empty);
						
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp" + (s + 1),string.Empty);
					}else if(PlayerPrefs.GetString("SanSalvadorElSalvadorSaveName" + s) == string.Empty){
						
						// A slot with no saved name gets a random name and description, and both
						// are saved, so the same review shows on later visits.
						int yyaa= Random.Range(0, commentPlayerNames.Length);
						
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName" + s,commentPlayerNames[yyaa]);
						
						int hjaa= Random.Range(0, commentPlayerDescEnglish.Length);
						
						PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp" + s,commentPlayerDescEnglish[hjaa]);

						
						// Stars come from the description index in bands of 35: 0–34 gives 1 star,
						// 35–69 gives 2, and so on up to 140–174 for 5. For example, index 87
						// falls in 70–104 and gets 3. An index above 174 writes no star value.
						if(hjaa >= 0 && hjaa <=34)
						{
							PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,1);
						}else if(hjaa >= 35 && hjaa <=69)
						{
							PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,2);
						}else if(hjaa >= 70 && hjaa <=104)
						{
							PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,3);
						}else if(hjaa >= 105 && hjaa <=139)
						{
							PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,4);
						}else if(hjaa >= 140 && hjaa <=174)
						{
							PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue" + s,5);
						}
					}

					// Passes true for the first N of five flags when the saved value is N. A value
					// of 0 or outside 1–5 makes no call, so that slot's stars keep their previous
					// state.
					if(PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + s) == 1)
					{
						commonCommentstars(s,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + s) == 2)
					{
						commonCommentstars(s,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + s) == 3)
					{
						commonCommentstars(s,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + s) == 4)
					{
						commonCommentstars(s,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("SanSalvadorElSalvadorCountStarValue" + s) == 5)
					{
						commonCommentstars(s,true,true,true,true,true);
					}

					
					// commentPlayernameLabel and commentDescLabel need at least as many entries as
					// CommentPopUpactiveTabs, because s runs over the tab array.
					commentPlayernameLabel[s].text = PlayerPrefs.GetString("SanSalvadorElSalvadorSaveName" + s) + " Says :";
					commentDescLabel[s].text = PlayerPrefs.GetString("SanSalvadorElSalvadorSaveDesp" + s);
				}
				
				// Set only after every slot is built. The else branch leaves the flag false, so a
				// territory with no reviews is checked again on the next click.
				commentsBool[33] = true;
			}
		}else{
			// Reached when the level is below 1 or the count is 0 or less.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry point for territory 34. When the level is at least 1, it opens the shared popup and
	/// picks a path from viewforthestatsuser: a value of 1 takes the stats path, and any other
	/// value builds the review slots directly. When the level is below 1, nothing is shown, not
	/// even the no-comment popup.
	/// </summary>
	public void GuatemalaCityGuatemalaCommentClick()
	{
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel34")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// Set on the stats path only; the review-only path leaves commentsOldNewBool[34]
				// unchanged.
				commentsOldNewBool[34] = true;
				StatsClick();
				// statsReviewNotify is shown only while marker 34 is still active;
				// GuatemalaCityGuatemalaOldNewClick deactivates that marker when it builds the
				// slots.
				if(TerritoryNotifyObjects[34].activeSelf)
				{
					statsReviewNotify.SetActive(true);
					
				}
			}else{
				// The review-only path shows the shared scroll view and the review panel and hides
				// the combined stats-and-review panel before the slots are filled.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				
				GuatemalaCityGuatemalaOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Same slot routine against index 34 and keys prefixed GuatemalaCityGuatemala. Because it
	/// writes the shared tabs and labels, it replaces whatever another territory's routine put
	/// there.
	/// </summary>
	void GuatemalaCityGuatemalaOldNewClick()
	{
		
		
		// The level is checked again here, so the routine refuses to build even if it is reached
		// by another path.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel34")) >= 1 && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
		{
			
			
			
			if(!commentsBool[34])
			{
				
				PlayerPrefs.SetInt("GuatemalaCityGuatemalaTotalCount",PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount"));
				
				TerritoryNotifyObjects[34].SetActive(false);
				
				ymax = 0;
				// Tabs use the same 140-unit step, so a count of 1 places a single tab at y = 0.
				for(int r = 0;r < PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount");r++)
				{
					CommentPopUpactiveTabs[r].SetActive(true);
					CommentPopUpactiveTabs[r].transform.localPosition = new Vector3(0f, (-140) * ymax, 0f);
					ymax++;
				}
				
				for(int s = 0;s < CommentPopUpactiveTabs.Length;s++)
				{
					// Each shift carries name, description and star value together, so a slot's
					// three keys stay aligned.
					if(PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveName" + (s + 1)) != string.Empty && PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveName" + s) == string.Empty)
					{
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName" + s,PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveName" + (s + 1)));
						
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp" + s,PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveDesp" + (s + 1)));
						
						PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + (s + 1)));
						PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + (s + 1),0);
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName" + (s + 1),string.Empty);
						
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp" + (s + 1),string.Empty);
					}else if(PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveName" + s) == string.Empty){
						
						int yyaa= Random.Range(0, commentPlayerNames.Length);
						
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName" + s,commentPlayerNames[yyaa]);
						
						int hjaa= Random.Range(0, commentPlayerDescEnglish.Length);
						
						PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp" + s,commentPlayerDescEnglish[hjaa]);
						
						
						// The description array length bounds the index. With 175 entries all five
						// bands can occur; with 100 entries the index stops at 99, so at most 3
						// stars appear.
						if(hjaa >= 0 && hjaa <=34)
						{
							PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,1);
						}else if(hjaa >= 35 && hjaa <=69)
						{
							PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,2);
						}else if(hjaa >= 70 && hjaa <=104)
						{
							PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,3);
						}else if(hjaa >= 105 && hjaa <=139)
						{
							PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,4);
						}else if(hjaa >= 140 && hjaa <=174)
						{
							PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue" + s,5);
						}
					}
					
					if(PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + s) == 1)
					{
						commonCommentstars(s,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + s) == 2)
					{
						commonCommentstars(s,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + s) == 3)
					{
						commonCommentstars(s,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + s) == 4)
					{
						commonCommentstars(s,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("GuatemalaCityGuatemalaCountStarValue" + s) == 5)
					{
						commonCommentstars(s,true,true,true,true,true);
					}
					
					
					
					// The name label is the saved name followed by " Says :".
					commentPlayernameLabel[s].text = PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveName" + s) + " Says :";
					commentDescLabel[s].text = PlayerPrefs.GetString("GuatemalaCityGuatemalaSaveDesp" + s);
				}
				
				// Once set, later clicks on territory 34 go straight past the random fill.
				commentsBool[34] = true;
			}
		}else{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}


	/// <summary>
	/// Handler for territory 35; it differs from the 34 handler only in its index and in calling
	/// ColoradoUSAOldNewClick.
	/// </summary>
	public void ColoradoUSACommentClick()
	{
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel35")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// The flag is written before StatsClick is called, and only on this path.
				commentsOldNewBool[35] = true;
				StatsClick();
				if(TerritoryNotifyObjects[35].activeSelf)
				{
					statsReviewNotify.SetActive(true);
					
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				
				ColoradoUSAOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Builds the slots for index 35 from keys prefixed ColoradoUSA.
	/// </summary>
	void ColoradoUSAOldNewClick()
	{
		
		
		// GetInt returns 0 for a missing ColoradoUSACount key, which sends the call to the
		// no-comment popup.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel35")) >= 1 && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
		{
			
			
			
			if(!commentsBool[35])
			{
				
				// The TotalCount snapshot and the hidden marker happen only on the first
				// successful build.
				PlayerPrefs.SetInt("ColoradoUSATotalCount",PlayerPrefs.GetInt("ColoradoUSACount"));
				
				TerritoryNotifyObjects[35].SetActive(false);
				
				ymax = 0;
				for(int r = 0;r < PlayerPrefs.GetInt("ColoradoUSACount");r++)
				{
					CommentPopUpactiveTabs[r].SetActive(true);
					CommentPopUpactiveTabs[r].transform.localPosition = new Vector3(0f, (-140) * ymax, 0f);
					ymax++;
				}
				
				for(int s = 0;s < CommentPopUpactiveTabs.Length;s++)
				{
					// The shift copies slot s + 1 into an empty slot s, then clears s + 1 so the
					// gap moves one slot on.
					if(PlayerPrefs.GetString("ColoradoUSASaveName" + (s + 1)) != string.Empty && PlayerPrefs.GetString("ColoradoUSASaveName" + s) == string.Empty)
					{
						PlayerPrefs.SetString("ColoradoUSASaveName" + s,PlayerPrefs.GetString("ColoradoUSASaveName" + (s + 1)));
						
						PlayerPrefs.SetString("ColoradoUSASaveDesp" + s,PlayerPrefs.GetString("ColoradoUSASaveDesp" + (s + 1)));
						
						PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,PlayerPrefs.GetInt("ColoradoUSACountStarValue" + (s + 1)));
						PlayerPrefs.SetInt("ColoradoUSACountStarValue" + (s + 1),0);
						PlayerPrefs.SetString("ColoradoUSASaveName" + (s + 1),string.Empty);
						
						PlayerPrefs.SetString("ColoradoUSASaveDesp" + (s + 1),string.Empty);
					}else if(PlayerPrefs.GetString("ColoradoUSASaveName" + s) == string.Empty){
						
						int yyaa= Random.Range(0, commentPlayerNames.Length);
						
						PlayerPrefs.SetString("ColoradoUSASaveName" + s,commentPlayerNames[yyaa]);
						
						int hjaa= Random.Range(0, commentPlayerDescEnglish.Length);
						
						PlayerPrefs.SetString("ColoradoUSASaveDesp" + s,commentPlayerDescEnglish[hjaa]);
						
						
						// Same bands of 35: for example, index 140 starts the 5-star band.
						if(hjaa >= 0 && hjaa <=34)
						{
							PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,1);
						}else if(hjaa >= 35 && hjaa <=69)
						{
							PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,2);
						}else if(hjaa >= 70 && hjaa <=104)
						{
							PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,3);
						}else if(hjaa >= 105 && hjaa <=139)
						{
							PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,4);
						}else if(hjaa >= 140 && hjaa <=174)
						{
							PlayerPrefs.SetInt("ColoradoUSACountStarValue" + s,5);
						}
					}
					
					if(PlayerPrefs.GetInt("ColoradoUSACountStarValue" + s) == 1)
					{
						commonCommentstars(s,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("ColoradoUSACountStarValue" + s) == 2)
					{
						commonCommentstars(s,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("ColoradoUSACountStarValue" + s) == 3)
					{
						commonCommentstars(s,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("ColoradoUSACountStarValue" + s) == 4)
					{
						commonCommentstars(s,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("ColoradoUSACountStarValue" + s) == 5)
					{
						commonCommentstars(s,true,true,true,true,true);
					}
					
					
					
					commentPlayernameLabel[s].text = PlayerPrefs.GetString("ColoradoUSASaveName" + s) + " Says :";
					commentDescLabel[s].text = PlayerPrefs.GetString("ColoradoUSASaveDesp" + s);
				}
				
				// Marks territory 35 as built, so repeated clicks keep its first random fill.
				commentsBool[35] = true;
			}
		}else{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Handler for territory 36; its level key is territoriesLevel36 and its slot routine is
	/// PanamaCityPanamaOldNewClick.
	/// </summary>
	public void PanamaCityPanamaCommentClick()
	{
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel36")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// Only the stats path writes commentsOldNewBool[36].
				commentsOldNewBool[36] = true;
				StatsClick();
				if(TerritoryNotifyObjects[36].activeSelf)
				{
					statsReviewNotify.SetActive(true);
					
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				
				PanamaCityPanamaOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Builds the slots for index 36 from keys prefixed PanamaCityPanama.
	/// </summary>
	void PanamaCityPanamaOldNewClick()
	{
		
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel36")) >= 1 && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
		{
			
			
			
			if(!commentsBool[36])
			{
				
				// The snapshot uses the count read at this moment; later changes to the count key
				// are not copied until the slots are rebuilt.
				PlayerPrefs.SetInt("PanamaCityPanamaTotalCount",PlayerPrefs.GetInt("PanamaCityPanamaCount"));
				
				TerritoryNotifyObjects[36].SetActive(false);
				
				ymax = 0;
				for(int r = 0;r < PlayerPrefs.GetInt("PanamaCityPanamaCount");r++)
				{
					CommentPopUpactiveTabs[r].SetActive(true);
					CommentPopUpactiveTabs[r].transform.localPosition = new Vector3(0f, (-140) * ymax, 0f);
					ymax++;
				}
				
				for(int s = 0;s < CommentPopUpactiveTabs.Length;s++)
				{
					// A slot whose name is already saved is left alone, and so is its star value.
					if(PlayerPrefs.GetString("PanamaCityPanamaSaveName" + (s + 1)) != string.Empty && PlayerPrefs.GetString("PanamaCityPanamaSaveName" + s) == string.Empty)
					{
						PlayerPrefs.SetString("PanamaCityPanamaSaveName" + s,PlayerPrefs.GetString("PanamaCityPanamaSaveName" + (s + 1)));
						
						PlayerPrefs.SetString("PanamaCityPanamaSaveDesp" + s,PlayerPrefs.GetString("PanamaCityPanamaSaveDesp" + (s + 1)));
						
						PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + (s + 1)));
						PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + (s + 1),0);
						PlayerPrefs.SetString("PanamaCityPanamaSaveName" + (s + 1),string.Empty);
						
						PlayerPrefs.SetString("PanamaCityPanamaSaveDesp" + (s + 1),string.Empty);
					}else if(PlayerPrefs.GetString("PanamaCityPanamaSaveName" + s) == string.Empty){
						
						int yyaa= Random.Range(0, commentPlayerNames.Length);
						
						PlayerPrefs.SetString("PanamaCityPanamaSaveName" + s,commentPlayerNames[yyaa]);
						
						int hjaa= Random.Range(0, commentPlayerDescEnglish.Length);
						
						PlayerPrefs.SetString("PanamaCityPanamaSaveDesp" + s,commentPlayerDescEnglish[hjaa]);
						
						
						// Index 34 is the last 1-star value and 35 the first 2-star value.
						if(hjaa >= 0 && hjaa <=34)
						{
							PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,1);
						}else if(hjaa >= 35 && hjaa <=69)
						{
							PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,2);
						}else if(hjaa >= 70 && hjaa <=104)
						{
							PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,3);
						}else if(hjaa >= 105 && hjaa <=139)
						{
							PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,4);
						}else if(hjaa >= 140 && hjaa <=174)
						{
							PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue" + s,5);
						}
					}
					
					if(PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + s) == 1)
					{
						commonCommentstars(s,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + s) == 2)
					{
						commonCommentstars(s,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + s) == 3)
					{
						commonCommentstars(s,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + s) == 4)
					{
						commonCommentstars(s,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("PanamaCityPanamaCountStarValue" + s) == 5)
					{
						commonCommentstars(s,true,true,true,true,true);
					}
					
					
					
					commentPlayernameLabel[s].text = PlayerPrefs.GetString("PanamaCityPanamaSaveName" + s) + " Says :";
					commentDescLabel[s].text = PlayerPrefs.GetString("PanamaCityPanamaSaveDesp" + s);
				}
				
				// The flag is set after the label loop, so an exception inside the loop leaves it
				// false.
				commentsBool[36] = true;
			}
		}else{
			// Also shown for a level below 1, even though the handler already filters that case.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Handler for territory 37; its keys are prefixed LilongweMalawi.
	/// </summary>
	public void LilongweMalawiCommentClick()
	{
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel37")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// The stats path sets commentsOldNewBool[37] and skips the slot build.
				commentsOldNewBool[37] = true;
				StatsClick();
				if(TerritoryNotifyObjects[37].activeSelf)
				{
					statsReviewNotify.SetActive(true);
					
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				
				LilongweMalawiOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Builds the slots for index 37 using the same shift-then-fill pass.
	/// </summary>
	void LilongweMalawiOldNewClick()
	{
		
		
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel37")) >= 1 && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
		{
			
			
			
			if(!commentsBool[37])
			{
				
				// The snapshot and the hidden marker 37 follow the same once-only rule as the
				// other territories.
				PlayerPrefs.SetInt("LilongweMalawiTotalCount",PlayerPrefs.GetInt("LilongweMalawiCount"));
				
				TerritoryNotifyObjects[37].SetActive(false);
				
				ymax = 0;
				// With a count of 4, tabs sit at y = 0, -140, -280 and -420.
				for(int r = 0;r < PlayerPrefs.GetInt("LilongweMalawiCount");r++)
				{
					CommentPopUpactiveTabs[r].SetActive(true);
					CommentPopUpactiveTabs[r].transform.localPosition = new Vector3(0f, (-140) * ymax, 0f);
					ymax++;
				}
				
				for(int s = 0;s < CommentPopUpactiveTabs.Length;s++)
				{
					// The check needs slot s empty and slot s + 1 saved, so two saved slots in a
					// row are never moved.
					if(PlayerPrefs.GetString("LilongweMalawiSaveName" + (s + 1)) != string.Empty && PlayerPrefs.GetString("LilongweMalawiSaveName" + s) == string.Empty)
					{
						PlayerPrefs.SetString("LilongweMalawiSaveName" + s,PlayerPrefs.GetString("LilongweMalawiSaveName" + (s + 1)));
						
						PlayerPrefs.SetString("LilongweMalawiSaveDesp" + s,PlayerPrefs.GetString("LilongweMalawiSaveDesp" + (s + 1)));
						
						PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + (s + 1)));
						PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + (s + 1),0);
						PlayerPrefs.SetString("LilongweMalawiSaveName" + (s + 1),string.Empty);
						
						PlayerPrefs.SetString("LilongweMalawiSaveDesp" + (s + 1),string.Empty);
					}else if(PlayerPrefs.GetString("LilongweMalawiSaveName" + s) == string.Empty){
						
						int yyaa= Random.Range(0, commentPlayerNames.Length);
						
						PlayerPrefs.SetString("LilongweMalawiSaveName" + s,commentPlayerNames[yyaa]);
						
						int hjaa= Random.Range(0, commentPlayerDescEnglish.Length);
						
						PlayerPrefs.SetString("LilongweMalawiSaveDesp" + s,commentPlayerDescEnglish[hjaa]);
						
						
						// For example, index 120 falls in 105–139 and gets 4 stars.
						if(hjaa >= 0 && hjaa <=34)
						{
							PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,1);
						}else if(hjaa >= 35 && hjaa <=69)
						{
							PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,2);
						}else if(hjaa >= 70 && hjaa <=104)
						{
							PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,3);
						}else if(hjaa >= 105 && hjaa <=139)
						{
							PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,4);
						}else if(hjaa >= 140 && hjaa <=174)
						{
							PlayerPrefs.SetInt("LilongweMalawiCountStarValue" + s,5);
						}
					}
					
					if(PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + s) == 1)
					{
						commonCommentstars(s,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + s) == 2)
					{
						commonCommentstars(s,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + s) == 3)
					{
						commonCommentstars(s,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + s) == 4)
					{
						commonCommentstars(s,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("LilongweMalawiCountStarValue" + s) == 5)
					{
						commonCommentstars(s,true,true,true,true,true);
					}
					
					
					
					commentPlayernameLabel[s].text = PlayerPrefs.GetString("LilongweMalawiSaveName" + s) + " Says :";
					commentDescLabel[s].text = PlayerPrefs.GetString("LilongweMalawiSaveDesp" + s);
				}
				
				// Marks territory 37 as built.
				commentsBool[37] = true;
			}
		}else{
			// Shown when territory 37 has no level or no counted reviews.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Handler for territory 38. The stats path sets commentsOldNewBool[38], and the review-only
	/// path hands off to BogotaColombiaOldNewClick.
	/// </summary>
	public void BogotaColombiaCommentClick()
	{
		
		// Parsing territoriesLevel38 throws if the stored string is not an integer.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel38")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				commentsOldNewBool[38] = true;
				StatsClick();
				// statsReviewNotify follows marker 38's active state at the time of the click.
				if(TerritoryNotifyObjects[38].activeSelf)
				{
					statsReviewNotify.SetActive(true);
					
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				
				// Called only after the review-only panels are switched on.
				BogotaColombiaOldNewClick();
			}
		}
	}
	
	
	
}
