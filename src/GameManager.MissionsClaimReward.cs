/*
 * Pays the reward for the first mission, in a fixed chain of 51, whose three tasks are done but
 * which has not yet been claimed, then refreshes the mission UI and restarts a countdown.
 * missionsclaimReward walks an else-if chain in which mission N qualifies only when its three task
 * flags are 1 and its claimed flag is 0, so a call pays at most one mission, lowest number first.
 * A paid mission raises the decimal score string kept under gamescore by 10 or 20 percent, redraws
 * the score label, and sets three skip prices to 150 percent of the new score. Some missions also
 * show a popup, reset ingamewaitTime or store target values under missiontocomplete keys, and
 * every paid mission then writes its claimed flag. The shared tail after the chain runs on every
 * call, whether or not anything was paid.
 */
using System;
using System.Numerics;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	
	/// <summary>
	/// Claims at most one mission per call. The chain tests missions 1 to 51 in order, and
	/// PlayerPrefs.GetInt returns 0 for a key that was never written, so a mission whose claimed
	/// flag is absent counts as unclaimed. If missions 2 and 3 both qualify, this call pays mission
	/// 2 and a later call pays mission 3, because the else-if stops at the first match.
	/// </summary>
	public void missionsclaimReward()
	{
		// Called before any mission test, so it runs on every call, including calls where no
		// branch matches and the score stays unchanged.
		commonCashMission();
		// All four clauses must hold. The last line of this branch stores completedmission1 as 1,
		// so this test fails on every later call and control falls through to mission 2. That flag
		// is what limits each reward to a single payment.
		if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
		{
			// Mission 1 pays a 20 percent bonus, computed with integers by multiplying before
			// dividing. With gamescore "1234", 1234 × 20 = 24680. Dividing first would lose more:
			// 1234 / 100 = 12, and 12 × 20 = 240 instead of 246. If the stored score is not a
			// decimal integer, BigInteger.Parse throws and nothing after this point in the method
			// runs.
			BigInteger bigInteger = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			// BigInteger.Divide truncates toward zero, so any fraction of the bonus is dropped:
			// 24680 / 100 = 246. Scores below 5 get no 20 percent bonus, because 4 × 20 = 80 and
			// 80 / 100 = 0.
			BigInteger bigInteger2 = BigInteger.Divide(bigInteger, BigInteger.Parse("100"));
			// Reads the stored score again and adds the bonus: 1234 + 246 = 1480. BigInteger does
			// not overflow, so the score can grow past the range of long as long as it stays a
			// decimal string.
			BigInteger value = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger2;
			// PlayerPrefs has no arbitrary-precision integer type, so the score is stored back as
			// a decimal string. Every later read in this branch parses this new value, which means
			// the label and the skip prices below include the bonus.
			PlayerPrefs.SetString("gamescore", value.ToString());
			// Chooses the formatter by the character count of the saved string. Up to six
			// characters goes to CalculationBelow, and seven or more goes to Calculations, so
			// 999999 takes the first path and 1000000 the second. A leading minus sign would also
			// count toward the length.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				// The label is rewritten because the stored score just changed. Without this
				// write, the label keeps its previous, pre-bonus text.
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				// Scores of seven or more digits go through Calculations, the same formatter used
				// for every skip price below whatever their length.
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price for the first slot is 150 percent of the post-bonus score, again
			// multiplied before dividing: 1480 × 150 = 222000.
			BigInteger bigInteger3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			// 222000 / 100 = 2220. An odd score truncates: 1481 gives 222150 / 100 = 2221, not
			// 2221.5.
			BigInteger result = BigInteger.Divide(bigInteger3, BigInteger.Parse("100"));
			// Stored as a decimal string under missionrewardtext1, so the price persists in
			// PlayerPrefs next to the score it came from.
			PlayerPrefs.SetString("missionrewardtext1", result.ToString());
			// The label reads the price back from PlayerPrefs rather than using result, so the
			// label and the stored key always show the same digits. missionPriceLabel must hold at
			// least three elements, or the accesses at indexes 1 and 2 throw
			// IndexOutOfRangeException.
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			// Slots 2 and 3 repeat the same formula on the same stored score. All three
			// missionrewardtext keys therefore end up with one identical value, 2220 in the
			// running example.
			BigInteger bigInteger4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result2 = BigInteger.Divide(bigInteger4, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result2.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result3 = BigInteger.Divide(bigInteger5, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result3.ToString());
			// The third label is written last, so by the end of the branch every skip label
			// matches the new score.
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Sets ingamewaitTime to zero. Only missions 1, 6, 32, 40 and 50 do this; every other
			// branch leaves the field unchanged.
			this.ingamewaitTime = 0;
			// Written last in the branch. If anything above throws, this flag stays 0 and the
			// mission stays claimable, even though a score saved before the throw keeps its bonus.
			PlayerPrefs.SetInt("completedmission1", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
		{
			// Mission 2 pays 10 percent instead of 20 and is reached only when mission 1 does not
			// qualify. Example: 50000 × 10 = 500000, then 500000 / 100 = 5000, giving a new score
			// of 55000. Scores below 10 gain nothing, because 9 × 10 / 100 truncates to 0.
			BigInteger bigInteger6 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger7 = BigInteger.Divide(bigInteger6, BigInteger.Parse("100"));
			BigInteger value2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger7;
			PlayerPrefs.SetString("gamescore", value2.ToString());
			// 55000 has five characters, so it stays on the CalculationBelow path under the same
			// six-character threshold used in every branch.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Activates autoclickerPopUpthree after the score label is redrawn. Seventeen branches
			// do this: missions 2, 5, 8, 11, 13, 16, 19, 22, 25, 28, 31, 34, 37, 40, 43, 46 and
			// 49. Nothing in this method deactivates it.
			this.autoclickerPopUpthree.SetActive(true);
			// From 55000 the skip price is 55000 × 150 = 8250000, then / 100 = 82500, and that
			// value goes to all three slots.
			BigInteger bigInteger8 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result4 = BigInteger.Divide(bigInteger8, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result4.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger9 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result5 = BigInteger.Divide(bigInteger9, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result5.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger10 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result6 = BigInteger.Divide(bigInteger10, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result6.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 2 stores no missiontocomplete key and leaves ingamewaitTime untouched; it
			// only marks itself claimed.
			PlayerPrefs.SetInt("completedmission2", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
		{
			// Mission 3 pays 20 percent. At the formatter boundary: 999999 × 20 = 19999980, and /
			// 100 = 199999 with the .8 dropped, so the new score is 1199998.
			BigInteger bigInteger11 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger12 = BigInteger.Divide(bigInteger11, BigInteger.Parse("100"));
			BigInteger value3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger12;
			PlayerPrefs.SetString("gamescore", value3.ToString());
			// 1199998 has seven digits, so this claim moves the label from the CalculationBelow
			// path to the Calculations path.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price for 1199998 is 1199998 × 150 = 179999700, then / 100 = 1799997.
			BigInteger bigInteger13 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result7 = BigInteger.Divide(bigInteger13, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result7.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger14 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result8 = BigInteger.Divide(bigInteger14, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result8.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger15 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result9 = BigInteger.Divide(bigInteger15, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result9.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Like mission 2, mission 3 ends with only its claimed flag and sets no targets.
			PlayerPrefs.SetInt("completedmission3", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
		{
			// Mission 4 pays 20 percent: 2500 × 20 = 50000, then / 100 = 500, for a new score of
			// 3000 and skip prices of 4500.
			BigInteger bigInteger16 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger17 = BigInteger.Divide(bigInteger16, BigInteger.Parse("100"));
			BigInteger value4 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger17;
			PlayerPrefs.SetString("gamescore", value4.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger bigInteger18 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result10 = BigInteger.Divide(bigInteger18, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result10.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger19 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result11 = BigInteger.Divide(bigInteger19, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result11.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger20 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result12 = BigInteger.Divide(bigInteger20, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result12.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Stores an int target computed from a level kept as a string: if territoriesLevel5
			// holds "4", missiontocomplete52 becomes 6. Each missiontocomplete key written by
			// mission N is the word missiontocomplete followed by N + 1 and a digit from 1 to 3,
			// here 5 and 2. If the level string is not an integer, int.Parse throws before the
			// flag below is written.
			PlayerPrefs.SetInt("missiontocomplete52", int.Parse(PlayerPrefs.GetString("territoriesLevel5")) + 2);
			// The claimed flag follows the target write, so a throw in int.Parse leaves mission 4
			// unclaimed.
			PlayerPrefs.SetInt("completedmission4", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
		{
			// Mission 5 pays 10 percent. A small score shows the truncation: 7 × 10 = 70, and 70 /
			// 100 = 0, so the score stays 7 and the claim still succeeds.
			BigInteger bigInteger21 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger22 = BigInteger.Divide(bigInteger21, BigInteger.Parse("100"));
			BigInteger value5 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger22;
			PlayerPrefs.SetString("gamescore", value5.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Mission 5 shows the same popup as mission 2, again after the score label is updated.
			this.autoclickerPopUpthree.SetActive(true);
			// Skip price from a score of 7: 7 × 150 = 1050, then / 100 = 10. All three slots read
			// 10, although the exact value is 10.5.
			BigInteger bigInteger23 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result13 = BigInteger.Divide(bigInteger23, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result13.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger24 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result14 = BigInteger.Divide(bigInteger24, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result14.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger25 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result15 = BigInteger.Divide(bigInteger25, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result15.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 5 sets no targets, only its claimed flag.
			PlayerPrefs.SetInt("completedmission5", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
		{
			// Mission 6 pays 20 percent on a large score: 10000000 × 20 = 200000000, then / 100 =
			// 2000000, giving 12000000 and skip prices of 18000000.
			BigInteger bigInteger26 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger27 = BigInteger.Divide(bigInteger26, BigInteger.Parse("100"));
			BigInteger bigInteger28 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger27;
			PlayerPrefs.SetString("gamescore", bigInteger28.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				// 12000000 has eight digits, so the score label goes through Calculations.
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger bigInteger29 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result16 = BigInteger.Divide(bigInteger29, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result16.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger30 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result17 = BigInteger.Divide(bigInteger30, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result17.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger31 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result18 = BigInteger.Divide(bigInteger31, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result18.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The second of the five branches that set ingamewaitTime to zero. It runs after the
			// skip prices and before the targets are written.
			this.ingamewaitTime = 0;
			// missiontocomplete71 is territoriesLevel7 plus 2; for example, "2" gives 4.
			PlayerPrefs.SetInt("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 2);
			// missiontocomplete73 uses territoriesLevel8 with an offset of 1; for example, "5"
			// gives 6. Both targets are written before the claimed flag.
			PlayerPrefs.SetInt("missiontocomplete73", int.Parse(PlayerPrefs.GetString("territoriesLevel8")) + 1);
			// Marks mission 6 claimed once both targets are stored.
			PlayerPrefs.SetInt("completedmission6", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
		{
			// Mission 7 pays 20 percent: 333 × 20 = 6660, then / 100 = 66, for a new score of 399.
			BigInteger bigInteger32 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger33 = BigInteger.Divide(bigInteger32, BigInteger.Parse("100"));
			BigInteger bigInteger34 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger33;
			PlayerPrefs.SetString("gamescore", bigInteger34.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 399 is 399 × 150 = 59850, then / 100 = 598, with the half
			// dropped.
			BigInteger bigInteger35 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result19 = BigInteger.Divide(bigInteger35, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result19.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger36 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result20 = BigInteger.Divide(bigInteger36, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result20.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger37 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result21 = BigInteger.Divide(bigInteger37, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result21.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Only missions 7 and 37 set three targets. missiontocomplete83 comes from an
			// operations level rather than a territories level; operationsLevel8 "1" gives 3.
			PlayerPrefs.SetInt("missiontocomplete83", int.Parse(PlayerPrefs.GetString("operationsLevel8")) + 2);
			// territoriesLevel9 plus 2; for example, "0" gives 2.
			PlayerPrefs.SetInt("missiontocomplete81", int.Parse(PlayerPrefs.GetString("territoriesLevel9")) + 2);
			// Reads territoriesLevel7 again, the level mission 6 used with offset 2, but adds 3
			// and reads it at the moment mission 7 is claimed: "6" gives 9.
			PlayerPrefs.SetInt("missiontocomplete82", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 3);
			// Marks mission 7 claimed after all three targets.
			PlayerPrefs.SetInt("completedmission7", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
		{
			// Mission 8 pays 20 percent: 45 × 20 = 900, then / 100 = 9, for a new score of 54.
			BigInteger bigInteger38 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger39 = BigInteger.Divide(bigInteger38, BigInteger.Parse("100"));
			BigInteger bigInteger40 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger39;
			PlayerPrefs.SetString("gamescore", bigInteger40.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Mission 8 pays 20 percent yet activates the popup, while mission 9 pays 10 percent
			// and does not. The bonus rate and the popup are set separately in each branch.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 54 is 54 × 150 = 8100, then / 100 = 81.
			BigInteger bigInteger41 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result22 = BigInteger.Divide(bigInteger41, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result22.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger42 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result23 = BigInteger.Divide(bigInteger42, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result23.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger43 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result24 = BigInteger.Divide(bigInteger43, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result24.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete91 is territoriesLevel10 plus 2; for example, "3" gives 5.
			PlayerPrefs.SetInt("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 2);
			// missiontocomplete93 is territoriesLevel11 plus 1; for example, "3" gives 4.
			PlayerPrefs.SetInt("missiontocomplete93", int.Parse(PlayerPrefs.GetString("territoriesLevel11")) + 1);
			// Marks mission 8 claimed.
			PlayerPrefs.SetInt("completedmission8", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
		{
			// Mission 9 pays 10 percent: 123456 × 10 = 1234560, and / 100 = 12345 with the .6
			// dropped, so the new score is 135801.
			BigInteger bigInteger44 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger45 = BigInteger.Divide(bigInteger44, BigInteger.Parse("100"));
			BigInteger bigInteger46 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger45;
			PlayerPrefs.SetString("gamescore", bigInteger46.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 135801 is 135801 × 150 = 20370150, then / 100 = 203701.
			BigInteger bigInteger47 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result25 = BigInteger.Divide(bigInteger47, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result25.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger48 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result26 = BigInteger.Divide(bigInteger48, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result26.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger49 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result27 = BigInteger.Divide(bigInteger49, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result27.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel11 plus 2; for example, "7" gives 9.
			PlayerPrefs.SetInt("missiontocomplete102", int.Parse(PlayerPrefs.GetString("operationsLevel11")) + 2);
			// territoriesLevel12 plus 3; for example, "7" gives 10.
			PlayerPrefs.SetInt("missiontocomplete103", int.Parse(PlayerPrefs.GetString("territoriesLevel12")) + 3);
			// Marks mission 9 claimed after both targets.
			PlayerPrefs.SetInt("completedmission9", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
		{
			// Mission 10 pays 20 percent. A score of 5 is the smallest that gains anything: 5 × 20
			// = 100, then / 100 = 1, for a new score of 6.
			BigInteger bigInteger50 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger51 = BigInteger.Divide(bigInteger50, BigInteger.Parse("100"));
			BigInteger value6 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger51;
			PlayerPrefs.SetString("gamescore", value6.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 6 is 6 × 150 = 900, then / 100 = 9.
			BigInteger bigInteger52 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result28 = BigInteger.Divide(bigInteger52, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result28.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger53 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result29 = BigInteger.Divide(bigInteger53, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result29.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger54 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result30 = BigInteger.Divide(bigInteger54, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result30.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel10 was read by mission 8 with offset 2; here the offset is 3, so
			// "10" gives 13.
			PlayerPrefs.SetInt("missiontocomplete111", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 3);
			// territoriesLevel13 plus 1; for example, "1" gives 2.
			PlayerPrefs.SetInt("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 1);
			// Marks mission 10 claimed.
			PlayerPrefs.SetInt("completedmission10", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
		{
			// Mission 11 pays 10 percent and crosses the label threshold: 909091 × 10 = 9090910,
			// then / 100 = 90909, so the new score is exactly 1000000.
			BigInteger bigInteger55 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger56 = BigInteger.Divide(bigInteger55, BigInteger.Parse("100"));
			BigInteger value7 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger56;
			PlayerPrefs.SetString("gamescore", value7.ToString());
			// 1000000 has seven characters, so this claim switches the score label to
			// Calculations.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 11, after the score label is updated.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 1000000 is 1000000 × 150 = 150000000, then / 100 = 1500000.
			BigInteger bigInteger57 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result31 = BigInteger.Divide(bigInteger57, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result31.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger58 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result32 = BigInteger.Divide(bigInteger58, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result32.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger59 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result33 = BigInteger.Divide(bigInteger59, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result33.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 11 sets no targets.
			PlayerPrefs.SetInt("completedmission11", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
		{
			// Mission 12 pays 20 percent: 800 × 20 = 16000, then / 100 = 160, for a new score of
			// 960.
			BigInteger bigInteger60 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger61 = BigInteger.Divide(bigInteger60, BigInteger.Parse("100"));
			BigInteger bigInteger62 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger61;
			PlayerPrefs.SetString("gamescore", bigInteger62.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 960 is 960 × 150 = 144000, then / 100 = 1440.
			BigInteger bigInteger63 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result34 = BigInteger.Divide(bigInteger63, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result34.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger64 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result35 = BigInteger.Divide(bigInteger64, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result35.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger65 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result36 = BigInteger.Divide(bigInteger65, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result36.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel13 plus 3; for example, "8" gives 11. Mission 10 read the same level
			// with offset 1.
			PlayerPrefs.SetInt("missiontocomplete133", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 3);
			// Marks mission 12 claimed.
			PlayerPrefs.SetInt("completedmission12", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
		{
			// Mission 13 pays 10 percent: 1000 × 10 = 10000, then / 100 = 100, for a new score of
			// 1100.
			BigInteger bigInteger66 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger67 = BigInteger.Divide(bigInteger66, BigInteger.Parse("100"));
			BigInteger value8 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger67;
			PlayerPrefs.SetString("gamescore", value8.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 13.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 1100 is 1100 × 150 = 165000, then / 100 = 1650.
			BigInteger bigInteger68 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result37 = BigInteger.Divide(bigInteger68, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result37.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger69 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result38 = BigInteger.Divide(bigInteger69, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result38.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger70 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result39 = BigInteger.Divide(bigInteger70, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result39.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel15 plus 3; for example, "2" gives 5.
			PlayerPrefs.SetInt("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 3);
			// territoriesLevel14 plus 3; for example, "9" gives 12.
			PlayerPrefs.SetInt("missiontocomplete143", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
			// Marks mission 13 claimed.
			PlayerPrefs.SetInt("completedmission13", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
		{
			// Mission 14 pays 20 percent: 75 × 20 = 1500, then / 100 = 15, for a new score of 90.
			BigInteger bigInteger71 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger72 = BigInteger.Divide(bigInteger71, BigInteger.Parse("100"));
			BigInteger bigInteger73 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger72;
			PlayerPrefs.SetString("gamescore", bigInteger73.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 90 is 90 × 150 = 13500, then / 100 = 135.
			BigInteger bigInteger74 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result40 = BigInteger.Divide(bigInteger74, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result40.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger75 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result41 = BigInteger.Divide(bigInteger75, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result41.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger76 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result42 = BigInteger.Divide(bigInteger76, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result42.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Same source and offset as mission 13's missiontocomplete143, territoriesLevel14 plus
			// 3, but read again at this claim, so it reflects any level change since then.
			PlayerPrefs.SetInt("missiontocomplete152", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
			// territoriesLevel16 plus 2; for example, "0" gives 2.
			PlayerPrefs.SetInt("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 2);
			// Marks mission 14 claimed.
			PlayerPrefs.SetInt("completedmission14", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
		{
			// Mission 15 pays 20 percent: 6000001 × 20 = 120000020, and / 100 = 1200000 with the
			// .2 dropped, so the new score is 7200001.
			BigInteger bigInteger77 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger78 = BigInteger.Divide(bigInteger77, BigInteger.Parse("100"));
			BigInteger bigInteger79 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger78;
			PlayerPrefs.SetString("gamescore", bigInteger79.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 7200001 is 7200001 × 150 = 1080000150, then / 100 = 10800001.
			BigInteger bigInteger80 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result43 = BigInteger.Divide(bigInteger80, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result43.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger81 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result44 = BigInteger.Divide(bigInteger81, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result44.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger82 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result45 = BigInteger.Divide(bigInteger82, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result45.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel17 plus 2; for example, "4" gives 6.
			PlayerPrefs.SetInt("missiontocomplete163", int.Parse(PlayerPrefs.GetString("operationsLevel17")) + 2);
			// Marks mission 15 claimed.
			PlayerPrefs.SetInt("completedmission15", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
		{
			// Mission 16 pays 10 percent: 19 × 10 = 190, then / 100 = 1, for a new score of 20.
			BigInteger bigInteger83 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger84 = BigInteger.Divide(bigInteger83, BigInteger.Parse("100"));
			BigInteger bigInteger85 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger84;
			PlayerPrefs.SetString("gamescore", bigInteger85.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 16.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 20 is 20 × 150 = 3000, then / 100 = 30.
			BigInteger bigInteger86 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result46 = BigInteger.Divide(bigInteger86, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result46.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger87 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result47 = BigInteger.Divide(bigInteger87, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result47.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger88 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result48 = BigInteger.Divide(bigInteger88, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result48.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel17 plus 3; for example, "11" gives 14.
			PlayerPrefs.SetInt("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel17")) + 3);
			// Marks mission 16 claimed.
			PlayerPrefs.SetInt("completedmission16", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
		{
			// Mission 17 pays 20 percent: 1000000 × 20 = 20000000, then / 100 = 200000, for a new
			// score of 1200000.
			BigInteger bigInteger89 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger90 = BigInteger.Divide(bigInteger89, BigInteger.Parse("100"));
			BigInteger value9 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger90;
			PlayerPrefs.SetString("gamescore", value9.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 1200000 is 1800000.
			BigInteger bigInteger91 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result49 = BigInteger.Divide(bigInteger91, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result49.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger92 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result50 = BigInteger.Divide(bigInteger92, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result50.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger93 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result51 = BigInteger.Divide(bigInteger93, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result51.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel19 plus 1; for example, "12" gives 13.
			PlayerPrefs.SetInt("missiontocomplete182", int.Parse(PlayerPrefs.GetString("operationsLevel19")) + 1);
			// Marks mission 17 claimed.
			PlayerPrefs.SetInt("completedmission17", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
		{
			// Mission 18 pays 20 percent: 250 × 20 = 5000, then / 100 = 50, for a new score of 300
			// and skip prices of 450.
			BigInteger bigInteger94 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger95 = BigInteger.Divide(bigInteger94, BigInteger.Parse("100"));
			BigInteger bigInteger96 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger95;
			PlayerPrefs.SetString("gamescore", bigInteger96.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger bigInteger97 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result52 = BigInteger.Divide(bigInteger97, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result52.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger98 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result53 = BigInteger.Divide(bigInteger98, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result53.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger99 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result54 = BigInteger.Divide(bigInteger99, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result54.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Key 193 is written before key 192. Each reads its own level, so swapping the two
			// lines changes nothing.
			PlayerPrefs.SetInt("missiontocomplete193", int.Parse(PlayerPrefs.GetString("operationsLevel20")) + 2);
			// territoriesLevel19 plus 3; for example, "5" gives 8.
			PlayerPrefs.SetInt("missiontocomplete192", int.Parse(PlayerPrefs.GetString("territoriesLevel19")) + 3);
			// Marks mission 18 claimed.
			PlayerPrefs.SetInt("completedmission18", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
		{
			// Mission 19 pays 10 percent: 99 × 10 = 990, and / 100 = 9 with the .9 dropped, so the
			// new score is 108.
			BigInteger bigInteger100 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger101 = BigInteger.Divide(bigInteger100, BigInteger.Parse("100"));
			BigInteger value10 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger101;
			PlayerPrefs.SetString("gamescore", value10.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 19.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 108 is 108 × 150 = 16200, then / 100 = 162.
			BigInteger bigInteger102 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result55 = BigInteger.Divide(bigInteger102, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result55.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger103 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result56 = BigInteger.Divide(bigInteger103, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result56.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger104 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result57 = BigInteger.Divide(bigInteger104, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result57.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel20 plus 3; for example, "5" gives 8.
			PlayerPrefs.SetInt("missiontocomplete202", int.Parse(PlayerPrefs.GetString("territoriesLevel20")) + 3);
			// Marks mission 19 claimed.
			PlayerPrefs.SetInt("completedmission19", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
		{
			// Mission 20 pays 20 percent: 12345 × 20 = 246900, then / 100 = 2469, for a new score
			// of 14814.
			BigInteger bigInteger105 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger106 = BigInteger.Divide(bigInteger105, BigInteger.Parse("100"));
			BigInteger bigInteger107 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger106;
			PlayerPrefs.SetString("gamescore", bigInteger107.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 14814 is 14814 × 150 = 2222100, then / 100 = 22221.
			BigInteger bigInteger108 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result58 = BigInteger.Divide(bigInteger108, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result58.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger109 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result59 = BigInteger.Divide(bigInteger109, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result59.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger110 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result60 = BigInteger.Divide(bigInteger110, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result60.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel21 plus 3; for example, "0" gives 3.
			PlayerPrefs.SetInt("missiontocomplete212", int.Parse(PlayerPrefs.GetString("territoriesLevel21")) + 3);
			// Marks mission 20 claimed.
			PlayerPrefs.SetInt("completedmission20", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
		{
			// Mission 21 pays 20 percent: 10 × 20 = 200, then / 100 = 2, for a new score of 12.
			BigInteger bigInteger111 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger112 = BigInteger.Divide(bigInteger111, BigInteger.Parse("100"));
			BigInteger value11 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger112;
			PlayerPrefs.SetString("gamescore", value11.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 12 is 12 × 150 = 1800, then / 100 = 18.
			BigInteger bigInteger113 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result61 = BigInteger.Divide(bigInteger113, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result61.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger114 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result62 = BigInteger.Divide(bigInteger114, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result62.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger115 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result63 = BigInteger.Divide(bigInteger115, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result63.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel21 plus 2; for example, "3" gives 5.
			PlayerPrefs.SetInt("missiontocomplete222", int.Parse(PlayerPrefs.GetString("operationsLevel21")) + 2);
			// The largest offset in the method, territoriesLevel22 plus 5; for example, "3" gives
			// 8.
			PlayerPrefs.SetInt("missiontocomplete223", int.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 5);
			// Marks mission 21 claimed.
			PlayerPrefs.SetInt("completedmission21", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
		{
			// Mission 22 pays 10 percent: 2000000 × 10 = 20000000, then / 100 = 200000, for a new
			// score of 2200000.
			BigInteger bigInteger116 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger117 = BigInteger.Divide(bigInteger116, BigInteger.Parse("100"));
			BigInteger value12 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger117;
			PlayerPrefs.SetString("gamescore", value12.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 22.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 2200000 is 3300000.
			BigInteger bigInteger118 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result64 = BigInteger.Divide(bigInteger118, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result64.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger119 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result65 = BigInteger.Divide(bigInteger119, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result65.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger120 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result66 = BigInteger.Divide(bigInteger120, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result66.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel23 plus 1; for example, "7" gives 8.
			PlayerPrefs.SetInt("missiontocomplete233", int.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1);
			// Marks mission 22 claimed.
			PlayerPrefs.SetInt("completedmission22", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
		{
			// Mission 23 pays 20 percent: 555 × 20 = 11100, then / 100 = 111, for a new score of
			// 666.
			BigInteger bigInteger121 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger122 = BigInteger.Divide(bigInteger121, BigInteger.Parse("100"));
			BigInteger value13 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger122;
			PlayerPrefs.SetString("gamescore", value13.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 666 is 666 × 150 = 99900, then / 100 = 999.
			BigInteger bigInteger123 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result67 = BigInteger.Divide(bigInteger123, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result67.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger124 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result68 = BigInteger.Divide(bigInteger124, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result68.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger125 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result69 = BigInteger.Divide(bigInteger125, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result69.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel24 is read here and again by missions 25 and 29, each time at its
			// own claim; for example, "1" gives 4.
			PlayerPrefs.SetInt("missiontocomplete242", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			// Marks mission 23 claimed.
			PlayerPrefs.SetInt("completedmission23", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
		{
			// Mission 24 pays 20 percent: 90000 × 20 = 1800000, then / 100 = 18000, for a new
			// score of 108000.
			BigInteger bigInteger126 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger127 = BigInteger.Divide(bigInteger126, BigInteger.Parse("100"));
			BigInteger value14 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger127;
			PlayerPrefs.SetString("gamescore", value14.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 108000 is 162000.
			BigInteger bigInteger128 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result70 = BigInteger.Divide(bigInteger128, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result70.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger129 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result71 = BigInteger.Divide(bigInteger129, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result71.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger130 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result72 = BigInteger.Divide(bigInteger130, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result72.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel24 plus 2. Mission 27 reads the same level with offset 3.
			PlayerPrefs.SetInt("missiontocomplete251", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 2);
			// operationsLevel25 plus 2, paired with the line above in the same way mission 27
			// pairs its two keys.
			PlayerPrefs.SetInt("missiontocomplete252", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 2);
			// Marks mission 24 claimed.
			PlayerPrefs.SetInt("completedmission24", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
		{
			// Mission 25 pays 10 percent: 31 × 10 = 310, then / 100 = 3, for a new score of 34.
			BigInteger bigInteger131 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger132 = BigInteger.Divide(bigInteger131, BigInteger.Parse("100"));
			BigInteger value15 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger132;
			PlayerPrefs.SetString("gamescore", value15.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 25.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 34 is 34 × 150 = 5100, then / 100 = 51.
			BigInteger bigInteger133 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result73 = BigInteger.Divide(bigInteger133, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result73.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger134 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result74 = BigInteger.Divide(bigInteger134, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result74.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger135 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result75 = BigInteger.Divide(bigInteger135, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result75.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel24 plus 3; for example, "4" gives 7.
			PlayerPrefs.SetInt("missiontocomplete261", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			// Marks mission 25 claimed.
			PlayerPrefs.SetInt("completedmission25", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
		{
			// Mission 26 pays 20 percent: 7777 × 20 = 155540, then / 100 = 1555, for a new score
			// of 9332.
			BigInteger bigInteger136 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger137 = BigInteger.Divide(bigInteger136, BigInteger.Parse("100"));
			BigInteger bigInteger138 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger137;
			PlayerPrefs.SetString("gamescore", bigInteger138.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 9332 is 9332 × 150 = 1399800, then / 100 = 13998.
			BigInteger bigInteger139 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result76 = BigInteger.Divide(bigInteger139, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result76.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger140 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result77 = BigInteger.Divide(bigInteger140, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result77.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger141 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result78 = BigInteger.Divide(bigInteger141, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result78.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel26 plus 2; for example, "2" gives 4.
			PlayerPrefs.SetInt("missiontocomplete273", int.Parse(PlayerPrefs.GetString("operationsLevel26")) + 2);
			// Marks mission 26 claimed.
			PlayerPrefs.SetInt("completedmission26", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
		{
			// Mission 27 pays 20 percent: 60 × 20 = 1200, then / 100 = 12, for a new score of 72.
			BigInteger bigInteger142 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger143 = BigInteger.Divide(bigInteger142, BigInteger.Parse("100"));
			BigInteger value16 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger143;
			PlayerPrefs.SetString("gamescore", value16.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 72 is 72 × 150 = 10800, then / 100 = 108.
			BigInteger bigInteger144 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result79 = BigInteger.Divide(bigInteger144, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result79.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger145 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result80 = BigInteger.Divide(bigInteger145, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result80.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger146 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result81 = BigInteger.Divide(bigInteger146, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result81.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel24 plus 3, one more than mission 24's offset on the same level.
			PlayerPrefs.SetInt("missiontocomplete281", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 3);
			// operationsLevel25 plus 3, also one more than mission 24 used.
			PlayerPrefs.SetInt("missiontocomplete283", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
			// Marks mission 27 claimed.
			PlayerPrefs.SetInt("completedmission27", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
		{
			// Mission 28 pays 10 percent: 5000000 × 10 = 50000000, then / 100 = 500000, for a new
			// score of 5500000.
			BigInteger bigInteger147 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger148 = BigInteger.Divide(bigInteger147, BigInteger.Parse("100"));
			BigInteger value17 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger148;
			PlayerPrefs.SetString("gamescore", value17.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 28.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 5500000 is 8250000.
			BigInteger bigInteger149 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result82 = BigInteger.Divide(bigInteger149, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result82.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger150 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result83 = BigInteger.Divide(bigInteger150, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result83.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger151 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result84 = BigInteger.Divide(bigInteger151, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result84.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel27 plus 3; for example, "3" gives 6. Missions 30 and 34 read the same
			// level.
			PlayerPrefs.SetInt("missiontocomplete293", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);
			// Marks mission 28 claimed.
			PlayerPrefs.SetInt("completedmission28", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
		{
			// Mission 29 pays 20 percent, but a score of 3 gains nothing: 3 × 20 = 60, and 60 /
			// 100 = 0.
			BigInteger bigInteger152 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger153 = BigInteger.Divide(bigInteger152, BigInteger.Parse("100"));
			BigInteger bigInteger154 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger153;
			PlayerPrefs.SetString("gamescore", bigInteger154.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 3 is 3 × 150 = 450, then / 100 = 4.
			BigInteger bigInteger155 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result85 = BigInteger.Divide(bigInteger155, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result85.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger156 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result86 = BigInteger.Divide(bigInteger156, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result86.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger157 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result87 = BigInteger.Divide(bigInteger157, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result87.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel25 plus 1; for example, "9" gives 10.
			PlayerPrefs.SetInt("missiontocomplete302", int.Parse(PlayerPrefs.GetString("territoriesLevel25")) + 1);
			// territoriesLevel24 plus 3, the third read of that level in the chain.
			PlayerPrefs.SetInt("missiontocomplete303", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			// Marks mission 29 claimed.
			PlayerPrefs.SetInt("completedmission29", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
		{
			// Mission 30 pays 20 percent: 150 × 20 = 3000, then / 100 = 30, for a new score of 180
			// and skip prices of 270.
			BigInteger bigInteger158 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger159 = BigInteger.Divide(bigInteger158, BigInteger.Parse("100"));
			BigInteger value18 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger159;
			PlayerPrefs.SetString("gamescore", value18.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger bigInteger160 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result88 = BigInteger.Divide(bigInteger160, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result88.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger161 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result89 = BigInteger.Divide(bigInteger161, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result89.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger162 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result90 = BigInteger.Divide(bigInteger162, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result90.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel27 plus 1, the smallest offset applied to that level.
			PlayerPrefs.SetInt("missiontocomplete313", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 1);
			// Marks mission 30 claimed.
			PlayerPrefs.SetInt("completedmission30", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
		{
			// Mission 31 pays 10 percent: 400000 × 10 = 4000000, then / 100 = 40000, for a new
			// score of 440000.
			BigInteger bigInteger163 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger164 = BigInteger.Divide(bigInteger163, BigInteger.Parse("100"));
			BigInteger value19 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger164;
			PlayerPrefs.SetString("gamescore", value19.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 31.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 440000 is 660000.
			BigInteger bigInteger165 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result91 = BigInteger.Divide(bigInteger165, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result91.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger166 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result92 = BigInteger.Divide(bigInteger166, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result92.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger167 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result93 = BigInteger.Divide(bigInteger167, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result93.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 31 is one of nine with no targets: missions 1, 2, 3, 5, 11, 31, 32, 33 and
			// 51.
			PlayerPrefs.SetInt("completedmission31", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
		{
			// Mission 32 pays 20 percent: 20000 × 20 = 400000, then / 100 = 4000, for a new score
			// of 24000.
			BigInteger bigInteger168 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger169 = BigInteger.Divide(bigInteger168, BigInteger.Parse("100"));
			BigInteger value20 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger169;
			PlayerPrefs.SetString("gamescore", value20.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 24000 is 36000.
			BigInteger bigInteger170 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result94 = BigInteger.Divide(bigInteger170, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result94.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger171 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result95 = BigInteger.Divide(bigInteger171, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result95.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger172 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result96 = BigInteger.Divide(bigInteger172, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result96.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The fourth of the five ingamewaitTime resets. Here it is the last action before the
			// claimed flag.
			this.ingamewaitTime = 0;
			// Marks mission 32 claimed.
			PlayerPrefs.SetInt("completedmission32", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
		{
			// Mission 33 pays 20 percent, but a score of 1 stays 1: 1 × 20 = 20, and 20 / 100 = 0.
			BigInteger bigInteger173 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger174 = BigInteger.Divide(bigInteger173, BigInteger.Parse("100"));
			BigInteger value21 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger174;
			PlayerPrefs.SetString("gamescore", value21.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 1 is 1 × 150 = 150, then / 100 = 1.
			BigInteger bigInteger175 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result97 = BigInteger.Divide(bigInteger175, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result97.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger176 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result98 = BigInteger.Divide(bigInteger176, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result98.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger177 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result99 = BigInteger.Divide(bigInteger177, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result99.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Marks mission 33 claimed; it sets no targets.
			PlayerPrefs.SetInt("completedmission33", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
		{
			// Mission 34 pays 10 percent: 88888 × 10 = 888880, then / 100 = 8888, for a new score
			// of 97776.
			BigInteger bigInteger178 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger179 = BigInteger.Divide(bigInteger178, BigInteger.Parse("100"));
			BigInteger value22 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger179;
			PlayerPrefs.SetString("gamescore", value22.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 34.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 97776 is 97776 × 150 = 14666400, then / 100 = 146664.
			BigInteger bigInteger180 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result100 = BigInteger.Divide(bigInteger180, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result100.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger181 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result101 = BigInteger.Divide(bigInteger181, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result101.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger182 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result102 = BigInteger.Divide(bigInteger182, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result102.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel27 plus 3, the same formula as mission 28's missiontocomplete293,
			// evaluated at this claim.
			PlayerPrefs.SetInt("missiontocomplete352", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);
			// Marks mission 34 claimed.
			PlayerPrefs.SetInt("completedmission34", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
		{
			// Mission 35 pays 20 percent: 42 × 20 = 840, then / 100 = 8, for a new score of 50.
			BigInteger bigInteger183 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger184 = BigInteger.Divide(bigInteger183, BigInteger.Parse("100"));
			BigInteger bigInteger185 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger184;
			PlayerPrefs.SetString("gamescore", bigInteger185.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 50 is 50 × 150 = 7500, then / 100 = 75.
			BigInteger bigInteger186 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result103 = BigInteger.Divide(bigInteger186, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result103.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger187 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result104 = BigInteger.Divide(bigInteger187, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result104.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger188 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result105 = BigInteger.Divide(bigInteger188, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result105.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel28 plus 1; for example, "2" gives 3.
			PlayerPrefs.SetInt("missiontocomplete362", int.Parse(PlayerPrefs.GetString("operationsLevel28")) + 1);
			// territoriesLevel27 plus 3; mission 38 applies the same formula to the same level.
			PlayerPrefs.SetInt("missiontocomplete361", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);
			// Marks mission 35 claimed.
			PlayerPrefs.SetInt("completedmission35", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
		{
			// Mission 36 pays 20 percent: 500000 × 20 = 10000000, then / 100 = 100000, for a new
			// score of 600000.
			BigInteger bigInteger189 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger190 = BigInteger.Divide(bigInteger189, BigInteger.Parse("100"));
			BigInteger bigInteger191 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger190;
			PlayerPrefs.SetString("gamescore", bigInteger191.ToString());
			// 600000 has six digits, so this claim still uses CalculationBelow for the label.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 600000 is 900000.
			BigInteger bigInteger192 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result106 = BigInteger.Divide(bigInteger192, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result106.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger193 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result107 = BigInteger.Divide(bigInteger193, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result107.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger194 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result108 = BigInteger.Divide(bigInteger194, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result108.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel28 plus 3; mission 37 repeats this formula for missiontocomplete381.
			PlayerPrefs.SetInt("missiontocomplete371", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
			// territoriesLevel26 plus 3; for example, "1" gives 4.
			PlayerPrefs.SetInt("missiontocomplete373", int.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 3);
			// Marks mission 36 claimed.
			PlayerPrefs.SetInt("completedmission36", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
		{
			// Mission 37 pays 10 percent: 250000 × 10 = 2500000, then / 100 = 25000, for a new
			// score of 275000.
			BigInteger bigInteger195 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger196 = BigInteger.Divide(bigInteger195, BigInteger.Parse("100"));
			BigInteger value23 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger196;
			PlayerPrefs.SetString("gamescore", value23.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 37.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 275000 is 275000 × 150 = 41250000, then / 100 = 412500.
			BigInteger bigInteger197 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result109 = BigInteger.Divide(bigInteger197, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result109.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger198 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result110 = BigInteger.Divide(bigInteger198, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result110.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger199 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result111 = BigInteger.Divide(bigInteger199, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result111.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The first of three targets, operationsLevel29 plus 3. Only missions 7 and 37 write
			// three.
			PlayerPrefs.SetInt("missiontocomplete382", int.Parse(PlayerPrefs.GetString("operationsLevel29")) + 3);
			// territoriesLevel28 plus 3, read again at this claim.
			PlayerPrefs.SetInt("missiontocomplete381", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
			// territoriesLevel29 plus 3; for example, "0" gives 3.
			PlayerPrefs.SetInt("missiontocomplete383", int.Parse(PlayerPrefs.GetString("territoriesLevel29")) + 3);
			// Marks mission 37 claimed after all three targets.
			PlayerPrefs.SetInt("completedmission37", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission38task1") == 1 && PlayerPrefs.GetInt("completedmission38task2") == 1 && PlayerPrefs.GetInt("completedmission38task3") == 1 && PlayerPrefs.GetInt("completedmission38") == 0)
		{
			// Mission 38 pays 20 percent: 9 × 20 = 180, then / 100 = 1, for a new score of 10.
			BigInteger bigInteger200 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger201 = BigInteger.Divide(bigInteger200, BigInteger.Parse("100"));
			BigInteger bigInteger202 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger201;
			PlayerPrefs.SetString("gamescore", bigInteger202.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 10 is 10 × 150 = 1500, then / 100 = 15.
			BigInteger bigInteger203 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result112 = BigInteger.Divide(bigInteger203, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result112.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger204 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result113 = BigInteger.Divide(bigInteger204, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result113.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger205 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result114 = BigInteger.Divide(bigInteger205, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result114.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel28 plus 3; mission 35 used the same level with offset 1.
			PlayerPrefs.SetInt("missiontocomplete393", int.Parse(PlayerPrefs.GetString("operationsLevel28")) + 3);
			// territoriesLevel27 plus 3.
			PlayerPrefs.SetInt("missiontocomplete392", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);
			// Marks mission 38 claimed.
			PlayerPrefs.SetInt("completedmission38", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission39task1") == 1 && PlayerPrefs.GetInt("completedmission39task2") == 1 && PlayerPrefs.GetInt("completedmission39task3") == 1 && PlayerPrefs.GetInt("completedmission39") == 0)
		{
			// Mission 39 pays 20 percent: 40000000 × 20 = 800000000, then / 100 = 8000000, for a
			// new score of 48000000.
			BigInteger bigInteger206 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger207 = BigInteger.Divide(bigInteger206, BigInteger.Parse("100"));
			BigInteger value24 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger207;
			PlayerPrefs.SetString("gamescore", value24.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 48000000 is 72000000.
			BigInteger bigInteger208 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result115 = BigInteger.Divide(bigInteger208, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result115.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger209 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result116 = BigInteger.Divide(bigInteger209, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result116.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger210 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result117 = BigInteger.Divide(bigInteger210, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result117.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel30 plus 1; for example, "5" gives 6.
			PlayerPrefs.SetInt("missiontocomplete401", int.Parse(PlayerPrefs.GetString("operationsLevel30")) + 1);
			// territoriesLevel30 plus 3; for example, "5" gives 8.
			PlayerPrefs.SetInt("missiontocomplete402", int.Parse(PlayerPrefs.GetString("territoriesLevel30")) + 3);
			// Marks mission 39 claimed.
			PlayerPrefs.SetInt("completedmission39", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission40task1") == 1 && PlayerPrefs.GetInt("completedmission40task2") == 1 && PlayerPrefs.GetInt("completedmission40task3") == 1 && PlayerPrefs.GetInt("completedmission40") == 0)
		{
			// Mission 40 pays 10 percent: 111 × 10 = 1110, then / 100 = 11, for a new score of
			// 122.
			BigInteger bigInteger211 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger212 = BigInteger.Divide(bigInteger211, BigInteger.Parse("100"));
			BigInteger value25 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger212;
			PlayerPrefs.SetString("gamescore", value25.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 40.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 122 is 122 × 150 = 18300, then / 100 = 183.
			BigInteger bigInteger213 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result118 = BigInteger.Divide(bigInteger213, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result118.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger214 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result119 = BigInteger.Divide(bigInteger214, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result119.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger215 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result120 = BigInteger.Divide(bigInteger215, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result120.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 40 is the only branch that both activates the popup and sets ingamewaitTime
			// to zero.
			this.ingamewaitTime = 0;
			// operationsLevel31 plus 3.
			PlayerPrefs.SetInt("missiontocomplete413", int.Parse(PlayerPrefs.GetString("operationsLevel31")) + 3);
			// territoriesLevel31 plus 3; for example, "2" gives 5.
			PlayerPrefs.SetInt("missiontocomplete411", int.Parse(PlayerPrefs.GetString("territoriesLevel31")) + 3);
			// Marks mission 40 claimed.
			PlayerPrefs.SetInt("completedmission40", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission41task1") == 1 && PlayerPrefs.GetInt("completedmission41task2") == 1 && PlayerPrefs.GetInt("completedmission41task3") == 1 && PlayerPrefs.GetInt("completedmission41") == 0)
		{
			// Mission 41 pays 20 percent: 2222 × 20 = 44440, then / 100 = 444, for a new score of
			// 2666.
			BigInteger bigInteger216 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger217 = BigInteger.Divide(bigInteger216, BigInteger.Parse("100"));
			BigInteger bigInteger218 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger217;
			PlayerPrefs.SetString("gamescore", bigInteger218.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 2666 is 2666 × 150 = 399900, then / 100 = 3999.
			BigInteger bigInteger219 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result121 = BigInteger.Divide(bigInteger219, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result121.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger220 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result122 = BigInteger.Divide(bigInteger220, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result122.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger221 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result123 = BigInteger.Divide(bigInteger221, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result123.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel32 plus 3.
			PlayerPrefs.SetInt("missiontocomplete422", int.Parse(PlayerPrefs.GetString("territoriesLevel32")) + 3);
			// Marks mission 41 claimed.
			PlayerPrefs.SetInt("completedmission41", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission42task1") == 1 && PlayerPrefs.GetInt("completedmission42task2") == 1 && PlayerPrefs.GetInt("completedmission42task3") == 1 && PlayerPrefs.GetInt("completedmission42") == 0)
		{
			// Mission 42 pays 20 percent: 100 × 20 = 2000, then / 100 = 20, for a new score of
			// 120.
			BigInteger bigInteger222 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger223 = BigInteger.Divide(bigInteger222, BigInteger.Parse("100"));
			BigInteger value26 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger223;
			PlayerPrefs.SetString("gamescore", value26.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 120 is 180.
			BigInteger bigInteger224 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result124 = BigInteger.Divide(bigInteger224, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result124.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger225 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result125 = BigInteger.Divide(bigInteger225, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result125.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger226 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result126 = BigInteger.Divide(bigInteger226, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result126.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel33 plus 3.
			PlayerPrefs.SetInt("missiontocomplete432", int.Parse(PlayerPrefs.GetString("operationsLevel33")) + 3);
			// territoriesLevel33 plus 3; the same level number is used for both kinds of level
			// here.
			PlayerPrefs.SetInt("missiontocomplete433", int.Parse(PlayerPrefs.GetString("territoriesLevel33")) + 3);
			// Marks mission 42 claimed.
			PlayerPrefs.SetInt("completedmission42", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission43task1") == 1 && PlayerPrefs.GetInt("completedmission43task2") == 1 && PlayerPrefs.GetInt("completedmission43task3") == 1 && PlayerPrefs.GetInt("completedmission43") == 0)
		{
			// Mission 43 pays 10 percent, but a score of 9 is unchanged: 9 × 10 = 90, and 90 / 100
			// = 0.
			BigInteger bigInteger227 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger228 = BigInteger.Divide(bigInteger227, BigInteger.Parse("100"));
			BigInteger value27 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger228;
			PlayerPrefs.SetString("gamescore", value27.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 43, shown even when the bonus is zero.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 9 is 9 × 150 = 1350, then / 100 = 13.
			BigInteger bigInteger229 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result127 = BigInteger.Divide(bigInteger229, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result127.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger230 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result128 = BigInteger.Divide(bigInteger230, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result128.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger231 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result129 = BigInteger.Divide(bigInteger231, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result129.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel34 plus 3.
			PlayerPrefs.SetInt("missiontocomplete443", int.Parse(PlayerPrefs.GetString("territoriesLevel34")) + 3);
			// Marks mission 43 claimed.
			PlayerPrefs.SetInt("completedmission43", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission44task1") == 1 && PlayerPrefs.GetInt("completedmission44task2") == 1 && PlayerPrefs.GetInt("completedmission44task3") == 1 && PlayerPrefs.GetInt("completedmission44") == 0)
		{
			// Mission 44 pays 20 percent: 3000000 × 20 = 60000000, then / 100 = 600000, for a new
			// score of 3600000.
			BigInteger bigInteger232 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger233 = BigInteger.Divide(bigInteger232, BigInteger.Parse("100"));
			BigInteger bigInteger234 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger233;
			PlayerPrefs.SetString("gamescore", bigInteger234.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 3600000 is 5400000.
			BigInteger bigInteger235 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result130 = BigInteger.Divide(bigInteger235, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result130.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger236 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result131 = BigInteger.Divide(bigInteger236, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result131.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger237 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result132 = BigInteger.Divide(bigInteger237, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result132.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel35 plus 3.
			PlayerPrefs.SetInt("missiontocomplete453", int.Parse(PlayerPrefs.GetString("operationsLevel35")) + 3);
			// territoriesLevel35 plus 3.
			PlayerPrefs.SetInt("missiontocomplete451", int.Parse(PlayerPrefs.GetString("territoriesLevel35")) + 3);
			// Marks mission 44 claimed.
			PlayerPrefs.SetInt("completedmission44", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission45task1") == 1 && PlayerPrefs.GetInt("completedmission45task2") == 1 && PlayerPrefs.GetInt("completedmission45task3") == 1 && PlayerPrefs.GetInt("completedmission45") == 0)
		{
			// Mission 45 pays 20 percent: 17 × 20 = 340, then / 100 = 3, for a new score of 20.
			BigInteger bigInteger238 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger239 = BigInteger.Divide(bigInteger238, BigInteger.Parse("100"));
			BigInteger value28 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger239;
			PlayerPrefs.SetString("gamescore", value28.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 20 is 30.
			BigInteger bigInteger240 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result133 = BigInteger.Divide(bigInteger240, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result133.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger241 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result134 = BigInteger.Divide(bigInteger241, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result134.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger242 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result135 = BigInteger.Divide(bigInteger242, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result135.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel36 plus 3; mission 48 repeats this formula for missiontocomplete492.
			PlayerPrefs.SetInt("missiontocomplete463", int.Parse(PlayerPrefs.GetString("territoriesLevel36")) + 3);
			// Marks mission 45 claimed.
			PlayerPrefs.SetInt("completedmission45", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission46task1") == 1 && PlayerPrefs.GetInt("completedmission46task2") == 1 && PlayerPrefs.GetInt("completedmission46task3") == 1 && PlayerPrefs.GetInt("completedmission46") == 0)
		{
			// Mission 46 pays 10 percent. A score of 10 is the smallest that gains at this rate:
			// 10 × 10 = 100, then / 100 = 1, for a new score of 11.
			BigInteger bigInteger243 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger244 = BigInteger.Divide(bigInteger243, BigInteger.Parse("100"));
			BigInteger value29 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger244;
			PlayerPrefs.SetString("gamescore", value29.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Popup for mission 46.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 11 is 11 × 150 = 1650, then / 100 = 16.
			BigInteger bigInteger245 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result136 = BigInteger.Divide(bigInteger245, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result136.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger246 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result137 = BigInteger.Divide(bigInteger246, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result137.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger247 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result138 = BigInteger.Divide(bigInteger247, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result138.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel36 plus 3.
			PlayerPrefs.SetInt("missiontocomplete473", int.Parse(PlayerPrefs.GetString("operationsLevel36")) + 3);
			// Marks mission 46 claimed.
			PlayerPrefs.SetInt("completedmission46", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission47task1") == 1 && PlayerPrefs.GetInt("completedmission47task2") == 1 && PlayerPrefs.GetInt("completedmission47task3") == 1 && PlayerPrefs.GetInt("completedmission47") == 0)
		{
			// Mission 47 pays 20 percent: 640 × 20 = 12800, then / 100 = 128, for a new score of
			// 768.
			BigInteger bigInteger248 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger249 = BigInteger.Divide(bigInteger248, BigInteger.Parse("100"));
			BigInteger value30 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger249;
			PlayerPrefs.SetString("gamescore", value30.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 768 is 768 × 150 = 115200, then / 100 = 1152.
			BigInteger bigInteger250 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result139 = BigInteger.Divide(bigInteger250, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result139.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger251 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result140 = BigInteger.Divide(bigInteger251, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result140.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger252 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result141 = BigInteger.Divide(bigInteger252, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result141.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel37 plus 3; mission 49 applies the same formula to the same level.
			PlayerPrefs.SetInt("missiontocomplete483", int.Parse(PlayerPrefs.GetString("territoriesLevel37")) + 3);
			// Marks mission 47 claimed.
			PlayerPrefs.SetInt("completedmission47", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission48task1") == 1 && PlayerPrefs.GetInt("completedmission48task2") == 1 && PlayerPrefs.GetInt("completedmission48task3") == 1 && PlayerPrefs.GetInt("completedmission48") == 0)
		{
			// Mission 48 pays 20 percent: 1250 × 20 = 25000, then / 100 = 250, for a new score of
			// 1500.
			BigInteger bigInteger253 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger254 = BigInteger.Divide(bigInteger253, BigInteger.Parse("100"));
			BigInteger bigInteger255 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger254;
			PlayerPrefs.SetString("gamescore", bigInteger255.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 1500 is 2250.
			BigInteger bigInteger256 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result142 = BigInteger.Divide(bigInteger256, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result142.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger257 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result143 = BigInteger.Divide(bigInteger257, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result143.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger258 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result144 = BigInteger.Divide(bigInteger258, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result144.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel37 plus 3.
			PlayerPrefs.SetInt("missiontocomplete491", int.Parse(PlayerPrefs.GetString("operationsLevel37")) + 3);
			// territoriesLevel36 plus 3, read again at this claim.
			PlayerPrefs.SetInt("missiontocomplete492", int.Parse(PlayerPrefs.GetString("territoriesLevel36")) + 3);
			// Marks mission 48 claimed.
			PlayerPrefs.SetInt("completedmission48", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission49task1") == 1 && PlayerPrefs.GetInt("completedmission49task2") == 1 && PlayerPrefs.GetInt("completedmission49task3") == 1 && PlayerPrefs.GetInt("completedmission49") == 0)
		{
			// Mission 49 pays 10 percent: 70000 × 10 = 700000, then / 100 = 7000, for a new score
			// of 77000.
			BigInteger bigInteger259 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bigInteger260 = BigInteger.Divide(bigInteger259, BigInteger.Parse("100"));
			BigInteger value31 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger260;
			PlayerPrefs.SetString("gamescore", value31.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The last popup branch in the chain.
			this.autoclickerPopUpthree.SetActive(true);
			// The skip price from 77000 is 77000 × 150 = 11550000, then / 100 = 115500.
			BigInteger bigInteger261 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result145 = BigInteger.Divide(bigInteger261, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result145.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger262 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result146 = BigInteger.Divide(bigInteger262, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result146.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger263 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result147 = BigInteger.Divide(bigInteger263, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result147.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// operationsLevel38 plus 3.
			PlayerPrefs.SetInt("missiontocomplete502", int.Parse(PlayerPrefs.GetString("operationsLevel38")) + 3);
			// territoriesLevel37 plus 3.
			PlayerPrefs.SetInt("missiontocomplete503", int.Parse(PlayerPrefs.GetString("territoriesLevel37")) + 3);
			// Marks mission 49 claimed.
			PlayerPrefs.SetInt("completedmission49", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission50task1") == 1 && PlayerPrefs.GetInt("completedmission50task2") == 1 && PlayerPrefs.GetInt("completedmission50task3") == 1 && PlayerPrefs.GetInt("completedmission50") == 0)
		{
			// Mission 50 pays 20 percent: 50 × 20 = 1000, then / 100 = 10, for a new score of 60.
			BigInteger bigInteger264 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger265 = BigInteger.Divide(bigInteger264, BigInteger.Parse("100"));
			BigInteger value32 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger265;
			PlayerPrefs.SetString("gamescore", value32.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 60 is 90.
			BigInteger bigInteger266 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result148 = BigInteger.Divide(bigInteger266, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result148.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger267 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result149 = BigInteger.Divide(bigInteger267, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result149.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger268 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result150 = BigInteger.Divide(bigInteger268, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result150.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The last of the five ingamewaitTime resets.
			this.ingamewaitTime = 0;
			// territoriesLevel38 plus 3; missiontocomplete511 is the highest-numbered target key
			// written.
			PlayerPrefs.SetInt("missiontocomplete511", int.Parse(PlayerPrefs.GetString("territoriesLevel38")) + 3);
			// Marks mission 50 claimed.
			PlayerPrefs.SetInt("completedmission50", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission51task1") == 1 && PlayerPrefs.GetInt("completedmission51task2") == 1 && PlayerPrefs.GetInt("completedmission51task3") == 1 && PlayerPrefs.GetInt("completedmission51") == 0)
		{
			// Mission 51, the last link, pays 20 percent: 8000 × 20 = 160000, then / 100 = 1600,
			// for a new score of 9600.
			BigInteger bigInteger269 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bigInteger270 = BigInteger.Divide(bigInteger269, BigInteger.Parse("100"));
			BigInteger bigInteger271 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bigInteger270;
			PlayerPrefs.SetString("gamescore", bigInteger271.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// The skip price from 9600 is 9600 × 150 = 1440000, then / 100 = 14400.
			BigInteger bigInteger272 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result151 = BigInteger.Divide(bigInteger272, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", result151.ToString());
			this.missionPriceLabel[0].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger bigInteger273 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result152 = BigInteger.Divide(bigInteger273, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", result152.ToString());
			this.missionPriceLabel[1].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger bigInteger274 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger result153 = BigInteger.Divide(bigInteger274, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", result153.ToString());
			this.missionPriceLabel[2].text = "Skip for\n$ " + this.Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Once this flag is 1 and every earlier mission is claimed, no branch can match again,
			// but the lines below still run on each call.
			PlayerPrefs.SetInt("completedmission51", 1);
		}
		// Reached from every path through the chain, including when nothing was paid, and resets
		// missionindicator to 0.
		PlayerPrefs.SetInt("missionindicator", 0);
		// Called after the claimed flags and missionrewardtext keys are written, so any
		// PlayerPrefs values it reads already reflect this claim.
		this.commonMissions();
		// Hides missionsPopup after the claim is processed, whether or not a reward was paid.
		this.missionsPopup.SetActive(false);
		// Reads the flag the chain may have just written, so claiming mission 51 in this call
		// already skips the restart below.
		if (PlayerPrefs.GetInt("completedmission51") == 0)
		{
			// The counter value and the persisted length below use the same 10800, so the
			// in-memory timer on cdt2 and the saved copy agree.
			this.cdt2.counterValue = 10800;
			this.cdt2.activatetimer = true;
			// DateTime.Now.ToBinary packs the local time and its Kind into a long, which is saved
			// as a decimal string; DateTime.FromBinary on the parsed long restores it. The start
			// moment and the length on the next line are written together, so both saved values
			// describe the same countdown.
			PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
			// Saved with SetInt, unlike the start time, which is saved as a string, so readers
			// must use GetInt for this key.
			PlayerPrefs.SetInt("missionNexttimerbuffer", 10800);
		}
		// Started last, after every PlayerPrefs write and UI change above. Unity runs the
		// coroutine on this MonoBehaviour and stops it if the GameObject is deactivated or the
		// component is destroyed.
		base.StartCoroutine(this.notifyPopupWaitTillOpenClose(1f));
	}
	
}
