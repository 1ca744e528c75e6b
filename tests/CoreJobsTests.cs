// Launch, taps, income, levels, territories, reviews, staff, operations and renaming, each run through the host
// as a player would, then the rules their results rest on.
using System;
using System.Linq;
using System.Numerics;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests run presses through the host, or call GameManager methods directly, using reflection where
/// only the method name is at hand.
/// </summary>
public class CoreJobsTests
{
    // A continued save: the skipped-tutorial player's save (Game.Skipped) with the given keys changed, then the actions.
    static string Continued(string save, string[] keys, params string[] actions)
    {
        // tutorialHand is set after the caller's keys, so it is 1 whatever they hold; the returned
        // output is that of the second start.
        Game.Fresh(save, Game.Skipped);
        Game.Set(keys);
        Game.Set("tutorialHand", 1);
        return Game.Play(save, actions);
    }

    /// <summary>
    /// Index i matches territoriesPrice, territoriesLevel and territoriesBenifit i, and each name
    /// plus 'Click' must be a public GameManager method. A wrong name gives null from GetMethod,
    /// and the Invoke then throws.
    /// </summary>
    static readonly string[] Cities =
    {
        "MoscowRussia", "SanJoseCostaRica", "LondonUnitedKingdom", "HavanaCuba", "AthensGreece", "TokyoJapan",
        "SanFranciscoUSA", "VancouverCanada", "KingstonJamaica", "DublinIreland", "BronxNewYork", "NewDelhiIndia",
        "BerlinGermany", "BaliIndonesia", "ChristianiaDenmark", "TarijaBolivia", "HelsinkiFinland", "DhakaBangladesh",
        "RomeItaly", "TijuanaMexico", "KathmanduNepal", "KarachiPakistan", "GranadaSpain", "PhuketThailand",
        "CairoEgypt", "CavitePhillipines", "CaracasVenezuela", "TunisTunisia", "MogadishuSomalia", "TegucigalpaHonduras",
        "BeijingChina", "ManarguaNicaragua", "MumbaiIndia", "SanSalvadorElSalvador", "GuatemalaCityGuatemala",
        "ColoradoUSA", "PanamaCityPanama", "LilongweMalawi", "BogotaColombia"
    };

    [Fact]
    public void LaunchSeedsAFreshSaveAndAnEmptyChannelNameIsRefused()
    {
        // The first OK comes with an empty name and must leave the popup open; only the second,
        // with Joe, closes it.
        string output = Game.Fresh("core1.prefs", "type", "playerNameLabel", "", "playerNameOkayClick", "type", "playerNameLabel", "Joe", "playerNameOkayClick");
        Assert.Contains("gameScoreLabel: \"$ 0\"", output);
        Assert.Contains("gameLevelLabel: \"1\"", output);
        // A fresh save starts game prices at 800 and reputation prices at 400.
        Assert.Contains("territoriesPrice[0]: \"800\"", output);
        Assert.Contains("reputationPrice[0]: \"400\"", output);
        Assert.Contains("+ChannelnamePopUp", output);
        int empty = output.IndexOf("> playerNameOkayClick"), named = output.LastIndexOf("> playerNameOkayClick");
        Assert.DoesNotContain("-ChannelnamePopUp", output.Substring(empty, named - empty));
        Assert.Contains("-ChannelnamePopUp", output.Substring(named));
        Assert.Equal("Joe", Game.S("playername"));
        Assert.Equal("0", Game.S("gamescore"));
        Assert.Equal("200", Game.S("territoriesBenifit5"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void TapsEarnThePerTapValueOnAContinuedSave()
    {
        // Each tap adds 1 to score, FBIscore and levelindicate: 100 becomes 103, and the other two
        // become 3.
        string output = Continued("core2.prefs", new[] { "gamescore", "100", "FBIscore", "0", "levelindicate", "0" }, "tap", "tap", "tap");
        Assert.Contains("gameScoreLabel: \"$ 103\"", output);
        Assert.Equal("3", Game.S("FBIscore"));
        Assert.Equal("3", Game.S("levelindicate"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void TimeEarnsTheTerritoriesIncomeEachSecondOnAContinuedSave()
    {
        // Three seconds at 5 a second make 15.
        string output = Continued("core3.prefs", new[] { "gamescore", "0", "territorytotal", "5" }, "wait", "3");
        Assert.Contains("territoryLabel: \"$ 5 / Sec\"", output);
        Assert.Equal("15", Game.S("gamescore"));
        Assert.Equal("15", Game.Label(output, "totalterritoryLabel"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void ProgressPastABandRaisesTheLevelAndTheGiftIsClaimed()
    {
        // A levelindicate of 6,000 is past the first band, which 4,999 does not reach; the
        // 7-second wait gives the gift time to show.
        string output = Continued("core4.prefs", new[] { "levelindicate", "6000" }, "wait", "7", "ClaimRewardClick");
        Assert.Contains("+ClaimGift", output);
        Assert.Contains("gameLevelLabel: \"2\"", output);
        Assert.Contains("-ClaimGift", output.Substring(output.IndexOf("> ClaimRewardClick")));
        Assert.Equal(2, PlayerPrefs.GetInt("gamelevel"));
        // Claiming the level-2 gift unlocks the first prop.
        Assert.Equal(1, PlayerPrefs.GetInt("tempCustBtn0"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void BuyingGamesDoublesTheirPriceAndAddsIncomeAndTooLittleMoneyOpensTheStore()
    {
        // From 9,000: Moscow at 800, then at 1,600, then San Jose at 4,000 leave 2,600. That is
        // short of London's 16,000, so the store opens instead.
        string output = Continued("core5.prefs", new[] { "gamescore", "9000" },
            "TeritoryClick", "MoscowRussiaClick", "MoscowRussiaClick", "SanJoseCostaRicaClick", "LondonUnitedKingdomClick");
        Assert.Equal("3200", Game.S("territoriesPrice0"));
        Assert.Equal("2", Game.S("territoriesLevel0"));
        Assert.Equal("8000", Game.S("territoriesPrice1"));
        Assert.Contains("territoryLabel: \"$ 5 / Sec\"", output);
        Assert.Equal("16000", Game.S("territoriesPrice2"));
        Assert.Equal("0", Game.S("territoriesLevel2"));
        Assert.Contains("+storePopUp", output.Substring(output.IndexOf("> LondonUnitedKingdomClick")));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void ReleasedGameGetsReviewsWithStarsAndALikePaysABonus()
    {
        // The comment button of an unowned game opens nothing. After buying Moscow, a game called
        // Zed is made through six pages, and the 31-second wait lets reviews arrive.
        string output = Continued("core6.prefs", new[] { "gamescore", "900" }, "LondonUnitedKingdomCommentClick",
            "TeritoryClick", "MoscowRussiaClick", "type", "newGamePopupTitleLabelUIn[0]", "Zed", "newGamePopupPage0NextClick",
            "newGamePopupPage1NextClick", "newGamePopupPage2NextClick", "newGamePopupPage3NextClick", "newGamePopupPage4NextClick",
            "newGamePopupPage5NextClick", "wait", "31", "MoscowRussiaCommentClick", "ReviewClick", "commentLike0Click");
        Assert.DoesNotContain("+territoryCommentPopUP", output.Substring(0, output.IndexOf("> TeritoryClick")));
        Assert.Contains("+TerritoryNotifyObjects[0]", output);
        Assert.Contains("+CommentPopUpactiveTabs[0]", output);
        Assert.Contains(Game.Manager.commentPlayerDescEnglish, text => output.Contains("commentDescLabel[0]: \"" + text + "\""));
        Assert.Contains("+Comment0Stars[0]", output);
        Assert.Contains("-CommentPopUpactiveTabs[0]", output.Substring(output.IndexOf("> commentLike0Click")));
        int like = output.IndexOf("> commentLike0Click");
        // The score labels before and after the like are stripped of '$ ' and commas and compared
        // as BigIntegers.
        var before = BigInteger.Parse(Game.Label(output.Substring(0, like), "gameScoreLabel").Substring(2).Replace(",", ""));
        Assert.InRange(BigInteger.Parse(Game.Label(output.Substring(like), "gameScoreLabel").Substring(2).Replace(",", "")) - before, 2, 101); // the like pays twice, 1..50 each
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void StaffRaiseThePerTapValueUnlockTheNextTierAndTheCharacterWalksIn()
    {
        // The first JunkieClick comes before any Student and must bring no walk-in.
        string output = Continued("core7.prefs", new[] { "gamescore", "5000000" },
            "ReputationClick", "JunkieClick", "StudentClick", "StudentClick", "JunkieClick", "charactermovementClose", "wait", "1", "tap");
        Assert.DoesNotContain("+charactermovement\n", output.Substring(0, output.IndexOf("> StudentClick")));
        Assert.Equal(1, PlayerPrefs.GetInt("reputationlock1"));
        Assert.Contains("+AllGameCharacters[1]", output);
        Assert.Contains("+charactermovement\n", output);
        Assert.Contains("+AllGameCharactersChildObject[1]", output.Substring(output.IndexOf("> charactermovementClose")));
        Assert.Equal("10", Game.S("tatalreput"));
        Assert.Contains("terrotoryLabel: \"$ 10\"", output);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void OperationsRaiseTheFarmsRateAndCapacityAndTooLittleMoneyOpensTheStore()
    {
        string output = Continued("core8.prefs", new[] { "gamescore", "200000" },
            "OperationsClick", "SmallApartmentWhiteWidowClick", "SmallApartmentWhiteWidowClick", "LodgeBlueCheeseClick", "PalaceBhangClick");
        // Two White Widow buys leave its price at 52,800 and its level at 2; Palace costs more
        // than the money left.
        Assert.Equal("52800", Game.S("operationsPrice4"));
        Assert.Equal("2", Game.S("operationsLevel4"));
        Assert.Equal("196060", Game.S("totalhrs"));
        Assert.Equal("480100", Game.S("totalcapacity"));
        Assert.Contains("+storePopUp", output.Substring(output.IndexOf("> PalaceBhangClick")));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void StaffAreRenamedAndAnEmptyNameKeepsTheOldOne()
    {
        string output = Continued("core9.prefs", new string[0], "ReputationClick",
            "employeeInfoEdit2Click", "type", "reputationPpoUpNames[1]", "Bob", "employeeInfoEdit2Close",
            "employeeInfoEdit3Click", "type", "reputationPpoUpNames[2]", "Cy", "employeeInfoEdit3Close",
            "employeeInfoEdit2Click", "type", "reputationPpoUpNames[1]", "", "employeeInfoEdit2Close");
        // The empty third rename leaves Bob in place.
        Assert.Equal("Bob", Game.S("employeeinfoname1"));
        Assert.Equal("Cy", Game.S("employeeinfoname2"));
        Assert.Equal("Bob", Game.Label(output, "reputationMainNames[1]"));
        Assert.Contains("-employeeInfoPopup", output);
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void AContinuedSaveShowsItsProgressFounderAndSettingsAndItsThirdLaunchAsksForAReview()
    {
        // Continued makes this the second start: settings off, staff bought (six Junkie buys,
        // completing that tier, then LocalHippy), and the level gift claimed. The review popup
        // must wait for the third start.
        string second = Continued("corestart.prefs", new[] { "gamescore", "5000000", "levelindicate", "6000" },
            new[] { "RankingClick", "SoundOff", "MusicOff", "StoreClose", "ReputationClick", "StudentClick", "StudentClick" }.Then(Enumerable.Repeat("JunkieClick", 6).ToArray())
            .Then("LocalHippyClick", "charactermovementClose", "ReputationClose", "wait", "12", "ClaimRewardClick"));
        Assert.DoesNotContain("+reviewPopUp\n", second);
        string third = Game.Play("corestart.prefs", "RankingClick", "StoreClose", "ReputationClick", "employeeInfoEdit1Click",
            "type", "reputationPpoUpNames[0]", "Max", "employeeInfoEdit1Close", "wait", "12");
        // The third start's trace before its first press shows the saved state.
        string start = third.Substring(0, third.IndexOf("> RankingClick"));
        Assert.Equal("2", Game.Label(start, "gameLevelLabel"));
        Assert.All(new[] { "+AllGameCharacters[1]", "+AllGameCharacters[2]", "+activateobjects[0]", "+BGS[0]", "-BgAudio" }, seen => Assert.Contains(seen + "\n", start));
        Assert.False(Game.Manager.mycameraAS.enabled);
        Assert.Contains("+Soundon\n", third);
        Assert.Contains("+Musicon\n", third);
        Assert.Equal("Max", Game.S("employeeinfoname0"));
        Assert.Contains("+reviewPopUp\n", third);
        Assert.DoesNotContain("Exception", second + third);
    }

    [Fact]
    public void AFreshSavesFirstPrestigeRunsTheOnceOnlyMissionCleanup()
    {
        // completedmission2task3 starts at 1 and must be 0 after the first prestige reset.
        Game.PastTutorial("corecleanup.prefs", "gamescore", "2000000000000", "tutorialHand", 1, "completedmission1", 1, "completedmission2task3", 1);
        string output = Game.Play("corecleanup.prefs", "promtAtBongPopup", "restart35Click", "ResetYesClick");
        Assert.Equal(0, Game.I("completedmission2task3"));
        Assert.DoesNotContain("Exception", output);
    }

    [Fact]
    public void MoneyIsShortenedToThreeDigitsAndASuffixAndSmallMoneyGetsACommaEachGroup()
    {
        Game.Fresh("corefmt.prefs");
        var gm = Game.Manager;
        // There are 39 suffixes (K, M, B, T, aa to az, ba to bi), one per three digits from 4 to
        // 120 digits.
        string[] suffixes = "K M B T".Split(' ').Concat(Enumerable.Range(0, 26).Select(i => "a" + (char)('a' + i)))
            .Concat(Enumerable.Range(0, 9).Select(i => "b" + (char)('a' + i))).ToArray();
        string digits = string.Concat(Enumerable.Repeat("1987654320", 13));
        for (int length = 4; length <= 120; length++)
        {
            string d = digits.Substring(0, length), s = suffixes[(length - 4) / 3];
            // Digits are cut, not rounded. Seven digits '1987654' give suffix index 1 and length %
            // 3 = 1, so '1.98M'; five give '19.87K'; six give '198K'.
            string expected = (length % 3) switch { 1 => d[0] + "." + d.Substring(1, 2), 2 => d.Substring(0, 2) + "." + d.Substring(2, 2), _ => d.Substring(0, 3) };
            Assert.Equal(expected + s, gm.Calculations(d));
        }
        Assert.Equal("999", gm.Calculations("999"));
        // 121 digits is past the last suffix, so the number comes back unchanged.
        Assert.Equal(digits.Substring(0, 121), gm.Calculations(digits.Substring(0, 121)));
        // CalculationBelow adds commas only from 4 to 6 digits; 3 and 7 digits come back as given.
        Assert.Equal("1,998", gm.CalculationBelow("1998"));
        Assert.Equal("19,987", gm.CalculationBelow("19987"));
        Assert.Equal("199,876", gm.CalculationBelow("199876"));
        Assert.Equal("999", gm.CalculationBelow("999"));
        Assert.Equal("1998765", gm.CalculationBelow("1998765"));
    }

    [Fact]
    public void EachGameCostsItsPriceThenDoublesAndAddsItsOwnBenefitToTheIncome()
    {
        Continued("coreprices.prefs", new string[0]);
        var gm = Game.Manager;
        // The score is set to exactly each price, so the purchase must spend all of it.
        // territorytotal grows game by game, each game adding its own benefit.
        for (int i = 0; i < Cities.Length; i++)
        {
            string price = Game.S("territoriesPrice" + i), benefit = Game.S("territoriesBenifit" + i), total = Game.S("territorytotal");
            PlayerPrefs.SetString("gamescore", price);
            typeof(GameManager).GetMethod(Cities[i] + "Click").Invoke(gm, null);
            Assert.True("0" == Game.S("gamescore"), Cities[i]);
            Assert.Equal((BigInteger.Parse(price) * 2).ToString(), Game.S("territoriesPrice" + i));
            Assert.Equal("1", Game.S("territoriesLevel" + i));
            Assert.Equal((BigInteger.Parse(total) + BigInteger.Parse(benefit)).ToString(), Game.S("territorytotal"));
        }
    }

    [Fact]
    public void ProgressInABandGivesItsLevelSkippingBandsMarksTheLowerLevelsAndBelowTheFirstBandNothing()
    {
        Continued("corelevels.prefs", new string[0]);
        // CommonlevelCalucation is private, so it is found with NonPublic | Instance.
        var level = typeof(GameManager).GetMethod("CommonlevelCalucation", BindingFlags.NonPublic | BindingFlags.Instance);
        PlayerPrefs.SetString("levelindicate", "4999");
        level.Invoke(Game.Manager, null);
        Assert.Equal(1, PlayerPrefs.GetInt("gamelevel"));
        // 140,000 jumps straight to level 4, empties levelindicate and marks the passed level's
        // flag currentlevel3.
        PlayerPrefs.SetString("levelindicate", "140000");
        level.Invoke(Game.Manager, null);
        Assert.Equal(4, PlayerPrefs.GetInt("gamelevel"));
        Assert.Equal("0", Game.S("levelindicate"));
        Assert.Equal(1, PlayerPrefs.GetInt("currentlevel3"));
        PlayerPrefs.SetString("levelindicate", "750000");
        level.Invoke(Game.Manager, null);
        Assert.Equal(5, PlayerPrefs.GetInt("gamelevel"));
    }

    [Fact]
    public void EachStaffTierIsLockedUntilThePreviousTierIsFullyBought()
    {
        Continued("coreunlock.prefs", new string[0]);
        var gm = Game.Manager;
        string[] tiers = ("Student Junkie LocalHippy Intern Runner Thruster DeliveryBoy Candyman Pusher Bagman SchwagDealer " +
            "StreetCornerSalesman EliteSalesman FriendlyStranger SmallTimeGrower EliteGrower Hustler Enterprenur Veteran WeedConnoisseur HighRoller " +
            "Professional MainstreamSeller DrugTrafficker DopePeddler FullTimeSupplier Kingpin DrugLord DrugBaron " +
            "EliteLieutenant Hitman WeedCartel EliteHustler SerialDopeEnterprenur DopeExtremist DrugMafia DopeBizMentor " +
            "DecoratedWeedVeteran WeedBoss").Split(' ').Select(n => n + "Click").ToArray();
        for (int k = 0; k + 1 < tiers.Length; k++)
        {
            // Sixty nines keep money from ever being the limit. The next tier must stay at 0 until
            // six buys of the current one, and then it can be bought.
            PlayerPrefs.SetString("gamescore", new string('9', 60));
            typeof(GameManager).GetMethod(tiers[k + 1]).Invoke(gm, null);
            // The preference checked is keyed by the method name itself, 'Click' included.
            Assert.True(0 == PlayerPrefs.GetInt(tiers[k + 1]), tiers[k + 1] + " bought before " + tiers[k]);
            for (int n = 0; n < 6; n++) typeof(GameManager).GetMethod(tiers[k]).Invoke(gm, null);
            typeof(GameManager).GetMethod(tiers[k + 1]).Invoke(gm, null);
            Assert.True(1 == PlayerPrefs.GetInt(tiers[k + 1]), tiers[k + 1] + " still locked after " + tiers[k]);
        }
    }
}
