using System.Collections;
using System.Collections.Generic;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Reviewer names and review texts drawn for the city review lists (GameManager.Reviews*.cs). The
    /// index of the text gives the stars in bands of 35, so the texts run from the one-star band
    /// (0-34) to the five-star band (140-174).
    /// </summary>
    public string[] commentPlayerNames =
    {
        "Alex", "Sam", "Maria", "John", "Priya", "Chen", "Liam", "Emma", "Noah", "Olivia", "Lucas", "Sofia",
        "Omar", "Aisha", "Mateo", "Yuki", "Ivan", "Anna", "Kofi", "Lena", "Diego", "Mia", "Raj", "Sara", "Tom",
        "Nina", "Leo", "Zara", "Ben", "Eva", "Hugo", "Ada"
    };

    public string[] commentPlayerDescEnglish =
    {
        // 1 star
        "Crashes every time I open it.", "Boring after five minutes.", "Total waste of money.",
        "The controls are awful.", "Worst game I played this year.", "Full of bugs.",
        "Uninstalled right away.", "Nothing works as promised.", "The story makes no sense.",
        "Way too many ads.", "Graphics look broken.", "It froze my phone.", "Pay to win, nothing else.",
        "Lost all my progress.", "Not fun at all.", "The sound is terrible.", "Laggy and slow.",
        "Do not buy this.", "A cheap copy of better games.", "The tutorial is useless.",
        "The menus are a mess.", "Too hard to even start.", "The levels never load.", "Feels unfinished.",
        "I want my time back.", "The characters are lifeless.", "Same level over and over.",
        "Drains my battery, zero fun.", "Support never answered me.", "The update ruined it.",
        "Can't get past the first screen.", "Ugly and confusing.", "The music hurt my ears.",
        "The save system is broken.", "Zero stars if I could.",
        // 2 stars
        "Good ideas, poor execution.", "Gets repetitive fast.", "Too many loading screens.",
        "Not worth the full price.", "The controls need work.", "Fun for a day, then dull.",
        "The story is weak.", "Needs a lot more polish.", "Ads ruin the flow.", "Crashes now and then.",
        "The graphics are dated.", "Could be good with fixes.", "The grind is too much.",
        "Difficulty is all over the place.", "The menus are slow.", "Not much content.",
        "The music gets annoying.", "Expected more from this studio.", "Some levels are unfair.",
        "The camera is hard to use.", "The frame rate drops a lot.", "The characters feel flat.",
        "Short and forgettable.", "A few bugs spoil it.", "The balance is off.", "Too easy to be fun.",
        "The ending was a letdown.", "Multiplayer barely works.", "The dialogue is clumsy.",
        "Nice art, bad gameplay.", "Hard to recommend.", "Feels rushed.", "Okay idea, weak design.",
        "The sound effects are cheap.", "I got bored quickly.",
        // 3 stars
        "It's okay.", "Average but playable.", "Good for passing time.", "Nothing special, nothing bad.",
        "Decent, a few bugs.", "Fun in short bursts.", "Solid but not great.", "Worth it on sale.",
        "Nice graphics, simple gameplay.", "The story is fine.", "Could use more levels.",
        "Some parts fun, some boring.", "Middle of the road.", "The controls take getting used to.",
        "Fair price for what it is.", "Not bad for a first try.", "Mixed feelings about it.",
        "A bit short but fine.", "Good music, average levels.", "Playable, needs updates.",
        "I liked some of the bosses.", "Fine for kids.", "A decent time killer.", "The art is nice.",
        "It grows on you.", "Okay story, okay gameplay.", "Looks better than it plays.", "Fun with friends.",
        "Average, but I finished it.", "Some good ideas here.", "Not my favourite, not bad.",
        "Will check the next update.", "Simple and clean.", "Three stars feels right.", "Has potential.",
        // 4 stars
        "Really fun game.", "Great graphics.", "I play it every day.", "Good story and nice music.",
        "Almost perfect.", "Fun and addictive.", "Well made, a few small bugs.", "Great value.",
        "Loved the characters.", "Smooth controls.", "Nice levels and puzzles.", "Would recommend.",
        "Better than I expected.", "Good fun with friends.", "Great soundtrack.", "Looks and plays well.",
        "Clever design.", "Kept me hooked for hours.", "A nice surprise.", "Good work by the studio.",
        "Cool art style.", "Just needs more levels.", "Easy to learn, fun to play.", "A strong story.",
        "The update made it much better.", "Very polished.", "Had a great time.", "A solid hit.",
        "Fun from start to end.", "Great for short sessions.", "The bosses are great.", "Nice pacing.",
        "Good replay value.", "I'm a fan now.", "Four stars, well deserved.",
        // 5 stars
        "Best game ever!", "A masterpiece!", "Absolutely loved it.", "Game of the year for me.",
        "Perfect in every way.", "Can't stop playing!", "Amazing story.", "Stunning graphics.",
        "Ten out of ten.", "A must play!", "This studio is the best.", "Brilliant gameplay.",
        "I bought it twice.", "Pure fun.", "Incredible soundtrack.", "Flawless.", "Worth every penny.",
        "My new favourite game.", "Wow, just wow.", "Beautiful from start to end.",
        "The best controls I've seen.", "Epic boss fights.", "Loved every level.", "An instant classic.",
        "Made my day.", "Highly recommended!", "So much content.", "Fun for everyone.",
        "Can't wait for the sequel.", "The ending made me cry.", "Amazing work, devs!", "Five stars, easy.",
        "Addictive and beautiful.", "Best purchase this year.", "Outstanding!"
    };

    // Touch-begin times of recent taps; Update drops those older than a second.
    List<float> taps = new List<float>();

    /// <summary>
    /// The per-tap counterpart of FuntimerExtra: recomputes the four bonuses a tap adds on top of
    /// tatalreput, each a percentage of tatalreput with integer division. They are prestige track 0
    /// (5% per bongBarValue0 level, as in FuntimerExtra's track 3), the prop bonus
    /// moneyperclickvalue, and the two-hour magic-ball and donut-match boosts at 25% each, the
    /// percentages commonlabelterrotriesvalues shows. The autoclicker ticks add the same bonuses
    /// through their own copies, which are set too.
    /// </summary>
    public void updateExtra()
    {
        int level = PlayerPrefs.GetInt("bongBarValue0");
        mytatalreputmumberone = percentOfTap(level >= 1 && level <= 4 ? 5 * level : 0);
        tempmynumber58 = percentOfTap(PlayerPrefs.GetInt("moneyperclickvalue"));
        tempmynumbertemptemp4 = percentOfTap(PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1 ? 25 : 0);
        tempmynumbertemptemp6 = percentOfTap(PlayerPrefs.GetInt("donutMatchmoneyperclicktwohours") == 1 ? 25 : 0);
        tempmynumberauto2 = tempmynumbertemptemp4;
        tempmynumber60 = tempmynumber58;
        tempmynumberauto4 = tempmynumbertemptemp6;
    }

    // 0 needs no parse, so nothing is read while no bonus is on. Example: tatalreput 199 at 5% gives 9.
    BigInteger percentOfTap(int percent)
    {
        return percent == 0 ? BigInteger.Zero : BigInteger.Divide(BigInteger.Parse(tatalreput) * percent, 100);
    }

    // The prop bonus tiers, one row per kind: the flag suffixes in rising order, the percent each
    // adds (the figure its label shows) and the level whose prop carries it.
    static readonly string[] propBonusKinds = { "moneyperclick", "moneypersecond", "operationPerHour", "operationCapacity" };
    static readonly string[] propBonusValueKeys = { "moneyperclickvalue", "moneypersecondvalue", "operationPerHourValue", "operationCapacityvalue" };
    static readonly string[][] propBonusTiers =
    {
        new[] { "fiveone", "five", "fifteen", "thirty", "thirtyfive", "fifty", "sixty" },
        new[] { "five", "fifteen", "thirty", "thirtyfive", "fifty", "fiftyfive", "sixty" },
        new[] { "five", "fifteen", "thirty", "fortyfive", "sixtyfive", "eightyfive" },
        new[] { "five", "fifteen", "thirty", "fifty", "sixtyfive" }
    };
    static readonly int[][] propBonusPercents =
    {
        new[] { 5, 10, 20, 35, 40, 55, 60 },
        new[] { 5, 15, 30, 35, 50, 55, 60 },
        new[] { 5, 15, 30, 45, 65, 85 },
        new[] { 5, 15, 30, 50, 65 }
    };
    static readonly int[][] propBonusLevels =
    {
        new[] { 2, 10, 18, 26, 34, 42, 50 },
        new[] { 4, 12, 20, 28, 36, 44, 52 },
        new[] { 6, 14, 22, 30, 46, 56 },
        new[] { 8, 16, 24, 38, 58 }
    };

    /// <summary>
    /// Applies the bonuses of the claimed props. For each kind only the highest claimed tier
    /// counts, as in the label tables: its "...plus..." flag is set and the others cleared, and its
    /// percent goes to the kind's value key, read by FuntimerExtra (per second), updateExtra (per
    /// tap) and the farm timer (per hour). The bonus fields are then recomputed; the labels pick the
    /// flags up on their next refresh.
    /// </summary>
    public void earthPropsBonusActivate()
    {
        for (int kind = 0; kind < propBonusKinds.Length; kind++)
        {
            int reached = -1;
            for (int tier = 0; tier < propBonusLevels[kind].Length; tier++)
            {
                if (PlayerPrefs.GetInt("currentlevel" + propBonusLevels[kind][tier]) == 1)
                    reached = tier;
            }
            for (int tier = 0; tier < propBonusTiers[kind].Length; tier++)
            {
                PlayerPrefs.SetInt(propBonusKinds[kind] + "plus" + propBonusTiers[kind][tier], tier == reached ? 1 : 0);
            }
            PlayerPrefs.SetInt(propBonusValueKeys[kind], reached < 0 ? 0 : propBonusPercents[kind][reached]);
        }
        FuntimerExtra();
        updateExtra();
    }

    // Staff prices at their starting level, the values resetGame writes.
    static readonly string[] reputationBasePrices =
    {
        "400", "6280", "136000", "2720000", "54400000", "1080000000", "21600000000", "432000000000",
        "8640000000000", "172800000000000", "3450000000000000", "69000000000000000", "1380000000000000000",
        "27600000000000000000", "552000000000000000000", "11000000000000000000000", "220000000000000000000000",
        "4400000000000000000000000", "88000000000000000000000000", "1760000000000000000000000000",
        "35200000000000000000000000000", "704000000000000000000000000000", "36000000000000000000000000000000",
        "40000000000000000000000000000000", "80000000000000000000000000000000",
        "120000000000000000000000000000000", "160000000000000000000000000000000",
        "900000000000000000000000000000000", "18000000000000000000000000000000000",
        "360000000000000000000000000000000000", "7200000000000000000000000000000000000",
        "144000000000000000000000000000000000000", "2880000000000000000000000000000000000000",
        "57600000000000000000000000000000000000000", "1150000000000000000000000000000000000000000",
        "23000000000000000000000000000000000000000000", "460000000000000000000000000000000000000000000",
        "9200000000000000000000000000000000000000000000", "184000000000000000000000000000000000000000000000"
    };

    /// <summary>
    /// Applies prestige track 5, a discount of bongPercentageValue5 percent on staff prices, the
    /// way tracks 4 and 6 rebuild the territory and operation prices. Staff still at their starting
    /// level (1 for the first tier, 0 for the others) get their base price less the discount; staff
    /// already hired keep their price until the next prestige resets them. Example: 6280 at 10%
    /// gives 6280 - 628 = 5652.
    /// </summary>
    void reputationPlayerperfs()
    {
        int percent = PlayerPrefs.GetInt("bongPercentageValue5");
        for (int i = 0; i < reputationBasePrices.Length; i++)
        {
            if (PlayerPrefs.GetString("reputationLevel" + i) == (i == 0 ? "1" : "0"))
            {
                BigInteger price = BigInteger.Parse(reputationBasePrices[i]);
                price -= BigInteger.Divide(price * percent, 100);
                PlayerPrefs.SetString("reputationPrice" + i, price.ToString());
                reputationPrice[i].text = Calculations(price.ToString());
            }
        }
    }

    // Task 1 and task 3 texts of missions 1 to 51, the ones their skip handlers show; task 2's are
    // mission2SkipPopupTexts.
    static readonly string[] missionTask1Texts =
    {
        "Click 100 times in\n2 minutes", "Patience, no clicks for \n30 seconds",
        "Upgrade Operations speed \nto $ 10K / Hr", "Upgrade New game #2 \nto Version 1.5",
        "Upgrade New game #3 \nto Version 1.5", "Get 250K", "Upgrade New game #8 \nby 2 more levels",
        "Upgrade New game #10 \nby 2 more levels", "Upgrade New game #11 \nby 2 more levels", "Get $50B",
        "Upgrade New game #11 \nby 3 more levels", "Get $5aa", "Give us Suggestions /\nFeedback from Settings",
        "Collect $ 10T from Income \nFrom Downloads", "Get Facebook Marketing", "Click 240 times in 2 minutes",
        "Upgrade New game #18 by 3\nmore levels", "Collect $200aa from Income \nFrom Downloads at once",
        "Upgrade Game Designer \nto level 2", "Get $570ab", "Click 240 times in 2 minutes",
        "Get $10ab from Income From \nDownloads at once", "Click 180 times in 45 seconds", "Get $6ad",
        "Upgrade Burst Ad Campaigns \nby 2 more levels", "Upgrade New game #25 \nby 3 more levels",
        "Click 220 times in 2 minutes", "Upgrade Burst Ad Campaigns \nby 3 more levels",
        "Click 240 times in 60 seconds", "Get $50ad from Income \nFrom Downloads at once", "Get $10ae",
        "Click 600 times in 4 minutes", "Patience, No clicks \nfor 30 seconds", "Get 20af", "Get $250af",
        "Upgrade New game #28 \nby 3 more levels", "Upgrade New game #29 \nby 3 more levels",
        "Upgrade New game #29 \nby 3 more levels", "Hire Recreation Maintenance",
        "Upgrade Kitchen Cutlery \nImprovements by 1 more level", "Upgrade New game #32 \nby 3 more levels",
        "Hire Server 1", "Get 10ah", "Get 65ai", "Upgrade New game #36 \nby 3 more levels", "Hire Cashier",
        "Get 25aj", "Hire Cleaner", "Upgrade Back up Electricity \nSub by 3 more levels",
        "Hire Data Center Technician", "Upgrade New game #39 \nby 3 more levels"
    };
    static readonly string[] missionTask3Texts =
    {
        "Upgrade Operations speed \nto $ 2K / Hr", "Upgrade Hiring Manager \nto level 3",
        "Click 200 times in 4 minutes", "Upgrade Operations speed \nby $ 30K / Hr", "Hire SEO Specialist",
        "Click 100 times in \n120 seconds", "Upgrade New game #9 \nby 1 more level",
        "Upgrade Musical \nInstrument by 2 more levels", "Upgrade New game #12 \nby 1 more level",
        "Upgrade New game #13 \nby 3 more levels", "Upgrade Musician \nto level 2", "Hire Game SFX",
        "Upgrade New game #14 \nby 3 more levels", "Upgrade New game #15 \nby 3 more levels",
        "Upgrade New game #17 \nby 2 more levels", "Upgrade High End Computers \nby 2 more levels",
        "Hire Project Manager", "Click 180 times in 60 seconds", "Upgrade VR Equippments \nby 2 more levels",
        "Hire Senior Artist", "Hire Game Music Designer", "Upgrade New game #23 \nby 5 more levels",
        "Upgrade New game #24 \nby 1 level", "Hire Public Relations", "Click 200 times in 60 seconds",
        "Collect $100ac from Income \nFrom Downloads at once",
        "Upgrade Instagram Marketing \nby 2 more levels", "Upgrade Regional TV Ads \nby 3 more levels",
        "Update Endorsements Youtube \nCelebrity by 3 more levels", "Upgrade New game #25 \nby 3 more levels",
        "Update Endorsements Youtube \nCelebrity by 1 more level", "Hire User Acquisition Manager",
        "Collect $ 2af from Income \nFrom Downloads at once", "Click 320 times in 45 seconds",
        "Hire Brand Manager", "Hire Executive Producer", "Upgrade New game #27 \nby 3 more levels",
        "Upgrade New game #30 \nby 3 more levels", "Upgrade Celebrity Brand \nAmbassador by 3 more levels",
        "Hire Stress Reliever", "Upgrade Building Maintenance \nContract by 3 more levels", "Hire Chef",
        "Upgrade New game #34 \nby 3 more levels", "Upgrade New game #35 \nby 3 more levels",
        "Upgrade Data Safety Monitor \nby 3 more levels", "Upgrade New game #37 \nby 3 more levels",
        "Upgrade Employee Monitoring \nSubs by 3 more levels", "Upgrade New game #38 \nby 3 more levels",
        "Click 120 times in 100 seconds", "Upgrade New game #38 \nby 3 more levels", "Hire Guard 2"
    };

    /// <summary>
    /// Fills the missions panel with the first mission not yet claimed: its number, its three task
    /// texts, a tick on each task done and a skip button on each task still open. With every
    /// mission claimed the panel is left as it is (missionsClick shows the all-done popup then).
    /// </summary>
    void commonMissions()
    {
        for (int mission = 1; mission <= missionTask1Texts.Length; mission++)
        {
            if (PlayerPrefs.GetInt("completedmission" + mission) == 0)
            {
                missionmissionLabel.text = "Mission " + mission;
                string[] texts = { missionTask1Texts[mission - 1], mission2SkipPopupTexts[mission - 1], missionTask3Texts[mission - 1] };
                for (int task = 0; task < 3; task++)
                {
                    bool done = PlayerPrefs.GetInt("completedmission" + mission + "task" + (task + 1)) == 1;
                    missionLabel[task].text = texts[task];
                    missionCorrect[task].gameObject.SetActive(done);
                    missionSkipBtn[task].SetActive(!done);
                }
                return;
            }
        }
    }

    // Started once per save on reaching level 2 (OtherUpdate): a second later the popup that
    // introduces the missions icon shows; missioniconPopupClick closes it.
    IEnumerator missioniconfunction()
    {
        yield return new WaitForSeconds(1f);
        missioniconPopup.SetActive(true);
    }

    // Started after a claim: once the claimed popup has closed, the finished-mission check runs
    // again, which puts the reward view back and opens the next finished mission, if any, since a
    // claim pays only one mission.
    IEnumerator notifyPopupWaitTillOpenClose(float wait)
    {
        yield return new WaitForSeconds(wait);
        commonMissionsComplete();
    }

    // The tap challenges of missions 34, 46, 48 and 49, started by name from Update like
    // commonmissionone ... commonmissiontwentyeight (GameManager.MissionTasks.cs). The targets and texts are
    // those the skip handlers show for the same tasks.
    void commonmissionthirty()
    {
        tapMissionTick("commonmissionthirty", 14, 320, 45, 34, "task3", 101, "Click 320 times in 45 seconds");
    }

    void commonmissionthirtyone()
    {
        tapMissionTick("commonmissionthirtyone", 15, 100, 60, 46, "task2", 136, "Click 100 times in 60 seconds");
    }

    void commonmissionthirtytwo()
    {
        tapMissionTick("commonmissionthirtytwo", 16, 50, 80, 48, "task2", 142, "Click 50 times in 80 seconds");
    }

    void commonmissionthirtythree()
    {
        tapMissionTick("commonmissionthirtythree", 17, 120, 100, 49, "task3", 146, "Click 120 times in 100 seconds");
    }

    /// <summary>
    /// One tick of a tap challenge in the slot's missionsClickTimer: once touchonlycount reaches the
    /// target within the tick limit, the task is marked once under "completedN" and the repeat
    /// stops; reaching it later only stops the repeat, so the next tap starts a new try. The notice
    /// shows while the mission is the current one (all earlier missions claimed).
    /// </summary>
    void tapMissionTick(string method, int slot, int target, int limit, int mission, string task, int guard, string text)
    {
        missionsClickTimer[slot]++;
        if (touchonlycount >= target)
        {
            CancelInvoke(method);
            missionClickBool[slot] = false;
            if (missionsClickTimer[slot] <= limit && PlayerPrefs.GetInt("completed" + guard) == 0)
            {
                PlayerPrefs.SetInt("completedmission" + mission + task, 1);
                if (missionIsCurrent(mission))
                {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = text;
                    StartCoroutine(missionPopupClose(3));
                }
                PlayerPrefs.SetInt("completed" + guard, 1);
            }
        }
    }

    bool missionIsCurrent(int mission)
    {
        if (PlayerPrefs.GetInt("completedmission" + mission) != 0)
            return false;
        for (int i = 1; i < mission; i++)
        {
            if (PlayerPrefs.GetInt("completedmission" + i) != 1)
                return false;
        }
        return true;
    }
}
