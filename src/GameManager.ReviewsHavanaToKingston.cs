/*
 * Builds and shows a popup of saved player reviews for territory slots 3 to 8, keeping each
 * territory's generated reviews in PlayerPrefs so they persist between sessions. Each public
 * CommentClick handler checks that the territory's stored level is at least 1 and opens the shared
 * popup. It then either hands off to StatsClick when "viewforthestatsuser" is 1, or shows the
 * review-only panel and calls that territory's OldNewClick builder. A builder lays out as many
 * shared tab objects as the territory's stored count, compacts and fills the saved name,
 * description and star slots, and writes them into the shared label and star widgets. The
 * territory number is the index into commentsBool, commentsOldNewBool and TerritoryNotifyObjects,
 * while ymax, the tab array and the label arrays are shared by every territory.
 */
using UnityEngine;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Builds the review list for territory slot 3 from keys prefixed "HavanaCuba", once while
    /// commentsBool[3] is false; the other builders below repeat these steps with their own key
    /// prefix and slot number.
    /// </summary>
    void HavanaCubaOldNewClick()
    {
        // Both conditions must hold: the level, stored as a string, must parse to 1 or more, and
        // the review count must be positive. int.Parse throws a FormatException if the stored text
        // is not an integer.
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1) && (PlayerPrefs.GetInt("HavanaCubaCount") > 0))
        {
            // Once commentsBool[3] is set at the end, later calls take neither branch. They
            // rebuild nothing and do not show the no-comment panel either, so the tabs stay as
            // they were.
            if (commentsBool[3] == false)
            {
                // Copies the current review count into the TotalCount key. It then hides notify
                // object 3, the same object the click handlers test before showing
                // statsReviewNotify.
                PlayerPrefs.SetInt("HavanaCubaTotalCount", PlayerPrefs.GetInt("HavanaCubaCount"));
                TerritoryNotifyObjects[3].SetActive(false);
                // ymax is a shared field used as the row counter; resetting it here puts the first
                // tab at y = 0.
                ymax = 0;
                // Only the first Count tabs are activated, so the stored count must not exceed
                // CommentPopUpactiveTabs.Length or the index throws an IndexOutOfRangeException.
                for (int i = 0; i < PlayerPrefs.GetInt("HavanaCubaCount"); i++)
                {

                    CommentPopUpactiveTabs[i].SetActive(true);

                    // Rows are stacked 140 units apart, downward in local space: with a count of
                    // 3, tabs 0, 1 and 2 land at y = 0, -140 and -280.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;

                }

                // This second pass walks every tab slot, not just the counted ones, so saved data,
                // stars and labels are prepared for all tabs, including those left inactive.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Compaction step: when slot i has no name but slot i+1 does, the entry moves
                    // down one place and slot i+1 is cleared. For the last index, the i+1 key
                    // names a slot with no tab, but only PlayerPrefs is read there, not the array.
                    if ((PlayerPrefs.GetString("HavanaCubaSaveName" + (i + 1)) != string.Empty) && (PlayerPrefs.GetString("HavanaCubaSaveName" + (i)) == string.Empty))
                    {
                        PlayerPrefs.SetString("HavanaCubaSaveName" + (i), PlayerPrefs.GetString("HavanaCubaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("HavanaCubaSaveDesp" + (i), PlayerPrefs.GetString("HavanaCubaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i + 1)));
                        // Slot i+1 is left with star value 0 and an empty name and description.
                        // The next iteration then either pulls the following entry into it or
                        // generates a fresh review there.
                        PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("HavanaCubaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("HavanaCubaSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("HavanaCubaSaveName" + (i)) == string.Empty)
                    {
                        // A slot that is still empty gets a generated review: a random name and a
                        // random English description. Unity's integer Random.Range excludes its
                        // upper bound, so both indices stay inside their arrays, which need at
                        // least one entry each.
                        int tRandom = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("HavanaCubaSaveName" + (i), commentPlayerNames[tRandom]);

                        int tRandomDesc = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("HavanaCubaSaveDesp" + (i), commentPlayerDescEnglish[tRandomDesc]);
                        // The star rating comes from the description's index, in bands of 35: 0–34
                        // gives 1 star, 35–69 gives 2, 70–104 gives 3, 105–139 gives 4 and 140–174
                        // gives 5. For example, index 87 falls in 70–104 and stores 3.
                        if ((tRandomDesc >= 0) && (tRandomDesc <= 34))
                        {
                            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), 1);
                        }
                        else if ((tRandomDesc >= 35) && (tRandomDesc <= 69))
                        {
                            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), 2);
                        }
                        else if ((tRandomDesc >= 70) && (tRandomDesc <= 104))
                        {
                            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), 3);
                        }
                        else if ((tRandomDesc >= 105) && (tRandomDesc <= 139))
                        {
                            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), 4);
                        }
                        else if ((tRandomDesc >= 140) && (tRandomDesc <= 174))
                        {
                            PlayerPrefs.SetInt("HavanaCubaCountStarValue" + (i), 5);
                        }

                    }

                    // A stored value from 1 to 5 switches on that many leading stars for tab i
                    // through commonCommentstars. A value of 0, left by a cleared slot, matches
                    // none of these checks, so no star call is made.
                    if (PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i)) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i)) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i)) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i)) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("HavanaCubaCountStarValue" + (i)) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }


                    // Both labels are read back from PlayerPrefs, so moved, generated and
                    // untouched entries display the same way; the name gets " Says :" appended.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("HavanaCubaSaveName" + (i)) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("HavanaCubaSaveDesp" + (i));



                }
                // Marks slot 3 as built, so the layout, compaction and generation above run only
                // while this flag is false.
                commentsBool[3] = true;
            }
        }
        else
        {
            // Reached when the level is below 1 or the stored review count is 0 or less.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }



    /// <summary>
    /// Click handler for territory slot 4. It does nothing unless territoriesLevel4 parses to 1 or
    /// more; then it opens the shared popup and picks the stats route or the review-only route.
    /// </summary>
    public void AthensGreeceCommentClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1))
        {
            territoryCommentPopUP.SetActive(true);

            // With "viewforthestatsuser" at 1, the stats view replaces the list.
            // commentsOldNewBool[4] is set before StatsClick runs, and statsReviewNotify is
            // switched on only while notify object 4, which AthensGreeceOldNewClick hides when it
            // builds, is still active.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[4] = true;


                StatsClick();
                if(TerritoryNotifyObjects[4].activeSelf==true)
                {
                    statsReviewNotify.SetActive(true);
                }
               
            }

            else
            {
                // Review-only layout: the shared scroll view and review panel are shown and the
                // combined stats-and-review panel is hidden, before the list is built.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);


                AthensGreeceOldNewClick();
            }

        }
    }

    /// <summary>
    /// Same build as the slot 3 builder, using keys prefixed "AthensGreece", commentsBool[4] and
    /// TerritoryNotifyObjects[4], with the same shared tab objects, labels and ymax.
    /// </summary>
    void AthensGreeceOldNewClick()
    {
        // Same gate as the other builders: territoriesLevel4 must parse to at least 1 and
        // AthensGreeceCount must be positive.
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 1) && (PlayerPrefs.GetInt("AthensGreeceCount") > 0))
        {
            if (commentsBool[4] == false)
            {
                // TotalCount takes the count as it stands at build time, and notify object 4 is
                // hidden, which stops the click handler from raising statsReviewNotify for this
                // slot.
                PlayerPrefs.SetInt("AthensGreeceTotalCount", PlayerPrefs.GetInt("AthensGreeceCount"));
                TerritoryNotifyObjects[4].SetActive(false);
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("AthensGreeceCount"); i++)
                {

                    CommentPopUpactiveTabs[i].SetActive(true);

                    // Tab i sits at y = -140 * i, because ymax counts up from 0 in step with i;
                    // for example, tab 4 lands at -560.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;

                }

                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Emptiness is judged by the name alone. An empty name followed by a filled
                    // one moves the name, the description and the star value together.
                    if ((PlayerPrefs.GetString("AthensGreeceSaveName" + (i + 1)) != string.Empty) && (PlayerPrefs.GetString("AthensGreeceSaveName" + (i)) == string.Empty))
                    {
                        PlayerPrefs.SetString("AthensGreeceSaveName" + (i), PlayerPrefs.GetString("AthensGreeceSaveName" + (i + 1)));
                        PlayerPrefs.SetString("AthensGreeceSaveDesp" + (i), PlayerPrefs.GetString("AthensGreeceSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("AthensGreeceSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("AthensGreeceSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("AthensGreeceSaveName" + (i)) == string.Empty)
                    {
                        int tRandom = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("AthensGreeceSaveName" + (i), commentPlayerNames[tRandom]);

                        int tRandomDesc = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("AthensGreeceSaveDesp" + (i), commentPlayerDescEnglish[tRandomDesc]);


                        // Same 35-wide bands as the slot 3 builder: index 140 gives 5 stars and
                        // index 34 gives 1.
                        if ((tRandomDesc >= 0) && (tRandomDesc <= 34))
                        {
                            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), 1);
                        }
                        else if ((tRandomDesc >= 35) && (tRandomDesc <= 69))
                        {
                            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), 2);
                        }
                        else if ((tRandomDesc >= 70) && (tRandomDesc <= 104))
                        {
                            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), 3);
                        }
                        else if ((tRandomDesc >= 105) && (tRandomDesc <= 139))
                        {
                            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), 4);
                        }
                        else if ((tRandomDesc >= 140) && (tRandomDesc <= 174))
                        {
                            PlayerPrefs.SetInt("AthensGreeceCountStarValue" + (i), 5);
                        }

                    }

                    // These five checks are separate ifs, but a stored value can match at most one
                    // of them, so each tab gets at most one star call.
                    if (PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i)) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i)) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i)) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i)) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("AthensGreeceCountStarValue" + (i)) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }


                    // Labels are written for every index up to the tab array's length, including
                    // tabs that the count left inactive.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("AthensGreeceSaveName" + (i)) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("AthensGreeceSaveDesp" + (i));



                }

                // Set only after the whole pass. If an exception interrupts it, for example from
                // int.Parse or an index past an array, the flag stays false and the next click
                // runs the build again.
                commentsBool[4] = true;
            }
        }
        else
        {
            // Also reached for a territory whose level is at least 1 but which has no counted
            // reviews.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Click handler for slot 5. It follows the same flow as the slot 4 handler, keyed by
    /// territoriesLevel5, commentsOldNewBool[5] and TerritoryNotifyObjects[5].
    /// </summary>
    public void TokyoJapanCommentClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1))
        {
            territoryCommentPopUP.SetActive(true);

            // Any value other than 1, including the default 0 that PlayerPrefs.GetInt returns for
            // a missing key, takes the review-only route.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[5] = true;

                // StatsClick runs before the notify check, so the check sees notify object 5 as it
                // is after StatsClick returns.
                StatsClick();
                if (TerritoryNotifyObjects[5].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
               
            }

            else
            {
                // The three panel switches come before TokyoJapanOldNewClick, so the list is built
                // into an already visible review panel.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);


                TokyoJapanOldNewClick();
            }


        }
    }

    /// <summary>
    /// Builder for slot 5, using keys prefixed "TokyoJapan", commentsBool[5] and
    /// TerritoryNotifyObjects[5].
    /// </summary>
    void TokyoJapanOldNewClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 1) && (PlayerPrefs.GetInt("TokyoJapanCount") > 0))
        {
            if (commentsBool[5] == false)
            {
                PlayerPrefs.SetInt("TokyoJapanTotalCount", PlayerPrefs.GetInt("TokyoJapanCount"));
                TerritoryNotifyObjects[5].SetActive(false);
                ymax = 0;
                // The loop bound reads the stored count again on each iteration; with
                // TokyoJapanCount at 2, tabs 0 and 1 are shown at y = 0 and -140.
                for (int i = 0; i < PlayerPrefs.GetInt("TokyoJapanCount"); i++)
                {

                    CommentPopUpactiveTabs[i].SetActive(true);

                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;

                }

                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Trace: with slot 0 "A", slot 1 empty and slot 2 "B", index 0 matches neither
                    // branch, index 1 moves B into slot 1 and clears slot 2, and index 2 then
                    // generates a new review there.
                    if ((PlayerPrefs.GetString("TokyoJapanSaveName" + (i + 1)) != string.Empty) && (PlayerPrefs.GetString("TokyoJapanSaveName" + (i)) == string.Empty))
                    {
                        PlayerPrefs.SetString("TokyoJapanSaveName" + (i), PlayerPrefs.GetString("TokyoJapanSaveName" + (i + 1)));
                        PlayerPrefs.SetString("TokyoJapanSaveDesp" + (i), PlayerPrefs.GetString("TokyoJapanSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("TokyoJapanSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("TokyoJapanSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("TokyoJapanSaveName" + (i)) == string.Empty)
                    {
                        // Only a slot left empty after compaction reaches this branch, so existing
                        // saved reviews keep their names and texts across sessions.
                        int tRandom = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("TokyoJapanSaveName" + (i), commentPlayerNames[tRandom]);

                        int tRandomDesc = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("TokyoJapanSaveDesp" + (i), commentPlayerDescEnglish[tRandomDesc]);
                        // The star value is tied to the description's position, so the same
                        // description always stores the same rating wherever it is picked.
                        if ((tRandomDesc >= 0) && (tRandomDesc <= 34))
                        {
                            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), 1);
                        }
                        else if ((tRandomDesc >= 35) && (tRandomDesc <= 69))
                        {
                            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), 2);
                        }
                        else if ((tRandomDesc >= 70) && (tRandomDesc <= 104))
                        {
                            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), 3);
                        }
                        else if ((tRandomDesc >= 105) && (tRandomDesc <= 139))
                        {
                            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), 4);
                        }
                        else if ((tRandomDesc >= 140) && (tRandomDesc <= 174))
                        {
                            PlayerPrefs.SetInt("TokyoJapanCountStarValue" + (i), 5);
                        }

                    }

                    // Stars are reapplied on every build from the saved value, not only for newly
                    // generated slots.
                    if (PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i)) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i)) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i)) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i)) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("TokyoJapanCountStarValue" + (i)) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }


                    // Tab i's labels show slot i's saved name and text, whether or not tab i was
                    // activated above.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("TokyoJapanSaveName" + (i)) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("TokyoJapanSaveDesp" + (i));



                }

                // Marks slot 5 as built; later calls skip the whole build while this flag stays
                // true.
                commentsBool[5] = true;
            }
        }
        else
        {
            // Shown when slot 5 has a level below 1 or no counted reviews.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Click handler for slot 6, keyed by territoriesLevel6, commentsOldNewBool[6] and
    /// TerritoryNotifyObjects[6].
    /// </summary>
    public void SanFranciscoUSACommentClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1))
        {
            territoryCommentPopUP.SetActive(true);

            // On the stats route, SanFranciscoUSAOldNewClick is not called, so commentsBool[6] and
            // notify object 6 are left unchanged here.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[6] = true;

                StatsClick();
                if (TerritoryNotifyObjects[6].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
               
            }

            else
            {
                // Review-only route: shows the scroll view and the review panel, hides the
                // stats-and-review panel, then builds the list.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);


                SanFranciscoUSAOldNewClick();
            }

        }
    }

    /// <summary>
    /// Builder for slot 6, using keys prefixed "SanFranciscoUSA", commentsBool[6] and
    /// TerritoryNotifyObjects[6].
    /// </summary>
    void SanFranciscoUSAOldNewClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 1) && (PlayerPrefs.GetInt("SanFranciscoUSACount") > 0))
        {
            if (commentsBool[6] == false)
            {
                // The count is copied to SanFranciscoUSATotalCount before any slot is moved or
                // generated.
                PlayerPrefs.SetInt("SanFranciscoUSATotalCount", PlayerPrefs.GetInt("SanFranciscoUSACount"));
                TerritoryNotifyObjects[6].SetActive(false);
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("SanFranciscoUSACount"); i++)
                {

                    CommentPopUpactiveTabs[i].SetActive(true);

                    // Same 140-unit spacing as the other builders; with a count of 5, the last tab
                    // is at y = -560.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;

                }

                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Moves slot i+1 down when slot i has no name, so an entry shifts by one place
                    // per pass.
                    if ((PlayerPrefs.GetString("SanFranciscoUSASaveName" + (i + 1)) != string.Empty) && (PlayerPrefs.GetString("SanFranciscoUSASaveName" + (i)) == string.Empty))
                    {
                        PlayerPrefs.SetString("SanFranciscoUSASaveName" + (i), PlayerPrefs.GetString("SanFranciscoUSASaveName" + (i + 1)));
                        PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + (i), PlayerPrefs.GetString("SanFranciscoUSASaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("SanFranciscoUSASaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("SanFranciscoUSASaveName" + (i)) == string.Empty)
                    {
                        int tRandom = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("SanFranciscoUSASaveName" + (i), commentPlayerNames[tRandom]);

                        // The description index decides both the text and, through the bands
                        // below, the stored star count.
                        int tRandomDesc = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("SanFranciscoUSASaveDesp" + (i), commentPlayerDescEnglish[tRandomDesc]);
                        if ((tRandomDesc >= 0) && (tRandomDesc <= 34))
                        {
                            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), 1);
                        }
                        else if ((tRandomDesc >= 35) && (tRandomDesc <= 69))
                        {
                            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), 2);
                        }
                        else if ((tRandomDesc >= 70) && (tRandomDesc <= 104))
                        {
                            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), 3);
                        }
                        else if ((tRandomDesc >= 105) && (tRandomDesc <= 139))
                        {
                            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), 4);
                        }
                        else if ((tRandomDesc >= 140) && (tRandomDesc <= 174))
                        {
                            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue" + (i), 5);
                        }

                    }

                    // Applies the saved rating to tab i's stars; a value of 0 leaves them
                    // untouched.
                    if (PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i)) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i)) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i)) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i)) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("SanFranciscoUSACountStarValue" + (i)) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }


                    // Fills the tab's name and text labels from the saved slot.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("SanFranciscoUSASaveName" + (i)) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("SanFranciscoUSASaveDesp" + (i));



                }
                // Marks slot 6 as built.
                commentsBool[6] = true;
            }
        }
        else
        {
            // Shown when slot 6 has a level below 1 or no counted reviews.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }
    /// <summary>
    /// Click handler for slot 7, keyed by territoriesLevel7, commentsOldNewBool[7] and
    /// TerritoryNotifyObjects[7].
    /// </summary>
    public void VancouverCanadaCommentClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1))
        {
            territoryCommentPopUP.SetActive(true);

            // The stats route sets commentsOldNewBool[7] and defers to StatsClick; the list route
            // builds slot 7 reviews.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[7] = true;

                StatsClick();
                // statsReviewNotify is raised only while notify object 7 is still active, which
                // VancouverCanadaOldNewClick clears when it builds.
                if (TerritoryNotifyObjects[7].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
            }

            else
            {
                // Shows the shared review-only layout before the slot 7 list is built.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);


                VancouverCanadaOldNewClick();
            }

        }
    }

    /// <summary>
    /// Builder for slot 7, using keys prefixed "VancouverCanada", commentsBool[7] and
    /// TerritoryNotifyObjects[7].
    /// </summary>
    void VancouverCanadaOldNewClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 1) && (PlayerPrefs.GetInt("VancouverCanadaCount") > 0))
        {
            if (commentsBool[7] == false)
            {
                PlayerPrefs.SetInt("VancouverCanadaTotalCount", PlayerPrefs.GetInt("VancouverCanadaCount"));
                // Hiding notify object 7 here, before the layout, clears the marker even if a
                // later step throws.
                TerritoryNotifyObjects[7].SetActive(false);

                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("VancouverCanadaCount"); i++)
                {

                    CommentPopUpactiveTabs[i].SetActive(true);

                    // Row offset follows ymax: the third tab sits at y = -280.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;

                }

                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // Same single-step compaction: slot i+1 moves into an empty slot i, and slot
                    // i+1 is then cleared.
                    if ((PlayerPrefs.GetString("VancouverCanadaSaveName" + (i + 1)) != string.Empty) && (PlayerPrefs.GetString("VancouverCanadaSaveName" + (i)) == string.Empty))
                    {
                        PlayerPrefs.SetString("VancouverCanadaSaveName" + (i), PlayerPrefs.GetString("VancouverCanadaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("VancouverCanadaSaveDesp" + (i), PlayerPrefs.GetString("VancouverCanadaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i + 1), 0);
                        PlayerPrefs.SetString("VancouverCanadaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("VancouverCanadaSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("VancouverCanadaSaveName" + (i)) == string.Empty)
                    {
                        int tRandom = Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("VancouverCanadaSaveName" + (i), commentPlayerNames[tRandom]);

                        // The description is drawn independently of the name, so any name can pair
                        // with any text.
                        int tRandomDesc = Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("VancouverCanadaSaveDesp" + (i), commentPlayerDescEnglish[tRandomDesc]);
                        if ((tRandomDesc >= 0) && (tRandomDesc <= 34))
                        {
                            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), 1);
                        }
                        else if ((tRandomDesc >= 35) && (tRandomDesc <= 69))
                        {
                            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), 2);
                        }
                        else if ((tRandomDesc >= 70) && (tRandomDesc <= 104))
                        {
                            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), 3);
                        }
                        else if ((tRandomDesc >= 105) && (tRandomDesc <= 139))
                        {
                            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), 4);
                        }
                        else if ((tRandomDesc >= 140) && (tRandomDesc <= 174))
                        {
                            PlayerPrefs.SetInt("VancouverCanadaCountStarValue" + (i), 5);
                        }

                    }

                    // Each value from 1 to 5 lights that many leading stars.
                    if (PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i)) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i)) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i)) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i)) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("VancouverCanadaCountStarValue" + (i)) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }

                    // Labels are written for all tabs in the array, from the saved slot data.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("VancouverCanadaSaveName" + (i)) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("VancouverCanadaSaveDesp" + (i));



                }

                // Marks slot 7 as built so the build does not repeat.
                commentsBool[7] = true;
            }
        }
        else
        {
            // Shown when slot 7 has a level below 1 or no counted reviews.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }

    /// <summary>
    /// Click handler for slot 8, keyed by territoriesLevel8, commentsOldNewBool[8] and
    /// TerritoryNotifyObjects[8].
    /// </summary>
    public void KingstonJamaicaCommentClick()
    {
        if ((int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 1))
        {
            territoryCommentPopUP.SetActive(true);
            // Same choice as the other handlers: the stats route when "viewforthestatsuser" is 1,
            // otherwise the review list.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[8] = true;
                // commentsOldNewBool[8] is already set when StatsClick runs.
                StatsClick();
                if (TerritoryNotifyObjects[8].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
               
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                // Called after the review-only panels are switched on, matching the order used by
                // the other handlers.
                KingstonJamaicaOldNewClick();
            }
        }
    }
}
