// The tutorial, player profile, sound and music, share/rate/feedback/more games, quit, and the
// time-limited event, each driven through the host from a fresh save.
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test plays presses through Game and EngineHost, then reads the stored preferences and the
/// printed trace, in which '&gt; action' lines mark presses and '+name' and '-name' lines are read
/// as objects shown and hidden.
/// </summary>
public class AppJobsTests
{
    // What the host printed for the n-th (from 1) press of ACTION, up to the next action.
    static string After(string output, string action, int n = 1)
    {
        // IndexOf restarts one past the previous hit, so the n-th pass finds the n-th press, and
        // the slice ends before the next "\n> ". For "> tap\nA\n> tap\nB\n> back\n" and n = 2 it
        // gives "> tap\nB". The newline in the pattern keeps 'wait' from matching 'wait 30', so
        // waits are named with their seconds.
        int at = -1;
        for (int i = 0; i < n; i++) at = output.IndexOf("> " + action + "\n", at + 1, StringComparison.Ordinal);
        Assert.True(at >= 0, "no action " + action);
        int end = output.IndexOf("\n> ", at + 1, StringComparison.Ordinal);
        // The last action has no later prompt, so its slice runs to the end of the output.
        return end < 0 ? output.Substring(at) : output.Substring(at, end - at);
    }

    [Fact]
    public void TutorialHandsOverAfterTenThousandDollarsStepsToItsLastScreenAndTheSaveThenContinues()
    {
        string[] rep = { "ReputationClick", "StudentClick", "ReputationClose" };
        // The 'wait 5' lets the level gift appear before ClaimRewardClick, and the closing presses
        // walk the tutorial screens in the order checked below.
        var steps = Game.NewPlayer.Then(Game.Taps(400)).Then(rep).Then(Game.Taps(400)).Then(rep).Then(Game.Taps(770))
            .Then("wait", "5", "ClaimRewardClick", "CustomizeClose").Then(Game.Taps(500)).Then("ReputationClick", "JunkieClick", "ReputationClose")
            .Then(Game.Taps(1000)).Then("tutorial1CloseClick", "tutorial2CloseClick", "tutorial4CloseClick", "tutorial10CloseClick", "tutorial6CloseClick", "tutorial11CloseClick");
        string output = Game.Fresh("tutorial.prefs", steps);
        // The first tutorial screen must appear after the first staff-panel close and before the
        // first screen is dismissed, so it is raised by play and not by the closing presses.
        int handOff = output.IndexOf("+tutorial1\n", StringComparison.Ordinal);
        Assert.InRange(handOff, output.IndexOf("> ReputationClose", StringComparison.Ordinal), output.IndexOf("> tutorial1CloseClick", StringComparison.Ordinal));
        Assert.Contains("-tutorialHand", output);
        Assert.Contains("+tutorial2", After(output, "tutorial1CloseClick"));
        Assert.Contains("+tutorial4", After(output, "tutorial2CloseClick"));
        Assert.Contains("+tutorial10", After(output, "tutorial4CloseClick"));
        Assert.Contains("+tutorial6", After(output, "tutorial10CloseClick"));
        Assert.Contains("+tutorial11", After(output, "tutorial6CloseClick"));
        Assert.Contains("+leaderboardicon", After(output, "tutorial11CloseClick"));
        Assert.Equal(1, PlayerPrefs.GetInt("didtutorialfinish"));
        var score = Game.Score;
        Assert.True(score > 10002);

        // The next start continues the save (no wipe, no channel popup) and a tap adds the bought $10.
        string next = Game.Play("tutorial.prefs", "tap");
        Assert.DoesNotContain("+ChannelnamePopUp", next);
        Assert.DoesNotContain("Exception", next);
        Assert.Equal(score + 10, Game.Score);
    }

    [Fact]
    public void AnUnfinishedTutorialIsWipedAtTheNextStartAndASkippedOneIsKept()
    {
        // Each tap earns 1 for a new player, so two taps store '2'.
        Game.Fresh("tutorial-left.prefs", Game.NewPlayer.Then("tap", "tap"));
        Assert.Equal("2", PlayerPrefs.GetString("gamescore"));
        // An unfinished tutorial makes the next start a new game: the name popup returns, and
        // score and name are reset.
        Assert.Contains("+ChannelnamePopUp", Game.Play("tutorial-left.prefs"));
        Assert.Equal("0", PlayerPrefs.GetString("gamescore"));
        Assert.Equal("", PlayerPrefs.GetString("playername"));

        // The skipped run's two taps survive the restart, so one more tap reads $ 3.
        string skipped = Game.Fresh("tutorial-skipped.prefs", Game.Skipped.Then("tap", "tap"));
        Assert.Contains("+bottom", After(skipped, "normaltutorialYesClick"));
        string kept = Game.Play("tutorial-skipped.prefs", "tap");
        Assert.DoesNotContain("+ChannelnamePopUp", kept);
        Assert.Equal("$ 3", Game.Label(kept, "gameScoreLabel"));
    }

    [Fact]
    public void PlayerNamesTheChannelPicksAGenderAndRenamesOnALaterStart()
    {
        // The first OK comes with no name typed. 'type' then puts Joe into playerNameLabel, and
        // the second OK takes it.
        string output = Game.Fresh("profile.prefs", new[] { "playerNameOkayClick", "type", "playerNameLabel", "Joe", "playerNameOkayClick",
            "charcterFemaleClick", "selectGenderPopUpClose", "tutorialCloseClick", "normaltutorialClick", "normaltutorialYesClick" });
        Assert.DoesNotContain("ChannelnamePopUp", After(output, "playerNameOkayClick")); // an empty name is not taken
        Assert.Contains("+selectGenderPopUp", After(output, "playerNameOkayClick", 2));
        Assert.Equal("Joe", Game.Label(output, "channelLabel"));
        Assert.Equal((1, 0), (PlayerPrefs.GetInt("female"), PlayerPrefs.GetInt("male")));

        // The later rename goes through the channel popup, and the gender is changed from the
        // settings button.
        string next = Game.Play("profile.prefs", "playerNamePopUpClick", "type", "playerNameLabel", "Ann", "playerNameOkayClick",
            "selectGenderPopUpClick", "charcterMaleClick", "selectGenderPopUpClose");
        Assert.DoesNotContain("selectGenderPopUp", After(next, "playerNameOkayClick")); // the gender choice opens once
        Assert.Equal("Ann", Game.Label(next, "channelLabel"));
        Assert.Equal("Ann", Game.Label(next, "employeeInfoChannelLabel"));
        Assert.Equal(("Ann", 1, 0), (PlayerPrefs.GetString("playername"), PlayerPrefs.GetInt("male"), PlayerPrefs.GetInt("female")));
    }

    [Fact]
    public void SoundAndMusicTurnOffAndTheSettingsShowTheSavedSoundOnTheNextStart()
    {
        // Off is stored as 1 for both switches, and after both presses the camera's audio source
        // is disabled.
        string output = Game.Fresh("sound.prefs", Game.Skipped.Then("RankingClick", "SoundOff", "MusicOff"));
        Assert.Contains("-BgAudio", After(output, "MusicOff"));
        Assert.False(Game.Manager.mycameraAS.enabled);
        Assert.Equal((1, 1), (PlayerPrefs.GetInt("sound"), PlayerPrefs.GetInt("music")));

        string next = Game.Play("sound.prefs", "RankingClick", "SoundOn", "MusicOn");
        // With sound saved off, the settings open on the Soundon control, which becomes Soundoff
        // once SoundOn is pressed; both flags are then 0 again.
        Assert.Contains("+Soundon", After(next, "RankingClick"));
        Assert.Contains("+Soundoff", After(next, "SoundOn"));
        Assert.True(Game.Manager.mycameraAS.enabled);
        Assert.True(Game.Manager.BgAudio.gameObject.activeSelf);
        Assert.Equal((0, 0), (PlayerPrefs.GetInt("sound"), PlayerPrefs.GetInt("music")));
    }

    [Fact]
    public void ShareRateFeedbackAndMoreGamesOpenTheirTextOrAddress()
    {
        // feedback is pressed twice, with a close between, so the analytics event can be checked
        // on the first press only.
        string output = Game.Fresh("share.prefs", Game.Skipped.Then("RankingClick", "share", "rateUs", "feedback", "feedbackClose", "feedback",
            "MoreGames", "moreGamesCafe", "moreGamesoil"));
        Assert.Contains("[Log] Share: Check out this cool Video Game Tycoon! - http://share.example/vgt", After(output, "share"));
        Assert.Contains("[Log] Store review page opened", After(output, "rateUs"));
        Assert.Contains("[Log] OpenURL https://forms.example/feedback", After(output, "feedback"));
        Assert.Contains("[Log] Analytics: feedbackform.earth", After(output, "feedback"));
        Assert.DoesNotContain("Analytics", After(output, "feedback", 2)); // the feedback event is sent once per install
        Assert.Contains("+moreGamesPopup", After(output, "MoreGames"));
        Assert.Contains("OpenURL http://games.example/cafe", After(output, "moreGamesCafe"));
        // moreGamesoil is the last press that opens an address, so OpenedUrl must hold its page.
        Assert.Equal("http://games.example/oil", EngineHost.OpenedUrl);
    }

    [Fact]
    public void FourOrFiveStarsTurnToTheStorePageAndFewerToTheSuggestionPageAMomentLater()
    {
        // Each round reopens the popup and presses ReviewPopupZeroClick before choosing a star;
        // the one-second waits let the delayed next page open.
        string output = Game.Fresh("review.prefs", Game.Skipped.Then("ReviewPopupClick", "ReviewPopupZeroClick", "ReviewPopupStarFourClick", "wait", "1",
            "ReviewPopupClick", "ReviewPopupZeroClick", "ReviewPopupStarTwoClick", "wait", "1", "ReviewPopupNotSureClick"));
        // Four stars bring the store page (reviewPopUptwo) only after the wait, not at the press.
        Assert.DoesNotContain("+reviewPopUptwo", After(output, "ReviewPopupStarFourClick"));
        Assert.Contains("+reviewPopUptwo", After(output, "wait 1"));
        Assert.Contains("+reviewPopUpStars[2]", After(output, "ReviewPopupStarTwoClick"));
        Assert.DoesNotContain("+reviewPopUpStars[3]", After(output, "ReviewPopupStarTwoClick"));
        // Two stars lead, after the second wait, to the suggestion page instead.
        Assert.Contains("+reviewPopUpthree", After(output, "wait 1", 2));
        Assert.Contains("-reviewPopUp\n", After(output, "ReviewPopupNotSureClick"));
    }

    [Fact]
    public void BackKeyOpensTheQuitPanelThatBlocksTapsAndYesEndsTheGame()
    {
        // The order is: tap, back, a tap on the open quit panel, close, back, yes, and a tap after
        // quitting.
        string output = Game.Fresh("quit.prefs", Game.NewPlayer.Then("tap", "back", "tap", "applicationQuitYesClose", "back", "applicationQuitYesClick", "tap"));
        Assert.Contains("+QuitApplication", After(output, "back"));
        Assert.DoesNotContain("gameScoreLabel", After(output, "tap", 2));
        Assert.Contains("-QuitApplication", After(output, "applicationQuitYesClose"));
        Assert.Contains("+QuitApplication", After(output, "back", 2));
        Assert.EndsWith("(the game quit)\n", output);
        Assert.Equal(2, output.Split("> tap\n").Length - 1); // the tap after quitting is never run
        // Of the two taps that ran, the second hit the open panel, so only 1 was earned.
        Assert.Equal("1", PlayerPrefs.GetString("gamescore"));
    }

    // A fresh player is given level 3 (the event's entry level) between two runs; the clock answers the second run.
    static string EventRun(string save, Func<DateTime> clock, params string[] actions)
    {
        // A January clock keeps the setup run away from the event. The finally puts Now back on
        // real UTC time, so a failed assert leaves no fake clock for later tests.
        Game.Clock.Now = () => new DateTime(2018, 1, 1);
        try
        {
            Game.Fresh(save, Game.Skipped);
            Game.Set("currentlevel3", 1);
            Game.Clock.Now = clock;
            return Game.Play(save, actions);
        }
        finally { Game.Clock.Now = () => DateTime.UtcNow; }
    }

    [Fact]
    public void EventButtonTurnsLiveForAClockInsideTheWindow()
    {
        // The button starts grey, and only the clock answer printed during the 30-second wait
        // turns it live and opens the popup.
        string output = EventRun("event-live.prefs", () => new DateTime(2018, 6, 28, 5, 30, 0), "wait", "30");
        Assert.Contains("+eventGray", output.Substring(0, output.IndexOf("> wait")));
        string fetched = After(output, "wait 30");
        Assert.Contains("2018-06-28T05:30Z", fetched);
        Assert.Contains("+eventObject", fetched);
        Assert.Contains("-eventGray", fetched);
        Assert.Contains("+EventLivePopup", fetched);
        Assert.Equal("ENDS IN : 19 HRS", PlayerPrefs.GetString("timeremain"));
    }

    [Fact]
    public void EventButtonStaysGreyForAClockOutsideTheWindow()
    {
        // With the other event tests, these dates bound the window: 21 June 23:00 and 29 June 2018
        // are outside, 22 and 28 June 2018 are inside, and 24 June 2019 being outside shows that
        // the year counts.
        foreach (var day in new[] { new DateTime(2018, 6, 21, 23, 0, 0), new DateTime(2018, 7, 24), new DateTime(2019, 6, 24) })
        {
            string output = EventRun("event-grey.prefs", () => day, "wait", "30");
            Assert.Contains("+eventGray", output);
            Assert.Contains(day.ToString("yyyy-MM-dd"), After(output, "wait 30"));
            Assert.DoesNotContain("eventObject", output);
            Assert.Equal(0, PlayerPrefs.GetInt("eventStarted"));
        }
    }

    [Fact]
    public void TheClockIsAskedAgainAfterAMinuteAndAnEndedEventStaysHiddenOnLaterStarts()
    {
        int asked = 0;
        // The first clock answer is 22 June (inside) and each later one is 29 June (ended). The
        // two waits add up to 70 seconds, past the minute, so the second answer comes during the
        // second wait.
        string output = EventRun("event-ended.prefs", () => asked++ == 0 ? new DateTime(2018, 6, 22) : new DateTime(2018, 6, 29), "wait", "30", "wait", "40");
        Assert.Contains("+eventObject", After(output, "wait 30"));
        Assert.Contains("-eventObject", After(output, "wait 40"));
        Assert.Equal(1, PlayerPrefs.GetInt("donotmatchrewardonce"));

        // A later start, with a clock back inside the window, still shows neither the live nor the
        // grey button.
        Game.Clock.Now = () => new DateTime(2018, 6, 23);
        try { output = Game.Play("event-ended.prefs", "wait", "30"); }
        finally { Game.Clock.Now = () => DateTime.UtcNow; }
        Assert.Contains("2018-06-23", output);
        Assert.DoesNotContain("eventObject", output);
        Assert.DoesNotContain("eventGray", output);
    }
}
