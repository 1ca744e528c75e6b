/*
 * Builds and shows the review list of a territory's comment popup from saved preferences, for the
 * territories at indices 8 to 13. Each public CommentClick handler checks the territory's saved
 * level and opens the popup. When the viewforthestatsuser preference is 1 it hands over to
 * StatsClick; otherwise it switches to the review-only panels and calls that territory's
 * OldNewClick. Each OldNewClick here lays out one tab per stored review and fills empty review
 * slots, either by moving the next slot down or by drawing a random name, description and star
 * rating. It then writes the results into label arrays shared by all territories. The territory
 * index selects the entries in commentsBool, commentsOldNewBool and TerritoryNotifyObjects, while
 * the tab and label arrays and the ymax field are common to every territory.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the Kingston review list for territory index 8 using the KingstonJamaica preference
    /// keys. It runs only when that list has not been built yet and at least one review is stored.
    /// Once commentsBool[8] is true, later calls change nothing. The no-comment panel appears only
    /// when the level or count check fails.
    /// </summary>
    private void KingstonJamaicaOldNewClick()
    {
        // The territoriesLevel8 preference must hold an integer string, because int.Parse throws
        // on the empty string returned for a missing key and on non-numeric text. Building needs
        // both a level of 1 or more and a KingstonJamaicaCount above 0.
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1 &&
            PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            if (!commentsBool[8])
            {
                // Copies the current count into the total-count key, so it records how many
                // reviews existed when the list was opened. The territory's notify object is
                // hidden next.
                PlayerPrefs.SetInt("KingstonJamaicaTotalCount", PlayerPrefs.GetInt("KingstonJamaicaCount"));
                TerritoryNotifyObjects[8].SetActive(false);

                // ymax is a class field shared by every builder and is reset here so the tabs
                // stack from the top. Tab 0 sits at y 0, tab 1 at -140 and tab 2 at -280.
                ymax = 0;
                // Activates only the first Count tabs. A count larger than
                // CommentPopUpactiveTabs.Length would throw IndexOutOfRangeException. Tabs past
                // the count are not touched and keep their current active state.
                for (int i = 0; i < PlayerPrefs.GetInt("KingstonJamaicaCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }


                // Walks every tab slot, not just the first Count. As a result, each slot ends up
                // with a saved name, description and label text even when its tab stays hidden.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Closes a one-slot gap. When slot i is empty and slot i+1 holds a review,
                    // that review moves down into i and slot i+1 is blanked with star value 0.
                    // Because i then moves on to the blanked slot, gaps keep moving along. For
                    // example, names "", "A", "B" become "A", "B" and a freshly generated review
                    // in slot 2. At the last index the i+1 key is only a preference key, so no
                    // array is read past its end.
                    if (PlayerPrefs.GetString("KingstonJamaicaSaveName" + (i + 1)) != string.Empty &&
                        PlayerPrefs.GetString("KingstonJamaicaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + i, PlayerPrefs.GetString("KingstonJamaicaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + i, PlayerPrefs.GetString("KingstonJamaicaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + i, PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + (i + 1)));

                        PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("KingstonJamaicaSaveName" + i) == string.Empty)
                    {
                        // Fills an empty slot with a random name and description. Random.Range
                        // with int arguments excludes the upper bound, so k and z stay valid
                        // indices for non-empty arrays. An empty array would make Random.Range
                        // return 0 and the index would then throw.
                        int k = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("KingstonJamaicaSaveName" + i, commentPlayerNames[k]);
                        int z = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("KingstonJamaicaSaveDesp" + (i), commentPlayerDescEnglish[z]);



                        // The star value comes from the description index z in bands of 35: 0–34
                        // gives 1, 35–69 gives 2, 70–104 gives 3, 105–139 gives 4 and 140–174
                        // gives 5. For example, z = 72 gives 3 stars. An index of 175 or more
                        // matches no band, so no star value is written and the key keeps its
                        // earlier value, or 0 if none was stored.
                        if (z >= 0 && z <= 34)
                        {
                            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i), 1);

                        }
                        else if (z >= 35 && z <= 69)
                        {
                            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i), 2);
                        }
                        else if (z >= 70 && z <= 104)
                        {
                            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i), 3);
                        }
                        else if (z >= 105 && z <= 139)
                        {
                            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i), 4);
                        }
                        else if (z >= 140 && z <= 174)
                        {
                            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue" + (i), 5);
                        }
                    }



                    // Shows the stored rating by passing commonCommentstars the slot index and
                    // five flags, with the first N set for N stars. For example, 4 passes true,
                    // true, true, true, false. A value outside 1–5, such as 0 for an unset key,
                    // makes no call, so that slot's stars keep their previous state.
                    if (PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }

                    if (PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }

                    if (PlayerPrefs.GetInt("KingstonJamaicaCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    // The name label gets the saved name followed by " Says :", and the
                    // description label gets the saved description unchanged.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("KingstonJamaicaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("KingstonJamaicaSaveDesp" + i);
                }

                // Marks index 8 as built, so reopening neither moves the tabs again nor
                // regenerates any review.
                commentsBool[8] = true;
            }

        }
        else
        {
            // Only the empty-state panel is shown on this path. No preference is read beyond the
            // two checks, and none is written.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }



    /// <summary>
    /// Entry point for Dublin at index 9, gated on territoriesLevel9 with the same int.Parse
    /// requirement as the builders. Below level 1 nothing happens at all, not even the no-comment
    /// panel. Otherwise the popup opens and the viewforthestatsuser preference picks the stats view
    /// or the review-only view.
    /// </summary>
    public void DublinIrelandCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);
            // With the preference at 1, commentsOldNewBool[9] is set before StatsClick runs. The
            // stats review marker is then shown only while TerritoryNotifyObjects[9] is still
            // active; the list builder below is the code here that deactivates it.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[9] = true;

                StatsClick();

                if (TerritoryNotifyObjects[9].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // Any other preference value, including 0 for a missing key, shows the review-only
                // panels, hides the combined stats-and-review panel and builds the Dublin list
                // directly.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                DublinIrelandOldNewClick();
            }

        }
    }

    /// <summary>
    /// Follows the same steps as the Kingston builder, with index 9 and the DublinIreland keys.
    /// Each territory has its own copy of this logic, so a change to one builder has to be repeated
    /// in every copy to keep the territories alike.
    /// </summary>
    private void DublinIrelandOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 1 &&
            PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            if (!commentsBool[9])
            {
                PlayerPrefs.SetInt("DublinIrelandTotalCount", PlayerPrefs.GetInt("DublinIrelandCount"));
                TerritoryNotifyObjects[9].SetActive(false);

                ymax = 0;
                // For a count of 3, tabs 0 to 2 go to y 0, -140 and -280, and ymax ends at 3.
                for (int i = 0; i < PlayerPrefs.GetInt("DublinIrelandCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }


                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Moves the star value together with the name and description, so a moved
                    // review keeps its own rating instead of picking up the empty slot's value.
                    if (PlayerPrefs.GetString("DublinIrelandSaveName" + (i + 1)) != string.Empty &&
                        PlayerPrefs.GetString("DublinIrelandSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("DublinIrelandSaveName" + i, PlayerPrefs.GetString("DublinIrelandSaveName" + (i + 1)));
                        PlayerPrefs.SetString("DublinIrelandSaveDesp" + i, PlayerPrefs.GetString("DublinIrelandSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("DublinIrelandCountStarValue" + i, PlayerPrefs.GetInt("DublinIrelandCountStarValue" + (i + 1)));

                        PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("DublinIrelandSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("DublinIrelandSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("DublinIrelandSaveName" + i) == string.Empty)
                    {
                        int k = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("DublinIrelandSaveName" + i, commentPlayerNames[k]);
                        // The drawn description index also decides the rating. For example, z =
                        // 140 is the first index that gives 5 stars.
                        int z = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("DublinIrelandSaveDesp" + (i), commentPlayerDescEnglish[z]);



                        if (z >= 0 && z <= 34)
                        {
                            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i), 1);

                        }
                        else if (z >= 35 && z <= 69)
                        {
                            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i), 2);
                        }
                        else if (z >= 70 && z <= 104)
                        {
                            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i), 3);
                        }
                        else if (z >= 105 && z <= 139)
                        {
                            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i), 4);
                        }
                        else if (z >= 140 && z <= 174)
                        {
                            PlayerPrefs.SetInt("DublinIrelandCountStarValue" + (i), 5);
                        }
                    }



                    // Each check rereads the stored value, so the rating shown is whatever the
                    // move or generation step above left in preferences.
                    if (PlayerPrefs.GetInt("DublinIrelandCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("DublinIrelandCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("DublinIrelandCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }

                    if (PlayerPrefs.GetInt("DublinIrelandCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }

                    if (PlayerPrefs.GetInt("DublinIrelandCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("DublinIrelandSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("DublinIrelandSaveDesp" + i);
                }

                // Setting this flag at the end means a throw anywhere above leaves index 9
                // unbuilt, so the next call tries the whole build again.
                commentsBool[9] = true;
            }

        }
        else
        {
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }



    /// <summary>
    /// Entry point for the Bronx at index 10 (territoriesLevel10). It has the same gate and the
    /// same split between StatsClick and the direct list build as the other click handlers.
    /// </summary>
    public void BronxNewYorkCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[10] = true;

                // In the stats branch the review list is not built here. Only the old/new flag for
                // index 10 and the marker check depend on this territory.
                StatsClick();

                if (TerritoryNotifyObjects[10].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                BronxNewYorkOldNewClick();
            }

        }
    }

    /// <summary>
    /// Builds the Bronx list from the BronxNewYork keys under index 10. It needs a positive
    /// BronxNewYorkCount, and it acts only when commentsBool[10] is false.
    /// </summary>
    private void BronxNewYorkOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 1 &&
            PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            if (!commentsBool[10])
            {
                PlayerPrefs.SetInt("BronxNewYorkTotalCount", PlayerPrefs.GetInt("BronxNewYorkCount"));
                TerritoryNotifyObjects[10].SetActive(false);

                ymax = 0;
                // Only the visible tabs are positioned. The content loop below still writes to
                // every slot in CommentPopUpactiveTabs.
                for (int i = 0; i < PlayerPrefs.GetInt("BronxNewYorkCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }


                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // A slot is treated as empty only by its name key. A slot with a blank name
                    // but a stored description or star value is still moved over or regenerated.
                    if (PlayerPrefs.GetString("BronxNewYorkSaveName" + (i + 1)) != string.Empty &&
                        PlayerPrefs.GetString("BronxNewYorkSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + i, PlayerPrefs.GetString("BronxNewYorkSaveName" + (i + 1)));
                        PlayerPrefs.SetString("BronxNewYorkSaveDesp" + i, PlayerPrefs.GetString("BronxNewYorkSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + i, PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + (i + 1)));

                        PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("BronxNewYorkSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("BronxNewYorkSaveName" + i) == string.Empty)
                    {
                        int k = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("BronxNewYorkSaveName" + i, commentPlayerNames[k]);
                        int z = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("BronxNewYorkSaveDesp" + (i), commentPlayerDescEnglish[z]);



                        // At the band edge, z = 35 is the first index rated 2 stars and z = 34 the
                        // last rated 1.
                        if (z >= 0 && z <= 34)
                        {
                            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i), 1);

                        }
                        else if (z >= 35 && z <= 69)
                        {
                            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i), 2);
                        }
                        else if (z >= 70 && z <= 104)
                        {
                            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i), 3);
                        }
                        else if (z >= 105 && z <= 139)
                        {
                            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i), 4);
                        }
                        else if (z >= 140 && z <= 174)
                        {
                            PlayerPrefs.SetInt("BronxNewYorkCountStarValue" + (i), 5);
                        }
                    }



                    if (PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }

                    if (PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }

                    if (PlayerPrefs.GetInt("BronxNewYorkCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    // Labels are indexed by tab slot. commentPlayernameLabel and commentDescLabel
                    // must therefore be at least as long as CommentPopUpactiveTabs, or this line
                    // throws.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("BronxNewYorkSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("BronxNewYorkSaveDesp" + i);
                }

                commentsBool[10] = true;
            }

        }
        else
        {
            // Reached when the level is below 1 or BronxNewYorkCount is 0 or less.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }



    /// <summary>
    /// Entry point for New Delhi at index 11, gated on territoriesLevel11 parsing to 1 or more
    /// before the popup opens.
    /// </summary>
    public void NewDelhiIndiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // Sets the old/new flag for index 11 before StatsClick, so the flag is already set
                // when StatsClick runs.
                commentsOldNewBool[11] = true;

                StatsClick();

                if (TerritoryNotifyObjects[11].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                NewDelhiIndiaOldNewClick();
            }

        }
    }

    /// <summary>
    /// Builds the New Delhi list from the NewDelhiIndia keys under index 11, following the same
    /// once-only pattern guarded by commentsBool[11].
    /// </summary>
    private void NewDelhiIndiaOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 1 &&
            PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            if (!commentsBool[11])
            {
                // NewDelhiIndiaTotalCount is overwritten with the current count on every first
                // build, not added to.
                PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", PlayerPrefs.GetInt("NewDelhiIndiaCount"));
                TerritoryNotifyObjects[11].SetActive(false);

                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("NewDelhiIndiaCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }


                // Generated reviews are saved to preferences straight away, so they come back
                // unchanged on later builds until something clears their name keys.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    if (PlayerPrefs.GetString("NewDelhiIndiaSaveName" + (i + 1)) != string.Empty &&
                        PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i, PlayerPrefs.GetString("NewDelhiIndiaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + i, PlayerPrefs.GetString("NewDelhiIndiaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + i, PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + (i + 1)));

                        PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i) == string.Empty)
                    {
                        int k = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveName" + i, commentPlayerNames[k]);
                        int z = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("NewDelhiIndiaSaveDesp" + (i), commentPlayerDescEnglish[z]);



                        // Band upper edges are inclusive. For example, z = 104 still gives 3 stars
                        // and z = 105 gives 4.
                        if (z >= 0 && z <= 34)
                        {
                            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i), 1);

                        }
                        else if (z >= 35 && z <= 69)
                        {
                            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i), 2);
                        }
                        else if (z >= 70 && z <= 104)
                        {
                            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i), 3);
                        }
                        else if (z >= 105 && z <= 139)
                        {
                            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i), 4);
                        }
                        else if (z >= 140 && z <= 174)
                        {
                            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue" + (i), 5);
                        }
                    }



                    if (PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }

                    if (PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }

                    if (PlayerPrefs.GetInt("NewDelhiIndiaCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("NewDelhiIndiaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("NewDelhiIndiaSaveDesp" + i);
                }

                // Marks index 11 as built.
                commentsBool[11] = true;
            }

        }
        else
        {
            // Shown when the level or count check fails. If the list was already built, neither
            // this nor any rebuild happens.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }



    /// <summary>
    /// Entry point for Berlin at index 12 (territoriesLevel12), with the same stats or review-only
    /// split as the other territories.
    /// </summary>
    public void BerlinGermanyCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[12] = true;

                StatsClick();

                // The marker depends on TerritoryNotifyObjects[12] being active when this check
                // runs, after StatsClick has returned.
                if (TerritoryNotifyObjects[12].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                BerlinGermanyOldNewClick();
            }

        }
    }

    /// <summary>
    /// Builds the Berlin list from the BerlinGermany keys under index 12.
    /// </summary>
    private void BerlinGermanyOldNewClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 1 &&
            PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            if (!commentsBool[12])
            {
                PlayerPrefs.SetInt("BerlinGermanyTotalCount", PlayerPrefs.GetInt("BerlinGermanyCount"));
                TerritoryNotifyObjects[12].SetActive(false);

                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("BerlinGermanyCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }


                // Slots fill in ascending order, so a move at slot i always sees the result of the
                // step at slot i-1.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    if (PlayerPrefs.GetString("BerlinGermanySaveName" + (i + 1)) != string.Empty &&
                        PlayerPrefs.GetString("BerlinGermanySaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("BerlinGermanySaveName" + i, PlayerPrefs.GetString("BerlinGermanySaveName" + (i + 1)));
                        PlayerPrefs.SetString("BerlinGermanySaveDesp" + i, PlayerPrefs.GetString("BerlinGermanySaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + i, PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + (i + 1)));

                        PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("BerlinGermanySaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("BerlinGermanySaveDesp" + (i + 1), string.Empty);
                    }
                    else if (PlayerPrefs.GetString("BerlinGermanySaveName" + i) == string.Empty)
                    {
                        int k = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("BerlinGermanySaveName" + i, commentPlayerNames[k]);
                        int z = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("BerlinGermanySaveDesp" + (i), commentPlayerDescEnglish[z]);



                        // For example, z = 139 is the last index that gives 4 stars, and z = 174
                        // the last that gives 5.
                        if (z >= 0 && z <= 34)
                        {
                            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i), 1);

                        }
                        else if (z >= 35 && z <= 69)
                        {
                            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i), 2);
                        }
                        else if (z >= 70 && z <= 104)
                        {
                            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i), 3);
                        }
                        else if (z >= 105 && z <= 139)
                        {
                            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i), 4);
                        }
                        else if (z >= 140 && z <= 174)
                        {
                            PlayerPrefs.SetInt("BerlinGermanyCountStarValue" + (i), 5);
                        }
                    }



                    // The five checks are separate ifs, not an else chain, but only one can match
                    // a given stored value.
                    if (PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }

                    if (PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }

                    if (PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }

                    if (PlayerPrefs.GetInt("BerlinGermanyCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("BerlinGermanySaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("BerlinGermanySaveDesp" + i);
                }

                // Marks index 12 as built, so the Berlin tabs and texts are not laid out again on
                // later opens.
                commentsBool[12] = true;
            }

        }
        else
        {
            // Shown for Berlin when its level is below 1 or its count is not positive.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }




    /// <summary>
    /// Entry point for Bali at index 13, gated on territoriesLevel13. The review-only branch hands
    /// over to the Bali list builder.
    /// </summary>
    public void BaliIndonesiaCommentClick()
    {
        if (int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 1)
        {

            territoryCommentPopUP.SetActive(true);
            // The value 1 selects the stats path. Every other value, including the 0 returned for
            // a missing key, falls through to the review-only panels.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[13] = true;

                StatsClick();

                if (TerritoryNotifyObjects[13].activeSelf)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The review-only layout is set before the builder runs, so the builder's tabs and
                // labels are written into the panel that is already visible.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                BaliIndonesiaOldNewClick();
            }
        }

    }
}
