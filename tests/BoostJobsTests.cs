// The FBI raid, the magic ball, the timed boosts, the other rewarded ads, the farm and the
// autoclickers. Each job has one test through the host; the rest check the rules the results rest on.
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests either play presses through the host or call GameManager methods and press scene buttons
/// directly, then compare stored preferences and printed labels.
/// </summary>
public class BoostJobsTests
{
    const string Red = "fbicardRedBtnclick", Green = "fbicardGreenBtnclick";

    [Fact]
    public void RaidOpensPastTheFirstThresholdAndTheDrawnCardSettlesIt()
    {
        Game.FinishedTutorial("raid.prefs", "gamescore", "1000000", "wildcards", 5, "tutorialHand", 1);
        Game.Set("FBIscore", Game.S("fbiride1"));
        string output = Game.Play("raid.prefs", Game.CloseGender, "FBIwaitPopUpClick", "fbicard2click", Green);
        Assert.Contains("\n+fbi\n", output);
        // The drawn card's number is read from the sprite name of fbicards[5], and it picks the
        // expected row below.
        int card = int.Parse(Game.Manager.fbicards[5].spriteName);
        // the green choice per card: pay 5, 2 or 3 wildcards, claim 25 %, or go free
        var (score, wildcards) = new[] { ("", 0), ("1000000", 0), ("1250000", 5), ("1000000", 5), ("1000000", 3), ("1000000", 2) }[card];
        Assert.Equal(score, Game.S("gamescore"));
        Assert.Equal(wildcards, Game.I("wildcards"));
        Assert.Equal("0", Game.S("FBIscore"));
        // A settled raid resets FBIscore to 0 and marks only the first threshold.
        Assert.Equal((1, 0), (Game.I("fbi1"), Game.I("fbi2")));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void RaidThresholdsAreEachMarkedOnceAndWaitForATapAfterAPurchase()
    {
        Game.FinishedTutorial("thresholds.prefs", "tutorialHand", 1);
        Game.Set("FBIscore", Game.S("fbiride3"));
        // Starting at the third threshold opens one raid but marks fbi1 to fbi3, so the thresholds
        // already passed are not raided again.
        Assert.Contains("\n+fbi\n", Game.Play("thresholds.prefs", Game.CloseGender));
        Assert.Equal((1, 1, 1, 0), (Game.I("fbi1"), Game.I("fbi2"), Game.I("fbi3"), Game.I("fbi4")));
        // With noFbiOnpurchase set, reaching the fourth threshold opens nothing while waiting. The
        // next tap opens the raid and marks fbi4.
        Game.Set("FBIscore", Game.S("fbiride4"), "noFbiOnpurchase", 1);
        Assert.DoesNotContain("\n+fbi\n", Game.Play("thresholds.prefs", "wait", "1"));
        Assert.Equal(0, Game.I("fbi4"));
        Assert.Contains("\n+fbi\n", Game.Play("thresholds.prefs", "tap", "wait", "0.2"));
        Assert.Equal((1, 0), (Game.I("fbi4"), Game.I("fbi5")));
    }

    [Fact]
    public void CardsTakeOrGiveTheirShareAndTheAdsHalveThePenaltyOrRaiseTheBonus()
    {
        Game.FinishedTutorial("cards.prefs", "wildcards", 4);
        Game.Play("cards.prefs", Game.CloseGender);
        var gm = Game.Manager;
        // card, the ad watched before choosing, the choice, the score after it (from 1,000,000)
        var cases = new (int, string, string, string)[]
        {
            (1, null, Red, "300000"), (4, null, Red, "800000"), (5, null, Red, "600000"), (2, null, Green, "1250000"),
            (1, null, Green, "1000000"), // 4 wildcards do not pay card 1's 5: the wildcard scene opens instead
            (1, "magicBallVideoFBIearthReducedClick", Red, "650000"), (4, null, Red, "900000"), (5, null, Red, "800000"),
            (2, "magicBallVideoFBIearthDoubleClick", Green, "1500000"),
        };
        // Each case resets the score to 1,000,000 and calls CommonFbiClicks as if that card were
        // drawn; an ad gets one frame to run before the choice.
        foreach (var (card, ad, choice, score) in cases)
        {
            Game.Set("gamescore", "1000000");
            gm.CommonFbiClicks(card);
            if (ad != null) { Scene.Press(ad); EngineHost.Frame(Scene.Step); }
            Scene.Press(choice);
            // Red takes 70 %, 20 % and 40 % for cards 1, 4 and 5. After the reduced-penalty ad
            // they take 35 %, 10 % and 20 %, and the halving lasts through the two later cases
            // without an ad. The double ad lifts card 2 from 25 % to 50 %.
            Assert.Equal(score, Game.S("gamescore"));
        }
        // No case paid wildcards, so the count stays 4, and the wildcard scene from the fifth case
        // remains active.
        Assert.True(gm.fbiScene3.activeSelf);
        Assert.Equal(4, Game.I("wildcards"));
    }

    [Fact]
    public void MagicBallAdGrantsTheOfferedBoostAndStartsItsCountdown()
    {
        Game.FinishedTutorial("magic.prefs", "gamescore", "5000", "territorytotal", "100", "magicautoclickonce", 1);
        string output = Game.Play("magic.prefs", Game.CloseGender, "MagicBallClick", "magicBallVideoClick", "wait", "1",
            "watchAdpopupperSecClose", "wait", "3", "MagicBallClick");
        // With magicautoclickonce at 1 the ball offers the two-hour money-per-second boost.
        Assert.Contains("Money / Sec And Downloads From \\nCreated Games For 2 Hours", output);
        Assert.Contains("+watchAdpopupperSec", output);
        Assert.Contains("territoryLabel: \"$ 100 / Sec + 25%\"", output);
        Assert.Equal((1, 1), (Game.I("magicmoneyterrotries"), Game.I("magicmoneyterrotriestwohours")));
        // Two hours is 7200 s; the 4 seconds of waits, plus the frames around them, leave 7190 to
        // 7198.
        Assert.InRange(Game.I("magicterrotriestwohoursmoney"), 7190, 7198);
        // the ball rests after the ad: the last click opens nothing
        Assert.Single(Regex.Matches(output, @"\+MagicBallPopUp"));
        Assert.Equal(1, Game.I("magicballshowadbuffer"));
    }

    [Fact]
    public void DoubleBalanceOfferPaysOnceThenTheBallPaysCash()
    {
        Game.FinishedTutorial("double.prefs", "gamescore", "5000", "magicautoclickonce", 3);
        Game.Play("double.prefs", Game.CloseGender, "MagicBallClick", "magicBallVideoClick", "wait", "0.2");
        Assert.Equal("10000", Game.S("gamescore"));
        Assert.Equal(1, Game.I("magicdoublebalanceAd"));
        // With the offer back at 3 and the rest cleared, the paid-once flag turns the ball to a
        // $1.00K cash offer, taking 10,000 to 11,000.
        Game.Set("magicautoclickonce", 3, "magicballshowadbuffer", 0);
        string output = Game.Play("double.prefs", "MagicBallClick", "magicBallVideoClick", "wait", "0.2");
        Assert.Contains("magicballLabel: \"Earn $ 1.00K for Watching!\"", output);
        Assert.Equal("11000", Game.S("gamescore"));
    }

    [Fact]
    public void EighthMagicBallViewOfARoundPaysItsOfferAndTheNextRoundStartsAtTheFirst()
    {
        Game.Fresh("eighth.prefs", Game.Skipped);
        foreach (var close in new[] { "autoclickerOkayAutoClick", "watchAdpopupperSecClose", "watchAdpopupperClickClose",
            "watchAdpopupdoubleBalanceClose", "watchAdpopupClose", "watchAdpopupClose", "watchAdpopupClose" })
        {
            // The close buttons show the order of one round: autoclicker, money per second, money
            // per click, double balance, then three cash offers. The eighth view is a cash offer
            // again, and the counters return to the round's start.
            Game.Play("eighth.prefs", "MagicBallClick", "magicBallVideoClick", "wait", "1", close, "wait", "30"); // the first view's clicker taps 30 s
            Game.Back("sysStringwatchadbuffer", 300); // the ball rests 300 s between views
        }
        string output = Game.Play("eighth.prefs", "MagicBallClick", "magicBallVideoClick", "wait", "1");
        // The ball's 'Earn X for Watching!' offer must match the paid 'you earned X' text.
        Assert.Equal(Game.Label(output, "magicballLabel").Replace("Earn", "you earned").Replace(" for Watching!", ""), Game.Label(output, "watchAdpopupLabel"));
        Assert.Equal((0, 1), (Game.I("magicautoclickonce"), Game.I("magicballshow")));
    }

    [Fact]
    public void BoostsCatchUpAfterThePauseAndEndWhenTheirTimeIsUp()
    {
        Game.FinishedTutorial("boost.prefs", "gamescore", "5000", "territorytotal", "100", "magicautoclickonce", 1);
        Game.Play("boost.prefs", Game.CloseGender, "MagicBallClick", "magicBallVideoClick", "wait", "1", "watchAdpopupperSecClose", "pause");
        // Both boosts' saved times are moved 3 hours into the past while the game is paused.
        Game.Back("sysStringmagicmoneyterrotriestwohours", 3 * 3600);
        Game.Back("sysStringmagicmoneyterrotries", 3 * 3600);
        var before = Game.Score;
        string output = Game.Play("boost.prefs", "resume", "wait", "2");
        // the 2-hour boost is over, so income is back to 100 a second; the day-long lock runs on
        Assert.Equal(0, Game.I("magicmoneyterrotriestwohours"));
        Assert.Equal("$ 100 / Sec", Game.Label(output, "territoryLabel"));
        Assert.Equal(200, Game.Score - before);
        Assert.Equal(1, Game.I("magicmoneyterrotries"));
        // The day-long lock is 86,400 s, less the 10,800 moved back, less up to a minute spent in
        // the runs: 75,540 to 75,599.
        Assert.InRange(Game.I("magicterrotriesmoney"), 86400 - 10800 - 60, 86400 - 10800 - 1);
    }

    [Fact]
    public void AResumeSubtractsTheTimeAwayOnceAndABoostStillDueRunsOn()
    {
        Game.FinishedTutorial("resume.prefs", "gamescore", "5000", "territorytotal", "100", "magicautoclickonce", 1);
        Game.Play("resume.prefs", Game.CloseGender, "MagicBallClick", "magicBallVideoClick", "wait", "1", "pause");
        int left = Game.I("magicterrotriestwohoursmoney");
        Game.Back("sysStringmagicmoneyterrotriestwohours", 3600);
        // Two resumes come in a row before a frame. The boost timer must lose the hour away only
        // once: left − 3600 down to left − 3602, allowing two seconds of play.
        EngineHost.Pause(false);
        EngineHost.Pause(false);
        EngineHost.Frame(Scene.Step);
        Assert.InRange(Game.I("magicterrotriestwohoursmoney"), left - 3602, left - 3600);
        Assert.Equal(1, Game.I("magicmoneyterrotriestwohours"));
    }

    [Fact]
    public void AdOffersUnlockAPropAndTheGameIconAndDoubleTheFarm()
    {
        Game.FinishedTutorial("offers.prefs", "earnedvalue", "80");
        string output = Game.Play("offers.prefs", Game.CloseGender, "wait", "1", "CustomizeClick", "CustomizeVideoClick", "wait", "0.2", "customizePopupClose",
            "magicBallVideoCreateGameIconClick", "wait", "0.2", "CreateGameunlockPopupClose", "FarmClick", "magicBallVideoFarmClick", "wait", "0.2");
        Assert.Contains("+customizeShowAdObjects[0]", output);
        // The customize ad unlocks the first prop and level 2's flag, and starts a one-hour timer.
        Assert.Equal((1, 1, 3600), (Game.I("tempCustBtn0"), Game.I("currentlevel2"), Game.I("customizewatchadtimer")));
        Assert.Contains("+CreateGameIconGreenIcon", output);
        Assert.Equal(1, Game.I("unlockCreateGameIcon"));
        // The farm's shown amount is read back as the sum the farm ad then pays twice over, after
        // which earnedvalue is emptied.
        int earned = int.Parse(Regex.Match(output, "farmTotalCapacity: \"\\$ (\\d+) / 100\"").Groups[1].Value);
        Assert.Contains("watchAdpopupLabel: \"you earned $ " + 2 * earned + "\"", output);
        Assert.Equal("0", Game.S("earnedvalue"));
    }

    [Fact]
    public void FarmEarnsWithTimeAndTheCollectAddsItToMoney()
    {
        string output = Game.Fresh("farm.prefs", Game.NewPlayer.Then("tap", "wait", "125", "FarmClick", "collectFarmClick",
            "increaseFarmClick", "FarmClick"));
        // One tap gives 1 and 125 seconds of farm time give 2, so collecting makes gamescore 3 and
        // earnedvalue goes to 0.
        Assert.Contains("farmTotalCapacity: \"$ 2 / 100\"", output);
        Assert.Equal("3", Game.S("gamescore"));
        Assert.Equal("0", Game.S("earnedvalue"));
        // the second farm click lands on the open operations panel and is ignored
        Assert.Single(Regex.Matches(output, @"\n\+farm\n"));
        Assert.Contains("+Operations", output);
    }

    [Fact]
    public void FarmEarnsTheHourlyRateWithItsBonusesAndHoldsAtCapacity()
    {
        Game.FinishedTutorial("farmrate.prefs", "totalhrs", "3600", "totalcapacity", "1000", "currentlevel30", 1, "bongPercentageValue2", 15);
        Game.Set("earnedvalue", "0", "farmtime", 0, "sysString", DateTime.Now.ToBinary().ToString());
        Game.Play("farmrate.prefs", "wait", "10.5");
        // Ten and a half seconds at 1.6 would be 16.8, stored as the whole 16.
        Assert.Equal("16", Game.S("earnedvalue")); // 3600 an hour + 60 % is 1.6 a second
        // An hour away would earn 5,760 at 1.6 a second, but earnings hold at the 1,000 capacity,
        // and a full farm opens the farm ad panel.
        Game.Back("sysString", 3600);
        Game.Play("farmrate.prefs");
        Assert.Equal("1000", Game.S("earnedvalue"));
        Scene.Press(Game.CloseGender);
        Scene.Press("FarmClick");
        Assert.True(Game.Manager.watchAnAdFarm.activeSelf);
    }

    [Fact]
    public void MagicBallAutoclickerTapsForThirtySecondsThenStops()
    {
        string output = Game.Fresh("auto.prefs", Game.NewPlayer.Then("MagicBallClick", "magicBallVideoClick", "wait", "0.2",
            "autoclickerOkayAutoClick", "wait", "31", "wait", "5"));
        Assert.Contains("Auto Clicker for 30 seconds", output);
        // 300 over 30 seconds means ten taps a second at the new player's 1 per tap.
        Assert.True(Game.Score >= 300, Game.S("gamescore"));
        string after = output.Substring(output.IndexOf("> wait 5", StringComparison.Ordinal));
        Assert.DoesNotContain("gameScoreLabel", after);
        Assert.Equal(0, Game.I("autoclickerauto"));
    }

    [Fact]
    public void PaidAutoclickerRunsAMinuteAndTheLifetimeOneStopsWhenSwitchedOff()
    {
        Game.FinishedTutorial("clicker.prefs");
        Game.Paid("clicker.prefs", Game.CloseGender, "autoClickerClick", "autoclickerOkayClick", "wait", "62");
        Assert.Equal(0, Game.I("autoclicker"));
        // A minute at ten taps a second gives at least 600.
        Assert.True(Game.Score >= 600, Game.S("gamescore"));
        Game.Set("autoclickerlifeonce", 1, "autoclickerlifeon", 1);
        var before = Game.Score;
        string output = Game.Play("clicker.prefs", "wait", "2", "autoClickerOnClick", "wait", "2");
        Assert.True(Game.Score > before);
        Assert.Equal(0, Game.I("autoclickerlifeon"));
        // Only the wait after the switch-off must print no score change; the earlier wait 2
        // earned.
        Assert.DoesNotContain("gameScoreLabel", output.Substring(output.IndexOf("> wait 2\n", output.IndexOf("autoClickerOnClick"))));
    }
}
