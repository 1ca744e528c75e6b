// Jobs 22, 23, 25-28: new-game creation, the custom-icon editor scene, stats, the leaderboard, the lucky spin
// and the tap bonus and pigeon, each run through the host as a player would.
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class WorldJobsTests
{
    // A new player past the tutorial (Game.PastTutorial) with money and the first cities' income (the game
    // seeds none: territoriesBenifit comes from the unseeded doubleterritoriesBenifit keys); then the test's own keys.
    static void RichSave(string save, params object[] keys)
    {
        Game.PastTutorial(save, "gamescore", "100000000000", "territoriesBenifit0", "1");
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
        Assert.Equal("Zed", PlayerPrefs.GetString("newgameiconlabelnames0"));
        Assert.Equal("CONSOLE", PlayerPrefs.GetString("newgamePlatformNames0"));
        Assert.Equal("FANTASY", PlayerPrefs.GetString("newgameStoryNames0"));
        Assert.Equal("clans_in_clash", PlayerPrefs.GetString("newgameiconnames0"));
        Assert.Equal("1", PlayerPrefs.GetString("newgameiconversion"));
        // The popup opens once per city: the second purchase does not reopen it.
        Assert.DoesNotContain("+newGamePopup\n", output.Substring(output.LastIndexOf("> MoscowRussiaClick")));
        Assert.DoesNotContain("Exception", output.Replace("phpInteraction", ""), StringComparison.Ordinal);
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
    public void IconEditorAddsTintsFlipsLayersAndRemovesPiecesWhileItsGuideStepsOn()
    {
        RichSave("editor.prefs", "newgameiconversion", "5");
        Game.Set("unlockCreateGameIcon", 1);
        Assert.Contains("new_game_version_name: \"V 1.5\"", Game.Play("editor.prefs", "newGamePopupPage4CreateGameIconPopupClick", "wait", "1"));
        var ed = gamemanager_script.ins;
        var guide = tutorial_script.ins;
        Assert.True(guide.tuto_steps_ar[0].activeSelf);
        guide.tuto_step_6(); // out of order: the guide stays on step 1
        Assert.True(guide.tuto_steps_ar[0].activeSelf);
        for (int i = 0; i < 4; i++) guide.tuto_next_func();
        ed.type_2_generate_content_func(1);           // background: step 6
        Assert.True(guide.tuto_steps_ar[5].activeSelf);
        ed.generate_content_func(2);                  // element: step 7
        Assert.True(guide.tuto_steps_ar[6].activeSelf);
        var element = ed.temp_current_content.GetComponent<SpriteRenderer>();
        ed.select_current_color_tint_func(3);         // an element takes no tint
        Assert.Equal(Color.white, element.color);
        ed.flip_current_content_func();
        Assert.True(element.flipX);
        ed.layer_up_current_content_func();
        Assert.Equal(3, element.sortingOrder);
        guide.tuto_next_func(); guide.tuto_next_func();
        ed.type_3_generate_content_func(0);           // lettering: step 10, palette shown
        Assert.True(guide.tuto_steps_ar[9].activeSelf);
        Assert.True(ed.color_palette_panel.activeSelf);
        ed.select_current_color_tint_func(3);         // tint: step 11
        Assert.Equal(ed.color_tint_ar[3], ed.temp_current_content.GetComponent<SpriteRenderer>().color);
        Assert.True(guide.tuto_steps_ar[10].activeSelf);
        ed.preview_panel.SetActive(true);
        ed.preview_panel_false();                     // held open while the guide runs
        Assert.True(ed.preview_panel.activeSelf);
        guide.tuto_next_func();
        Assert.False(guide.watch_tutorial_bool);
        Assert.Equal(1, PlayerPrefs.GetInt("didicontutorialfinish"));
        Assert.Equal(3, ed.current_content_button_parent.transform.childCount);
        ed.remove_content_func();                     // the newest left becomes the selection
        Assert.Equal(2, ed.current_content_button_parent.transform.childCount);
        Assert.Same(element.gameObject, ed.temp_current_content);
        ed.layer_down_current_content_func(); ed.layer_down_current_content_func(); ed.layer_down_current_content_func();
        ed.layer_down_current_content_func();
        Assert.Equal(0, element.sortingOrder);        // never below 0
        ed.Close_level();
        Assert.True(Game.Manager.mainPanel.activeSelf);
        PlayerPrefs.Save(); // to this save, not the next test's (the store is saved on the next start's reset)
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
    // added, less the city's price and income (the downloads count the income too), must be what its label shows.
    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void LuckySpinPaysThePrizeItsWheelStopsOn(int level6)
    {
        RichSave("spin" + level6 + ".prefs", "currentlevel6", level6);
        BigInteger before = Game.Score;
        string output = Game.Play("spin" + level6 + ".prefs", "TeritoryClick", "MoscowRussiaClick", "wait", "130",
            "mileBonusPopupLabelClose", "SpinWheel.spinButton", "SpinWheel.spinButton", "wait", "10", "spinObjectBonusPopupClose");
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
