/*
 * Drives the review half of a per-territory comments pop-up by building each territory's list of
 * generated visitor comments from values stored in PlayerPrefs. A territory's comment-click
 * handler opens the pop-up only once its saved level is at least 1. If the "viewforthestatsuser"
 * flag is 1, it marks the territory in commentsOldNewBool and opens the stats tab; otherwise it
 * shows the review-only view and fills it at once. ReviewClick later replays the fill for every
 * marked territory. Each fill moves saved comments into empty slots, invents a random name, text
 * and star rating for any slot still empty, then writes them to the shared tabs and labels.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour
{
    #region "For ReviewUI"

    /// <summary>
    /// Switches the pop-up from the stats tab to the review tab, then rebuilds the comment list for
    /// each territory flagged in commentsOldNewBool. Checks run in index order 0 to 38, and every
    /// fill writes into the same CommentPopUpactiveTabs, commentPlayernameLabel and
    /// commentDescLabel arrays, so it is meant to be reached after a CommentClick handler has set
    /// one flag on the stats path.
    /// </summary>
    public void ReviewClick()
    {
        // The combined stats-and-review container is shown and the review-only one is hidden, the
        // reverse of the layout a CommentClick handler picks when the stats view is off.
        CommentsCommonScrollView.SetActive(true);
        CommentsReviewOnly.SetActive(false);
        CommentsStatsAndReview.SetActive(true);
        StatsTab.SetActive(false);
        ReviewTab.SetActive(true);
        StatsObject.SetActive(false);
        // The review tab is now open, so the badge that announced unread comments on the stats
        // screen is dropped.
        statsReviewNotify.SetActive(false);

        // Each index matches the array slot its territory's CommentClick handler writes, for
        // example 0 is set by MoscowRussiaCommentClick and 1 by SanJoseCostaRicaCommentClick;
        // adding a territory needs a new check here with the same index.
        if (commentsOldNewBool[0] == true)
        {
            MoscowRussiaOldNewClick();
        }
        if (commentsOldNewBool[1] == true)
        {
            SanJoseCostaRicaOldNewClick();
        }
        if (commentsOldNewBool[2] == true)
        {
            LondonUnitedKingdomOldNewClick();
        }
        if (commentsOldNewBool[3] == true)
        {
            HavanaCubaOldNewClick();
        }
        if (commentsOldNewBool[4] == true)
        {
            AthensGreeceOldNewClick();
        }
        if (commentsOldNewBool[5] == true)
        {
            TokyoJapanOldNewClick();
        }
        if (commentsOldNewBool[6] == true)
        {
            SanFranciscoUSAOldNewClick();
        }
        if (commentsOldNewBool[7] == true)
        {
            VancouverCanadaOldNewClick();
        }
        if (commentsOldNewBool[8] == true)
        {
            KingstonJamaicaOldNewClick();
        }
        if (commentsOldNewBool[9] == true)
        {
            DublinIrelandOldNewClick();
        }
        if (commentsOldNewBool[10] == true)
        {
            BronxNewYorkOldNewClick();
        }
        if (commentsOldNewBool[11] == true)
        {
            NewDelhiIndiaOldNewClick();
        }
        if (commentsOldNewBool[12] == true)
        {
            BerlinGermanyOldNewClick();
        }
        if (commentsOldNewBool[13] == true)
        {
            BaliIndonesiaOldNewClick();
        }
        if (commentsOldNewBool[14] == true)
        {
            ChristianiaDenmarkOldNewClick();
        }
        if (commentsOldNewBool[15] == true)
        {
            TarijaBoliviaOldNewClick();
        }
        if (commentsOldNewBool[16] == true)
        {
            HelsinkiFinlandOldNewClick();
        }
        if (commentsOldNewBool[17] == true)
        {
            DhakaBangladeshOldNewClick();
        }
        if (commentsOldNewBool[18] == true)
        {
            RomeItalyOldNewClick();
        }
        if (commentsOldNewBool[19] == true)
        {
            TijuanaMexicoOldNewClick();
        }
        if (commentsOldNewBool[20] == true)
        {
            KathmanduNepalOldNewClick();
        }
        if (commentsOldNewBool[21] == true)
        {
            KarachiPakistanOldNewClick();
        }
        if (commentsOldNewBool[22] == true)
        {
            GranadaSpainOldNewClick();
        }
        if (commentsOldNewBool[23] == true)
        {
            PhuketThailandOldNewClick();
        }
        if (commentsOldNewBool[24] == true)
        {
            CairoEgyptOldNewClick();
        }
        if (commentsOldNewBool[25] == true)
        {
            CavitePhillipinesOldNewClick();
        }
        if (commentsOldNewBool[26] == true)
        {
            CaracasVenezuelaOldNewClick();
        }
        if (commentsOldNewBool[27] == true)
        {
            TunisTunisiaOldNewClick();
        }
        if (commentsOldNewBool[28] == true)
        {
            MogadishuSomaliaOldNewClick();
        }
        if (commentsOldNewBool[29] == true)
        {
            TegucigalpaHondurasOldNewClick();
        }
        if (commentsOldNewBool[30] == true)
        {
            BeijingChinaOldNewClick();
        }
        if (commentsOldNewBool[31] == true)
        {
            ManarguaNicaraguaOldNewClick();
        }
        if (commentsOldNewBool[32] == true)
        {
            MumbaiIndiaOldNewClick();
        }
        if (commentsOldNewBool[33] == true)
        {
            SanSalvadorElSalvadorOldNewClick();
        }
        if (commentsOldNewBool[34] == true)
        {
            GuatemalaCityGuatemalaOldNewClick();
        }
        if (commentsOldNewBool[35] == true)
        {
            ColoradoUSAOldNewClick();
        }
        if (commentsOldNewBool[36] == true)
        {
            PanamaCityPanamaOldNewClick();
        }
        if (commentsOldNewBool[37] == true)
        {
            LilongweMalawiOldNewClick();
        }
        if (commentsOldNewBool[38] == true)
        {
            // Index 38 is the highest slot checked, so commentsOldNewBool must hold at least 39
            // entries or this method throws IndexOutOfRangeException.
            BogotaColombiaOldNewClick();
        }
    }

    /// <summary>
    /// Picks which of two sprite widgets shows the icon saved under "newgameiconnames" plus i.
    /// Names in the first list go to statsStudioNameSprite and names in the second go to
    /// statsStudioNameoneSprite; the unused widget is hidden. A name in neither list leaves both
    /// widgets exactly as they were.
    /// </summary>
    void commonStats(int i)
    {
        // The saved value is read again for each comparison, so the match is exact and
        // case-sensitive; "Cake Design" matches but "cake design" falls through both branches.
        if (PlayerPrefs.GetString("newgameiconnames" + i) == "teeth_fighter" || PlayerPrefs.GetString("newgameiconnames" + i) == "warcrap_III" || PlayerPrefs.GetString("newgameiconnames" + i) == "dump_strump" || PlayerPrefs.GetString("newgameiconnames" + i) == "app_icon" || PlayerPrefs.GetString("newgameiconnames" + i) == "pacman" || PlayerPrefs.GetString("newgameiconnames" + i) == "covert_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "slappy_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "butt_crack" || PlayerPrefs.GetString("newgameiconnames" + i) == "fat_pack_boy_ride" || PlayerPrefs.GetString("newgameiconnames" + i) == "pirate_queen" || PlayerPrefs.GetString("newgameiconnames" + i) == "presidet_evil" || PlayerPrefs.GetString("newgameiconnames" + i) == "queen_kong" || PlayerPrefs.GetString("newgameiconnames" + i) == "legend_of_elda" || PlayerPrefs.GetString("newgameiconnames" + i) == "hey_day" || PlayerPrefs.GetString("newgameiconnames" + i) == "draw_nothing" || PlayerPrefs.GetString("newgameiconnames" + i) == "stonic_bash" || PlayerPrefs.GetString("newgameiconnames" + i) == "crossy_hen" || PlayerPrefs.GetString("newgameiconnames" + i) == "bummer_man" || PlayerPrefs.GetString("newgameiconnames" + i) == "pokeman" || PlayerPrefs.GetString("newgameiconnames" + i) == "trillionaire" || PlayerPrefs.GetString("newgameiconnames" + i) == "star_crap" || PlayerPrefs.GetString("newgameiconnames" + i) == "tomb_rider" || PlayerPrefs.GetString("newgameiconnames" + i) == "trivia_creak" || PlayerPrefs.GetString("newgameiconnames" + i) == "candy_crash" || PlayerPrefs.GetString("newgameiconnames" + i) == "cellphone_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "mad_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "clans_in_clash" || PlayerPrefs.GetString("newgameiconnames" + i) == "clash_royale" || PlayerPrefs.GetString("newgameiconnames" + i) == "war_of_games")
        {
            statsStudioNameSprite.gameObject.SetActive(true);
            statsStudioNameoneSprite.gameObject.SetActive(false);
            // The stored key is used directly as the sprite name, so each listed name must exist
            // as a sprite in the atlas behind this widget.
            statsStudioNameSprite.spriteName = PlayerPrefs.GetString("newgameiconnames" + i);

        }
        else if (PlayerPrefs.GetString("newgameiconnames" + i) == "icon_back_pack" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_basketball" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_bike_racing" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_building" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_car_racing" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_chess" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_dog" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fairy" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_farm" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_food_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fps_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_knight_like" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_minecraft_like" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_moba" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_monster_style" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_ninja" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_poker" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_puzzle_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_sinper" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_slingshot" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_soccer" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_space_invader" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_unicorn" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_war_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_street_fighter_like" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wizard" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_zombie" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wrestling" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_tower_defense" || PlayerPrefs.GetString("newgameiconnames" + i) == "Cake Design" || PlayerPrefs.GetString("newgameiconnames" + i) == "Counter Strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "Food Truck" || PlayerPrefs.GetString("newgameiconnames" + i) == "Horse Game" || PlayerPrefs.GetString("newgameiconnames" + i) == "Jurrasic Park" || PlayerPrefs.GetString("newgameiconnames" + i) == "princess_icon" || PlayerPrefs.GetString("newgameiconnames" + i) == "Space Ship" || PlayerPrefs.GetString("newgameiconnames" + i) == "Tower Defence" || PlayerPrefs.GetString("newgameiconnames" + i) == "unicorn_icon" || PlayerPrefs.GetString("newgameiconnames" + i) == "Youtuber")
        {
            // The second group of icons is shown through the other sprite widget, with the first
            // widget hidden so only one icon is ever visible from a matched name.
            statsStudioNameSprite.gameObject.SetActive(false);
            statsStudioNameoneSprite.gameObject.SetActive(true);
            statsStudioNameoneSprite.spriteName = PlayerPrefs.GetString("newgameiconnames" + i);

        }
    }
    #region Moscow Russia
    /// <summary>
    /// Entry point for the Moscow comment button, tied to slot 0 of commentsOldNewBool,
    /// TerritoryNotifyObjects and commentsBool and to "territoriesLevel0". If the territory's level
    /// is below 1, the click does nothing at all.
    /// </summary>
    public void MoscowRussiaCommentClick()
    {
        // The level is saved as a string and parsed here, so it must hold integer text; otherwise
        // Int32.Parse throws a FormatException and the pop-up never opens.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // When the stats view is enabled, the fill is deferred. The territory is only marked,
            // and ReviewClick builds its comments once the player moves to the review tab.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                // This flag is how ReviewClick later knows to call MoscowRussiaOldNewClick.
                commentsOldNewBool[0] = true;
                StatsClick();
                // An active notify object means comments have arrived since the list was last
                // opened, so the badge is carried over onto the stats screen's review tab.
                if (TerritoryNotifyObjects[0].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // With no stats view, the review-only container is shown and the list is filled
                // immediately.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                MoscowRussiaOldNewClick();
            }
        }

    }
    /// <summary>
    /// Fills the shared comment tabs for Moscow from PlayerPrefs keys prefixed "MoscowRussia". If
    /// the level is below 1 or the saved count is not positive, only the "no comment" pop-up is
    /// shown. Otherwise the method runs at most once while commentsBool[0] stays true.
    /// </summary>
    void MoscowRussiaOldNewClick()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a territory that has never stored
        // "MoscowRussiaCount" goes to the no-comment branch.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 1 && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The guard stops a second click from laying out the tabs again or reshuffling the
            // slots; once it is set, later calls show nothing new.
            if (commentsBool[0] == false)
            {
                // The current count is copied into the total and the territory's notify object is
                // hidden, marking these comments as seen.
                PlayerPrefs.SetInt("MoscowRussiaTotalCount", PlayerPrefs.GetInt("MoscowRussiaCount"));
                TerritoryNotifyObjects[0].SetActive(false);

                // ymax is a shared field, reset here so the first tab sits at y = 0 no matter what
                // an earlier territory left in it.
                ymax = 0;
                // Only the first Count tabs are switched on. Count must not exceed
                // CommentPopUpactiveTabs.Length or the loop throws IndexOutOfRangeException.
                for (int i = 0; i < PlayerPrefs.GetInt("MoscowRussiaCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    // Tabs are stacked 140 units apart going down; for example, with a count of 3
                    // they land at y = 0, -140 and -280.
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }

                // This loop visits every slot in the array, not just the Count active ones, so
                // names, texts and stars are produced and labels are written even for hidden tabs.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // A saved comment is moved up into an empty slot just before it. Because the
                    // scan goes upward and slot i+1 is cleared after the move, a single pass turns
                    // [empty, A, B] into [A, B, …], with the last slot refilled by the generator
                    // below.
                    if (PlayerPrefs.GetString("MoscowRussiaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("MoscowRussiaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("MoscowRussiaSaveName" + i, PlayerPrefs.GetString("MoscowRussiaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("MoscowRussiaSaveDesp" + i, PlayerPrefs.GetString("MoscowRussiaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + (i + 1)));
                        // The source slot's star value is zeroed along with its name and text, so
                        // the emptied slot no longer carries the moved comment's rating.
                        PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + (i + 1), 0);

                        PlayerPrefs.SetString("MoscowRussiaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("MoscowRussiaSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("MoscowRussiaSaveName" + i) == string.Empty)
                    {
                        // A slot that is still empty gets a random commenter name; Random.Range
                        // with integer bounds excludes the upper bound, so the index is always
                        // valid for commentPlayerNames.
                        int RandomNameValue = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("MoscowRussiaSaveName" + i, commentPlayerNames[RandomNameValue]);

                        int RandomDescValue = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                        // The text index is kept in RandomDescValue because its position in
                        // commentPlayerDescEnglish also decides the star rating.
                        PlayerPrefs.SetString("MoscowRussiaSaveDesp" + i, commentPlayerDescEnglish[RandomDescValue]);

                        // Text indices are grouped in blocks of 35 per rating. For example, index
                        // 72 falls in 70–104 and is stored as 3 stars, and index 140 is stored as
                        // 5. An index outside 0–174 sets no rating here.
                        if (RandomDescValue >= 0 && RandomDescValue <= 34)
                        {
                            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 1);
                        }
                        else if (RandomDescValue >= 35 && RandomDescValue <= 69)
                        {
                            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 2);
                        }
                        else if (RandomDescValue >= 70 && RandomDescValue <= 104)
                        {
                            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 3);
                        }
                        else if (RandomDescValue >= 105 && RandomDescValue <= 139)
                        {
                            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 4);
                        }
                        else if (RandomDescValue >= 140 && RandomDescValue <= 174)
                        {
                            PlayerPrefs.SetInt("MoscowRussiaCountStarValue" + i, 5);
                        }
                    }

                    // Exactly one of these checks can match. The rating n becomes n leading true
                    // flags passed to commonCommentstars; a value of 0 or any other number makes
                    // no call for this slot.
                    if (PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("MoscowRussiaCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    // The suffix " Says :" is added at display time only. The saved name stays
                    // bare, so it can be copied between slots without the suffix piling up.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("MoscowRussiaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("MoscowRussiaSaveDesp" + i);
                }

                // This is set only after every slot is filled, so the guard above blocks all later
                // calls for this territory.
                commentsBool[0] = true;
            }
        }
        else
        {
            // Reached when the level is below 1 or no comments have been counted, including when
            // the pop-up was opened through ReviewClick.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }
    #endregion
    #region San Jose, Costa Rica
    /// <summary>
    /// Same flow as the Moscow handler but bound to index 1 and "territoriesLevel1". Keep the index
    /// the same in commentsOldNewBool and TerritoryNotifyObjects so ReviewClick replays the right
    /// territory.
    /// </summary>
    public void SanJoseCostaRicaCommentClick()
    {
        // The saved level must parse as an integer, and a value below 1 ignores the click
        // entirely.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // On the stats path, slot 1 is only flagged here; the list is built later by
            // ReviewClick.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[1] = true;
                StatsClick();
                if (TerritoryNotifyObjects[1].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                SanJoseCostaRicaOldNewClick();
            }
        }
    }

    /// <summary>
    /// Builds San Jose's comment slots from keys prefixed "SanJoseCostaRica", using commentsBool[1]
    /// as its once-only guard and TerritoryNotifyObjects[1] as its unread badge.
    /// </summary>
    void SanJoseCostaRicaOldNewClick()
    {
        // A missing or zero "SanJoseCostaRicaCount" leads to the no-comment pop-up, just as a
        // level below 1 does.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 1 && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Once slot 1 is marked filled, repeat calls leave the tabs and labels as they are.
            if (commentsBool[1] == false)
            {
                PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount", PlayerPrefs.GetInt("SanJoseCostaRicaCount"));
                TerritoryNotifyObjects[1].SetActive(false);
                ymax = 0;
                // The saved count decides how many tabs become visible, each placed 140 units
                // below the previous one, starting from the ymax reset just above.
                for (int i = 0; i < PlayerPrefs.GetInt("SanJoseCostaRicaCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }

                // Every array slot is processed, so the PlayerPrefs keys for slot indices up to
                // CommentPopUpactiveTabs.Length are read, and the move check also reads index
                // Length.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // The gap-closing move works as for Moscow: an empty slot takes the next
                    // slot's name, text and stars, and that next slot is emptied.
                    if (PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + i, PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + (i + 1)));
                        PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + i, PlayerPrefs.GetString("SanJoseCostaRicaSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + (i + 1), 0);

                        PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + i) == string.Empty)
                    {
                        // The random name and text are saved at once, so the same generated
                        // comment comes back on later sessions instead of being rolled again.
                        int RandomNameValue = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("SanJoseCostaRicaSaveName" + i, commentPlayerNames[RandomNameValue]);

                        int RandomDescValue = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp" + i, commentPlayerDescEnglish[RandomDescValue]);

                        // The star bands match the Moscow ones: 0–34 gives 1, 35–69 gives 2,
                        // 70–104 gives 3, 105–139 gives 4 and 140–174 gives 5.
                        if (RandomDescValue >= 0 && RandomDescValue <= 34)
                        {
                            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 1);
                        }
                        else if (RandomDescValue >= 35 && RandomDescValue <= 69)
                        {
                            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 2);
                        }
                        else if (RandomDescValue >= 70 && RandomDescValue <= 104)
                        {
                            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 3);
                        }
                        else if (RandomDescValue >= 105 && RandomDescValue <= 139)
                        {
                            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 4);
                        }
                        else if (RandomDescValue >= 140 && RandomDescValue <= 174)
                        {
                            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue" + i, 5);
                        }
                    }

                    // The stored rating turns into the star flags for tab i; a rating of 0, such
                    // as a slot emptied by a move, leaves that tab's stars untouched.
                    if (PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("SanJoseCostaRicaCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    // The labels at index i must exist for every tab slot, because they are
                    // written for each element of CommentPopUpactiveTabs.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("SanJoseCostaRicaSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("SanJoseCostaRicaSaveDesp" + i);
                }

                // Marks San Jose as built so the next call skips straight past the fill.
                commentsBool[1] = true;
            }
        }
        else
        {
            // The no-comment pop-up is shown whenever the level or count check fails.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }
    #endregion
    #region London, United Kingdom
    /// <summary>
    /// London's button handler for index 2 and "territoriesLevel2", following the same
    /// stats-or-review split as the handlers above.
    /// </summary>
    public void LondonUnitedKingdomCommentClick()
    {
        // Nothing opens until the London level parses to 1 or more.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // On the stats path, slot 2 of commentsOldNewBool is flagged so ReviewClick will call
            // LondonUnitedKingdomOldNewClick.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[2] = true;
                StatsClick();
                if (TerritoryNotifyObjects[2].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                LondonUnitedKingdomOldNewClick();
            }

        }
    }

    /// <summary>
    /// Fills the shared tabs from keys prefixed "LondonUnitedKingdom", guarded by commentsBool[2]
    /// and clearing TerritoryNotifyObjects[2].
    /// </summary>
    void LondonUnitedKingdomOldNewClick()
    {
        // Both checks must pass: a level of at least 1 and a positive saved count. Otherwise only
        // the no-comment pop-up appears.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 1 && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            if (commentsBool[2] == false)
            {
                PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount", PlayerPrefs.GetInt("LondonUnitedKingdomCount"));
                TerritoryNotifyObjects[2].SetActive(false);
                // The layout restarts at y = 0 because ymax is shared by every territory's fill
                // method.
                ymax = 0;
                for (int i = 0; i < PlayerPrefs.GetInt("LondonUnitedKingdomCount"); i++)
                {
                    CommentPopUpactiveTabs[i].SetActive(true);
                    CommentPopUpactiveTabs[i].transform.localPosition = new Vector3(0, -140 * ymax, 0);
                    ymax++;
                }

                // The move, generate and display steps below run for every array slot, with the
                // same key pattern of prefix plus slot index.
                for (int i = 0; i < CommentPopUpactiveTabs.Length; i++)
                {
                    // An empty slot is filled with the next slot's saved comment, and the next
                    // slot is then cleared, so filled comments shift toward index 0.
                    if (PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (i + 1)) != string.Empty && PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + i) == string.Empty)
                    {
                        PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + i, PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + (i + 1)));
                        PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + i, PlayerPrefs.GetString("LondonUnitedKingdomSaveDesp" + (i + 1)));
                        PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + (i + 1)));
                        PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + (i + 1), 0);

                        PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + (i + 1), string.Empty);
                        PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + (i + 1), string.Empty);

                    }
                    else if (PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + i) == string.Empty)
                    {
                        // A slot left empty after the move check gets a fresh random name and
                        // description.
                        int RandomNameValue = UnityEngine.Random.Range(0, commentPlayerNames.Length);
                        PlayerPrefs.SetString("LondonUnitedKingdomSaveName" + i, commentPlayerNames[RandomNameValue]);

                        int RandomDescValue = UnityEngine.Random.Range(0, commentPlayerDescEnglish.Length);
                        PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp" + i, commentPlayerDescEnglish[RandomDescValue]);

                        // The description index sets the rating in bands of 35; for example, index
                        // 104 is 3 stars and index 105 is 4.
                        if (RandomDescValue >= 0 && RandomDescValue <= 34)
                        {
                            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 1);
                        }
                        else if (RandomDescValue >= 35 && RandomDescValue <= 69)
                        {
                            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 2);
                        }
                        else if (RandomDescValue >= 70 && RandomDescValue <= 104)
                        {
                            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 3);
                        }
                        else if (RandomDescValue >= 105 && RandomDescValue <= 139)
                        {
                            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 4);
                        }
                        else if (RandomDescValue >= 140 && RandomDescValue <= 174)
                        {
                            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue" + i, 5);
                        }
                    }

                    // Each rating from 1 to 5 maps to that many leading true flags for the tab's
                    // stars.
                    if (PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + i) == 1)
                    {
                        commonCommentstars(i, true, false, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + i) == 2)
                    {
                        commonCommentstars(i, true, true, false, false, false);
                    }
                    if (PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + i) == 3)
                    {
                        commonCommentstars(i, true, true, true, false, false);
                    }
                    if (PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + i) == 4)
                    {
                        commonCommentstars(i, true, true, true, true, false);
                    }
                    if (PlayerPrefs.GetInt("LondonUnitedKingdomCountStarValue" + i) == 5)
                    {
                        commonCommentstars(i, true, true, true, true, true);
                    }
                    // The name label shows the saved name with " Says :" added, and the
                    // description label shows the saved text.
                    commentPlayernameLabel[i].text = PlayerPrefs.GetString("LondonUnitedKingdomSaveName" + i) + " Says :";
                    commentDescLabel[i].text = PlayerPrefs.GetString("LondonUnitedKingdomSaveDesp" + i);
                }

                // London's slots are now filled and will not be rebuilt while this flag stays
                // true.
                commentsBool[2] = true;
            }
        }
        else
        {
            // The no-comment pop-up covers both a London level below 1 and a zero count.
            territoryCommentPopUPNoComment.SetActive(true);
        }
    }
    #endregion
    #region Havana, Cuba
    /// <summary>
    /// Havana's button handler, bound to index 3 and "territoriesLevel3", with the same
    /// stats-or-review split as the other territories.
    /// </summary>
    public void HavanaCubaCommentClick()
    {
        // The Havana level must parse to at least 1 for anything to open.
        if (System.Int32.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 1)
        {
            territoryCommentPopUP.SetActive(true);

            // With the stats view on, slot 3 is flagged for ReviewClick and the unread badge is
            // carried over if TerritoryNotifyObjects[3] is active.
            if (PlayerPrefs.GetInt("viewforthestatsuser") == 1)
            {
                commentsOldNewBool[3] = true;
                StatsClick();
                if (TerritoryNotifyObjects[3].activeSelf == true)
                {
                    statsReviewNotify.SetActive(true);
                }
            }
            else
            {
                // The review-only layout is chosen before the fill so the list appears without the
                // stats tab.
                CommentsCommonScrollView.SetActive(true);
                CommentsReviewOnly.SetActive(true);
                CommentsStatsAndReview.SetActive(false);
                // Builds Havana's comment list right away, since no stats tab is shown first.
                HavanaCubaOldNewClick();
            }
        }

    }
    #endregion
    #endregion
}
