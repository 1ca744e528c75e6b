/*
 * Opens the review pop-up for several territories. Each public click handler checks the
 * territory's unlock level stored in PlayerPrefs. It then either sends the player to the stats
 * view or fills the review list through a private builder for that territory. A builder skips all
 * work once its commentsBool entry is true. Otherwise it copies the review count into the
 * total-count key, hides the territory's notify marker and stacks the first Count tabs 140 units
 * apart. It then walks every tab slot, pulling saved reviews down into gaps or generating random
 * ones, and draws stars and labels from the stored keys. PlayerPrefs holds the reviews between
 * sessions, while the commentsBool, commentsOldNewBool and TerritoryNotifyObjects arrays and ymax
 * are shared class fields indexed by territory number.
 */
using UnityEngine;
public partial class GameManager : MonoBehaviour {
		/// <summary>
		/// Builds the review list for territory index 13. The level key, commentsBool slot and
		/// TerritoryNotifyObjects slot all use 13 while the PlayerPrefs keys use the BaliIndonesia
		/// prefix, so any change must keep index and prefix in step.
		/// </summary>
		private	void	BaliIndonesiaOldNewClick	()
		{
			// The level is stored as a string and parsed here, so int.Parse throws unless the
			// saved text is an integer. Both an unlocked level of at least 1 and a positive review
			// count are needed, otherwise the no-comment panel is shown.
			if	(int.Parse	(PlayerPrefs.GetString	("territoriesLevel13"))	>= 1 && (PlayerPrefs.GetInt	("BaliIndonesiaCount"))	> 0 )
			{
				// Once commentsBool[13] is true, later calls change nothing, so the tabs and
				// labels keep what was built first even if the count has grown since.
				if	(!commentsBool[13])
				{
					// Records the count at the moment the reviews are viewed, so TotalCount
					// matches what the tabs below show.
					PlayerPrefs.SetInt	("BaliIndonesiaTotalCount",PlayerPrefs.GetInt("BaliIndonesiaCount"));
					//**********For Triggering notification of Stats************//
					TerritoryNotifyObjects[13].SetActive	(false);
						// ymax is a shared field reused by every builder, so it is reset here;
						// without the reset the first tab would start below the last position used
						// for another territory.
						ymax	= 0;
						// Only tabs 0 to Count-1 are switched on. A Count larger than
						// CommentPopUpactiveTabs.Length throws IndexOutOfRangeException, and tabs
						// at or past Count are not switched off here.
						for	(int	i1	= 0;	i1	< (PlayerPrefs.GetInt	("BaliIndonesiaCount"));	i1	++)	{
							CommentPopUpactiveTabs[i1].SetActive	(true);
							// Each tab sits 140 units below the one before it, for example a count
							// of 3 gives y positions 0, -140 and -280.
							CommentPopUpactiveTabs[i1].transform.localPosition	= new Vector3	(0,-140*ymax,0);
							ymax	++;
						}
					// This loop runs over every tab slot, not just the first Count, so slots past
					// the visible ones also get a stored review and are ready if the count later
					// grows.
					for	(int	i1	= 0;	i1	< CommentPopUpactiveTabs.Length;	i1	++)	{
						// An empty slot whose next slot holds a review takes that review, pulling
						// it down one place. For example, with slots [empty, A, B], step 0 moves A
						// to slot 0, and step 1 then finds slot 1 empty and moves B into it,
						// closing the gap.
						if	(PlayerPrefs.GetString	("BaliIndonesiaSaveName" + (i1+1)) != string.Empty && PlayerPrefs.GetString("BaliIndonesiaSaveName" + i1) == string.Empty)
						{
							PlayerPrefs.SetString("BaliIndonesiaSaveName" + i1,PlayerPrefs.GetString("BaliIndonesiaSaveName" + (i1+1)));
							PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i1,PlayerPrefs.GetString("BaliIndonesiaSaveDesp" + (i1+1)));
							PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + (i1+1)));
							// The source slot is zeroed and emptied after the copy so the next
							// iteration sees it as a gap and can pull the following review down.
							PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + (i1+1),0);
							PlayerPrefs.SetString("BaliIndonesiaSaveName" + (i1+1),string.Empty);
							PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + (i1+1),string.Empty);
						}
						else if	(PlayerPrefs.GetString	("BaliIndonesiaSaveName" + i1) == string.Empty)
						{
								// Random.Range with integer bounds excludes the upper bound, so
								// both indexes stay inside their arrays as long as neither array
								// is empty.
								int rand  = Random.Range (0,commentPlayerNames.Length);
								PlayerPrefs.SetString("BaliIndonesiaSaveName" + i1,commentPlayerNames[rand]);
								int rand1  = Random.Range (0,commentPlayerDescEnglish.Length);
								PlayerPrefs.SetString("BaliIndonesiaSaveDesp" + i1,commentPlayerDescEnglish[rand1]);
								// The star value comes from which block of 35 the description
								// index falls in. For example, index 72 lands in 70 to 104 and
								// stores 3 stars. Any index above 174 writes no star value, so the
								// key keeps whatever it held before.
								if (rand1 >= 0 && rand1 <= 34) {
									PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,1);
								} else if (rand1 >= 35 && rand1 <= 69) {
									PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,2);
								} else if (rand1 >= 70 && rand1 <= 104) {
									PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,3);
								} else if (rand1 >= 105 && rand1 <= 139) {
									PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,4);
								} else if (rand1 >= 140 && rand1 <= 174) {
									PlayerPrefs.SetInt("BaliIndonesiaCountStarValue" + i1,5);
								}
						}
						// A star value of k calls commonCommentstars with the first k flags true.
						// Any other value, such as the 0 left by a pull or a key never set, makes
						// no call at all.
						if(PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + i1) == 1)
						{
							commonCommentstars(i1,true,false,false,false,false);
						}

						if(PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + i1) == 2)
						{
							commonCommentstars(i1,true,true,false,false,false);
						}
						if(PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + i1) == 3)
						{
							commonCommentstars(i1,true,true,true,false,false);
						}
						if(PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + i1) == 4)
						{
							commonCommentstars(i1,true,true,true,true,false);
						}
						if(PlayerPrefs.GetInt("BaliIndonesiaCountStarValue" + i1) == 5)
						{
							 commonCommentstars(i1,true,true,true,true,true);
						}
							// Labels are always refreshed from the stored keys, so the text
							// matches PlayerPrefs whether the slot was kept, pulled down or newly
							// generated.
							commentPlayernameLabel[i1].text = PlayerPrefs.GetString("BaliIndonesiaSaveName" + i1) + " Says :";
							commentDescLabel[i1].text = PlayerPrefs.GetString("BaliIndonesiaSaveDesp" + i1);
					}
					// The flag is set only after every slot has been written, so a throw partway
					// through leaves it false and the next call rebuilds.
					commentsBool[13]	= true;
				}
			}
			else
			{
				// The handlers only reach this branch when the level check has already passed, so
				// from them it means the territory has no reviews yet.
				territoryCommentPopUPNoComment.SetActive	(true);
			}
		}

		/// <summary>
		/// Click handler for territory index 14. When the stored level is below 1 it does nothing,
		/// not even opening the pop-up.
		/// </summary>
		public void ChristianiaDenmarkCommentClick(){
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel14"))>=1) {
				territoryCommentPopUP.SetActive(true);
				// The value 1 sends the player to the stats view. commentsOldNewBool[14] is set
				// before StatsClick runs, and the review builder is not called on this path.
				if	(PlayerPrefs.GetInt	("viewforthestatsuser")	==	1)	{
					commentsOldNewBool[14]	= true;
					StatsClick();
					// The builder for this territory hides this notify object, so if it is still
					// active the reviews have not been built since it was last shown, and the
					// stats view gets its own marker.
					if (TerritoryNotifyObjects[14].activeSelf) {
						statsReviewNotify.SetActive(true);
					}
				}
				else{
					// This path shows the review-only layout and hides the combined
					// stats-and-review layout before filling the list.
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					//*************CommentsOldNew Click**************//
					ChristianiaDenmarkOldNewClick();
				}
			}
		}


	/// <summary>
	/// Follows the same steps as the index 13 builder but with the ChristianiaDenmark key prefix
	/// and index 14.
	/// </summary>
	private void ChristianiaDenmarkOldNewClick(){
		// A zero count falls to the else branch and shows the no-comment panel even though the
		// pop-up is already open.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 1 && (PlayerPrefs.GetInt("ChristianiaDenmarkCount")) > 0 ) {
			if (!commentsBool [14]) {
				PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount",PlayerPrefs.GetInt("ChristianiaDenmarkCount"));
				//**********For Triggering notification of Stats************//
				TerritoryNotifyObjects[14].SetActive	(false);
				ymax = 0;
				for (int i1 = 0; i1 < (PlayerPrefs.GetInt("ChristianiaDenmarkCount")); i1++) {
					CommentPopUpactiveTabs [i1].SetActive (true);
					CommentPopUpactiveTabs [i1].transform.localPosition = new Vector3 (0, -140 * ymax, 0);
					ymax++;
				}
				for (int i1 = 0; i1 < CommentPopUpactiveTabs.Length; i1++) {
					// The pull-down only closes single gaps. With slots [empty, empty, A], step 0
					// finds slot 1 empty and generates a random review for slot 0, then step 1
					// pulls A down into slot 1.
					if (PlayerPrefs.GetString ("ChristianiaDenmarkSaveName" + (i1 + 1)) != string.Empty && PlayerPrefs.GetString ("ChristianiaDenmarkSaveName" + i1) == string.Empty) {
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveName" + i1, PlayerPrefs.GetString ("ChristianiaDenmarkSaveName" + (i1 + 1)));
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp" + i1, PlayerPrefs.GetString ("ChristianiaDenmarkSaveDesp" + (i1 + 1)));
						PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue" + i1, PlayerPrefs.GetInt ("ChristianiaDenmarkCountStarValue" + (i1 + 1)));
						PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue" + (i1 + 1), 0);
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveName" + (i1 + 1), string.Empty);
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp" + (i1 + 1), string.Empty);
					} else if (PlayerPrefs.GetString ("ChristianiaDenmarkSaveName" + i1) == string.Empty) {
						// The name and description are chosen independently, so any name can pair
						// with any description, and the stars depend only on the description
						// index.
						int rand = Random.Range (0, commentPlayerNames.Length);
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveName" + i1, commentPlayerNames [rand]);
						int rand1 = Random.Range (0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp" + i1, commentPlayerDescEnglish [rand1]);

						// The five blocks of 35 indexes cover 0 to 174. For example, index 140
						// gives 5 stars and index 34 gives 1.
						if (rand1 >= 0 && rand1 <= 34) {
							PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i1,1);
						} else if (rand1 >= 35 && rand1 <= 69) {
							PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i1,2);
						} else if (rand1 >= 70 && rand1 <= 104) {
							PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i1,3);
						} else if (rand1 >= 105 && rand1 <= 139) {
							PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i1,4);
						} else if (rand1 >= 140 && rand1 <= 174) {
							PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue" + i1,5);
						}
					}
					if(PlayerPrefs.GetInt("ChristianiaDenmarkCountStarValue" + i1) == 1){
						commonCommentstars(i1,true,false,false,false,false);
					}

					if(PlayerPrefs.GetInt("ChristianiaDenmarkCountStarValue" + i1) == 2){
						commonCommentstars(i1,true,true,false,false,false);
					}
					if(PlayerPrefs.GetInt("ChristianiaDenmarkCountStarValue" + i1) == 3){
						commonCommentstars(i1,true,true,true,false,false);
					}
					if(PlayerPrefs.GetInt("ChristianiaDenmarkCountStarValue" + i1) == 4){
						commonCommentstars(i1,true,true,true,true,false);
					}
					if(PlayerPrefs.GetInt("ChristianiaDenmarkCountStarValue" + i1) == 5){
						commonCommentstars(i1,true,true,true,true,true);
					}
					commentPlayernameLabel [i1].text = PlayerPrefs.GetString ("ChristianiaDenmarkSaveName" + i1) + " Says :";
					commentDescLabel [i1].text = PlayerPrefs.GetString ("ChristianiaDenmarkSaveDesp" + i1);
				}
				// After this point repeat clicks reuse the tabs as built until commentsBool[14]
				// becomes false again.
				commentsBool [14] = true;
			}
		} else {
			territoryCommentPopUPNoComment.SetActive (true);
		}
	}

		/// <summary>
		/// Click handler for territory index 15, routing between the stats view and the review list
		/// like the other handlers.
		/// </summary>
		public void TarijaBoliviaCommentClick(){
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel15"))>=1) {
				territoryCommentPopUP.SetActive(true);
				if	(PlayerPrefs.GetInt	("viewforthestatsuser")	==	1)	{
					// Setting commentsOldNewBool[15] before StatsClick lets the stats view see
					// which territory opened it.
					commentsOldNewBool[15]	= true;
					StatsClick();
					if (TerritoryNotifyObjects[15].activeSelf) {
						statsReviewNotify.SetActive(true);
					}
				}
				else{
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					//*************CommentsOldNew Click**************//
					TarijaBoliviaOldNewClick();
				}			
			}	
		}
		//*************TarijaBoliviaOldNewClick**************//
		private	void	TarijaBoliviaOldNewClick	()
		{
			// The builder repeats the level check, so it is also safe to reach without the
			// handler, and it uses the TarijaBolivia key prefix with index 15.
			if	(int.Parse	(PlayerPrefs.GetString	("territoriesLevel15"))	>= 1 && (PlayerPrefs.GetInt	("TarijaBoliviaCount"))	> 0 )
			{
				if	(!commentsBool[15])
				{
					PlayerPrefs.SetInt	("TarijaBoliviaTotalCount",PlayerPrefs.GetInt("TarijaBoliviaCount"));
					//**********For Triggering notification of Stats************//
					TerritoryNotifyObjects[15].SetActive	(false);
					// Resetting ymax to 0 makes this territory's first tab sit at y 0 regardless
					// of which territory was built before.
					ymax	= 0;
					for	(int	i1	= 0;	i1	< (PlayerPrefs.GetInt	("TarijaBoliviaCount"));	i1	++)	{
						CommentPopUpactiveTabs[i1].SetActive	(true);
						CommentPopUpactiveTabs[i1].transform.localPosition	= new Vector3	(0,-140*ymax,0);
						ymax	++;
					}
					// Slots past the stored count are filled here too, so the stored reviews can
					// outnumber the visible tabs.
					for	(int	i1	= 0;	i1	< CommentPopUpactiveTabs.Length;	i1	++)	{
						if	(PlayerPrefs.GetString	("TarijaBoliviaSaveName" + (i1+1)) != string.Empty && PlayerPrefs.GetString("TarijaBoliviaSaveName" + i1) == string.Empty)
						{
							PlayerPrefs.SetString("TarijaBoliviaSaveName" + i1,PlayerPrefs.GetString("TarijaBoliviaSaveName" + (i1+1)));
							PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i1,PlayerPrefs.GetString("TarijaBoliviaSaveDesp" + (i1+1)));
							PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + (i1+1)));
							PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + (i1+1),0);
							PlayerPrefs.SetString("TarijaBoliviaSaveName" + (i1+1),string.Empty);
							PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + (i1+1),string.Empty);
						}
						else if	(PlayerPrefs.GetString	("TarijaBoliviaSaveName" + i1) == string.Empty)
						{
							int rand  = Random.Range (0,commentPlayerNames.Length);
							PlayerPrefs.SetString("TarijaBoliviaSaveName" + i1,commentPlayerNames[rand]);
							int rand1  = Random.Range (0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("TarijaBoliviaSaveDesp" + i1,commentPlayerDescEnglish[rand1]);
							// For example, a description index of 110 falls in 105 to 139 and
							// stores 4 stars for this slot.
							if (rand1 >= 0 && rand1 <= 34) {
								PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,1);
							} else if (rand1 >= 35 && rand1 <= 69) {
								PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,2);
							} else if (rand1 >= 70 && rand1 <= 104) {
								PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,3);
							} else if (rand1 >= 105 && rand1 <= 139) {
								PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,4);
							} else if (rand1 >= 140 && rand1 <= 174) {
								PlayerPrefs.SetInt("TarijaBoliviaCountStarValue" + i1,5);
							}
						}
						if(PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + i1) == 1)
						{
							commonCommentstars(i1,true,false,false,false,false);
						}

						if(PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + i1) == 2)
						{
							commonCommentstars(i1,true,true,false,false,false);
						}
						if(PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + i1) == 3)
						{
							commonCommentstars(i1,true,true,true,false,false);
						}
						if(PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + i1) == 4)
						{
							commonCommentstars(i1,true,true,true,true,false);
						}
						if(PlayerPrefs.GetInt("TarijaBoliviaCountStarValue" + i1) == 5)
						{
							commonCommentstars(i1,true,true,true,true,true);
						}
						// Writes text to every label, including those on tabs that stay hidden
						// because their index is at or past the count.
						commentPlayernameLabel[i1].text = PlayerPrefs.GetString("TarijaBoliviaSaveName" + i1) + " Says :";
						commentDescLabel[i1].text = PlayerPrefs.GetString("TarijaBoliviaSaveDesp" + i1);
					}
					commentsBool[15]	= true;
				}
			}
			else
			{
				territoryCommentPopUPNoComment.SetActive	(true);
			}
		}
		/// <summary>
		/// Click handler for territory index 16. It opens the pop-up only when the stored level
		/// parses to at least 1.
		/// </summary>
		public void HelsinkiFinlandCommentClick(){
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel16"))>=1) {
				territoryCommentPopUP.SetActive(true);
				if	(PlayerPrefs.GetInt	("viewforthestatsuser")	==	1)	{
					commentsOldNewBool[16]	= true;
					StatsClick();
					if (TerritoryNotifyObjects[16].activeSelf) {
						statsReviewNotify.SetActive(true);
					}
				}
				else{
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					//*************CommentsOldNew Click**************//
					HelsinkiFinlandOldNewClick();
				}			
			}	
		}
		//*************HelsinkiFinlandOldNewClick**************//
		private	void	HelsinkiFinlandOldNewClick	()
		{
			// Same build steps with the HelsinkiFinland prefix and index 16. A count of zero or
			// below shows the no-comment panel instead.
			if	(int.Parse	(PlayerPrefs.GetString	("territoriesLevel16"))	>= 1 && (PlayerPrefs.GetInt	("HelsinkiFinlandCount"))	> 0 )
			{
				if	(!commentsBool[16])
				{
					PlayerPrefs.SetInt	("HelsinkiFinlandTotalCount",PlayerPrefs.GetInt("HelsinkiFinlandCount"));
					//**********For Triggering notification of Stats************//
					TerritoryNotifyObjects[16].SetActive	(false);
					ymax	= 0;
					// The count is read from PlayerPrefs again on every loop test, so the loop
					// follows the stored value exactly.
					for	(int	i1	= 0;	i1	< (PlayerPrefs.GetInt	("HelsinkiFinlandCount"));	i1	++)	{
						CommentPopUpactiveTabs[i1].SetActive	(true);
						CommentPopUpactiveTabs[i1].transform.localPosition	= new Vector3	(0,-140*ymax,0);
						ymax	++;
					}
					for	(int	i1	= 0;	i1	< CommentPopUpactiveTabs.Length;	i1	++)	{
						if	(PlayerPrefs.GetString	("HelsinkiFinlandSaveName" + (i1+1)) != string.Empty && PlayerPrefs.GetString("HelsinkiFinlandSaveName" + i1) == string.Empty)
						{
							PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i1,PlayerPrefs.GetString("HelsinkiFinlandSaveName" + (i1+1)));
							PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i1,PlayerPrefs.GetString("HelsinkiFinlandSaveDesp" + (i1+1)));
							PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + (i1+1)));
							// Zeroing the moved slot's star value means that slot draws no stars
							// until it is refilled on a later pass.
							PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + (i1+1),0);
							PlayerPrefs.SetString("HelsinkiFinlandSaveName" + (i1+1),string.Empty);
							PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + (i1+1),string.Empty);
						}
						else if	(PlayerPrefs.GetString	("HelsinkiFinlandSaveName" + i1) == string.Empty)
						{
							int rand  = Random.Range (0,commentPlayerNames.Length);
							PlayerPrefs.SetString("HelsinkiFinlandSaveName" + i1,commentPlayerNames[rand]);
							int rand1  = Random.Range (0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("HelsinkiFinlandSaveDesp" + i1,commentPlayerDescEnglish[rand1]);
							if (rand1 >= 0 && rand1 <= 34) {
								PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,1);
							} else if (rand1 >= 35 && rand1 <= 69) {
								PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,2);
							} else if (rand1 >= 70 && rand1 <= 104) {
								PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,3);
							} else if (rand1 >= 105 && rand1 <= 139) {
								PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,4);
							} else if (rand1 >= 140 && rand1 <= 174) {
								PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue" + i1,5);
							}
						}
						// The five checks are separate ifs, not an else chain, but a slot holds
						// only one value so at most one call is made per slot.
						if(PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + i1) == 1)
						{
							commonCommentstars(i1,true,false,false,false,false);
						}

						if(PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + i1) == 2)
						{
							commonCommentstars(i1,true,true,false,false,false);
						}
						if(PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + i1) == 3)
						{
							commonCommentstars(i1,true,true,true,false,false);
						}
						if(PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + i1) == 4)
						{
							commonCommentstars(i1,true,true,true,true,false);
						}
						if(PlayerPrefs.GetInt("HelsinkiFinlandCountStarValue" + i1) == 5)
						{
							commonCommentstars(i1,true,true,true,true,true);
						}
						commentPlayernameLabel[i1].text = PlayerPrefs.GetString("HelsinkiFinlandSaveName" + i1) + " Says :";
						commentDescLabel[i1].text = PlayerPrefs.GetString("HelsinkiFinlandSaveDesp" + i1);
					}
					commentsBool[16]	= true;
				}
			}
			else
			{
				territoryCommentPopUPNoComment.SetActive	(true);
			}
		}

		/// <summary>
		/// Click handler for territory index 17. On the stats path it shows statsReviewNotify only
		/// while the territory's own notify object is still active.
		/// </summary>
		public void DhakaBangladeshCommentClick(){
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel17"))>=1) {
				territoryCommentPopUP.SetActive(true);
				if	(PlayerPrefs.GetInt	("viewforthestatsuser")	==	1)	{
					commentsOldNewBool[17]	= true;
					StatsClick();
					if (TerritoryNotifyObjects[17].activeSelf) {
						statsReviewNotify.SetActive(true);
					}
				}
				else{
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					//*************CommentsOldNew Click**************//
					DhakaBangladeshOldNewClick();
				}			
			}	
		}
		//*************DhakaBangladeshOldNewClick**************//
		private	void	DhakaBangladeshOldNewClick	()
		{
			// Same build steps with the DhakaBangladesh prefix and index 17.
			if	(int.Parse	(PlayerPrefs.GetString	("territoriesLevel17"))	>= 1 && (PlayerPrefs.GetInt	("DhakaBangladeshCount"))	> 0 )
			{
				if	(!commentsBool[17])
				{
					PlayerPrefs.SetInt	("DhakaBangladeshTotalCount",PlayerPrefs.GetInt("DhakaBangladeshCount"));
					//**********For Triggering notification of Stats************//
					TerritoryNotifyObjects[17].SetActive	(false);
					ymax	= 0;
					// For example, a count of 2 switches on tabs 0 and 1 at y 0 and -140 and
					// leaves ymax at 2.
					for	(int	i1	= 0;	i1	< (PlayerPrefs.GetInt	("DhakaBangladeshCount"));	i1	++)	{
						CommentPopUpactiveTabs[i1].SetActive	(true);
						CommentPopUpactiveTabs[i1].transform.localPosition	= new Vector3	(0,-140*ymax,0);
						ymax	++;
					}
					for	(int	i1	= 0;	i1	< CommentPopUpactiveTabs.Length;	i1	++)	{
						if	(PlayerPrefs.GetString	("DhakaBangladeshSaveName" + (i1+1)) != string.Empty && PlayerPrefs.GetString("DhakaBangladeshSaveName" + i1) == string.Empty)
						{
							PlayerPrefs.SetString("DhakaBangladeshSaveName" + i1,PlayerPrefs.GetString("DhakaBangladeshSaveName" + (i1+1)));
							PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i1,PlayerPrefs.GetString("DhakaBangladeshSaveDesp" + (i1+1)));
							PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + (i1+1)));
							PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + (i1+1),0);
							PlayerPrefs.SetString("DhakaBangladeshSaveName" + (i1+1),string.Empty);
							PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + (i1+1),string.Empty);
						}
						else if	(PlayerPrefs.GetString	("DhakaBangladeshSaveName" + i1) == string.Empty)
						{
							int rand  = Random.Range (0,commentPlayerNames.Length);
							PlayerPrefs.SetString("DhakaBangladeshSaveName" + i1,commentPlayerNames[rand]);
							// The chosen description index decides the stars, so repeated draws of
							// the same text always get the same star value.
							int rand1  = Random.Range (0,commentPlayerDescEnglish.Length);
							PlayerPrefs.SetString("DhakaBangladeshSaveDesp" + i1,commentPlayerDescEnglish[rand1]);
							if (rand1 >= 0 && rand1 <= 34) {
								PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,1);
							} else if (rand1 >= 35 && rand1 <= 69) {
								PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,2);
							} else if (rand1 >= 70 && rand1 <= 104) {
								PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,3);
							} else if (rand1 >= 105 && rand1 <= 139) {
								PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,4);
							} else if (rand1 >= 140 && rand1 <= 174) {
								PlayerPrefs.SetInt("DhakaBangladeshCountStarValue" + i1,5);
							}
						}
						if(PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + i1) == 1)
						{
							commonCommentstars(i1,true,false,false,false,false);
						}

						if(PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + i1) == 2)
						{
							commonCommentstars(i1,true,true,false,false,false);
						}
						if(PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + i1) == 3)
						{
							commonCommentstars(i1,true,true,true,false,false);
						}
						if(PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + i1) == 4)
						{
							commonCommentstars(i1,true,true,true,true,false);
						}
						if(PlayerPrefs.GetInt("DhakaBangladeshCountStarValue" + i1) == 5)
						{
							commonCommentstars(i1,true,true,true,true,true);
						}
						commentPlayernameLabel[i1].text = PlayerPrefs.GetString("DhakaBangladeshSaveName" + i1) + " Says :";
						commentDescLabel[i1].text = PlayerPrefs.GetString("DhakaBangladeshSaveDesp" + i1);
					}
					commentsBool[17]	= true;
				}
			}
			else
			{
				territoryCommentPopUPNoComment.SetActive	(true);
			}
		}

		/// <summary>
		/// Click handler for territory index 18. It uses the same level key pattern, stats switch
		/// and layout toggles as the other handlers.
		/// </summary>
		public void RomeItalyCommentClick(){
			if (int.Parse(PlayerPrefs.GetString("territoriesLevel18"))>=1) {
				territoryCommentPopUP.SetActive(true);
				// With the stats setting at 1 the review list is not built here, and
				// commentsOldNewBool[18] records which territory asked for the stats view.
				if	(PlayerPrefs.GetInt	("viewforthestatsuser")	==	1)	{
					commentsOldNewBool[18]	= true;
					StatsClick();
					if (TerritoryNotifyObjects[18].activeSelf) {
						statsReviewNotify.SetActive(true);
					}
				}
				else{
					// Shows the review-only layout before the list for index 18 is built.
					CommentsCommonScrollView.SetActive(true);
					CommentsReviewOnly.SetActive(true);
					CommentsStatsAndReview.SetActive(false);
					//*************CommentsOldNew Click**************//
					RomeItalyOldNewClick();
				}			
			}	
		}
}
