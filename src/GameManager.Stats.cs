using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Candidate active-user percentages, kept as strings because each is parsed to a BigInteger
    /// when applied.
    /// </summary>
    private static readonly string[] statsActiveUserPercents = { "7", "19", "27", "39", "48" };

    /// <summary>
    /// Switches the comments area to the stats tab, then fills the shared stats labels. Each
    /// flagged slot overwrites the same labels, so the highest flagged slot among 0–38 is what ends
    /// up shown.
    /// </summary>
    public void StatsClick()
    {
        CommentsCommonScrollView.SetActive(false);
        CommentsReviewOnly.SetActive(false);
        CommentsStatsAndReview.SetActive(true);

        StatsTab.SetActive(true);
        ReviewTab.SetActive(false);

        StatsObject.SetActive(true);

        statsStudioName.text = PlayerPrefs.GetString("playername");

        for (int gameIndex = 0; gameIndex < 39; gameIndex++)
        {
            if (commentsOldNewBool[gameIndex])
            {
                ShowStatsForGameSlot(gameIndex);
            }
        }
    }

    /// <summary>
    /// Fills the labels from PlayerPrefs keys ending in the slot index.
    /// </summary>
    private void ShowStatsForGameSlot(int gameIndex)
    {
        commonStats(gameIndex);

        string suffix = gameIndex.ToString();

        statsGameName.text = PlayerPrefs.GetString("newgameiconlabelnames" + suffix);
        statsPlatformName.text = PlayerPrefs.GetString("newgamePlatformNames" + suffix);
        statsStoryName.text = PlayerPrefs.GetString("newgameStoryNames" + suffix);
        statsCategoryName.text = PlayerPrefs.GetString("newgameCategoryNames" + suffix);
        statsGraphicsName.text = PlayerPrefs.GetString("newgameGraphicsNames" + suffix);

        statsPlatformNameSprite.spriteName = PlayerPrefs.GetString("newgamePlatformiconnames" + suffix);
        statsStoryNameSprite.spriteName = PlayerPrefs.GetString("newgameStoryiconnames" + suffix);
        statsCategoryNameSprite.spriteName = PlayerPrefs.GetString("newgameCategoryiconnames" + suffix);
        statsGraphicsNameSprite.spriteName = PlayerPrefs.GetString("newgameGraphicsiconnames" + suffix);

        string totalKey = "territorytotalStatsLast" + suffix;

        statsDownloadsName.text = Calculations(PlayerPrefs.GetString(totalKey));

        // The integer overload of Range excludes its upper bound, so the index is 0–4 and matches
        // the array's five entries.
        int maybezero = UnityEngine.Random.Range(0, 5);
        // Active users are the total times a random percent, divided by 100 with truncation. For
        // example, a total of 1000 with "27" gives 270 active and 730 uninstalls. A stored value
        // that is not numeric makes Parse throw.
        tempmynumbertemp11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString(totalKey)), BigInteger.Parse(statsActiveUserPercents[maybezero]));
        tempmynumbertemp12 = BigInteger.Divide(tempmynumbertemp11, BigInteger.Parse("100"));
        tempmynumbertemp13 = BigInteger.Parse(PlayerPrefs.GetString(totalKey)) - tempmynumbertemp12;

        // When the truncated share is zero, such as a total of 14 at 7 percent, all three figures,
        // downloads included, show placeholders.
        if (tempmynumbertemp12 > 0)
        {
            statsActiveUsersName.text = Calculations(tempmynumbertemp12.ToString());
            statsUninstallsName.text = Calculations(tempmynumbertemp13.ToString());
        }
        else
        {
            statsActiveUsersName.text = "?????";
            statsUninstallsName.text = "?????";
            statsDownloadsName.text = "?????";
        }
    }
}
