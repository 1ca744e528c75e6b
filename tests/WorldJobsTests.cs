// New-game creation, the custom-icon editor scene, stats, the leaderboard, the lucky spin
// and the tap bonus and pigeon, each run through the host as a player would.
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class WorldJobsTests
{
    // A new player past the tutorial (Game.PastTutorial) with money; then the test's own keys.
    static void RichSave(string save, params object[] keys)
    {
        Game.PastTutorial(save, "gamescore", "100000000000");
        Game.Set(keys);
    }

    [Fact]
    public void NewGameIsCreatedOnACitysFirstPurchaseWithItsNameVersionAndIconSaved()
    {
        RichSave("newgame.prefs");
        string output = Game.Play("newgame.prefs", "TeritoryClick", "MoscowRussiaClick", "type", "newGamePopupTitleLabelUIn[0]", "Zed",
            "newGamePopupPlatform1Click", "newGamePopupPage0NextClick", "newGamePopupStory2Click", "newGamePopupPage1NextClick",
            "newGamePopupCategory3Click", "newGamePopupPage2NextClick", "newGamePopupGraphics1Click", "newGamePopupPage3NextClick",
            "newGamePopupIcon5Click", "newGamePopupPage4NextClick", "newGamePopupPage5NextClick", "MoscowRussiaClick");
        Assert.Contains("+newGamePopup\n", output);
        // The creation popup's loading starts when the popup opens, not at launch.
        int opened = output.IndexOf("> newGamePopupPage5NextClick");
        Assert.DoesNotContain("+loadings[0]", output.Substring(0, opened));
        Assert.Contains("+loadings[0]", output.Substring(opened));
        Assert.Equal("Zed", PlayerPrefs.GetString("newgameiconlabelnames0"));
        Assert.Equal("CONSOLE", PlayerPrefs.GetString("newgamePlatformNames0"));
        Assert.Equal("FANTASY", PlayerPrefs.GetString("newgameStoryNames0"));
        Assert.Equal("clans_in_clash", PlayerPrefs.GetString("newgameiconnames0"));
        Assert.Equal("1", PlayerPrefs.GetString("newgameiconversion"));
        // The popup opens once per city: the second purchase does not reopen it.
        Assert.DoesNotContain("+newGamePopup\n", output.Substring(output.LastIndexOf("> MoscowRussiaClick")));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void IconEditorOpensOnlyWhenUnlockedAndShowsTheNextVersion()
    {
        RichSave("icon.prefs", "newgamenewiconname", "Zed", "newgameiconversion", "95");
        string locked = Game.Play("icon.prefs", "newGamePopupPage4CreateGameIconPopupClick");
        Assert.Contains("+CreateGameIconPopup", locked);
        Game.Set("unlockCreateGameIcon", 1);
        string output = Game.Play("icon.prefs", "newGamePopupPage4CreateGameIconPopupClick", "wait", "1");
        Assert.Contains("+tutorial_script", output);
        Assert.DoesNotContain("+tutorial_script", locked);
        Assert.Contains("new_game_icon_name: \"Zed\"", output);
        Assert.Contains("new_game_version_name: \"V 10.5\"", output);
    }

    [Fact]
    public void IconEditorAddsTintsFlipsLayersMovesAndRemovesPiecesWhileItsGuideStepsOn()
    {
        RichSave("editor.prefs");
        string ed = "gamemanager_script.", next = "tutorial_script.tuto_next_func";
        string output = Game.Play("editor.prefs", "TeritoryClick", "MoscowRussiaClick", "newGamePopupPage0NextClick",
            "newGamePopupPage1NextClick", "newGamePopupPage2NextClick", "newGamePopupPage3NextClick", "magicBallVideoCreateGameIconClick",
            "wait", "1", "newGamePopupPage4CreateGameIconPopupClick", "wait", "1", next, next, next, next,
            ed + "type_2_generate_content_func:1", ed + "generate_content_func:2", ed + "flip_current_content_func",
            ed + "layer_up_current_content_func", next, next, ed + "type_3_generate_content_func:0", ed + "select_current_color_tint_func:3",
            next, "touch", "current_content_button_prefab(Clone)#1", "drag", "content_prefab(Clone)#1", "1", "3",
            ed + "remove_content_func", ed + "Close_level");
        // In order: a background (guide step 6), an element (step 7) flipped and a layer up, lettering (step 10) tinted
        // (step 11), the guide's end, the element picked from its list button and moved, then removed; the editor closed.
        int at = 0;
        foreach (var shown in new[] { "+tuto_steps_ar[5]", "\"bg_sprites_ar[1] order 1 color 1 1 1 1\"", "+tuto_steps_ar[6]",
            "\"elements_sprites_ar[2] order 2 color 1 1 1 1\"", "order 2 color 1 1 1 1 flipped", "order 3 color 1 1 1 1 flipped",
            "+tuto_steps_ar[9]", "\"fonts_sprites_ar[0] order 3 color 1 1 1 1\"", "+tuto_steps_ar[10]", "fonts_sprites_ar[0] order 3 color 0.3 0 0 1",
            "-tuto_steps_ar[10]", "-color_palette_panel", "content_prefab(Clone)#1 at (1, 3)", "-content_prefab(Clone)", "+mainPanel" })
            Assert.True((at = output.IndexOf(shown, at, StringComparison.Ordinal)) >= 0, shown);
        Assert.Equal(1, Game.I("didicontutorialfinish"));
        Assert.DoesNotContain("Exception", output, StringComparison.Ordinal);
    }

    [Fact]
    public void StatsAndReviewsTabsShowTheStudio()
    {
        string output = Game.Fresh("stats.prefs", Game.NewPlayer.Then("StatsClick", "ReviewClick"));
        Assert.Contains("+StatsTab", output);
        Assert.Contains("statsStudioName: \"Joe\"", output);
        Assert.Contains("+ReviewTab", output);
    }

    [Fact]
    public void SignInSavesTheUserAndTheOnlineLeaderboardListsPlayersInScoreOrderWithTheRank()
    {
        Game.Scores.Register("other-1", "Ann", 500);
        Game.Scores.Register("other-2", "Bob", BigInteger.Parse("900000000000"));
        RichSave("board.prefs");
        string output = Game.Play("board.prefs", "leaderboardClick", "leaderboardOnlineClick", "fbLoginBtnClick", "wait", "2");
        Assert.Contains("+fbLoginBtn", output);
        Assert.Equal(Environment.GetEnvironmentVariable("GAME_USER_ID") ?? "local-1", PlayerPrefs.GetString("userid"));
        Assert.Equal(Environment.GetEnvironmentVariable("GAME_USER_NAME") ?? "Player", PlayerPrefs.GetString("username"));
        var gm = Game.Manager;
        // The frames run faster than the wall clock: let the score server's answers arrive.
        for (int i = 0; i < 50 && (gm.leadloading.activeSelf || gm.leaderboardValues[4].text == ""); i++) { System.Threading.Thread.Sleep(100); EngineHost.Frame(0.1f); }
        Assert.Equal("Bob", gm.leaderboardValues[0].text);
        Assert.Equal(PlayerPrefs.GetString("username"), gm.leaderboardValues[2].text);
        Assert.Equal("Ann", gm.leaderboardValues[4].text);
        Assert.Equal("500", gm.leaderboardValues[5].text);
        Assert.True(gm.leaderboardScrollOnline.activeSelf);
        Assert.False(gm.LeaderBoardObjectsOnline[10].activeSelf); // rank 2: no own row below the top ten
        PlayerPrefs.Save();
        // A saved user goes straight to the online list on the next start.
        output = Game.Play("board.prefs", "leaderboardClick", "leaderboardOnlineClick", "wait", "2");
        Assert.DoesNotContain("+fbLoginBtn", output);
        Assert.Contains("+leadloading", output);
    }

    // The first city's 100 downloads earn a bonus spin, whose wheel stops on item n (n * 40 degrees): the money
    // added, less the city's price and income (the downloads count the income too), must be what its label shows,
    // and a second press while its result is open pays nothing.
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void LuckySpinPaysThePrizeItsWheelStopsOn(int level6)
    {
        RichSave("spin" + level6 + ".prefs", "currentlevel6", level6);
        BigInteger before = Game.Score;
        string output = Game.Play("spin" + level6 + ".prefs", "TeritoryClick", "MoscowRussiaClick", "wait", "130",
            "mileBonusPopupLabelClose", "SpinWheel.spinButton", "wait", "10", "SpinWheel.spinButton", "wait", "10",
            "spinObjectBonusPopupClose");
        var wheel = (SpinWheel)UnityEngine.Object.FindObjectOfType(typeof(SpinWheel));
        int item = (int)Math.Round(((-wheel.transform.eulerAngles.z % 360 + 360) % 360) / 40f) % 9;
        string shown = wheel.spinLabels[item].text.Replace("\n", "");
        BigInteger won = Game.Score - before + 800 - BigInteger.Parse(Game.S("totalterritoryLabel"));
        Assert.Equal(level6 == 1 ? PlayerPrefs.GetString("spinwheel" + item) : shown, level6 == 1 ? won.ToString() : Short(won));
        Assert.Contains("+spinObjectBonusPopup", output);
        Assert.Contains("-luckySpinBonusPopup", output);
        Assert.Equal((0, 0), (Game.I("totalspins"), Game.I("totalspinsbonus")));
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "totalEarnedValue"));
    }

    static string Short(BigInteger v) => v >= 1000000 ? v / 1000000 + "M" : v >= 1000 ? v / 1000 + "K" : v.ToString();

    [Fact]
    public void TapBonusAddsOneToEightHundredAndThePigeonTwoOrFivePercent()
    {
        RichSave("bonus.prefs");
        BigInteger before = Game.Score;
        string output = Game.Play("bonus.prefs", "bonusCollectClick");
        int bonus = PlayerPrefs.GetInt("bonusvalue");
        Assert.InRange(bonus, 100, 800);
        Assert.Equal(before + bonus, Game.Score);
        before = Game.Score;
        output = Game.Play("bonus.prefs", "birdButtonClick", "wait", "3");
        Assert.Contains("+pegionWhite", output);
        Assert.Contains("-pegionWhite", output);
        BigInteger bird = BigInteger.Parse(PlayerPrefs.GetString("birdbonus"));
        Assert.Contains(bird, new[] { before * 2 / 100, before * 5 / 100 });
        Assert.Equal(before + bird, Game.Score);
    }
}
