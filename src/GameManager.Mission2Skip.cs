/*
 * Lets the player pay to skip task 2 of the earliest unfinished mission. The button handler scans
 * missions in order using PlayerPrefs flags and passes the first match to skipMission2Task. The
 * skip deducts the stored cost from the stored score, refreshes the label and marks the task done.
 * It shows that mission's popup only when every earlier mission is complete.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Entry i is the popup text for mission i + 1, and the array's length caps which missions the
	/// button scans.
	/// </summary>
	private static readonly string[] mission2SkipPopupTexts = new string[]
	{
		"Upgrade New game #1 \nby 1 more level",
		"Upgrade Operations by \n$3500 Capacity",
		"Upgrade New game #1\nto Version 2.0",
		"Click 100 times in \n120 seconds",
		"Upgrade New game #6 \nby 2 more levels",
		"Get 90K from \"Income From \nDownloads\" at once",
		"Patience ! No Clicks \nfor 20 seconds",
		"Upgrade New game #8 \nby 3 more levels",
		"Hire a Junior Artist",
		"Upgrade Furniture & \nFixtures by 2 more levels",
		"Upgrade New game #14 \nby 1 more level",
		"Watch an Ad for Reward",
		"Click 60 times in 30 seconds",
		"Upgrade New game #16 \nby 3 more levels",
		"Upgrade New game #15 \nby 3 more levels",
		"Get $20aa",
		"Upgrade Income From \nDownloads capacity to $800aa",
		"Upgrade Sound Recording \nEquippment by 1 more level",
		"Upgrade New game #20 \nby 3 more levels",
		"Upgrade New game #21 \nby 3 more levels",
		"Upgrade New game #22 \nby 3 more levels",
		"Upgrade Studio Maintenance \nby 2 more levels",
		"Hire Live Production",
		"Upgrade New game #25 \nby 3 more levels",
		"Upgrade Regional TV Ads \nby 2 more levels",
		"Get $10ad",
		"Get $1ad from Income \nFrom Downloads at once",
		"Upgrade Game Writer to\nlevel 3",
		"Hire Operations Manager",
		"Upgrade New game #26 \nby 1 more level",
		"Click 280 times in 60 seconds",
		"Hire Data Scientist",
		"Hire Account Manager",
		"Hire Business Development",
		"Update Endorsements Youtube \nCelebrity by 3 more levels",
		"Upgrade Celebrity Brand \nAmbassador by 1 more level",
		"Hire CEO",
		"Upgrade Fiber Optics Internet \nby 3 more levels",
		"Upgrade New game #28 \nby 3 more levels",
		"Upgrade New game #31 \nby 3 more levels",
		"Patience, no clicks \nfor 30 seconds",
		"Upgrade New game #33 \nby 3 more levels",
		"Upgrade Store Intel \nSubscription by 3 more levels",
		"Hire Network Architect",
		"Get 2aj",
		"Click 100 times in 60 seconds",
		"Hire Guard 1",
		"Click 50 times in 80 seconds",
		"Upgrade New game #37 \nby 3 more levels",
		"Upgrade Keyword Rank Boost \nby 3 more levels",
		"Patience, no clicks for \n30 seconds"
	};

	public void missions2skipbuttonclick() {
		// Mission numbers start at 1 to match the key names; if none match, nothing is skipped but
		// commonMissions still runs.
		for (int mission = 1; mission <= mission2SkipPopupTexts.Length; mission++)
		{
			if (PlayerPrefs.GetInt("completedmission" + mission + "task2") == 0 && PlayerPrefs.GetInt("completedmission" + mission) == 0)
			{
				skipMission2Task(mission);
				break;
			}
		}
		commonMissions();
	}

	private void skipMission2Task(int mission)
	{
		// Both values are stored as decimal strings so they can exceed long; a missing or
		// non-numeric key makes BigInteger.Parse throw.
		BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
		BigInteger cost = BigInteger.Parse(PlayerPrefs.GetString("missionrewardtext2"));
		// If the score can't cover the cost, only the store popup opens and no flag changes.
		if (score < cost)
		{
			storePopUp.SetActive(true);
			return;
		}
		mynumber = score - cost;
		PlayerPrefs.SetString("gamescore", mynumber.ToString());
		// Strings of six characters or fewer, such as 999999, go through CalculationBelow; longer
		// ones go through Calculations.
		if (PlayerPrefs.GetString("gamescore").Length <= 6)
		{
			gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
		}
		else
		{
			gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
		}
		// Each mission owns every third slot: mission 1 maps to completed1, mission 2 to
		// completed4 and mission 3 to completed7.
		string completedKey = "completed" + (mission * 3 - 2);
		if (PlayerPrefs.GetInt(completedKey) != 0)
		{
			return;
		}
		PlayerPrefs.SetInt("completedmission" + mission + "task2", 1);
		if (PlayerPrefs.GetInt("completedmission" + mission) == 0 && previousMissionsCompleted(mission))
		{
			missionPopup.SetActive(true);
			missionPopupLabel.text = mission2SkipPopupTexts[mission - 1];
			StartCoroutine(missionPopupClose(3));
		}
		PlayerPrefs.SetInt(completedKey, 1);
	}

	/// <summary>
	/// Checks that missions 1 through mission - 1 are all flagged exactly 1; for mission 1 the loop
	/// never runs, so the result is true.
	/// </summary>
	private static bool previousMissionsCompleted(int mission)
	{
		for (int previous = mission - 1; previous >= 1; previous--)
		{
			if (PlayerPrefs.GetInt("completedmission" + previous) != 1)
			{
				return false;
			}
		}
		return true;
	}
}
