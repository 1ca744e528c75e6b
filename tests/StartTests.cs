using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void FreshSaveIsSeededAndTapsAndTimeEarnOnAFreshAndAContinuedSave()
    {
        string output = Game.Fresh("start.prefs", Game.NewPlayer.Then("tap", "tap", "wait", "5", "TeritoryClick", "MoscowRussiaClick", "wait", "3"));
        Assert.Contains("gameScoreLabel: \"$ 0\"", output);
        Assert.Contains("+ChannelnamePopUp", output);
        Assert.Contains("gameScoreLabel: \"$ 2\"", output);
        Assert.DoesNotContain("Exception", output);
        Assert.Equal("Joe", PlayerPrefs.GetString("playername"));
    }
}
