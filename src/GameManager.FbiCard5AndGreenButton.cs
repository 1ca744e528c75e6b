/*
 * Resolves one draw of a five-card penalty-or-bonus event. fbicard5click swaps the first scene for
 * the second, draws a card from 1 to 5 and hands it to CommonFbiClicks. CommonFbiClicks records
 * the card in fbiCardvalue, reveals it, sets up the buttons and prices its effect as a percentage
 * of the stored score, territorytotal and totalterritory. fbicardGreenBtnclick later reads
 * fbiCardvalue to charge wildcards, grant the bonus or dismiss the panel, so CommonFbiClicks must
 * run first. The flags trackfbi1 to trackfbi5 in PlayerPrefs are set when a card is drawn and
 * cleared when its green action succeeds.
 */
using System;
using System.Numerics;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// The int overload of Random.Range excludes its upper bound, so the card is 1 to 5. Both bools
	/// are reset after the draw, so a later green click on card 2 takes the 25% path unless
	/// fbiearthDoublebool is set again first.
	/// </summary>
	public void fbicard5click()
	{

		fbiScene1.SetActive(false);
		fbiScene2.SetActive(true);
		int value = UnityEngine.Random.Range(1, 6);
		CommonFbiClicks(value);
		PlayerPrefs.SetInt("trackfbi", 0);
		fbiearthDoublebool = false;
		fbiearthReducedbool = false;
	}

	public void CommonFbiClicks(int value)
	{
		// This is kept for fbicardGreenBtnclick. A value outside 1 to 5 only sets this field,
		// because no branch below matches it.
		fbiCardvalue = value;
		if (value == 1)
		{
			// Each card lights its own slot (index value minus one), and slot 5 is written for
			// every card.
			fbicards[0].spriteName = "1";
			fbicards[5].spriteName = "1";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);

            // Percentages use integer math: multiply by 70, then divide by 100 with truncation.
            // For example, a gamescore of "1234" gives 86380 / 100 = 863. BigInteger.Parse throws
            // if any of the three stored strings is not integer text.
            BigInteger scoreProduct =BigInteger.Multiply( BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("70"));
			BigInteger fbicount = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));

			BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("70"));
            BigInteger territoryValueminuscount = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

			BigInteger totalProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("70"));
			BigInteger totalcount = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

			redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(fbicount.ToString()) + "\n\nMONEY /SEC -" + Calculations(territoryValueminuscount.ToString()) + "\n\nTOTAL DOWNLOADS   -" + Calculations(totalcount.ToString()) + " DOWNLOADS ";
			// The 5-wildcard price shown here must match the check for card 1 in
			// fbicardGreenBtnclick.
			greenLabel.text = "Pay 5 Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi1", 1);
			RewardfbiReduced.SetActive(true);
			RewardfbiDouble.SetActive(false);

		}
		if (value == 2)
		{
			fbicards[1].spriteName = "2";
			fbicards[5].spriteName = "2";
			// Card 2 is a bonus, so only the green button stays visible.
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(true);

			BigInteger scoreProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
			BigInteger fbicount = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));

			BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
			BigInteger territoryValueaddcount = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

			BigInteger totalProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("25"));
			BigInteger totalcountadd = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

			redLabel.text = "Pay Penalty  " + Calculations(fbicount.ToString());
			// These labels always show 25% figures, even though the claim can pay 50% when
			// fbiearthDoublebool is set.
			greenLabel.text = "[FFFF00]CLAIM 25% BONUS[-] \n\nCREDITS +" + Calculations(fbicount.ToString()) + "\n\nMONEY /SEC +" + Calculations(territoryValueaddcount.ToString()) + "\n\nTOTAL DOWNLOADS +" + Calculations(totalcountadd.ToString()) + " DOWNLOADS ";
			fbiclaimRewardlabel.text = "[FFFF00]CLAIM 25% BONUS[-] \n\nCREDITS +" + Calculations(fbicount.ToString()) + "\n\nMONEY /SEC +" + Calculations(territoryValueaddcount.ToString()) + "\n\nTOTAL DOWNLOADS +" + Calculations(totalcountadd.ToString()) + " DOWNLOADS ";

			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi2", 1);
			RewardfbiDouble.SetActive(true);
			RewardfbiReduced.SetActive(false);

		}
		if (value == 3)
		{
			fbicards[2].spriteName = "3";
			fbicards[5].spriteName = "3";
			fbiRedBtn.SetActive(false);
			fbiGreenBtn.SetActive(true);
			// Card 3 computes no amounts, and its green action costs nothing.
			redLabel.text = "pay Penalty  ";
			greenLabel.text = "You Are Free to Go";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");

			PlayerPrefs.SetInt("trackfbi3", 1);
			RewardfbiDouble.SetActive(false);
			RewardfbiReduced.SetActive(false);

		}
		if (value == 4)
		{
			fbicards[3].spriteName = "4";
			fbicards[5].spriteName = "4";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);

			BigInteger scoreProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger fbicount = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));
	
			BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("20"));
			BigInteger territoryValueminuscount = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

			BigInteger totalProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("20"));
			BigInteger totalcount = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

			redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(fbicount.ToString()) + "\n\nMONEY /SEC -" + Calculations(territoryValueminuscount.ToString()) + "\n\nTOTAL DOWNLOADS   -" + Calculations(totalcount.ToString()) + " DOWNLOADS ";
			// Card 4 prices the penalty at 20% and its escape at 2 wildcards, matching the check
			// of 2 in the green handler.
			greenLabel.text = "Pay 2 Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi4", 1);
			RewardfbiReduced.SetActive(true);
			RewardfbiDouble.SetActive(false);

		}
		if (value == 5)
		{
			fbicards[4].spriteName = "5";
			fbicards[5].spriteName = "5";
			fbiRedBtn.SetActive(true);
			fbiGreenBtn.SetActive(true);

			BigInteger scoreProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("40"));
			BigInteger fbicount = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));
			BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("40"));
			BigInteger territoryValueminuscount = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

			BigInteger totalProduct= BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("40"));
			BigInteger totalcount = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

			redLabel.text = "[FFFF00]PAY PENALTY[-] \n\nCREDITS -" + Calculations(fbicount.ToString()) + "\n\nMONEY /SEC -" + Calculations(territoryValueminuscount.ToString()) + "\n\nTOTAL DOWNLOADS   -" + Calculations(totalcount.ToString()) + " DOWNLOADS ";

			// Card 5 prices the penalty at 40% and its escape at 3 wildcards.
			greenLabel.text = "Pay 3 Wildcard";
			wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
			PlayerPrefs.SetInt("trackfbi5", 1);
			RewardfbiReduced.SetActive(true);
			RewardfbiDouble.SetActive(false);

		}

	}

	public void fbicardGreenBtnclick() {

		// Card 1 costs 5 wildcards. With enough, they are deducted and all five flags are cleared.
		// Otherwise scene 2 gives way to scene 3, and nothing is deducted or cleared.
		if (fbiCardvalue == 1)
		{
            if (PlayerPrefs.GetInt("wildcards") >= 5)
			{
				int count = PlayerPrefs.GetInt("wildcards") - 5;
				PlayerPrefs.SetInt("wildcards", count);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);



				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}
			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);

			}
		}
		// The double flag only changes card 2, paying 50% instead of 25%. For example, a gamescore
		// of 1000 grows to 1500 rather than 1250.
		if (fbiearthDoublebool)
		{
			if (fbiCardvalue == 2)
			{
				BigInteger scoreProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("50"));
				BigInteger count = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));

				PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + count).ToString());

				// Scores of up to six characters are formatted by CalculationBelow, and longer
				// ones by Calculations.
				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));
				}
				BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("50"));
				count = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

				// The value is saved and then read back, so the field and PlayerPrefs agree before
				// commonlabelterritoryvalues is called.
				PlayerPrefs.SetString("territorytotal", (BigInteger.Parse(territorytotal) + count).ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				commonlabelterritoryvalues();


				BigInteger totalProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("50"));
				count = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

				// totalterritory is saved under the key totalterritoryLabel, so any code that
				// loads it must use that same key.
				PlayerPrefs.SetString("totalterritoryLabel", (BigInteger.Parse(totalterritory) + count).ToString());
				totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
				if (totalterritory.Length <= 6)
				{
					totalterritoryLabel.text = totalterritory;
				}
				else
				{
					totalterritoryLabel.text =Calculations(totalterritory);
				}
				fbiclaimReward.SetActive(true);

				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}

				// The analytics event fires only after all three values have been increased and
				// saved.
				UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.earth");
			}
		}
		else {

			// This is the default 25% claim, which mirrors the 50% branch above step for step.
			if (fbiCardvalue == 2)
			{
				BigInteger scoreProduct = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("25"));
				BigInteger count = BigInteger.Divide(scoreProduct, BigInteger.Parse("100"));

				PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + count).ToString());

				if (PlayerPrefs.GetString("gamescore").Length <= 6)
				{
					gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}
				else
				{
					gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
				}
				BigInteger territoryProduct = BigInteger.Multiply(BigInteger.Parse(territorytotal), BigInteger.Parse("25"));
				count = BigInteger.Divide(territoryProduct, BigInteger.Parse("100"));

				PlayerPrefs.SetString("territorytotal", (BigInteger.Parse(territorytotal)+ count).ToString());
				territorytotal = PlayerPrefs.GetString("territorytotal");
				commonlabelterritoryvalues();


				BigInteger totalProduct = BigInteger.Multiply(BigInteger.Parse(totalterritory), BigInteger.Parse("25"));
				count = BigInteger.Divide(totalProduct, BigInteger.Parse("100"));

				PlayerPrefs.SetString("totalterritoryLabel", (BigInteger.Parse(totalterritory) + count).ToString());
				totalterritory = PlayerPrefs.GetString("totalterritoryLabel");
				if (totalterritory.Length <= 6)
				{
                    totalterritoryLabel.text = totalterritory;
				}
				else
				{
					totalterritoryLabel.text = Calculations(totalterritory);
				}
				fbiclaimReward.SetActive(true);

				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}
                UnityEngine.Analytics.Analytics.CustomEvent("claimbonus.earth");
			}
		}
		// Card 3 needs no payment. It closes the fbi panel and clears the flags.
		if (fbiCardvalue == 3)
		{
			fbi.SetActive(false);

			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt("trackfbi" + i, 0);
			}

		}
		if (fbiCardvalue == 4)
		{
			// Card 4 follows the same pay-or-fall-through pattern as card 1, at 2 wildcards.
			if (PlayerPrefs.GetInt("wildcards") >= 2)
			{
				int count = PlayerPrefs.GetInt("wildcards") - 2;
				PlayerPrefs.SetInt("wildcards", count);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);


				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}
			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);



			}
		}
		if (fbiCardvalue == 5)
		{
			// Card 5 follows the same pattern at 3 wildcards.
			if (PlayerPrefs.GetInt("wildcards") >= 3)
			{
				int count = PlayerPrefs.GetInt("wildcards") - 3;
				PlayerPrefs.SetInt("wildcards", count);
				wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
				fbiGreen.SetActive(true);


				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt("trackfbi" + i, 0);
				}
			}
			else
			{
				fbiScene2.SetActive(false);
				fbiScene3.SetActive(true);

			}
		}
		// This runs on every green click, whatever the card and whether or not the payment
		// succeeded.
		PlayerPrefs.SetString("FBIscore", "0");



	
	}

}
