/*
 * Refreshes two progress panels by switching UI GameObjects on and off from values saved in
 * PlayerPrefs, and writes nothing back. commonTerritories first picks between an old and a new set
 * of territory comment objects. It then colours each territory red or gray from its saved level.
 * For players with the viewforthenewuser flag set, it reveals territories in groups of three once
 * every level in a group reaches 3. commonReputation applies the same group-of-three reveal to
 * reputation objects, but gates each group on one saved level. The two methods touch different
 * objects, so either can be called alone and in either order.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Each object's active flag is set outright rather than toggled, so calling this twice with
    /// the same PlayerPrefs gives the same result as calling it once.
    /// </summary>
    public void commonTerritories()
    {
        // The loop walks the new comment objects by index and uses the same index into
        // territoriesCommentOld. The old array must therefore be at least as long as the new one,
        // or the loop throws IndexOutOfRangeException. If territoriesCommentNew is empty, the body
        // never runs and the two close objects keep whatever state they had.
        for (int i = 0; i < territoriesCommentNew.Length; i++)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so a player with no
            // viewforthestatsuser entry falls into the else branch and sees the old comment set.
            if (PlayerPrefs.GetInt("viewforthestatsuser")==1)
            {
                // Each index shows exactly one of its two comment objects, never both.
                territoriesCommentNew[i].SetActive(true);
                territoriesCommentOld[i].SetActive(false);
                // The close objects follow the chosen set and get the same values on every pass,
                // so only the flag decides their state, not the index.
                terCommentNewClose.SetActive(true);
                terCommentOldClose.SetActive(false);
            }
            else
            {
                territoriesCommentOld[i].SetActive(true);
                territoriesCommentNew[i].SetActive(false);
                terCommentNewClose.SetActive(false);
                terCommentOldClose.SetActive(true);
            }
        }

        // The second pass colours each territory. Its count comes from territoriesCommentRed, so
        // the gray array and both New arrays need at least that many entries.
        for (int i = 0; i < territoriesCommentRed.Length; i++)
        {
            // Levels are stored as strings under territoriesLevel0, territoriesLevel1 and so on,
            // and a level of 1 or more counts as reached. For example, a stored "2" shows red,
            // while "0" or "-1" shows gray. A value that int.Parse cannot read throws
            // FormatException, and the later territories and the whole reveal section below are
            // then not updated.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
            {
                // The old and new sets are switched together, so whichever set the first loop made
                // visible already shows the right colour.
                territoriesCommentRed[i].gameObject.SetActive(true);
                territoriesCommentGray[i].gameObject.SetActive(false);
                NewterritoriesCommentRed[i].gameObject.SetActive(true);
                NewterritoriesCommentGray[i].gameObject.SetActive(false);

            }
            else
            {
                territoriesCommentRed[i].gameObject.SetActive(false);
                territoriesCommentGray[i].gameObject.SetActive(true);
                NewterritoriesCommentRed[i].gameObject.SetActive(false);
                NewterritoriesCommentGray[i].gameObject.SetActive(true);
            }
        }
        // The reveal section runs only when viewforthenewuser is exactly 1. Any other value,
        // including the 0 returned for a missing key, hides the label and leaves the normal and
        // question objects as they were.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is shown first and hidden again only when the last group is complete. It
            // therefore stays visible while any of territories 33 to 35 is below level 3, whatever
            // the earlier groups hold.
            TerritoryCustmLabel.gameObject.SetActive(true);
            // Territories are checked in twelve fixed groups of three: group k reads
            // territoriesLevel(3k) to territoriesLevel(3k+2) and drives objects 3k to 3k+2,
            // covering indexes 0 to 35. A group is revealed only if all three levels are at least
            // 3, so levels 3, 5 and 2 keep it hidden behind question objects. Because && stops at
            // the first false test, the later keys in a group are parsed only when the earlier
            // ones pass.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel2")) >= 3)
            {
                // Both object arrays need at least 36 entries. For each index, the normal object
                // and its question object are always set to opposite states.
                TeritoryNormalObject[0].SetActive(true);
                TeritoryNormalObject[1].SetActive(true);
                TeritoryNormalObject[2].SetActive(true);
                TeritoryQuestionObject[0].SetActive(false);
                TeritoryQuestionObject[1].SetActive(false);
                TeritoryQuestionObject[2].SetActive(false);
            }
            else
            {
                // One territory below level 3 keeps all three of its group hidden, including the
                // ones already at 3 or more.
                TeritoryNormalObject[0].SetActive(false);
                TeritoryNormalObject[1].SetActive(false);
                TeritoryNormalObject[2].SetActive(false);
                TeritoryQuestionObject[0].SetActive(true);
                TeritoryQuestionObject[1].SetActive(true);
                TeritoryQuestionObject[2].SetActive(true);
            }
            // The second group, indexes 3 to 5, is judged on its own keys, so it can be revealed
            // while the first group stays hidden.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel3")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel5")) >= 3)
            {
                TeritoryNormalObject[3].SetActive(true);
                TeritoryNormalObject[4].SetActive(true);
                TeritoryNormalObject[5].SetActive(true);
                TeritoryQuestionObject[3].SetActive(false);
                TeritoryQuestionObject[4].SetActive(false);
                TeritoryQuestionObject[5].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[3].SetActive(false);
                TeritoryNormalObject[4].SetActive(false);
                TeritoryNormalObject[5].SetActive(false);
                TeritoryQuestionObject[3].SetActive(true);
                TeritoryQuestionObject[4].SetActive(true);
                TeritoryQuestionObject[5].SetActive(true);
            }
            // Indexes 6 to 8 follow the same all-three-at-3 rule, reading only their own keys.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel7")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel8")) >= 3)
            {
                TeritoryNormalObject[6].SetActive(true);
                TeritoryNormalObject[7].SetActive(true);
                TeritoryNormalObject[8].SetActive(true);
                TeritoryQuestionObject[6].SetActive(false);
                TeritoryQuestionObject[7].SetActive(false);
                TeritoryQuestionObject[8].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[6].SetActive(false);
                TeritoryNormalObject[7].SetActive(false);
                TeritoryNormalObject[8].SetActive(false);
                TeritoryQuestionObject[6].SetActive(true);
                TeritoryQuestionObject[7].SetActive(true);
                TeritoryQuestionObject[8].SetActive(true);
            }
            // No group reads another group's result, so the order of these blocks changes nothing
            // except which one a parse failure stops at.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel11")) >= 3)
            {
                TeritoryNormalObject[9].SetActive(true);
                TeritoryNormalObject[10].SetActive(true);
                TeritoryNormalObject[11].SetActive(true);
                TeritoryQuestionObject[9].SetActive(false);
                TeritoryQuestionObject[10].SetActive(false);
                TeritoryQuestionObject[11].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[9].SetActive(false);
                TeritoryNormalObject[10].SetActive(false);
                TeritoryNormalObject[11].SetActive(false);
                TeritoryQuestionObject[9].SetActive(true);
                TeritoryQuestionObject[10].SetActive(true);
                TeritoryQuestionObject[11].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel14")) >= 3)
            {
                TeritoryNormalObject[12].SetActive(true);
                TeritoryNormalObject[13].SetActive(true);
                TeritoryNormalObject[14].SetActive(true);
                TeritoryQuestionObject[12].SetActive(false);
                TeritoryQuestionObject[13].SetActive(false);
                TeritoryQuestionObject[14].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[12].SetActive(false);
                TeritoryNormalObject[13].SetActive(false);
                TeritoryNormalObject[14].SetActive(false);
                TeritoryQuestionObject[12].SetActive(true);
                TeritoryQuestionObject[13].SetActive(true);
                TeritoryQuestionObject[14].SetActive(true);
            }

            // For indexes 15 to 17, a non-numeric value in any key that gets parsed here throws.
            // That skips every later group and the label update at the end.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel15")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel17")) >= 3)
            {
                TeritoryNormalObject[15].SetActive(true);
                TeritoryNormalObject[16].SetActive(true);
                TeritoryNormalObject[17].SetActive(true);
                TeritoryQuestionObject[15].SetActive(false);
                TeritoryQuestionObject[16].SetActive(false);
                TeritoryQuestionObject[17].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[15].SetActive(false);
                TeritoryNormalObject[16].SetActive(false);
                TeritoryNormalObject[17].SetActive(false);
                TeritoryQuestionObject[15].SetActive(true);
                TeritoryQuestionObject[16].SetActive(true);
                TeritoryQuestionObject[17].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel19")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel20")) >= 3)
            {
                TeritoryNormalObject[18].SetActive(true);
                TeritoryNormalObject[19].SetActive(true);
                TeritoryNormalObject[20].SetActive(true);
                TeritoryQuestionObject[18].SetActive(false);
                TeritoryQuestionObject[19].SetActive(false);
                TeritoryQuestionObject[20].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[18].SetActive(false);
                TeritoryNormalObject[19].SetActive(false);
                TeritoryNormalObject[20].SetActive(false);
                TeritoryQuestionObject[18].SetActive(true);
                TeritoryQuestionObject[19].SetActive(true);
                TeritoryQuestionObject[20].SetActive(true);
            }
            // Indexes 21 to 23 use the same test, and their keys are read only when this block is
            // reached without an earlier exception.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel23")) >= 3)
            {
                TeritoryNormalObject[21].SetActive(true);
                TeritoryNormalObject[22].SetActive(true);
                TeritoryNormalObject[23].SetActive(true);
                TeritoryQuestionObject[21].SetActive(false);
                TeritoryQuestionObject[22].SetActive(false);
                TeritoryQuestionObject[23].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[21].SetActive(false);
                TeritoryNormalObject[22].SetActive(false);
                TeritoryNormalObject[23].SetActive(false);
                TeritoryQuestionObject[21].SetActive(true);
                TeritoryQuestionObject[22].SetActive(true);
                TeritoryQuestionObject[23].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel26")) >= 3)
            {
                TeritoryNormalObject[24].SetActive(true);
                TeritoryNormalObject[25].SetActive(true);
                TeritoryNormalObject[26].SetActive(true);
                TeritoryQuestionObject[24].SetActive(false);
                TeritoryQuestionObject[25].SetActive(false);
                TeritoryQuestionObject[26].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[24].SetActive(false);
                TeritoryNormalObject[25].SetActive(false);
                TeritoryNormalObject[26].SetActive(false);
                TeritoryQuestionObject[24].SetActive(true);
                TeritoryQuestionObject[25].SetActive(true);
                TeritoryQuestionObject[26].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel27")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel28")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel29")) >= 3)
            {
                TeritoryNormalObject[27].SetActive(true);
                TeritoryNormalObject[28].SetActive(true);
                TeritoryNormalObject[29].SetActive(true);
                TeritoryQuestionObject[27].SetActive(false);
                TeritoryQuestionObject[28].SetActive(false);
                TeritoryQuestionObject[29].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[27].SetActive(false);
                TeritoryNormalObject[28].SetActive(false);
                TeritoryNormalObject[29].SetActive(false);
                TeritoryQuestionObject[27].SetActive(true);
                TeritoryQuestionObject[28].SetActive(true);
                TeritoryQuestionObject[29].SetActive(true);
            }
            // Indexes 30 to 32 are the last group that leaves the label alone.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel30")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel31")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel32")) >= 3)
            {
                TeritoryNormalObject[30].SetActive(true);
                TeritoryNormalObject[31].SetActive(true);
                TeritoryNormalObject[32].SetActive(true);
                TeritoryQuestionObject[30].SetActive(false);
                TeritoryQuestionObject[31].SetActive(false);
                TeritoryQuestionObject[32].SetActive(false);
            }
            else
            {
                TeritoryNormalObject[30].SetActive(false);
                TeritoryNormalObject[31].SetActive(false);
                TeritoryNormalObject[32].SetActive(false);
                TeritoryQuestionObject[30].SetActive(true);
                TeritoryQuestionObject[31].SetActive(true);
                TeritoryQuestionObject[32].SetActive(true);
            }
            // The last group, indexes 33 to 35, is the only one that also changes the label.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel33")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel34")) >= 3 && int.Parse(PlayerPrefs.GetString("territoriesLevel35")) >= 3)
            {
                TeritoryNormalObject[33].SetActive(true);
                TeritoryNormalObject[34].SetActive(true);
                TeritoryNormalObject[35].SetActive(true);
                // Hiding the label depends only on this last group. With levels 3, 3 and 3 for
                // territories 33 to 35, the label goes away even if territoriesLevel0 is 1 and the
                // first group still shows question objects.
                TerritoryCustmLabel.gameObject.SetActive(false);
                TeritoryQuestionObject[33].SetActive(false);
                TeritoryQuestionObject[34].SetActive(false);
                TeritoryQuestionObject[35].SetActive(false);
            }
            else
            {
                // When this group is incomplete, the label keeps the visible state set at the
                // start of the section.
                TeritoryNormalObject[33].SetActive(false);
                TeritoryNormalObject[34].SetActive(false);
                TeritoryNormalObject[35].SetActive(false);
                TeritoryQuestionObject[33].SetActive(true);
                TeritoryQuestionObject[34].SetActive(true);
                TeritoryQuestionObject[35].SetActive(true);
            }
        }
        else
        {
            // Only the label is hidden here, so switching the flag off does not reset the normal
            // and question objects to any default.
            TerritoryCustmLabel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// This applies the same group-of-three reveal to reputation objects with their own label. It
    /// has no comment-set or red/gray pass like the territory method.
    /// </summary>
    public void commonReputation()
    {
      
        // GetInt yields 0 for a missing flag, which sends the call to the else branch.
        if (PlayerPrefs.GetInt("viewforthenewuser") == 1)
        {
            // The label is shown first and hidden again only when reputationLevel35 reaches 3.
            ReputationCustmLabel.gameObject.SetActive(true);
            // Each group of three objects is gated by one key, the level of its last index: group
            // k, objects 3k to 3k+2, reads reputationLevel(3k+2). For example, reputationLevel5 =
            // "4" reveals objects 3, 4 and 5 whatever reputationLevel3 and reputationLevel4 hold,
            // and this method never reads those two keys.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel2")) >= 3)
            {
                ReputationNormalObject[0].SetActive(true);
                ReputationNormalObject[1].SetActive(true);
                ReputationNormalObject[2].SetActive(true);
                ReputationQuestionObject[0].SetActive(false);
                ReputationQuestionObject[1].SetActive(false);
                ReputationQuestionObject[2].SetActive(false);
            }
            else
            {
                // Below 3, the whole group shows question objects instead of normal ones.
                ReputationNormalObject[0].SetActive(false);
                ReputationNormalObject[1].SetActive(false);
                ReputationNormalObject[2].SetActive(false);
                ReputationQuestionObject[0].SetActive(true);
                ReputationQuestionObject[1].SetActive(true);
                ReputationQuestionObject[2].SetActive(true);
            }
            // The keys read go up in steps of three, 2, 5, 8 and so on up to 35, twelve in all,
            // matching the twelve groups.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel5")) >= 3)
            {
                ReputationNormalObject[3].SetActive(true);
                ReputationNormalObject[4].SetActive(true);
                ReputationNormalObject[5].SetActive(true);
                ReputationQuestionObject[3].SetActive(false);
                ReputationQuestionObject[4].SetActive(false);
                ReputationQuestionObject[5].SetActive(false);
            }
            else
            {
                ReputationNormalObject[3].SetActive(false);
                ReputationNormalObject[4].SetActive(false);
                ReputationNormalObject[5].SetActive(false);
                ReputationQuestionObject[3].SetActive(true);
                ReputationQuestionObject[4].SetActive(true);
                ReputationQuestionObject[5].SetActive(true);
            }
            // Each reputation key must hold an integer string. A parse failure throws and leaves
            // this group, every later group and the label as they were.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel8")) >= 3)
            {
                ReputationNormalObject[6].SetActive(true);
                ReputationNormalObject[7].SetActive(true);
                ReputationNormalObject[8].SetActive(true);
                ReputationQuestionObject[6].SetActive(false);
                ReputationQuestionObject[7].SetActive(false);
                ReputationQuestionObject[8].SetActive(false);
            }
            else
            {
                ReputationNormalObject[6].SetActive(false);
                ReputationNormalObject[7].SetActive(false);
                ReputationNormalObject[8].SetActive(false);
                ReputationQuestionObject[6].SetActive(true);
                ReputationQuestionObject[7].SetActive(true);
                ReputationQuestionObject[8].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel11")) >= 3)
            {
                ReputationNormalObject[9].SetActive(true);
                ReputationNormalObject[10].SetActive(true);
                ReputationNormalObject[11].SetActive(true);
                ReputationQuestionObject[9].SetActive(false);
                ReputationQuestionObject[10].SetActive(false);
                ReputationQuestionObject[11].SetActive(false);
            }
            else
            {
                ReputationNormalObject[9].SetActive(false);
                ReputationNormalObject[10].SetActive(false);
                ReputationNormalObject[11].SetActive(false);
                ReputationQuestionObject[9].SetActive(true);
                ReputationQuestionObject[10].SetActive(true);
                ReputationQuestionObject[11].SetActive(true);
            }
            // Group indexes 12 to 14 are decided by reputationLevel14 alone, so a value of 3 or
            // more here reveals all three.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel14")) >= 3)
            {
                ReputationNormalObject[12].SetActive(true);
                ReputationNormalObject[13].SetActive(true);
                ReputationNormalObject[14].SetActive(true);
                ReputationQuestionObject[12].SetActive(false);
                ReputationQuestionObject[13].SetActive(false);
                ReputationQuestionObject[14].SetActive(false);
            }
            else
            {
                ReputationNormalObject[12].SetActive(false);
                ReputationNormalObject[13].SetActive(false);
                ReputationNormalObject[14].SetActive(false);
                ReputationQuestionObject[12].SetActive(true);
                ReputationQuestionObject[13].SetActive(true);
                ReputationQuestionObject[14].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel17")) >= 3)
            {
                ReputationNormalObject[15].SetActive(true);
                ReputationNormalObject[16].SetActive(true);
                ReputationNormalObject[17].SetActive(true);
                ReputationQuestionObject[15].SetActive(false);
                ReputationQuestionObject[16].SetActive(false);
                ReputationQuestionObject[17].SetActive(false);
            }
            else
            {
                ReputationNormalObject[15].SetActive(false);
                ReputationNormalObject[16].SetActive(false);
                ReputationNormalObject[17].SetActive(false);
                ReputationQuestionObject[15].SetActive(true);
                ReputationQuestionObject[16].SetActive(true);
                ReputationQuestionObject[17].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel20")) >= 3)
            {
                ReputationNormalObject[18].SetActive(true);
                ReputationNormalObject[19].SetActive(true);
                ReputationNormalObject[20].SetActive(true);
                ReputationQuestionObject[18].SetActive(false);
                ReputationQuestionObject[19].SetActive(false);
                ReputationQuestionObject[20].SetActive(false);
            }
            else
            {
                ReputationNormalObject[18].SetActive(false);
                ReputationNormalObject[19].SetActive(false);
                ReputationNormalObject[20].SetActive(false);
                ReputationQuestionObject[18].SetActive(true);
                ReputationQuestionObject[19].SetActive(true);
                ReputationQuestionObject[20].SetActive(true);
            }
            // Groups are independent, so revealing indexes 21 to 23 needs nothing from the earlier
            // reputation keys.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel23")) >= 3)
            {
                ReputationNormalObject[21].SetActive(true);
                ReputationNormalObject[22].SetActive(true);
                ReputationNormalObject[23].SetActive(true);
                ReputationQuestionObject[21].SetActive(false);
                ReputationQuestionObject[22].SetActive(false);
                ReputationQuestionObject[23].SetActive(false);
            }
            else
            {
                ReputationNormalObject[21].SetActive(false);
                ReputationNormalObject[22].SetActive(false);
                ReputationNormalObject[23].SetActive(false);
                ReputationQuestionObject[21].SetActive(true);
                ReputationQuestionObject[22].SetActive(true);
                ReputationQuestionObject[23].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel26")) >= 3)
            {
                ReputationNormalObject[24].SetActive(true);
                ReputationNormalObject[25].SetActive(true);
                ReputationNormalObject[26].SetActive(true);
                ReputationQuestionObject[24].SetActive(false);
                ReputationQuestionObject[25].SetActive(false);
                ReputationQuestionObject[26].SetActive(false);
            }
            else
            {
                ReputationNormalObject[24].SetActive(false);
                ReputationNormalObject[25].SetActive(false);
                ReputationNormalObject[26].SetActive(false);
                ReputationQuestionObject[24].SetActive(true);
                ReputationQuestionObject[25].SetActive(true);
                ReputationQuestionObject[26].SetActive(true);
            }
            if (int.Parse(PlayerPrefs.GetString("reputationLevel29")) >= 3)
            {
                ReputationNormalObject[27].SetActive(true);
                ReputationNormalObject[28].SetActive(true);
                ReputationNormalObject[29].SetActive(true);
                ReputationQuestionObject[27].SetActive(false);
                ReputationQuestionObject[28].SetActive(false);
                ReputationQuestionObject[29].SetActive(false);
            }
            else
            {
                ReputationNormalObject[27].SetActive(false);
                ReputationNormalObject[28].SetActive(false);
                ReputationNormalObject[29].SetActive(false);
                ReputationQuestionObject[27].SetActive(true);
                ReputationQuestionObject[28].SetActive(true);
                ReputationQuestionObject[29].SetActive(true);
            }
            // Indexes 30 to 32 follow the same rule, and ReputationNormalObject and
            // ReputationQuestionObject both need at least 36 entries.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel32")) >= 3)
            {
                ReputationNormalObject[30].SetActive(true);
                ReputationNormalObject[31].SetActive(true);
                ReputationNormalObject[32].SetActive(true);
                ReputationQuestionObject[30].SetActive(false);
                ReputationQuestionObject[31].SetActive(false);
                ReputationQuestionObject[32].SetActive(false);
            }
            else
            {
                ReputationNormalObject[30].SetActive(false);
                ReputationNormalObject[31].SetActive(false);
                ReputationNormalObject[32].SetActive(false);
                ReputationQuestionObject[30].SetActive(true);
                ReputationQuestionObject[31].SetActive(true);
                ReputationQuestionObject[32].SetActive(true);
            }
            // In the final group, reputationLevel35 alone decides whether the reputation label
            // disappears.
            if (int.Parse(PlayerPrefs.GetString("reputationLevel35")) >= 3)
            {
                ReputationNormalObject[33].SetActive(true);
                ReputationNormalObject[34].SetActive(true);
                ReputationNormalObject[35].SetActive(true);
                ReputationQuestionObject[33].SetActive(false);
                ReputationQuestionObject[34].SetActive(false);
                ReputationQuestionObject[35].SetActive(false);
                // The label is hidden only inside this branch. With reputationLevel35 at 2, it
                // stays shown even if every other reputation group is revealed.
                ReputationCustmLabel.gameObject.SetActive(false);
            }
            else
            {
                // When this last group is hidden, the label keeps the visible state set at the top
                // of the branch.
                ReputationNormalObject[33].SetActive(false);
                ReputationNormalObject[34].SetActive(false);
                ReputationNormalObject[35].SetActive(false);
                ReputationQuestionObject[33].SetActive(true);
                ReputationQuestionObject[34].SetActive(true);
                ReputationQuestionObject[35].SetActive(true);
            }
        }
        else
        {
            // Only the label changes when the flag is off, and the reputation normal and question
            // objects keep their previous active states.
            ReputationCustmLabel.gameObject.SetActive(false);
        }
    }

}
