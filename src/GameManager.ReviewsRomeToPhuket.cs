/*
 * Builds the review popup for territories 18 to 23, whose reviews live in PlayerPrefs under keys
 * made of the territory name plus a slot index. Each public CommentClick handler checks that the
 * territory is unlocked and opens the popup. It then either defers to StatsClick when the stats
 * view is preferred, or shows the review-only view and calls the matching OldNewClick. OldNewClick
 * lays out tabs, closes gaps between saved slots, fills empty slots with a random review and star
 * rating, and writes the shared labels. The tab arrays, ymax and the commentsBool flags are shared
 * by all territories.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Fills the shared review tabs for territory 18; its key prefix and the index 18 into
	/// commentsBool and TerritoryNotifyObjects must stay matched.
	/// </summary>
	private void RomeItalyOldNewClick()
	{
		// int.Parse throws if the stored level string is not an integer. A locked territory or a
		// count of zero falls to the no-comment popup below.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 1 && PlayerPrefs.GetInt("RomeItalyCount") > 0)
		{
			// commentsBool[18] limits the build to once; later calls find it true and leave the
			// tabs as they are.
			if (commentsBool[18] == false)
			{
				// Copies the current count into the TotalCount key, so later code can compare the
				// two and tell whether new reviews have arrived since this view.
				PlayerPrefs.SetInt("RomeItalyTotalCount", PlayerPrefs.GetInt("RomeItalyCount"));
				// Hides this territory's notification badge now that its reviews are being shown.
				TerritoryNotifyObjects[18].SetActive(false);
				// ymax is a shared field, so it is reset here before it is used as the row counter
				// for this territory's layout.
				ymax = 0;
				// Only the first Count tabs are activated, so Count must not exceed
				// CommentPopUpactiveTabs.Length or the index goes out of range.
				for (int i = 0; i < PlayerPrefs.GetInt("RomeItalyCount"); i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					// Rows stack downward 140 units apart: with a count of 3 the tabs sit at y =
					// 0, -140 and -280.
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
					ymax++;
				}
				// This pass covers every tab slot, not just the first Count, so hidden tabs also
				// get their labels and saved data.
				for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
				{
					// When slot i is empty but slot i+1 holds a review, that review moves down one
					// slot. Because the pass runs forward, a run of reviews slides down one step
					// at a time. With slot 0 empty and slots 1 and 2 filled, i=0 moves 1 into 0,
					// then i=1 moves 2 into 1.
					if (PlayerPrefs.GetString("RomeItalySaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("RomeItalySaveName" + i) == string.Empty)
					{
						// Name, description and star value move together so a review's parts stay
						// in the same slot.
						PlayerPrefs.SetString("RomeItalySaveName" + i, PlayerPrefs.GetString("RomeItalySaveName" + (i + 1)));
						PlayerPrefs.SetString("RomeItalySaveDesp" + i, PlayerPrefs.GetString("RomeItalySaveDesp" + (i + 1)));
						PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, PlayerPrefs.GetInt("RomeItalyCountStarValue" + (i + 1)));
						// The source slot is cleared after copying, which leaves slot i+1 empty
						// for the next iteration to fill from i+2.
						PlayerPrefs.SetInt("RomeItalyCountStarValue" + (i + 1), 0);
						PlayerPrefs.SetString("RomeItalySaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("RomeItalySaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("RomeItalySaveName" + i) == string.Empty)
					{
						// A slot that is empty, with an empty slot after it, gets a generated
						// review. This is saved, so it persists across later opens.
						int randomNamePlayers = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("RomeItalySaveName" + i, commentPlayerNames[randomNamePlayers]);
						// The description index also sets the star rating below, so reordering
						// commentPlayerDescEnglish changes which texts get which stars.
						int randomComments = Random.Range(0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("RomeItalySaveDesp" + i, commentPlayerDescEnglish[randomComments]);

						// The index picks the rating in bands of 35: 0–34 gives 1 star, 35–69
						// gives 2, and so on up to 140–174 for 5. An index of 72, for example,
						// gives 3 stars. An index of 175 or more matches no band and leaves the
						// stored star value unchanged.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("RomeItalyCountStarValue" + i, 5);
						}
					}

					// Each star value from 1 to 5 turns on that many leading stars for tab i. Any
					// other stored value, such as the 0 left by a moved slot, makes no call, so
					// that tab keeps whatever stars it showed before.
					if (PlayerPrefs.GetInt("RomeItalyCountStarValue" + i) == 1)
					{
						commonCommentstars(i, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("RomeItalyCountStarValue" + i) == 2)
					{
						commonCommentstars(i, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("RomeItalyCountStarValue" + i) == 3)
					{
						commonCommentstars(i, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("RomeItalyCountStarValue" + i) == 4)
					{
						commonCommentstars(i, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("RomeItalyCountStarValue" + i) == 5)
					{
						commonCommentstars(i, true, true, true, true, true);
					}

					// Labels are indexed by slot i, so commentPlayernameLabel and commentDescLabel
					// must be at least as long as CommentPopUpactiveTabs.
					commentPlayernameLabel[i].text = PlayerPrefs.GetString("RomeItalySaveName" + i) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("RomeItalySaveDesp" + i);
				}
				// Set only after every slot is filled and drawn, marking territory 18 as built.
				commentsBool[18] = true;
			}
		}
		else
		{
			// Also reached when the territory is unlocked but has no counted reviews.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Entry point for territory 19's review button; nothing happens unless the territory level is
	/// at least 1.
	/// </summary>
	public void TijuanaMexicoCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);

			// A stored preference of 1 routes to the combined stats screen instead of the
			// review-only list.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// Flags territory 19 so StatsClick, which reads commentsOldNewBool, knows which
				// territory's reviews to show.
				commentsOldNewBool[19] = true;
				StatsClick();
				// The stats screen gets its own review badge when this territory still has unseen
				// reviews.
				if(TerritoryNotifyObjects[19].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				// The review-only layout is enabled and the stats-plus-review layout hidden before
				// the tabs are filled.
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				TijuanaMexicoOldNewClick();
			}
		}
	}
	/// <summary>
	/// Same build as territory 18, but with the TijuanaMexico key prefix and index 19.
	/// </summary>
	private void TijuanaMexicoOldNewClick()
	{
		// The level check is repeated here, so the method stays gated even when reached through
		// another caller.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 1 && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
		{
			if (commentsBool[19] == false)
			{
				// Records the count seen at this build under the TotalCount key.
				PlayerPrefs.SetInt("TijuanaMexicoTotalCount", PlayerPrefs.GetInt("TijuanaMexicoCount"));
				TerritoryNotifyObjects[19].SetActive(false);
				ymax = 0;
				// Tab positions restart from y = 0 because ymax was zeroed just above.
				for (int i = 0; i < PlayerPrefs.GetInt("TijuanaMexicoCount"); i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
					ymax++;
				}
				for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
				{
					// Slot compaction: an empty slot pulls in the review from the slot after it.
					if (PlayerPrefs.GetString("TijuanaMexicoSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("TijuanaMexicoSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("TijuanaMexicoSaveName" + i, PlayerPrefs.GetString("TijuanaMexicoSaveName" + (i + 1)));
						PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + i, PlayerPrefs.GetString("TijuanaMexicoSaveDesp" + (i + 1)));
						PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + (i + 1)));
						PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + (i + 1), 0);
						PlayerPrefs.SetString("TijuanaMexicoSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("TijuanaMexicoSaveName" + i) == string.Empty)
					{
						// Generated reviews draw a name and a description independently, so the
						// same name can pair with different texts.
						int randomNamePlayers = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("TijuanaMexicoSaveName" + i, commentPlayerNames[randomNamePlayers]);
						int randomComments = Random.Range(0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("TijuanaMexicoSaveDesp" + i, commentPlayerDescEnglish[randomComments]);

						// Star bands of 35 indexes each, 0–34 through 140–174, map to 1 to 5
						// stars.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("TijuanaMexicoCountStarValue" + i, 5);
						}
					}

					// At most one of these comparisons matches, because each reads the same stored
					// value.
					if (PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + i) == 1)
					{
						commonCommentstars(i, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + i) == 2)
					{
						commonCommentstars(i, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + i) == 3)
					{
						commonCommentstars(i, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + i) == 4)
					{
						commonCommentstars(i, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("TijuanaMexicoCountStarValue" + i) == 5)
					{
						commonCommentstars(i, true, true, true, true, true);
					}

					commentPlayernameLabel[i].text = PlayerPrefs.GetString("TijuanaMexicoSaveName" + i) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("TijuanaMexicoSaveDesp" + i);
				}
				// Once set, later clicks skip regeneration and layout for territory 19.
				commentsBool[19] = true;
			}
		}
		else
		{
			// Shown when territory 19 is locked or has a count of zero.
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}
	/// <summary>
	/// Review button handler for territory 20, following the same unlock check and view choice as
	/// the others.
	/// </summary>
	public void KathmanduNepalCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);

			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// StatsClick is called after this flag is set so it sees territory 20 as the
				// active one.
				commentsOldNewBool[20] = true;
				StatsClick();
				if(TerritoryNotifyObjects[20].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				// Fills the review list only in the review-only branch; the stats branch leaves
				// that to StatsClick.
				KathmanduNepalOldNewClick();
			}
		}
	}
	/// <summary>
	/// Builds territory 20's tabs from keys prefixed KathmanduNepal, using index 20 for its flag
	/// and badge.
	/// </summary>
	private void KathmanduNepalOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 1 && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
		{
			if (commentsBool[20] == false)
			{
				// Stores the count shown at this build so it can be compared with later counts.
				PlayerPrefs.SetInt("KathmanduNepalTotalCount", PlayerPrefs.GetInt("KathmanduNepalCount"));
				TerritoryNotifyObjects[20].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("KathmanduNepalCount"); i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
					ymax++;
				}
				// Runs over the full tab array, so every slot ends with a saved name, description
				// and, for description indexes below 175, a star value.
				for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
				{
					if (PlayerPrefs.GetString("KathmanduNepalSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("KathmanduNepalSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("KathmanduNepalSaveName" + i, PlayerPrefs.GetString("KathmanduNepalSaveName" + (i + 1)));
						PlayerPrefs.SetString("KathmanduNepalSaveDesp" + i, PlayerPrefs.GetString("KathmanduNepalSaveDesp" + (i + 1)));
						PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + (i + 1)));
						PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + (i + 1), 0);
						PlayerPrefs.SetString("KathmanduNepalSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("KathmanduNepalSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("KathmanduNepalSaveName" + i) == string.Empty)
					{
						// Random.Range with int arguments excludes the upper bound, so the index
						// always falls inside the array.
						int randomNamePlayers = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("KathmanduNepalSaveName" + i, commentPlayerNames[randomNamePlayers]);
						int randomComments = Random.Range(0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("KathmanduNepalSaveDesp" + i, commentPlayerDescEnglish[randomComments]);

						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("KathmanduNepalCountStarValue" + i, 5);
						}
					}

					// Draws stars for slot i from its stored value; values outside 1 to 5 change
					// nothing.
					if (PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + i) == 1)
					{
						commonCommentstars(i, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + i) == 2)
					{
						commonCommentstars(i, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + i) == 3)
					{
						commonCommentstars(i, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + i) == 4)
					{
						commonCommentstars(i, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("KathmanduNepalCountStarValue" + i) == 5)
					{
						commonCommentstars(i, true, true, true, true, true);
					}

					commentPlayernameLabel[i].text = PlayerPrefs.GetString("KathmanduNepalSaveName" + i) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("KathmanduNepalSaveDesp" + i);
				}
				// Marks territory 20 as built so its reviews are not reshuffled on later opens.
				commentsBool[20] = true;
			}
		}
		else
		{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Review button handler for territory 21.
	/// </summary>
	public void KarachiPakistanCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			// When this preference is anything other than 1, including an unset key that reads as
			// 0, the review-only branch runs.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				commentsOldNewBool[21] = true;
				StatsClick();
				if(TerritoryNotifyObjects[21].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				// Builds and shows territory 21's review tabs.
				KarachiPakistanOldNewClick();
			}
		}
	}
	/// <summary>
	/// Same build, using the KarachiPakistan key prefix and index 21.
	/// </summary>
	private void KarachiPakistanOldNewClick()
	{
		// Both conditions are needed: the territory must be unlocked and must have at least one
		// counted review.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 1 && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
		{
			if (commentsBool[21] == false)
			{
				PlayerPrefs.SetInt("KarachiPakistanTotalCount", PlayerPrefs.GetInt("KarachiPakistanCount"));
				TerritoryNotifyObjects[21].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("KarachiPakistanCount"); i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
					ymax++;
				}
				for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
				{
					// Moves the review in slot i+1 into slot i when slot i is empty, clearing slot
					// i+1 as it does so.
					if (PlayerPrefs.GetString("KarachiPakistanSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("KarachiPakistanSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("KarachiPakistanSaveName" + i, PlayerPrefs.GetString("KarachiPakistanSaveName" + (i + 1)));
						PlayerPrefs.SetString("KarachiPakistanSaveDesp" + i, PlayerPrefs.GetString("KarachiPakistanSaveDesp" + (i + 1)));
						PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + (i + 1)));
						PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + (i + 1), 0);
						PlayerPrefs.SetString("KarachiPakistanSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("KarachiPakistanSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("KarachiPakistanSaveName" + i) == string.Empty)
					{
						int randomNamePlayers = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("KarachiPakistanSaveName" + i, commentPlayerNames[randomNamePlayers]);
						int randomComments = Random.Range(0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("KarachiPakistanSaveDesp" + i, commentPlayerDescEnglish[randomComments]);

						// Rating bands run 0–34 for 1 star through 140–174 for 5 stars.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("KarachiPakistanCountStarValue" + i, 5);
						}
					}

					if (PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + i) == 1)
					{
						commonCommentstars(i, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + i) == 2)
					{
						commonCommentstars(i, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + i) == 3)
					{
						commonCommentstars(i, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + i) == 4)
					{
						commonCommentstars(i, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("KarachiPakistanCountStarValue" + i) == 5)
					{
						commonCommentstars(i, true, true, true, true, true);
					}

					commentPlayernameLabel[i].text = PlayerPrefs.GetString("KarachiPakistanSaveName" + i) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("KarachiPakistanSaveDesp" + i);
				}
				// Flags territory 21 as built.
				commentsBool[21] = true;
			}
		}
		else
		{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Review button handler for territory 22, sharing the popup objects with every other
	/// territory.
	/// </summary>
	public void GranadaSpainCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// Flags territory 22 for StatsClick before it runs.
				commentsOldNewBool[22] = true;
				StatsClick();
				if(TerritoryNotifyObjects[22].activeSelf)
				{
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				// Fills territory 22's review tabs for the review-only view.
				GranadaSpainOldNewClick();
			}
		}
	}
	/// <summary>
	/// Same build, using the GranadaSpain key prefix and index 22.
	/// </summary>
	private void GranadaSpainOldNewClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 1 && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
		{
			if (commentsBool[22] == false)
			{
				PlayerPrefs.SetInt("GranadaSpainTotalCount", PlayerPrefs.GetInt("GranadaSpainCount"));
				TerritoryNotifyObjects[22].SetActive(false);
				ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("GranadaSpainCount"); i++)
				{
					CommentPopUpactiveTabs[i].SetActive(true);
					CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
					ymax++;
				}
				for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
				{
					// Forward compaction means one pass closes a single gap even when several
					// reviews follow it.
					if (PlayerPrefs.GetString("GranadaSpainSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("GranadaSpainSaveName" + i) == string.Empty)
					{
						PlayerPrefs.SetString("GranadaSpainSaveName" + i, PlayerPrefs.GetString("GranadaSpainSaveName" + (i + 1)));
						PlayerPrefs.SetString("GranadaSpainSaveDesp" + i, PlayerPrefs.GetString("GranadaSpainSaveDesp" + (i + 1)));
						PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, PlayerPrefs.GetInt("GranadaSpainCountStarValue" + (i + 1)));
						PlayerPrefs.SetInt("GranadaSpainCountStarValue" + (i + 1), 0);
						PlayerPrefs.SetString("GranadaSpainSaveName" + (i + 1), string.Empty);
						PlayerPrefs.SetString("GranadaSpainSaveDesp" + (i + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("GranadaSpainSaveName" + i) == string.Empty)
					{
						int randomNamePlayers = Random.Range(0, commentPlayerNames.Length);
						PlayerPrefs.SetString("GranadaSpainSaveName" + i, commentPlayerNames[randomNamePlayers]);
						int randomComments = Random.Range(0, commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("GranadaSpainSaveDesp" + i, commentPlayerDescEnglish[randomComments]);

						// The description index, not a separate roll, decides the rating, so a
						// given text always gets the same stars.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("GranadaSpainCountStarValue" + i, 5);
						}
					}

					if (PlayerPrefs.GetInt("GranadaSpainCountStarValue" + i) == 1)
					{
						commonCommentstars(i, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("GranadaSpainCountStarValue" + i) == 2)
					{
						commonCommentstars(i, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("GranadaSpainCountStarValue" + i) == 3)
					{
						commonCommentstars(i, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("GranadaSpainCountStarValue" + i) == 4)
					{
						commonCommentstars(i, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("GranadaSpainCountStarValue" + i) == 5)
					{
						commonCommentstars(i, true, true, true, true, true);
					}

					commentPlayernameLabel[i].text = PlayerPrefs.GetString("GranadaSpainSaveName" + i) + " Says :";
					commentDescLabel[i].text = PlayerPrefs.GetString("GranadaSpainSaveDesp" + i);
				}
				// Flags territory 22 as built.
				commentsBool[22] = true;
			}
		}
		else
		{
			territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Review button handler for territory 23; the level string must parse as an integer.
	/// </summary>
	public void PhuketThailandCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 1)
		{
			territoryCommentPopUP.SetActive(true);
			// A preference of 1 selects the stats screen for territory 23.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				commentsOldNewBool[23] = true;
				StatsClick();
				if(TerritoryNotifyObjects[23].activeSelf)
				{
					// Shows the stats-screen badge while territory 23's notification object is
					// still active.
					statsReviewNotify.SetActive(true);
				}
			}
			else
			{
				CommentsCommonScrollView.SetActive(true);
				CommentsReviewOnly.SetActive(true);
				CommentsStatsAndReview.SetActive(false);
				// Shows territory 23's reviews in the review-only layout enabled just above.
				PhuketThailandOldNewClick();
			}
		}
	}
}
