// The parts written from their callers: the per-tap bonuses (GameManager.updateExtra), the prop
// bonuses (earthPropsBonusActivate) and the new-game popup hold of the farm and review timers
// (CountDownTimer, CountDownTimerComment). Each shows its effect through the host.
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class NewPartsTests
{
    // Closes the gender choice the first start after the tutorial shows.
    const string Close = "selectGenderPopUpClose";

    // A player who has finished the tutorial, so later starts keep the save; then the given keys.
    static void Player(string save, params object[] keys)
    {
        Game.Fresh(save, Game.NewPlayer.Then("tutorial11CloseClick"));
        Set(keys);
    }

    static void Set(params object[] keys)
    {
        for (int i = 0; i < keys.Length; i += 2)
            if (keys[i + 1] is int n) PlayerPrefs.SetInt((string)keys[i], n);
            else PlayerPrefs.SetString((string)keys[i], (string)keys[i + 1]);
        PlayerPrefs.Save();
    }

    static string S(string key) => PlayerPrefs.GetString(key);
    static int I(string key) => PlayerPrefs.GetInt(key);
    static BigInteger Score => BigInteger.Parse(S("gamescore"));

    [Fact]
    public void PerClickBoostFromTheMagicBallRaisesATapUntilItsTwoHoursAreUp()
    {
        Player("perclick.prefs", "tatalreput", "100", "gamescore", "5000", "magicautoclickonce", 2, "tutorialHand", 1);
        string output = Game.Play("perclick.prefs", Close, "tap", "MagicBallClick", "magicBallVideoClick", "wait", "1",
            "watchAdpopupperClickClose", "tap");
        Assert.Contains("gameScoreLabel: \"$ 5,100\"", output);
        Assert.Equal("5,225", Game.Label(output, "gameScoreLabel").Substring(2));
        Assert.Equal(1, I("magicmoneyperclicktwohours"));
        // three hours away: the boost ends on the next start and a tap earns the plain 100 again
        Set("sysStringmagicmoneyperclicktwohours", DateTime.FromBinary(long.Parse(S("sysStringmagicmoneyperclicktwohours"))).AddHours(-3).ToBinary().ToString());
        Game.Play("perclick.prefs", "wait", "1", "tap");
        Assert.Equal(0, I("magicmoneyperclicktwohours"));
        Assert.Equal(5325, Score);
    }

    [Fact]
    public void PrestigeTrackZeroAddsFivePercentALevelAndTheDonutBoostAQuarter()
    {
        Player("pertap.prefs", "tatalreput", "100", "gamescore", "0", "bongBarValue0", 2, "donutMatchmoneyperclicktwohours", 1,
            "donutMatchperclicktwohoursmoney", 7200, "tutorialHand", 1);
        Game.Play("pertap.prefs", Close, "tap");
        Assert.Equal(135, Score);
        Set("gamescore", "0", "bongBarValue0", 4, "donutMatchmoneyperclicktwohours", 0);
        Game.Play("pertap.prefs", "tap");
        Assert.Equal(120, Score);
    }

    [Fact]
    public void ClaimingTheLevelTwoPropSetsItsTierAndATapEarnsFivePercentMore()
    {
        Player("props.prefs", "tatalreput", "100", "gamescore", "0", "levelindicate", "6000", "tutorialHand", 1);
        string output = Game.Play("props.prefs", Close, "wait", "7", "ClaimRewardClick", "CustomizeClose", "tap");
        Assert.Contains("gameLevelLabel: \"2\"", output);
        Assert.Equal((1, 0, 5), (I("moneyperclickplusfiveone"), I("moneyperclickplusfive"), I("moneyperclickvalue")));
        Assert.Equal((0, 0, 0), (I("moneypersecondvalue"), I("operationPerHourValue"), I("operationCapacityvalue")));
        Assert.Equal(105, Score);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void OnlyTheHighestClaimedTierOfEachKindCountsAndRaisesIncome()
    {
        Player("tiers.prefs", "tatalreput", "100", "gamescore", "0", "territorytotal", "100", "tutorialHand", 1);
        for (int level = 1; level <= 12; level++) Set("currentlevel" + level, 1);
        Game.Play("tiers.prefs", Close, "customizePopupClose", "tap", "wait", "2");
        // level 10 carries the second per-tap tier (10%), level 12 the second per-second one (15%)
        Assert.Equal((0, 1, 10), (I("moneyperclickplusfiveone"), I("moneyperclickplusfive"), I("moneyperclickvalue")));
        Assert.Equal((0, 1, 15), (I("moneypersecondplusfive"), I("moneypersecondplusfifteen"), I("moneypersecondvalue")));
        Assert.Equal((1, 5, 1, 5), (I("operationPerHourplusfive"), I("operationPerHourValue"), I("operationCapacityplusfive"), I("operationCapacityvalue")));
        Assert.Equal(110 + 2 * 115, Score);
    }

    [Fact]
    public void NewGamePopupHoldsTheFarmAndAReleasedGameGetsAReviewFromTheReviewTimer()
    {
        Player("popup.prefs", "gamescore", "900", "totalhrs", "3600", "totalcapacity", "1000000", "earnedvalue", "0",
            "farmtime", 0, "tutorialHand", 1);
        string output = Game.Play("popup.prefs", Close, "TeritoryClick", "MoscowRussiaClick", "wait", "5",
            "type", "newGamePopupTitleLabelUIn[0]", "Zed", "newGamePopupPage0NextClick", "newGamePopupPage1NextClick",
            "newGamePopupPage2NextClick", "newGamePopupPage3NextClick", "newGamePopupPage4NextClick",
            "newGamePopupPage5NextClick", "wait", "3");
        Assert.Contains("+newGamePopup\n", output);
        Assert.Contains("-newGamePopup\n", output);
        // 3600 an hour is 1 a second: the 5 seconds with the popup open earn nothing, the 3 after it do
        Assert.InRange(I("farmtime"), 3, 4);
        Assert.Equal(S("earnedvalue"), I("farmtime").ToString());
        Assert.Equal(0, I("MoscowRussiaCount"));
        output = Game.Play("popup.prefs", "wait", "31");
        Assert.Equal(1, I("MoscowRussiaCount"));
        Assert.Contains("+TerritoryNotifyObjects[0]", output);
    }
}
