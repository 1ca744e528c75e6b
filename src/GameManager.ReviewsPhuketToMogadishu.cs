/*
 * Shows player reviews for several territories in one shared review popup, storing them in
 * PlayerPrefs under keys made of a territory prefix plus a slot number. The public click handlers
 * check the territory's level, open the popup, and either go to StatsClick or show the review-only
 * panels and call the matching OldNewClick method. That method fills the popup once per territory,
 * guarded by commentsBool. It lays out the tabs, shifts stored reviews into empty slots, creates a
 * random review for any slot still empty, and writes the names, texts and stars. The tab, label
 * and star arrays and the ymax counter are shared by all territories.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Fills the shared review tabs with the stored reviews for territory 23, the "PhuketThailand"
	/// keys. It runs at most once until commentsBool[23] is cleared elsewhere, because it sets that
	/// flag at the end.
	/// </summary>
	void PhuketThailandOldNewClick(){
		// int.Parse throws if "territoriesLevel23" was never saved or is not a number, because
		// GetString then returns an empty string. A level below 1 or a review count of 0 leads to
		// the no-comment popup in the else branch.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel23"))>=1  && PlayerPrefs.GetInt ("PhuketThailandCount") > 0){
		// Once this territory has been filled, a later call does nothing and shows no popup,
		// because the else branch belongs to the outer if. The tabs keep whatever layout they
		// already have.
		if(!commentsBool[23]){
			PlayerPrefs.SetInt("PhuketThailandTotalCount",PlayerPrefs.GetInt ("PhuketThailandCount"));
			TerritoryNotifyObjects[23].SetActive(false);
			// ymax is a shared field, so it is reset here; otherwise the offsets would continue
			// from the last territory's layout.
			ymax = 0;
			// Shows one tab per stored review, stacked 140 units apart: with a count of 3, the
			// tabs sit at y = 0, -140 and -280. The count must not exceed
			// CommentPopUpactiveTabs.Length, or the indexer throws.
			for(int i =0; i < PlayerPrefs.GetInt ("PhuketThailandCount");i++){
				CommentPopUpactiveTabs[i].SetActive(true);
				CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
				ymax++;
			}

			// This loop runs over every tab, not only the visible ones, so every slot ends up with
			// a name and text even when the count is smaller.
			for(int i = 0; i < CommentPopUpactiveTabs.Length;i++){
				// Moves the next slot's review down into an empty slot and clears the source, one
				// step per slot in a single pass. With slot 0 empty, slot 1 empty and slot 2
				// holding "A": slot 0 gets a random review, "A" moves to slot 1, and slot 2, now
				// empty, gets a random review.
				if(PlayerPrefs.GetString("PhuketThailandSaveName"+(i+1)) != string.Empty && PlayerPrefs.GetString("PhuketThailandSaveName"+i) == string.Empty){
					PlayerPrefs.SetString("PhuketThailandSaveName"+i , PlayerPrefs.GetString("PhuketThailandSaveName"+(i+1)));
					PlayerPrefs.SetString("PhuketThailandSaveDesp"+i , PlayerPrefs.GetString("PhuketThailandSaveDesp"+(i+1)));
					PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i , PlayerPrefs.GetInt("PhuketThailandCountStarValue"+(i+1)));
					PlayerPrefs.SetInt("PhuketThailandCountStarValue"+(i+1) , 0);
					PlayerPrefs.SetString("PhuketThailandSaveName"+(i+1), string.Empty);
					PlayerPrefs.SetString("PhuketThailandSaveDesp"+(i+1), string.Empty);
				}else if(PlayerPrefs.GetString("PhuketThailandSaveName"+i) == string.Empty){
					int rand1 = UnityEngine.Random.Range(0,commentPlayerNames.Length);
					PlayerPrefs.SetString("PhuketThailandSaveName"+i,commentPlayerNames[rand1] );
					
					
					int rand3 = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
					
					
					PlayerPrefs.SetString("PhuketThailandSaveDesp"+i,commentPlayerDescEnglish[rand3]);
					// The star value comes from the description's index in bands of 35. For
					// example, rand3 = 80 falls in 70–104 and gives 3 stars. An index of 175 or
					// more matches no band, so the slot keeps whatever star value it already had.
					if(rand3 >= 0 && rand3 <=34){
						PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i,1);
					}else if(rand3 >= 35 && rand3 <=69){
						PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i,2);
					}else if(rand3 >= 70 && rand3 <=104){
						PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i,3);
					}else if(rand3 >= 105 && rand3 <=139){
						PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i,4);
					}else if(rand3 >= 140 && rand3 <=174){
						PlayerPrefs.SetInt("PhuketThailandCountStarValue"+i,5);
					}
				}
				// Passes the slot index and five flags to commonCommentstars, with the first n
				// flags true for an n-star value. A stored value of 0 or above 5 makes no call
				// here.
				if(PlayerPrefs.GetInt("PhuketThailandCountStarValue"+i) == 1){
					commonCommentstars(i,true,false,false,false,false);
				}
				if(PlayerPrefs.GetInt("PhuketThailandCountStarValue"+i) == 2){
					commonCommentstars(i,true,true,false,false,false);
				}
				if(PlayerPrefs.GetInt("PhuketThailandCountStarValue"+i) == 3){
					commonCommentstars(i,true,true,true,false,false);
				}
				if(PlayerPrefs.GetInt("PhuketThailandCountStarValue"+i) == 4){
					commonCommentstars(i,true,true,true,true,false);
				}
				if(PlayerPrefs.GetInt("PhuketThailandCountStarValue"+i) == 5){
					commonCommentstars(i,true,true,true,true,true);
				}
				// The label shows the saved name followed by " Says :", and the description label
				// shows the saved text.
				commentPlayernameLabel[i].text = PlayerPrefs.GetString("PhuketThailandSaveName"+i)+ " Says :";
				commentDescLabel[i].text = PlayerPrefs.GetString("PhuketThailandSaveDesp"+i);
			}
			// Set only after every slot is written, so the next call skips the whole rebuild.
			commentsBool[23] = true;
		}
		}else{
			// Shown when the territory is below level 1 or has no stored reviews.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}





	
	/// <summary>
	/// Handles the review button for territory 24, the "CairoEgypt" keys. If the level is below 1,
	/// nothing opens.
	/// </summary>
	public void CairoEgyptCommentClick(){
		// int.Parse throws if the level key is missing, because the empty default string cannot be
		// parsed.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel24"))>=1){
			territoryCommentPopUP.SetActive(true);
			// When "viewforthestatsuser" is 1, the stats view is used instead.
			// commentsOldNewBool[24] is raised before StatsClick runs.
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1){
				commentsOldNewBool[24] = true;
				StatsClick();
				// The notify object is still active only if CairoEgyptOldNewClick has not hidden
				// it yet, so its state decides whether the review notify marker appears in the
				// stats view.
				if(TerritoryNotifyObjects[24].activeSelf){
					statsReviewNotify.SetActive(true);
				}
			}else{
				// Switches the popup to the review-only layout before the tabs are filled.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				CairoEgyptOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Same steps as the territory 23 method, using index 24 and the "CairoEgypt" key prefix.
	/// </summary>
	void CairoEgyptOldNewClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel24"))>=1  && PlayerPrefs.GetInt ("CairoEgyptCount") > 0){
			if(!commentsBool[24]){
				PlayerPrefs.SetInt("CairoEgyptTotalCount",PlayerPrefs.GetInt ("CairoEgyptCount"));
				TerritoryNotifyObjects[24].SetActive(false);
				ymax = 0;
				// With a stored count of 2, two tabs are shown, at y = 0 and y = -140.
				for(int i =0; i < PlayerPrefs.GetInt ("CairoEgyptCount");i++){
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}
				
				for(int i = 0; i < CommentPopUpactiveTabs.Length;i++){
					// The star value moves together with the name and text, and the source slot's
					// value is reset to 0, so the emptied slot draws no stars until it is
					// refilled.
					if(PlayerPrefs.GetString("CairoEgyptSaveName"+(i+1)) != string.Empty && PlayerPrefs.GetString("CairoEgyptSaveName"+i) == string.Empty){
						PlayerPrefs.SetString("CairoEgyptSaveName"+i , PlayerPrefs.GetString("CairoEgyptSaveName"+(i+1)));
						PlayerPrefs.SetString("CairoEgyptSaveDesp"+i , PlayerPrefs.GetString("CairoEgyptSaveDesp"+(i+1)));
						PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i , PlayerPrefs.GetInt("CairoEgyptCountStarValue"+(i+1)));
						PlayerPrefs.SetInt("CairoEgyptCountStarValue"+(i+1) , 0);
						PlayerPrefs.SetString("CairoEgyptSaveName"+(i+1), string.Empty);
						PlayerPrefs.SetString("CairoEgyptSaveDesp"+(i+1), string.Empty);
					}else if(PlayerPrefs.GetString("CairoEgyptSaveName"+i) == string.Empty){
						int rand1 = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("CairoEgyptSaveName"+i,commentPlayerNames[rand1] );
						
						
						int rand3 = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
						
						
						PlayerPrefs.SetString("CairoEgyptSaveDesp"+i,commentPlayerDescEnglish[rand3]);
						// For example, rand3 = 140 falls in the last band and stores 5 stars.
						if(rand3 >= 0 && rand3 <=34){
							PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i,1);
						}else if(rand3 >= 35 && rand3 <=69){
							PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i,2);
						}else if(rand3 >= 70 && rand3 <=104){
							PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i,3);
						}else if(rand3 >= 105 && rand3 <=139){
							PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i,4);
						}else if(rand3 >= 140 && rand3 <=174){
							PlayerPrefs.SetInt("CairoEgyptCountStarValue"+i,5);
						}
					}
					if(PlayerPrefs.GetInt("CairoEgyptCountStarValue"+i) == 1){
						commonCommentstars(i,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("CairoEgyptCountStarValue"+i) == 2){
						commonCommentstars(i,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("CairoEgyptCountStarValue"+i) == 3){
						commonCommentstars(i,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("CairoEgyptCountStarValue"+i) == 4){
						commonCommentstars(i,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("CairoEgyptCountStarValue"+i) == 5){
						commonCommentstars(i,true,true,true,true,true);
					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("CairoEgyptSaveName"+i)+ " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("CairoEgyptSaveDesp"+i);
				}
				// Marks territory 24 as filled so repeat clicks keep the current tabs.
				commentsBool[24] = true;
			}
		}else{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}







	
	/// <summary>
	/// Review button for territory 25, the "CavitePhillipines" keys. It follows the same
	/// stats-or-review branching as the other handlers.
	/// </summary>
	public void CavitePhillipinesCommentClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel25"))>=1){
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1){
				// commentsOldNewBool[25] is raised before StatsClick is called.
				commentsOldNewBool[25] = true;
				StatsClick();
				if(TerritoryNotifyObjects[25].activeSelf){
					statsReviewNotify.SetActive(true);
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				CavitePhillipinesOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Fills the shared tabs for territory 25. TotalCount is set to the current count and the
	/// territory's notify object is hidden before the tabs are built.
	/// </summary>
	void CavitePhillipinesOldNewClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel25"))>=1  && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0){
			if(!commentsBool[25]){
				PlayerPrefs.SetInt("CavitePhillipinesTotalCount",PlayerPrefs.GetInt ("CavitePhillipinesCount"));
				TerritoryNotifyObjects[25].SetActive(false);
				ymax = 0;
				for(int i =0; i < PlayerPrefs.GetInt ("CavitePhillipinesCount");i++){
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}
				
				for(int i = 0; i < CommentPopUpactiveTabs.Length;i++){
					// Compares slot i+1 with slot i, so for the last tab it reads one key beyond
					// the tab range. That key is normally empty, so nothing is moved.
					if(PlayerPrefs.GetString("CavitePhillipinesSaveName"+(i+1)) != string.Empty && PlayerPrefs.GetString("CavitePhillipinesSaveName"+i) == string.Empty){
						PlayerPrefs.SetString("CavitePhillipinesSaveName"+i , PlayerPrefs.GetString("CavitePhillipinesSaveName"+(i+1)));
						PlayerPrefs.SetString("CavitePhillipinesSaveDesp"+i , PlayerPrefs.GetString("CavitePhillipinesSaveDesp"+(i+1)));
						PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i , PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+(i+1)));
						PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+(i+1) , 0);
						PlayerPrefs.SetString("CavitePhillipinesSaveName"+(i+1), string.Empty);
						PlayerPrefs.SetString("CavitePhillipinesSaveDesp"+(i+1), string.Empty);
					}else if(PlayerPrefs.GetString("CavitePhillipinesSaveName"+i) == string.Empty){
						int rand1 = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("CavitePhillipinesSaveName"+i,commentPlayerNames[rand1] );
						
						
						int rand3 = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
						
						
						PlayerPrefs.SetString("CavitePhillipinesSaveDesp"+i,commentPlayerDescEnglish[rand3]);
						// For example, rand3 = 34 still gives 1 star, and rand3 = 35 gives 2
						// stars, because the band edges are inclusive.
						if(rand3 >= 0 && rand3 <=34){
							PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i,1);
						}else if(rand3 >= 35 && rand3 <=69){
							PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i,2);
						}else if(rand3 >= 70 && rand3 <=104){
							PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i,3);
						}else if(rand3 >= 105 && rand3 <=139){
							PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i,4);
						}else if(rand3 >= 140 && rand3 <=174){
							PlayerPrefs.SetInt("CavitePhillipinesCountStarValue"+i,5);
						}
					}
					// These checks run after the compaction step, so they read the value that was
					// just moved into slot i.
					if(PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+i) == 1){
						commonCommentstars(i,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+i) == 2){
						commonCommentstars(i,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+i) == 3){
						commonCommentstars(i,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+i) == 4){
						commonCommentstars(i,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("CavitePhillipinesCountStarValue"+i) == 5){
						commonCommentstars(i,true,true,true,true,true);
					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("CavitePhillipinesSaveName"+i)+ " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("CavitePhillipinesSaveDesp"+i);
				}
				commentsBool[25] = true;
			}
		}else{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}






	
	/// <summary>
	/// Review button for territory 26, the "CaracasVenezuela" keys. A level below 1 leaves the
	/// popup closed.
	/// </summary>
	public void CaracasVenezuelaCommentClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel26"))>=1){
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1){
				// The flag for territory 26 is raised before StatsClick runs.
				commentsOldNewBool[26] = true;
				StatsClick();
				if(TerritoryNotifyObjects[26].activeSelf){
					statsReviewNotify.SetActive(true);
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				CaracasVenezuelaOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Fills the shared tabs for territory 26, using the same compaction and random-fill steps as
	/// the other territories.
	/// </summary>
	void CaracasVenezuelaOldNewClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel26"))>=1  && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0){
			if(!commentsBool[26]){
				PlayerPrefs.SetInt("CaracasVenezuelaTotalCount",PlayerPrefs.GetInt ("CaracasVenezuelaCount"));
				TerritoryNotifyObjects[26].SetActive(false);
				ymax = 0;
				// With a count of 4, the tabs sit at y = 0, -140, -280 and -420.
				for(int i =0; i < PlayerPrefs.GetInt ("CaracasVenezuelaCount");i++){
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}
				
				for(int i = 0; i < CommentPopUpactiveTabs.Length;i++){
					// A review moves at most one slot per pass. With slots 0 and 1 empty and slot
					// 2 filled, it ends up in slot 1, not slot 0.
					if(PlayerPrefs.GetString("CaracasVenezuelaSaveName"+(i+1)) != string.Empty && PlayerPrefs.GetString("CaracasVenezuelaSaveName"+i) == string.Empty){
						PlayerPrefs.SetString("CaracasVenezuelaSaveName"+i , PlayerPrefs.GetString("CaracasVenezuelaSaveName"+(i+1)));
						PlayerPrefs.SetString("CaracasVenezuelaSaveDesp"+i , PlayerPrefs.GetString("CaracasVenezuelaSaveDesp"+(i+1)));
						PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i , PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+(i+1)));
						PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+(i+1) , 0);
						PlayerPrefs.SetString("CaracasVenezuelaSaveName"+(i+1), string.Empty);
						PlayerPrefs.SetString("CaracasVenezuelaSaveDesp"+(i+1), string.Empty);
					}else if(PlayerPrefs.GetString("CaracasVenezuelaSaveName"+i) == string.Empty){
						int rand1 = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("CaracasVenezuelaSaveName"+i,commentPlayerNames[rand1] );
						
						
						int rand3 = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
						
						
						PlayerPrefs.SetString("CaracasVenezuelaSaveDesp"+i,commentPlayerDescEnglish[rand3]);
						// For example, rand3 = 120 falls in 105–139 and gives 4 stars.
						if(rand3 >= 0 && rand3 <=34){
							PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i,1);
						}else if(rand3 >= 35 && rand3 <=69){
							PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i,2);
						}else if(rand3 >= 70 && rand3 <=104){
							PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i,3);
						}else if(rand3 >= 105 && rand3 <=139){
							PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i,4);
						}else if(rand3 >= 140 && rand3 <=174){
							PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue"+i,5);
						}
					}
					if(PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+i) == 1){
						commonCommentstars(i,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+i) == 2){
						commonCommentstars(i,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+i) == 3){
						commonCommentstars(i,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+i) == 4){
						commonCommentstars(i,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("CaracasVenezuelaCountStarValue"+i) == 5){
						commonCommentstars(i,true,true,true,true,true);
					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("CaracasVenezuelaSaveName"+i)+ " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("CaracasVenezuelaSaveDesp"+i);
				}
				// Marks territory 26 as shown so repeat clicks leave the tabs as they are.
				commentsBool[26] = true;
			}
		}else{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}






	
	/// <summary>
	/// Review button for territory 27, the "TunisTunisia" keys. The stats branch raises
	/// commentsOldNewBool[27] before StatsClick is called.
	/// </summary>
	public void TunisTunisiaCommentClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel27"))>=1){
			territoryCommentPopUP.SetActive(true);
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1){
				commentsOldNewBool[27] = true;
				StatsClick();
				if(TerritoryNotifyObjects[27].activeSelf){
					statsReviewNotify.SetActive(true);
				}
			}else{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				TunisTunisiaOldNewClick();
			}
		}
	}
	
	/// <summary>
	/// Fills the shared tabs for territory 27. It needs a level of at least 1 and a stored count
	/// above 0.
	/// </summary>
	void TunisTunisiaOldNewClick(){
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel27"))>=1  && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0){
			if(!commentsBool[27]){
				PlayerPrefs.SetInt("TunisTunisiaTotalCount",PlayerPrefs.GetInt ("TunisTunisiaCount"));
				TerritoryNotifyObjects[27].SetActive(false);
				ymax = 0;
				for(int i =0; i < PlayerPrefs.GetInt ("TunisTunisiaCount");i++){
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0,-140*ymax,0);
					ymax++;
				}
				
				for(int i = 0; i < CommentPopUpactiveTabs.Length;i++){
					// The name, text and star value move as a group, and all three source keys are
					// cleared.
					if(PlayerPrefs.GetString("TunisTunisiaSaveName"+(i+1)) != string.Empty && PlayerPrefs.GetString("TunisTunisiaSaveName"+i) == string.Empty){
						PlayerPrefs.SetString("TunisTunisiaSaveName"+i , PlayerPrefs.GetString("TunisTunisiaSaveName"+(i+1)));
						PlayerPrefs.SetString("TunisTunisiaSaveDesp"+i , PlayerPrefs.GetString("TunisTunisiaSaveDesp"+(i+1)));
						PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i , PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+(i+1)));
						PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+(i+1) , 0);
						PlayerPrefs.SetString("TunisTunisiaSaveName"+(i+1), string.Empty);
						PlayerPrefs.SetString("TunisTunisiaSaveDesp"+(i+1), string.Empty);
					}else if(PlayerPrefs.GetString("TunisTunisiaSaveName"+i) == string.Empty){
						int rand1 = UnityEngine.Random.Range(0,commentPlayerNames.Length);
						PlayerPrefs.SetString("TunisTunisiaSaveName"+i,commentPlayerNames[rand1] );
						
						
						int rand3 = UnityEngine.Random.Range(0,commentPlayerDescEnglish.Length);
						
						
						PlayerPrefs.SetString("TunisTunisiaSaveDesp"+i,commentPlayerDescEnglish[rand3]);
						// For example, rand3 = 0 gives 1 star and rand3 = 174 gives 5 stars.
						if(rand3 >= 0 && rand3 <=34){
							PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i,1);
						}else if(rand3 >= 35 && rand3 <=69){
							PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i,2);
						}else if(rand3 >= 70 && rand3 <=104){
							PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i,3);
						}else if(rand3 >= 105 && rand3 <=139){
							PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i,4);
						}else if(rand3 >= 140 && rand3 <=174){
							PlayerPrefs.SetInt("TunisTunisiaCountStarValue"+i,5);
						}
					}
					if(PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+i) == 1){
						commonCommentstars(i,true,false,false,false,false);
					}
					if(PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+i) == 2){
						commonCommentstars(i,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+i) == 3){
						commonCommentstars(i,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+i) == 4){
						commonCommentstars(i,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("TunisTunisiaCountStarValue"+i) == 5){
						commonCommentstars(i,true,true,true,true,true);
					}
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("TunisTunisiaSaveName"+i)+ " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("TunisTunisiaSaveDesp"+i);
				}
				// Marks territory 27 as shown so repeat clicks skip the rebuild.
				commentsBool[27] = true;
			}
		}else{
			// Reached when the level is below 1 or the count is 0, not when the tabs were already
			// filled.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}







	
	/// <summary>
	/// Review button for territory 28, the "MogadishuSomalia" keys. It opens the popup only at
	/// level 1 or above.
	/// </summary>
	public void MogadishuSomaliaCommentClick(){
		// int.Parse throws if "territoriesLevel28" is missing or not a number.
		if(int.Parse(PlayerPrefs.GetString("territoriesLevel28"))>=1){
			territoryCommentPopUP.SetActive(true);
			// In the stats view, commentsOldNewBool[28] is raised, and the notify marker is shown
			// while territory 28's notify object is active.
			if(PlayerPrefs.GetInt("viewforthestatsuser") == 1){
				commentsOldNewBool[28] = true;
				StatsClick();
				if(TerritoryNotifyObjects[28].activeSelf){
					statsReviewNotify.SetActive(true);
				}
			}else{
				// The review-only layout is set before MogadishuSomaliaOldNewClick fills the tabs.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				MogadishuSomaliaOldNewClick();
			}
		}
	}
	
}
