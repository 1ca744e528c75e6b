// Customizing the world (props unlocked, placed, layered, flipped and saved), and what the world job tests leave out
// of the lucky spin and the pigeon: the milestone spins and the pigeon that shows after 25 seconds of play.
using System;
using System.Numerics;
using UnityEngine;
using Xunit;

public class CustomizeTests
{
    // A new player past the tutorial (Game.PastTutorial) with its hand-off at $10002 (tutorialHand, in Update)
    // done, money and a level; then the test's own keys.
    static void World(string save, params object[] keys)
    {
        Game.PastTutorial(save, "tutorialHand", 1, "gamescore", "100000000000", "gamelevel", 5);
        Game.Set(keys);
    }

    [Fact]
    public void PropsUnlockedByLevelArePlacedLayeredFlippedAndSaved()
    {
        World("world.prefs", "currentlevel2", 1, "currentlevel3", 1, "customizeShowAdBtn", 1);
        string output = Game.Play("world.prefs", "CustomizeClick", "locateCustomize1Click", "EditMenuLayerDownClick",
            "EditMenuFlipClick", "EditMenuOkayClick", "DoneEditClick");
        Assert.DoesNotContain("+tutorial1", output);
        Assert.Contains("+customization", output);
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn1"));
        var gm = Game.Manager;
        Assert.True(gm.customizeShowAdObjects[2].activeSelf);      // the ad offer sits on the first locked prop
        Assert.False(gm.customizeShowAdObjects[1].activeSelf);
        Assert.Contains("+EditMenu", output);
        Assert.Contains("+edittutorial1", output);
        Assert.Contains("editMenuLayerLabel: \"Layer : 41\"", output);
        Assert.Equal(41, PlayerPrefs.GetInt("movableLY31"));         // prop 1 is placeable 30, keys 1-based
        Assert.Equal(-1, PlayerPrefs.GetInt("movableSC31"));
        Assert.Equal(41, gm.activateCommonobjectsUW[30].depth);
        Assert.Contains("+mainMenu", output.Substring(output.IndexOf("> DoneEditClick", StringComparison.Ordinal)));
        // A continued save starts the next edit from what was saved.
        Game.Play("world.prefs", "EditClick");
        Assert.Equal(41, Game.Manager.tempmovableLY[30]);
        Assert.Equal(-1, Game.Manager.tempmovableSC[30]);
    }

    [Fact]
    public void EditIsRefusedBelowLevelThreeTheLayerStopsAt42AndCancelRestoresTheSavedLayer()
    {
        World("edit.prefs", "gamelevel", 2);
        string low = Game.Play("edit.prefs", "EditClick");
        Assert.Contains("+earthEditPopup", low);
        Assert.DoesNotContain("+ExitLayout", low);
        World("edit.prefs", "currentlevel2", 1, "movableLY30", 7);
        string output = Game.Play("edit.prefs", "locateCustomize0Click", "EditMenuLayerUpClick", "editLayerPopUpClose",
            "EditMenuLayerDownClick", "EditMenuCloseClick");
        Assert.Contains("+editLayerPopUp", output);                  // placed at 42, the ceiling
        Assert.Contains("editMenuLayerLabel: \"Layer : 41\"", output);
        Assert.Equal(7, PlayerPrefs.GetInt("movableLY30"));          // cancel: nothing saved,
        Assert.Equal(7, Game.Manager.tempmovableLY[29]);             // the saved layer back
        Assert.Equal(7, Game.Manager.activateCommonobjectsUW[29].depth);
    }

    // A touch in edit mode picks a staff member: a flip mirrors it from its own facing and Okay saves it, the rest as drawn.
    [Fact]
    public void ATouchedStaffMemberIsFlippedAndSavedTheOthersKeepTheirFacing()
    {
        World("staff.prefs");
        string output = Game.Play("staff.prefs", "EditClick", "touch", "activateCommonobjects[0]", "EditMenuFlipClick",
            "EditMenuOkayClick");
        Assert.Contains("+EditMenu", output);
        Assert.Equal(-1, PlayerPrefs.GetInt("movableSC1"));
        Assert.Equal(-1f, Game.Manager.SelfEmployedAnim[0].transform.localScale.x);
        for (int i = 2; i <= 111; i++) Assert.Equal(1, PlayerPrefs.GetInt("movableSC" + i));
        Assert.Equal(1f, Game.Manager.activateCommonobjects[29].transform.localScale.x);
    }

    // In move mode the picked prop follows the drag; letting go brings the edit menu back, Okay saves that prop's
    // place only, and the next start shows it there.
    [Fact]
    public void ADraggedPropIsSavedWhereItWasLetGoAndShownThereNextStart()
    {
        World("move.prefs", "currentlevel2", 1);
        string output = Game.Play("move.prefs", "locateCustomize0Click", "EditMenuMoveClick", "drag", "activateCommonobjects[29]",
            "0.5", "2", "EditMenuOkayClick");
        Assert.Contains("+EditMenu", output.Substring(output.IndexOf("> drag", StringComparison.Ordinal)));
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("movableX30"));
        Assert.Equal(2f, PlayerPrefs.GetFloat("movableY30"));
        Assert.False(PlayerPrefs.HasKey("movableX31"));
        Game.Play("move.prefs");
        Assert.Equal(new UnityEngine.Vector3(0.5f, 2f, -5f), Game.Manager.activateCommonobjects[29].transform.localPosition);
    }

    // totalSubscribersBonusCalculation runs 5 s after the level timer starts: one bonus spin per range, once.
    [Theory]
    [InlineData("100", "100", 0)]
    [InlineData("300", "100", 0)]
    [InlineData("1000", null, -1)]                                     // between the ranges
    [InlineData("5000", "1K", 3)]
    [InlineData("1000000000000000000000", "1AB", 16)]
    [InlineData("1000000000000000000001", "1AC", 17)]
    public void MilestoneRangesGrantOneBonusSpinOnce(string total, string label, int flag)
    {
        World("mile.prefs", "totalterritoryLabel", total);
        string output = Game.Play("mile.prefs", "wait", "6");
        Assert.Equal(label, Game.Label(output, "mileBonusPopupLabel"));
        Assert.Equal(label == null ? 0 : 1, PlayerPrefs.GetInt("totalspinsbonus"));
        if (label == null) return;
        Assert.Equal(1, PlayerPrefs.GetInt("totalSubMileBonus" + flag));
        Assert.DoesNotContain("+mileBonusPopup", Game.Play("mile.prefs", "wait", "6"));
        Assert.Equal(1, PlayerPrefs.GetInt("totalspinsbonus"));
    }

    [Fact]
    public void SpinPopupsCountDownTheSpinsAndCloseTheWheelAtZeroOrWhenGivenUp()
    {
        World("spins.prefs", "totalterritoryLabel", "150", "totalspins", 2, "totalspinsbonus", 1);
        string output = Game.Play("spins.prefs", "wait", "6", "mileBonusPopupLabelClose", "spinObjectBonusPopupClose",
            "spinObjectPopupClose", "spinObjectTerminatePopupClose", "spinObjectTerminatePopupNoClose");
        Assert.Contains("+luckySpinPopup", output);                     // spins left: the wheel opens at start
        Assert.Contains("+luckySpinBonusPopup", output);
        Assert.Equal(1, PlayerPrefs.GetInt("totalspinsbonus"));        // 1 + the milestone's - the one used
        Assert.Equal(1, PlayerPrefs.GetInt("totalspins"));
        var gm = Game.Manager;
        Assert.True(gm.luckySpinBonusPopup.activeSelf);
        Assert.True(gm.luckySpinPopup.activeSelf);
        output = Game.Play("spins.prefs", "spinObjectBonusPopupClose", "spinObjectTerminatePopupClose", "spinObjectTerminatePopupYesClose");
        Assert.Equal(0, PlayerPrefs.GetInt("totalspins"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalspinsbonus"));
        Assert.Contains("-luckySpinPopup", output);
    }

    [Fact]
    public void PigeonShowsAfter25QuietSecondsOfAFinishedTutorialAndPays()
    {
        World("pigeon.prefs");
        BigInteger before = Game.Score;
        string output = Game.Play("pigeon.prefs", "wait", "25.5", "wait", "1", "birdButtonClick", "wait", "3", "wait", "22", "wait", "5");
        int at = output.IndexOf("> wait 1\n", StringComparison.Ordinal), gone = output.IndexOf("> wait 3\n", StringComparison.Ordinal);
        int back = output.IndexOf("> wait 5\n", StringComparison.Ordinal);
        Assert.DoesNotContain("+pegionObject", output.Substring(0, at));
        Assert.Contains("+pegionObject", output.Substring(at, gone - at));
        Assert.Contains("+pegionWhite", output);
        // After its 2 s white animation the tapped bird leaves, and comes back 25 s later.
        Assert.Contains("-pegionObject\n+pegionNormal\n", output.Substring(gone, back - gone));
        Assert.Contains("+pegionObject", output.Substring(back));
        Assert.Equal(before + BigInteger.Parse(PlayerPrefs.GetString("birdbonus")), Game.Score);
        // An open panel holds the count, and so does an unfinished tutorial.
        World("pigeon.prefs");
        Assert.DoesNotContain("+pegionObject", Game.Play("pigeon.prefs", "TeritoryClick", "wait", "30"));
        Assert.DoesNotContain("+pegionObject", Game.Fresh("pigeon.prefs", Game.NewPlayer.Then("wait", "30")));
    }
}
