// The parts written from their callers: the per-tap bonuses (GameManager.updateExtra), the prop
// bonuses (earthPropsBonusActivate) and the new-game popup hold of the farm and review timers
// (CountDownTimer, CountDownTimerComment). Each shows its effect through the host.
using Xunit;

/// <summary>
/// Each test builds its save with Game.FinishedTutorial, so the first Play on it starts with
/// Game.CloseGender; later Play calls on the same name continue that save.
/// </summary>
public class NewPartsTests
{
    [Fact]
    public void PerClickBoostFromTheMagicBallRaisesATapUntilItsTwoHoursAreUp()
    {
        Game.FinishedTutorial("perclick.prefs", "tatalreput", "100", "gamescore", "5000", "magicautoclickonce", 2, "tutorialHand", 1);
        string output = Game.Play("perclick.prefs", Game.CloseGender, "tap", "MagicBallClick", "magicBallVideoClick", "wait", "1",
            "watchAdpopupperClickClose", "tap");
        // The first tap, before the boost, earns the plain 100: 5,000 becomes 5,100.
        Assert.Contains("gameScoreLabel: \"$ 5,100\"", output);
        // Substring(2) drops the "$ " prefix; the tap after the video earns 125, so 5,100 becomes
        // 5,225.
        Assert.Equal("5,225", Game.Label(output, "gameScoreLabel").Substring(2));
        Assert.Equal(1, Game.I("magicmoneyperclicktwohours"));
        // three hours away: the boost ends on the next start and a tap earns the plain 100 again
        Game.Back("sysStringmagicmoneyperclicktwohours", 3 * 3600);
        Game.Play("perclick.prefs", "wait", "1", "tap");
        Assert.Equal(0, Game.I("magicmoneyperclicktwohours"));
        // With the flag back at 0, the one tap adds the plain 100: 5,225 + 100 = 5,325.
        Assert.Equal(5325, Game.Score);
    }

    [Fact]
    public void PrestigeTrackZeroAddsFivePercentALevelAndTheDonutBoostAQuarter()
    {
        Game.FinishedTutorial("pertap.prefs", "tatalreput", "100", "gamescore", "0", "bongBarValue0", 2, "donutMatchmoneyperclicktwohours", 1,
            "donutMatchperclicktwohoursmoney", 7200, "tutorialHand", 1);
        Game.Play("pertap.prefs", Game.CloseGender, "tap");
        // 135 = 100, plus 2 levels × 5% = 10, plus a quarter of 100 = 25.
        Assert.Equal(135, Game.Score);
        // The score is reset to 0 so the next tap's earnings can be read straight off the score.
        Game.Set("gamescore", "0", "bongBarValue0", 4, "donutMatchmoneyperclicktwohours", 0);
        Game.Play("pertap.prefs", "tap");
        // With the donut flag cleared, only the track counts: 100 + 4 levels × 5% = 120.
        Assert.Equal(120, Game.Score);
    }

    [Fact]
    public void ClaimingTheLevelTwoPropSetsItsTierAndATapEarnsFivePercentMore()
    {
        Game.FinishedTutorial("props.prefs", "tatalreput", "100", "gamescore", "0", "levelindicate", "6000", "tutorialHand", 1);
        // The 7 s wait lets the level rise to 2 before the reward is claimed.
        string output = Game.Play("props.prefs", Game.CloseGender, "wait", "7", "ClaimRewardClick", "CustomizeClose", "tap");
        Assert.Contains("gameLevelLabel: \"2\"", output);
        Assert.Equal((1, 0, 5), (Game.I("moneyperclickplusfiveone"), Game.I("moneyperclickplusfive"), Game.I("moneyperclickvalue")));
        Assert.Equal((0, 0, 0), (Game.I("moneypersecondvalue"), Game.I("operationPerHourValue"), Game.I("operationCapacityvalue")));
        // One tap at 100 plus the 5% tier: 105.
        Assert.Equal(105, Game.Score);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void OnlyTheHighestClaimedTierOfEachKindCountsAndRaisesIncome()
    {
        Game.FinishedTutorial("tiers.prefs", "tatalreput", "100", "gamescore", "0", "territorytotal", "100", "tutorialHand", 1);
        // Each level from 1 to 12 is marked in the save before the start, so every tier is
        // claimed.
        for (int level = 1; level <= 12; level++) Game.Set("currentlevel" + level, 1);
        Game.Play("tiers.prefs", Game.CloseGender, "customizePopupClose", "tap", "wait", "2");
        // level 10 carries the second per-tap tier (10%), level 12 the second per-second one (15%)
        Assert.Equal((0, 1, 10), (Game.I("moneyperclickplusfiveone"), Game.I("moneyperclickplusfive"), Game.I("moneyperclickvalue")));
        Assert.Equal((0, 1, 15), (Game.I("moneypersecondplusfive"), Game.I("moneypersecondplusfifteen"), Game.I("moneypersecondvalue")));
        Assert.Equal((1, 5, 1, 5), (Game.I("operationPerHourplusfive"), Game.I("operationPerHourValue"), Game.I("operationCapacityplusfive"), Game.I("operationCapacityvalue")));
        // One tap at 100 + 10% = 110, then 2 seconds at 100 + 15% = 115 each.
        Assert.Equal(110 + 2 * 115, Game.Score);
    }

    [Fact]
    public void NewGamePopupHoldsTheFarmAndAReleasedGameGetsAReviewFromTheReviewTimer()
    {
        Game.FinishedTutorial("popup.prefs", "gamescore", "900", "totalhrs", "3600", "totalcapacity", "1000000", "earnedvalue", "0",
            "farmtime", 0, "tutorialHand", 1);
        string output = Game.Play("popup.prefs", Game.CloseGender, "TeritoryClick", "MoscowRussiaClick", "wait", "5",
            "type", "newGamePopupTitleLabelUIn[0]", "Zed", "newGamePopupPage0NextClick", "newGamePopupPage1NextClick",
            "newGamePopupPage2NextClick", "newGamePopupPage3NextClick", "newGamePopupPage4NextClick",
            "newGamePopupPage5NextClick", "wait", "3");
        Assert.Contains("+newGamePopup\n", output);
        Assert.Contains("-newGamePopup\n", output);
        // 3600 an hour is 1 a second: the 5 seconds with the popup open earn nothing, the 3 after it do
        Assert.InRange(Game.I("farmtime"), 3, 4);
        // The earned total is kept as a string and must track the farmed seconds exactly.
        Assert.Equal(Game.S("earnedvalue"), Game.I("farmtime").ToString());
        // The review count has not moved by the end of the first run.
        Assert.Equal(0, Game.I("MoscowRussiaCount"));
        // On a continued save, 31 s of waiting raises the count to 1 and shows the territory
        // notice.
        output = Game.Play("popup.prefs", "wait", "31");
        Assert.Equal(1, Game.I("MoscowRussiaCount"));
        Assert.Contains("+TerritoryNotifyObjects[0]", output);
    }
}
