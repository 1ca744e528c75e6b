// Store purchases, remove ads, the special deal popup, missions, prestige and restart/reset, each run
// through the host as a player would. Purchases answer unpaid; a test that checks a grant makes its own pay.
using System;
using System.Linq;
using System.Numerics;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs each store, deal, mission and prestige flow as one scripted session and checks the session
/// output and the saved keys afterwards.
/// </summary>
public class StoreAndProgressTests
{
    // A new player past the tutorial (Game.PastTutorial) with its hand-off done (tutorialHand) and the given
    // score; then the test's own keys.
    static void Save(string save, string score, params object[] keys)
    {
        Game.PastTutorial(save, "tutorialHand", 1, "gamescore", score);
        // The test's keys are written after the tutorial save, so any key the test sets here is
        // written last.
        Game.Set(keys);
    }

    [Fact]
    public void StorePurchaseIsRefusedAndGrantsNothing()
    {
        // A new player opens the store and presses every purchase and restore button in one run,
        // without paying.
        string output = Game.Fresh("store.prefs", Game.NewPlayer.Then("tap", "StoreClick", "cashBoostClick", "crazyDealeClick", "Restoreclick",
            "doublefarmproductionvideogametycoonClick", "bestDealNoAutoClickerClick"));
        Assert.Contains("+store\n", output);
        Assert.Contains("IAP: purchase of creditboostgamedevtycoon not paid", output);
        Assert.Contains("Analytics: creditboost.earth.unsuccess", output);
        Assert.Contains("Analytics: crazydealvideogametycoon.earth.unsuccess", output);
        Assert.Contains("IAP: restore found no purchases", output);
        Assert.Contains("IAP: purchase of doublefarmproductionvideogametycoon not paid", output);
        Assert.Contains("IAP: purchase of bestdealnacvideogametycoon not paid", output);
        Assert.DoesNotContain("Exception", output);
        // Nothing was granted, so the purchase confirmation popup must not open.
        Assert.DoesNotContain("+commonIAPPopup", output);
        Assert.Equal("1", Game.S("gamescore"));
        // The purchase flag stays 0 here; the paid cash boost below sets it to 1.
        Assert.Equal(0, PlayerPrefs.GetInt("noFbiOnpurchase"));
    }

    [Fact]
    public void PaidCashBoostAddsTheAmountOfTheScoresBandClosedAtTheTop()
    {
        // 20,000,000,000 sits exactly on a band's upper edge.
        Save("cash.prefs", "20000000000");
        Assert.Contains("+commonIAPPopupLables[0]", Game.Paid("cash.prefs", "StoreClick", "cashBoostClick"));
        // The paid boost adds 2,000,000 (20,000,000,000 becomes 20,002,000,000), so the edge value
        // counts in the lower band.
        Assert.Equal("20002000000", Game.S("gamescore"));
        Assert.Equal(1, PlayerPrefs.GetInt("noFbiOnpurchase"));
        // One more coin crosses into the next band.
        Game.Set("gamescore", "20000000001");
        Game.Paid("cash.prefs", "StoreClick", "cashBoostClick");
        // The boost now adds 200,000,000,000: 20,000,000,001 becomes 220,000,000,001.
        Assert.Equal("220000000001", Game.S("gamescore"));
    }

    [Fact]
    public void RemoveAdsUnpaidKeepsTheAdsAndPaidRemovesThem()
    {
        Save("ads.prefs", "0");
        // The first try is unpaid and must leave the purchasednoads flag at 0.
        string output = Game.Play("ads.prefs", "StoreClick", "removeAdsClick");
        Assert.Contains("Analytics: removeads.earth.unsuccess", output);
        Assert.Equal(0, PlayerPrefs.GetInt("purchasednoads"));
        // The same buttons, this time paid.
        output = Game.Paid("ads.prefs", "StoreClick", "removeAdsClick");
        Assert.Contains("+commonIAPPopupLables[9]", output);
        Assert.Equal(1, PlayerPrefs.GetInt("purchasednoads"));
    }

    [Fact]
    public void SpecialDealOpensOnTheFirstDealsAfterItsFirstCloseAndTheUnpaidDealGrantsNothing()
    {
        // The first open and close of the deal popup comes before the second open, which checks
        // what a later open shows.
        string output = Game.Fresh("deal.prefs", Game.NewPlayer.Then("specialDealPopupClick", "specialDealPopupClose", "specialDealPopupClick",
            "Deal1Click"));
        // The first deal's label promises 6M coins, the amount the paid deal grants in the next
        // test.
        Assert.Contains("specialDeal1Deal1Label: \"Get\\n6M\\nCoins\"", output);
        // After the first close, the next open shows the first deal in its normal form and the
        // two-deal title.
        Assert.Contains("+deal1\n+deal1normal\nspecialDealLabel: \"Two Special Deals !\"", output);
        Assert.Contains("Analytics: starterpack.earth.unsuccess", output);
        // The unpaid starter deal leaves starterpackBrought at 0.
        Assert.Equal(0, PlayerPrefs.GetInt("starterpackBrought"));
    }

    [Fact]
    public void DealShownAtStageTwoLeavesOutWhatWasBought()
    {
        Save("deals.prefs", "0");
        // This open and close runs the first stage once.
        Game.Play("deals.prefs", "specialDealPopupClick", "specialDealPopupClose");
        Game.Back("sysStringSpecialfood", 172800);
        // Both deal timers are set back 172800 seconds, two days.
        Game.Back("sysStringspecialtwofood", 172800);
        // The substring below starts at the last open, so only the third open is checked.
        string output = Game.Play("deals.prefs", "specialDealPopupClick", "specialDealPopupClose", "specialDealPopupClick");
        Assert.Contains("+deal2\n", output.Substring(output.LastIndexOf("> specialDealPopupClick"))); // its timers over, stage 1's close moves on
        Assert.Contains("+specialDealPopUpLabel[0]", Game.Paid("deals.prefs", "Deal1Click"));
        // Paying for the first deal sets starterpackBrought and adds its 6,000,000 coins to a
        // score of 0.
        Assert.Equal(1, PlayerPrefs.GetInt("starterpackBrought"));
        Assert.Equal("6000000", Game.S("gamescore"));
        string starter = Game.Play("deals.prefs", "specialDealPopupClick");
        // With the starter pack bought, only its other half (deal22normal) is offered, not
        // deal21normal.
        Assert.Contains("+deal22normal", starter);
        Assert.DoesNotContain("+deal21normal", starter);
        // Marking the best deal bought moves the popup on to deal3.
        Game.Set("bestdealBrought", 1);
        string both = Game.Play("deals.prefs", "specialDealPopupClick");
        Assert.Contains("+deal3\n", both);
        Assert.Contains("+deal32", both);
        // Once the auto clicker is also bought, the popup moves on to deal4.
        Game.Set("autoclickerlifeonce", 1);
        Assert.Contains("+deal4\n", Game.Play("deals.prefs", "specialDealPopupClick"));
    }

    [Fact]
    public void MissionIsDoneByTapsAndSkipsThenClaimedForItsRewardAndTheNextWaits()
    {
        // A score of 100,000 sets the skip price shown below: 150% of it is $150K.
        Save("missions.prefs", "100000", "gamelevel", 2);
        string output = Game.Play("missions.prefs", "wait", "21", "missionsClick", "missions1skipbuttonclick");
        Assert.Contains("missionmissionLabel: \"Mission 1\"", output);
        Assert.Contains("missionLabel[0]: \"Click 100 times in\\n2 minutes\"", output);
        Assert.Contains("missionPriceLabel[0]: \"Skip for\\n$ 150K\"", output);
        Assert.Contains("+storePopUp", output); // a skip costs 150% of the score when the missions opened
        // With 1,000,000 coins, the second run can pay for skips.
        Game.Set("gamescore", "1000000");
        // 101 taps finish the tap task; tasks 2 and 3 are skipped; the claim comes after the popup
        // closes and a wait.
        output = Game.Play("missions.prefs", new[] { "wait", "21", "ReviewPopupNotSureClick" }.Then(Game.Taps(101)).Then("wait", "2", "missionsClick",
            "missions2skipbuttonclick", "missions3skipbuttonclick", "missionsClose", "wait", "4", "missionsclaimReward", "wait", "2", "missionsClick"));
        Assert.Contains("missionPopupLabel: \"Click 100 times in 2 minutes\"", output);
        Assert.Contains("missionrewardLabel: \"you finished mission 1\"", output);
        // Only mission 1 is marked complete after its reward is claimed.
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1"));
        Assert.Equal("840121", Game.S("gamescore"));
        // The last opening of the missions shows the wait object rather than a new mission.
        Assert.Contains("+missionWaitObject", output.Substring(output.LastIndexOf("> missionsClick")));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void FinishedMissionsAreClaimedOneAtATimeInOrder()
    {
        // Mission 1 and mission 2 both have all three tasks done before the first claim.
        Save("order.prefs", "1000", "gamelevel", 2, "rewardfirsttime", 1);
        foreach (int m in new[] { 1, 2 })
            for (int t = 1; t <= 3; t++) PlayerPrefs.SetInt("completedmission" + m + "task" + t, 1);
        PlayerPrefs.Save();
        // A single claim settles mission 1 only.
        string output = Game.Play("order.prefs", "missionsclaimReward", "wait", "2");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission1"));
        // Mission 2's tasks are done, but it stays unclaimed until its own claim.
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission2"));
        Assert.Equal("1200", Game.S("gamescore")); // mission 1 pays 20%
        Assert.Contains("missionrewardLabel: \"you finished mission 2\"", output); // the next finished one opens
        Game.Play("order.prefs", "missionsclaimReward");
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission2"));
        // Mission 2 pays 10% of 1200, which is 120.
        Assert.Equal("1320", Game.S("gamescore")); // mission 2 pays 10%
        Game.Set("missionNexttimerbuffer", 0); // the wait for the next mission is over
        Assert.Contains("missionmissionLabel: \"Mission 3\"", Game.Play("order.prefs", "wait", "2", "missionsClick"));
    }

    [Fact]
    public void TapChallengeCountsOnlyWithinItsTimeAndATooSlowTryStartsAgain()
    {
        // Missions 1 to 45 are saved as complete, with each of their three tasks: 180 key pairs.
        // This makes mission 46 the current one.
        Save("challenge.prefs", "0", new object[] { "gamelevel", 2, "rewardfirsttime", 1 }.Concat(Enumerable.Range(1, 45)
            .SelectMany(m => new[] { "", "task1", "task2", "task3" }.SelectMany(t => new object[] { "completedmission" + m + t, 1 }))).ToArray());
        // The first tap starts the challenge; 61 seconds pass before the 100 taps, so they fall
        // outside the 60-second limit.
        Game.Play("challenge.prefs", new[] { "wait", "21", "tap", "wait", "61" }.Then(Game.Taps(100)).Then("wait", "2"));
        Assert.Equal(0, PlayerPrefs.GetInt("completedmission46task2")); // 100 taps after 60 s
        // The late 100 taps do not count; the 101 taps after them finish the task.
        var slowThenQuick = new[] { "tap", "wait", "61" }.Then(Game.Taps(100)).Then("wait", "2").Then(Game.Taps(101)); // 100 taps, then 100 more
        string output = Game.Play("challenge.prefs", new[] { "wait", "21", "ReviewPopupNotSureClick" }.Then(slowThenQuick).Then("wait", "2"));
        Assert.Equal(1, PlayerPrefs.GetInt("completedmission46task2"));
        // The completed136 key is also set once the task is done.
        Assert.Equal(1, PlayerPrefs.GetInt("completed136"));
        Assert.Contains("missionPopupLabel: \"Click 100 times in 60 seconds\"", output);
    }

    [Fact]
    public void PrestigeResetsProgressForTokensThatBuyALastingDiscount()
    {
        // A fresh new player starts with no prestige and no restart recorded.
        Game.Fresh("prestige.prefs", Game.NewPlayer);
        Assert.Equal(0, PlayerPrefs.GetInt("prestigelevel")); // a new player has not prestiged
        Assert.Equal(0, PlayerPrefs.GetInt("firstRestart"));
        // Score and tutorial flags are set directly, so the prestige popup can be reached without
        // playing.
        Game.Set("gamescore", "2000000000000", "didtutorialfinish", 1, "tutorialHand", 1);
        string output = Game.Play("prestige.prefs", "promtAtBongPopup", "restart35Click", "ResetYesClick", "resetgamepopUpClose",
            "PersitageClick", "GoodRelationshipWithTheGangs", "BongMenuYesClick");
        Assert.Contains("+restartGameActive[34]", output);
        // 5 tokens from a 2,000,000,000,000 score with restart button 35.
        Assert.Contains("BongsEarnedLabel: \"5\"", output);
        Assert.Contains("territoriesPrice[0]: \"760\"", output);
        // The score after the reset can be any one of four amounts, so each is accepted.
        Assert.Contains(Game.S("gamescore"), new[] { "300000000000", "400000000000", "500000000000", "600000000000" });
        Assert.Equal(1, PlayerPrefs.GetInt("prestigelevel"));
        // The bought track keeps its 5 in bongPercentageValue4.
        Assert.Equal(5, PlayerPrefs.GetInt("bongPercentageValue4"));
        Assert.DoesNotContain("Exception", output);
        // The next prestige resets the prices again with the discount kept.
        Game.Set("gamescore", "2000000000000000");
        // This second reset uses restart button 20 at a higher score.
        output = Game.Play("prestige.prefs", "promtAtBongPopup", "restart20Click", "ResetYesClick");
        // The first territory price stays at the discounted 760 after this reset.
        Assert.Equal("760", PlayerPrefs.GetString("territoriesPrice0"));
        Assert.Equal(2, PlayerPrefs.GetInt("prestigelevel"));
        // The token total reaches 15 after the two prestiges.
        Assert.Equal(15, PlayerPrefs.GetInt("totalbongs"));
    }

    [Fact]
    public void PrestigeTrackAddsItsTapBonusAndOpensOnlyWhenAffordableAndBelowTheTopLevel()
    {
        // Track 2 is already at level 4, and the price of track 1 is 5 tokens while the player
        // holds none.
        Save("track.prefs", "0", "bongBarValue0", 1, "bongPriceValue1", 5, "bongBarValue2", 4, "tatalreput", "200");
        string output = Game.Play("track.prefs", "tap", "PersitageClick", "BudFarmersClub", "WeedLegalization", "BongMenuYesClick");
        Assert.Equal("210", Game.S("gamescore")); // 200 per tap + 5%
        Assert.DoesNotContain("+bongmenupopup", output); // 0 tokens for a price of 5, and track 2 at level 4
        // Neither menu opened, so neither track's level changes.
        Assert.Equal(0, PlayerPrefs.GetInt("bongBarValue1"));
        Assert.Equal(4, PlayerPrefs.GetInt("bongBarValue2"));
    }

    [Fact]
    public void RestartYesResetsTheSaveOnceAndResetWipesItAndQuits()
    {
        // Button 3 and then button 35 are pressed; button 35's Yes is pressed twice.
        Save("reset.prefs", "2000000000000", "gamelevel", 3, "territoriesLevel0", "4");
        string output = Game.Play("reset.prefs", "restart3Click", "ResetYesClick", "promtAtBongPopup", "restart35Click", "ResetYesClick",
            "ResetYesClick");
        Assert.Equal(1, PlayerPrefs.GetInt("restartYes3Click")); // button 3 has no payout: its flag stays pending
        // The second Yes raises button 35's counter to 2.
        Assert.Equal(2, PlayerPrefs.GetInt("restartYes35Click"));
        Assert.Equal(5, PlayerPrefs.GetInt("totalbongs")); // paid once for two Yes presses
        Assert.Equal("0", PlayerPrefs.GetString("territoriesLevel0"));
        // The reset sets the game level back to 1 and territory 0's level back to "0".
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        Assert.Contains("+resetgamepopUp", output);
        // Pressing No clears button 3's pending flag.
        Game.Play("reset.prefs", "ResetNoClick");
        Assert.Equal(0, PlayerPrefs.GetInt("restartYes3Click"));
        // The reset action ends the session.
        Assert.Contains("(the game quit)", Game.Play("reset.prefs", "reset"));
        // The next session starts as a new player, with the channel-name popup and no tokens.
        Assert.Contains("+ChannelnamePopUp", Game.Play("reset.prefs"));
        Assert.Equal(0, PlayerPrefs.GetInt("totalbongs"));
    }
}
