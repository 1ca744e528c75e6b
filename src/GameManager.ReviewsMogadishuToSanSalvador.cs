/*
 * Builds and shows the review pop-up for territory indices 28 to 33, each using a public click
 * handler and a private builder that follow one pattern. A click handler checks the unlock level
 * stored under "territoriesLevel" plus the index and opens the pop-up. It then either routes to
 * the stats view or shows the review-only panels and calls the builder. The builder lays out as
 * many tabs as the stored count, then walks every tab slot, pulling a later saved review down into
 * an empty slot or generating a random one, and writes name, text and star rating to that slot.
 * Reviews persist in PlayerPrefs under keys made from the territory prefix plus the slot index,
 * and commentsBool marks a territory as built so later calls skip the work.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Fills the review tabs for territory 28 at most once while commentsBool[28] stays false; a
	/// locked territory or one with no reviews gets territoryCommentPopUPNoComment instead.
	/// </summary>
	private void MogadishuSomaliaOldNewClick()
	{
		// The level is stored as a string, so int.Parse throws if it holds anything but an
		// integer; both the level and the count must pass, or the else branch shows the no-comment
		// panel.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 1 && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
		{
			if (!this.commentsBool[28])
			{
				// Copies the current review count into the TotalCount key at the moment the
				// reviews are built.
				PlayerPrefs.SetInt("MogadishuSomaliaTotalCount", PlayerPrefs.GetInt("MogadishuSomaliaCount"));
				// Hiding this notify object matters to the click handlers, which test its
				// activeSelf to decide whether to show statsReviewNotify.
				this.TerritoryNotifyObjects[28].SetActive(false);
				// ymax restarts at 0 so the layout starts at the top; each of the first Count tabs
				// sits 140 units below the previous one, so the third tab (i = 2) lands at y =
				// -280. Count must not exceed the number of tabs.
				this.ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("MogadishuSomaliaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, (float)(-140 * this.ymax), 0f);
					this.ymax++;
				}
				// Walks every slot in the tab array, not just the first Count, so slots past Count
				// are also filled and labelled, though this method does not activate them.
				for (int j = 0; j < this.CommentPopUpactiveTabs.Length; j++)
				{
					// Compaction: when slot j is empty but slot j+1 holds a name, the review in
					// j+1 moves down one slot and j+1 is cleared. Example: slot 1 empty and slot 2
					// holding a review; at j = 1 the review moves into slot 1, and at j = 2 the
					// emptied slot is refilled unless slot 3 has a name.
					if (PlayerPrefs.GetString("MogadishuSomaliaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("MogadishuSomaliaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("MogadishuSomaliaSaveName" + j, PlayerPrefs.GetString("MogadishuSomaliaSaveName" + (j + 1)));
						PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + j, PlayerPrefs.GetString("MogadishuSomaliaSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + (j + 1)));
						// Zeroing the star value along with the name and text leaves slot j+1
						// reading as empty when the loop reaches it.
						PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString("MogadishuSomaliaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("MogadishuSomaliaSaveName" + j) == string.Empty)
					{
						// An empty slot with nothing to pull down gets a random name and a random
						// English description, saved at once so the same review appears on later
						// visits.
						int randomNamePlayers = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("MogadishuSomaliaSaveName" + j, this.commentPlayerNames[randomNamePlayers]);
						int randomComments = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("MogadishuSomaliaSaveDesp" + j, this.commentPlayerDescEnglish[randomComments]);
						// The rating comes from the description's index in bands of 35: 0–34 gives
						// 1, 35–69 gives 2, 70–104 gives 3, 105–139 gives 4, 140–174 gives 5. For
						// example, index 72 gives 3 stars. An index above 174 writes no star
						// value.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue" + j, 5);
						}
					}
					// At most one of these checks matches. Each passes the slot and five flags,
					// with the first N set true for N stars, to commonCommentstars. A star value
					// of 0 or outside 1–5 makes no call, leaving that slot's stars as they were.
					if (PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + j) == 1)
					{
						this.commonCommentstars(j, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + j) == 2)
					{
						this.commonCommentstars(j, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + j) == 3)
					{
						this.commonCommentstars(j, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + j) == 4)
					{
						this.commonCommentstars(j, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("MogadishuSomaliaCountStarValue" + j) == 5)
					{
						this.commonCommentstars(j, true, true, true, true, true);
					}
					// Every slot's labels are rewritten from the saved values, with the name
					// followed by " Says :".
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("MogadishuSomaliaSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("MogadishuSomaliaSaveDesp" + j);
				}
				// Setting the flag after all slots are filled makes any later call skip the
				// rebuild and keep the tabs as laid out.
				this.commentsBool[28] = true;
				return;
			}
		}
		else
		{
			// Reached when the territory is locked or its count is 0 or below. An unlocked
			// territory whose flag is already set falls through the inner check and shows nothing.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry for territory 29. Below unlock level 1 nothing happens at all; otherwise
	/// territoryCommentPopUP opens before either view is chosen.
	/// </summary>
	public void TegucigalpaHondurasCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel29")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			// With viewforthestatsuser equal to 1, the stats path runs: commentsOldNewBool[29] is
			// set first, and StatsClick is called after it.
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[29] = true;
				this.StatsClick();
				// statsReviewNotify is shown only while this territory's notify object is still
				// active, that is, before the builder has hidden it.
				if (this.TerritoryNotifyObjects[29].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
					return;
				}
			}
			else
			{
				// Otherwise the review-only layout is shown, with the stats-and-review panel
				// hidden, and then the builder fills the tabs.
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.TegucigalpaHondurasOldNewClick();
			}
		}
	}

	private void TegucigalpaHondurasOldNewClick()
	{
		// The handler checks only the level, so this count check is what sends an unlocked
		// territory with no reviews to the no-comment panel.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel29")) >= 1 && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
		{
			if (!this.commentsBool[29])
			{
				// The baseline count is written before any slot is changed.
				PlayerPrefs.SetInt("TegucigalpaHondurasTotalCount", PlayerPrefs.GetInt("TegucigalpaHondurasCount"));
				this.TerritoryNotifyObjects[29].SetActive(false);
				this.ymax = 0;
				for (int i = 0; i < PlayerPrefs.GetInt("TegucigalpaHondurasCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					// With a count of 3, the tabs sit at y = 0, -140 and -280.
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, (float)(-140 * this.ymax), 0f);
					this.ymax++;
				}
				for (int j = 0; j < this.CommentPopUpactiveTabs.Length; j++)
				{
					// Each slot shifts at most once per call, so a gap closes by only one position
					// per pass.
					if (PlayerPrefs.GetString("TegucigalpaHondurasSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("TegucigalpaHondurasSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("TegucigalpaHondurasSaveName" + j, PlayerPrefs.GetString("TegucigalpaHondurasSaveName" + (j + 1)));
						PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp" + j, PlayerPrefs.GetString("TegucigalpaHondurasSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + (j + 1)));
						PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString("TegucigalpaHondurasSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("TegucigalpaHondurasSaveName" + j) == string.Empty)
					{
						// Random.Range with int arguments excludes its upper bound, so the index
						// always falls within commentPlayerNames.
						int randomNamePlayers = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("TegucigalpaHondurasSaveName" + j, this.commentPlayerNames[randomNamePlayers]);
						// The same exclusive bound keeps the description index within
						// commentPlayerDescEnglish, and that index then sets the rating.
						int randomComments = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp" + j, this.commentPlayerDescEnglish[randomComments]);
						// Example: index 140 gives 5 stars and index 34 gives 1 star.
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue" + j, 5);
						}
					}
					// These checks read the rating back from PlayerPrefs, so shifted and newly
					// generated reviews are shown the same way.
					if (PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + j) == 1)
					{
						this.commonCommentstars(j, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + j) == 2)
					{
						this.commonCommentstars(j, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + j) == 3)
					{
						this.commonCommentstars(j, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + j) == 4)
					{
						this.commonCommentstars(j, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("TegucigalpaHondurasCountStarValue" + j) == 5)
					{
						this.commonCommentstars(j, true, true, true, true, true);
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("TegucigalpaHondurasSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("TegucigalpaHondurasSaveDesp" + j);
				}
				// After this, TegucigalpaHondurasOldNewClick does nothing for territory 29 while
				// the flag stays set.
				this.commentsBool[29] = true;
				return;
			}
		}
		else
		{
			// Shown for a locked territory or one with a count of 0 or below.
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry for territory 30; it follows the same flow as the other handlers, using index 30 for
	/// every array and key.
	/// </summary>
	public void BeijingChinaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel30")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[30] = true;
				// On the stats path the builder is not called here, so the tabs and the notify
				// object are left as they are.
				this.StatsClick();
				if (this.TerritoryNotifyObjects[30].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
					return;
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.BeijingChinaOldNewClick();
			}
		}
	}

	private void BeijingChinaOldNewClick()
	{
		// Both conditions are read fresh from PlayerPrefs on every call.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel30")) >= 1 && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
		{
			if (!this.commentsBool[30])
			{
				PlayerPrefs.SetInt("BeijingChinaTotalCount", PlayerPrefs.GetInt("BeijingChinaCount"));
				this.TerritoryNotifyObjects[30].SetActive(false);
				this.ymax = 0;
				// The loop bound re-reads the count from PlayerPrefs on each pass; the count is
				// not changed inside the loop.
				for (int i = 0; i < PlayerPrefs.GetInt("BeijingChinaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, (float)(-140 * this.ymax), 0f);
					this.ymax++;
				}
				for (int j = 0; j < this.CommentPopUpactiveTabs.Length; j++)
				{
					// Example: slots 0 and 1 empty and slot 2 holding a review. At j = 0 slot 1
					// has no name, so slot 0 gets a random review; at j = 1 the saved review moves
					// from slot 2 to slot 1.
					if (PlayerPrefs.GetString("BeijingChinaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("BeijingChinaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("BeijingChinaSaveName" + j, PlayerPrefs.GetString("BeijingChinaSaveName" + (j + 1)));
						PlayerPrefs.SetString("BeijingChinaSaveDesp" + j, PlayerPrefs.GetString("BeijingChinaSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, PlayerPrefs.GetInt("BeijingChinaCountStarValue" + (j + 1)));
						// The moved rating now lives only in slot j, and slot j+1 starts again
						// from 0.
						PlayerPrefs.SetInt("BeijingChinaCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString("BeijingChinaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("BeijingChinaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("BeijingChinaSaveName" + j) == string.Empty)
					{
						int randomNamePlayers = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("BeijingChinaSaveName" + j, this.commentPlayerNames[randomNamePlayers]);
						// The description index is kept so the rating below matches the chosen
						// text's band.
						int randomComments = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("BeijingChinaSaveDesp" + j, this.commentPlayerDescEnglish[randomComments]);
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("BeijingChinaCountStarValue" + j, 5);
						}
					}
					// Only values 1 to 5 produce a star call; other values leave that slot's stars
					// as they were.
					if (PlayerPrefs.GetInt("BeijingChinaCountStarValue" + j) == 1)
					{
						this.commonCommentstars(j, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("BeijingChinaCountStarValue" + j) == 2)
					{
						this.commonCommentstars(j, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("BeijingChinaCountStarValue" + j) == 3)
					{
						this.commonCommentstars(j, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("BeijingChinaCountStarValue" + j) == 4)
					{
						this.commonCommentstars(j, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("BeijingChinaCountStarValue" + j) == 5)
					{
						this.commonCommentstars(j, true, true, true, true, true);
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("BeijingChinaSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("BeijingChinaSaveDesp" + j);
				}
				// The flag is per territory index, so building territory 30 does not stop other
				// territories from building their own tabs.
				this.commentsBool[30] = true;
				return;
			}
		}
		else
		{
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry for territory 31, using index 31 for commentsOldNewBool and TerritoryNotifyObjects.
	/// </summary>
	public void ManarguaNicaraguaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel31")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				// Set before StatsClick runs, even when the notify object is inactive and no
				// further step follows.
				this.commentsOldNewBool[31] = true;
				this.StatsClick();
				if (this.TerritoryNotifyObjects[31].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
					return;
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.ManarguaNicaraguaOldNewClick();
			}
		}
	}

	private void ManarguaNicaraguaOldNewClick()
	{
		// Keys for this territory are built from the prefix "ManarguaNicaragua".
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel31")) >= 1 && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
		{
			if (!this.commentsBool[31])
			{
				PlayerPrefs.SetInt("ManarguaNicaraguaTotalCount", PlayerPrefs.GetInt("ManarguaNicaraguaCount"));
				this.TerritoryNotifyObjects[31].SetActive(false);
				this.ymax = 0;
				// Tabs are activated only up to the stored count; tabs already active from an
				// earlier build are not deactivated here.
				for (int i = 0; i < PlayerPrefs.GetInt("ManarguaNicaraguaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, (float)(-140 * this.ymax), 0f);
					this.ymax++;
				}
				for (int j = 0; j < this.CommentPopUpactiveTabs.Length; j++)
				{
					// When slot j is already filled, neither branch runs and its saved review is
					// kept as is.
					if (PlayerPrefs.GetString("ManarguaNicaraguaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("ManarguaNicaraguaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("ManarguaNicaraguaSaveName" + j, PlayerPrefs.GetString("ManarguaNicaraguaSaveName" + (j + 1)));
						PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp" + j, PlayerPrefs.GetString("ManarguaNicaraguaSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + (j + 1)));
						PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString("ManarguaNicaraguaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("ManarguaNicaraguaSaveName" + j) == string.Empty)
					{
						int randomNamePlayers = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("ManarguaNicaraguaSaveName" + j, this.commentPlayerNames[randomNamePlayers]);
						// Example: with 175 descriptions, index 104 gives 3 stars and index 105
						// gives 4.
						int randomComments = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp" + j, this.commentPlayerDescEnglish[randomComments]);
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue" + j, 5);
						}
					}
					// The flag pattern shows stars from the left: a rating of 2 lights the first
					// two of five.
					if (PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + j) == 1)
					{
						this.commonCommentstars(j, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + j) == 2)
					{
						this.commonCommentstars(j, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + j) == 3)
					{
						this.commonCommentstars(j, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + j) == 4)
					{
						this.commonCommentstars(j, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("ManarguaNicaraguaCountStarValue" + j) == 5)
					{
						this.commonCommentstars(j, true, true, true, true, true);
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("ManarguaNicaraguaSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("ManarguaNicaraguaSaveDesp" + j);
				}
				// Marks territory 31 as built only after every slot has been processed.
				this.commentsBool[31] = true;
				return;
			}
		}
		else
		{
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	/// <summary>
	/// Entry for territory 32; the unlock level is read from "territoriesLevel32".
	/// </summary>
	public void MumbaiIndiaCommentClick()
	{
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel32")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[32] = true;
				// StatsClick is called whether or not a notification is pending; the notify check
				// comes after it.
				this.StatsClick();
				if (this.TerritoryNotifyObjects[32].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
					return;
				}
			}
			else
			{
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.MumbaiIndiaOldNewClick();
			}
		}
	}

	private void MumbaiIndiaOldNewClick()
	{
		// The builder re-checks the level, so it shows the no-comment panel even if called without
		// the handler's gate.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel32")) >= 1 && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
		{
			if (!this.commentsBool[32])
			{
				PlayerPrefs.SetInt("MumbaiIndiaTotalCount", PlayerPrefs.GetInt("MumbaiIndiaCount"));
				this.TerritoryNotifyObjects[32].SetActive(false);
				this.ymax = 0;
				// The first Count tabs are placed at a 140-unit step, starting from y = 0.
				for (int i = 0; i < PlayerPrefs.GetInt("MumbaiIndiaCount"); i++)
				{
					this.CommentPopUpactiveTabs[i].SetActive(true);
					this.CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0f, (float)(-140 * this.ymax), 0f);
					this.ymax++;
				}
				for (int j = 0; j < this.CommentPopUpactiveTabs.Length; j++)
				{
					// The check reads slot j+1 even at the last slot; a key that was never set
					// reads back as empty, so no shift happens there.
					if (PlayerPrefs.GetString("MumbaiIndiaSaveName" + (j + 1)) != string.Empty && PlayerPrefs.GetString("MumbaiIndiaSaveName" + j) == string.Empty)
					{
						PlayerPrefs.SetString("MumbaiIndiaSaveName" + j, PlayerPrefs.GetString("MumbaiIndiaSaveName" + (j + 1)));
						PlayerPrefs.SetString("MumbaiIndiaSaveDesp" + j, PlayerPrefs.GetString("MumbaiIndiaSaveDesp" + (j + 1)));
						PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + (j + 1)));
						PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + (j + 1), 0);
						PlayerPrefs.SetString("MumbaiIndiaSaveName" + (j + 1), string.Empty);
						PlayerPrefs.SetString("MumbaiIndiaSaveDesp" + (j + 1), string.Empty);
					}
					else if (PlayerPrefs.GetString("MumbaiIndiaSaveName" + j) == string.Empty)
					{
						int randomNamePlayers = UnityEngine.Random.Range(0, this.commentPlayerNames.Length);
						PlayerPrefs.SetString("MumbaiIndiaSaveName" + j, this.commentPlayerNames[randomNamePlayers]);
						// The description is saved at once, and its index then picks one of the
						// five star bands.
						int randomComments = UnityEngine.Random.Range(0, this.commentPlayerDescEnglish.Length);
						PlayerPrefs.SetString("MumbaiIndiaSaveDesp" + j, this.commentPlayerDescEnglish[randomComments]);
						if (randomComments >= 0 && randomComments <= 34)
						{
							PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, 1);
						}
						else if (randomComments >= 35 && randomComments <= 69)
						{
							PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, 2);
						}
						else if (randomComments >= 70 && randomComments <= 104)
						{
							PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, 3);
						}
						else if (randomComments >= 105 && randomComments <= 139)
						{
							PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, 4);
						}
						else if (randomComments >= 140 && randomComments <= 174)
						{
							PlayerPrefs.SetInt("MumbaiIndiaCountStarValue" + j, 5);
						}
					}
					// The star value read here is either the shifted-in value or the one just
					// generated.
					if (PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + j) == 1)
					{
						this.commonCommentstars(j, true, false, false, false, false);
					}
					if (PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + j) == 2)
					{
						this.commonCommentstars(j, true, true, false, false, false);
					}
					if (PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + j) == 3)
					{
						this.commonCommentstars(j, true, true, true, false, false);
					}
					if (PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + j) == 4)
					{
						this.commonCommentstars(j, true, true, true, true, false);
					}
					if (PlayerPrefs.GetInt("MumbaiIndiaCountStarValue" + j) == 5)
					{
						this.commonCommentstars(j, true, true, true, true, true);
					}
					this.commentPlayernameLabel[j].text = PlayerPrefs.GetString("MumbaiIndiaSaveName" + j) + " Says :";
					this.commentDescLabel[j].text = PlayerPrefs.GetString("MumbaiIndiaSaveDesp" + j);
				}
				// The flag is set only on this branch; the no-comment branch leaves it false.
				this.commentsBool[32] = true;
				return;
			}
		}
		else
		{
			this.territoryCommentPopUPNoComment.SetActive(true);
		}
	}

	public void SanSalvadorElSalvadorCommentClick()
	{
		// Entry for territory 33, gated by its own unlock level.
		if (int.Parse(PlayerPrefs.GetString("territoriesLevel33")) >= 1)
		{
			this.territoryCommentPopUP.SetActive(true);
			if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
			{
				this.commentsOldNewBool[33] = true;
				// Sets commentsOldNewBool[33] and then calls StatsClick, as the other handlers do
				// for their own index.
				this.StatsClick();
				if (this.TerritoryNotifyObjects[33].activeSelf)
				{
					this.statsReviewNotify.SetActive(true);
					return;
				}
			}
			else
			{
				// Hides the stats-and-review panel and shows the review-only layout before handing
				// over to the territory 33 builder.
				this.CommentsCommonScrollView.SetActive(true);
				this.CommentsReviewOnly.SetActive(true);
				this.CommentsStatsAndReview.SetActive(false);
				this.SanSalvadorElSalvadorOldNewClick();
			}
		}
	}
}
