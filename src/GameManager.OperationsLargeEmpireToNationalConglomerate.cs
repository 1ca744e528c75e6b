/*
 * Three button handlers buy one upgrade level for operation slots 24, 25 and 26, and each runs the
 * same sequence. It compares the saved score with the slot's price, deducts the price, raises the
 * level and may flag mission tasks with a popup. It then logs a first-time analytics event for the
 * new level, adds the slot's benefit to a running total, raises the benefit by a fixed step,
 * doubles the price and highlights the slot. All game state lives in PlayerPrefs as decimal
 * strings, reparsed into BigInteger at each step and written back at once. A player short of cash
 * only sees the store popup.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Buys one level of operation slot 24; every key it reads as a string must hold a decimal
	/// integer or BigInteger.Parse throws.
	/// </summary>
	public void LargeEmpireGodBudClick()
	{
		// Equality is enough to buy, so a score of exactly the price leaves zero, and the
		// remainder can never go negative.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
		{
			audio.PlayOneShot(purchaseSound);
			// Called before the score is reduced, so commonCashMission sees the balance as it was
			// before the purchase.
			commonCashMission ();
			BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
			PlayerPrefs.SetString ("gamescore", remainingScore.ToString());
			// Picks the formatter by digit count: a remainder of "999999" (6 chars) goes to
			// CalculationBelow, while "1000000" (7 chars) goes to Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is kept as a string and incremented through BigInteger, so "4" becomes "5"
			// and is shown unformatted in the level label.
			BigInteger operationlevel24 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel24")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel24", operationlevel24.ToString ());
			OperationsLevel [24].text = PlayerPrefs.GetString ("operationsLevel24");

            // PlayerPrefs.GetInt returns 0 for an unset key, so a missing target would count as
            // already reached. The completed72 flag makes this block run at most once, and it can
            // only fire while missionNexttimerbuffer is not positive.
            if (
                PlayerPrefs.GetInt ("completedmission24") == 1
                && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete251")
                && PlayerPrefs.GetInt ("completed72") == 0
                && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0
            )
			{
				// The task flag is set whenever the outer test passes, even if the popup below
				// stays hidden.
				PlayerPrefs.SetInt ("completedmission25task1", 1);

				// The popup shows only while mission 25 is still open and missions 1 through 24
				// are all marked done.
				if (
					PlayerPrefs.GetInt("completedmission25")==0 
					&& PlayerPrefs.GetInt("completedmission24")==1 
					&& PlayerPrefs.GetInt("completedmission23")==1 
					&& PlayerPrefs.GetInt("completedmission22")==1 
					&& PlayerPrefs.GetInt("completedmission21")==1 
					&& PlayerPrefs.GetInt("completedmission20")==1 
					&& PlayerPrefs.GetInt("completedmission19")==1 
					&& PlayerPrefs.GetInt("completedmission18")==1 
					&& PlayerPrefs.GetInt("completedmission17")==1 
					&& PlayerPrefs.GetInt("completedmission16")==1 
					&& PlayerPrefs.GetInt("completedmission15")==1 
					&& PlayerPrefs.GetInt("completedmission14")==1 
					&& PlayerPrefs.GetInt("completedmission13")==1 
					&& PlayerPrefs.GetInt("completedmission12")==1 
					&& PlayerPrefs.GetInt("completedmission11")==1 
					&& PlayerPrefs.GetInt("completedmission10")==1 
					&& PlayerPrefs.GetInt("completedmission9")==1 
					&& PlayerPrefs.GetInt("completedmission8")==1 
					&& PlayerPrefs.GetInt("completedmission7")==1 
					&& PlayerPrefs.GetInt("completedmission6")==1 
					&& PlayerPrefs.GetInt("completedmission5")==1 
					&& PlayerPrefs.GetInt("completedmission4")==1 
					&& PlayerPrefs.GetInt("completedmission3")==1 
					&& PlayerPrefs.GetInt("completedmission2")==1 
					&& PlayerPrefs.GetInt("completedmission1")==1
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Burst Ad Campaigns \nby 2 more levels";
					StartCoroutine (missionPopupClose (3.0f));
				}
				// Set outside the popup test, so the one-shot flag is consumed whether or not the
				// popup appeared.
				PlayerPrefs.SetInt ("completed72", 1);
			}

			// Same pattern as above for mission 28, task 1. It is keyed to mission 27 being done,
			// the missiontocomplete281 target and the completed81 one-shot flag.
			if (
				PlayerPrefs.GetInt ("completedmission27") == 1
				&& BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel24")) >= PlayerPrefs.GetInt ("missiontocomplete281")
				&& PlayerPrefs.GetInt ("completed81") == 0
				&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0
			)
			{
				PlayerPrefs.SetInt ("completedmission28task1", 1);
				// Requires mission 28 to be open and missions 1 through 27 all done before the
				// popup is shown.
				if (PlayerPrefs.GetInt("completedmission28")==0 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Burst Ad Campaigns \nby 3 more levels";
					StartCoroutine (missionPopupClose (3.0f));
				}
				PlayerPrefs.SetInt ("completed81", 1);
			}

			// A per-level PlayerPrefs flag means each level's analytics event is sent once.
			// Reaching level 5, for example, sends "O25.earth.lvl_5" the first time and never
			// again, even after a restart.
			if(PlayerPrefs.GetInt ("O25.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel24"))==0)
			{
				Analytics.CustomEvent ("O25.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel24"));
				PlayerPrefs.SetInt ("O25.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel24"),1);
			}
			// Adds the benefit before it is raised below, so the total grows by the old value. A
			// benefit B moves totalhrs T to T+B, and only then does B grow.
			BigInteger totalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit24"));
			PlayerPrefs.SetString ("totalhrs",totalhrs.ToString ());
			commonlabeloperationvalues ();

			// The benefit grows by a fixed amount each purchase rather than being multiplied, so
			// after n purchases it equals the starting value plus n times this constant.
			BigInteger fivefoldincome24 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit24"))+BigInteger.Parse("7770000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit24", fivefoldincome24.ToString ());
			OperationsBenifit [24].text = Calculations (PlayerPrefs.GetString ("operationsBenifit24"));

			// The price doubles after the deduction, so the next click is checked against the new
			// price. A price of 1000 becomes 2000, then 4000, that is the base times 2^n after n
			// purchases.
			BigInteger doublecost24 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice24", doublecost24.ToString()); 
			OperationsPrice[24].text = Calculations(PlayerPrefs.GetString("operationsPrice24"));

			// Hides every slot's transparent box, so after the next line only slot 24's box is
			// active.
			for (int i = 0; i<OperationsTransperntBox.Length; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [24].gameObject.SetActive(true);
			// Runs last, after score, level, benefit and price have all been saved.
			commonOperations ();

		}
		else
		{
			// Nothing is deducted or saved on this path; only the store popup opens.
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 25, following the same steps as LargeEmpireGodBudClick with slot 25
	/// keys and array index 25.
	/// </summary>
	public void MilitaryControlledComplexG13Click()
	{
		// Same purchase guard as slot 24, read against operationsPrice25.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
		{
			audio.PlayOneShot(purchaseSound);
			commonCashMission ();
			BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
			PlayerPrefs.SetString ("gamescore", remainingScore.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			BigInteger operationlevel25 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel25")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel25", operationlevel25.ToString ());
			OperationsLevel [25].text = PlayerPrefs.GetString ("operationsLevel25");

            // Checks mission 25, task 2. It is keyed to mission 24 being done, the
            // missiontocomplete252 target and the completed73 one-shot flag.
            if (
                PlayerPrefs.GetInt ("completedmission24") == 1
                && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= PlayerPrefs.GetInt ("missiontocomplete252")
                && PlayerPrefs.GetInt ("completed73") == 0
                && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0
            )
			{
				PlayerPrefs.SetInt ("completedmission25task2", 1);

				// Shows the popup only while mission 25 is open and missions 1 through 24 are all
				// done.
				if (
					PlayerPrefs.GetInt("completedmission25")==0 
					&& PlayerPrefs.GetInt("completedmission24")==1 
					&& PlayerPrefs.GetInt("completedmission23")==1 
					&& PlayerPrefs.GetInt("completedmission22")==1 
					&& PlayerPrefs.GetInt("completedmission21")==1 
					&& PlayerPrefs.GetInt("completedmission20")==1 
					&& PlayerPrefs.GetInt("completedmission19")==1 
					&& PlayerPrefs.GetInt("completedmission18")==1 
					&& PlayerPrefs.GetInt("completedmission17")==1 
					&& PlayerPrefs.GetInt("completedmission16")==1 
					&& PlayerPrefs.GetInt("completedmission15")==1 
					&& PlayerPrefs.GetInt("completedmission14")==1 
					&& PlayerPrefs.GetInt("completedmission13")==1 
					&& PlayerPrefs.GetInt("completedmission12")==1 
					&& PlayerPrefs.GetInt("completedmission11")==1 
					&& PlayerPrefs.GetInt("completedmission10")==1 
					&& PlayerPrefs.GetInt("completedmission9")==1 
					&& PlayerPrefs.GetInt("completedmission8")==1 
					&& PlayerPrefs.GetInt("completedmission7")==1 
					&& PlayerPrefs.GetInt("completedmission6")==1 
					&& PlayerPrefs.GetInt("completedmission5")==1 
					&& PlayerPrefs.GetInt("completedmission4")==1 
					&& PlayerPrefs.GetInt("completedmission3")==1 
					&& PlayerPrefs.GetInt("completedmission2")==1 
					&& PlayerPrefs.GetInt("completedmission1")==1
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Regional TV Ads \nby 2 more levels";
					StartCoroutine (missionPopupClose (3.0f));
				}
				// Consumed even when the popup stayed hidden, so this check never repeats.
				PlayerPrefs.SetInt ("completed73", 1);
			}

			// This slot sets task 3 of mission 28, using the missiontocomplete283 target and the
			// completed83 flag.
			if (
				PlayerPrefs.GetInt ("completedmission27") == 1
				&& BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel25")) >= PlayerPrefs.GetInt ("missiontocomplete283")
				&& PlayerPrefs.GetInt ("completed83") == 0
				&& PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0
			)
			{
				PlayerPrefs.SetInt ("completedmission28task3", 1);
				if (PlayerPrefs.GetInt("completedmission28")==0 && PlayerPrefs.GetInt("completedmission27")==1 && PlayerPrefs.GetInt("completedmission26")==1 && PlayerPrefs.GetInt("completedmission25")==1 && PlayerPrefs.GetInt("completedmission24")==1 && PlayerPrefs.GetInt("completedmission23")==1 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18")==1 && PlayerPrefs.GetInt("completedmission17")==1 && PlayerPrefs.GetInt("completedmission16")==1 && PlayerPrefs.GetInt("completedmission15")==1 && PlayerPrefs.GetInt("completedmission14")==1 && PlayerPrefs.GetInt("completedmission13")==1 && PlayerPrefs.GetInt("completedmission12")==1 && PlayerPrefs.GetInt("completedmission11")==1 && PlayerPrefs.GetInt("completedmission10")==1 && PlayerPrefs.GetInt("completedmission9")==1 && PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1 && PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1 && PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1 && PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Regional TV Ads \nby 3 more levels";
					StartCoroutine (missionPopupClose (3.0f));
				}
				PlayerPrefs.SetInt ("completed83", 1);
			}

			// The analytics prefix is O26 while the level key ends in 25, so the event name's
			// number runs one ahead of the slot index.
			if(PlayerPrefs.GetInt ("O26.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel25"))==0)
			{
				Analytics.CustomEvent ("O26.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel25"));
				PlayerPrefs.SetInt ("O26.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel25"),1);
			}

			// Unlike slots 24 and 26, this slot adds its benefit to totalcapacity instead of
			// totalhrs, again using the benefit value from before it is raised.
			BigInteger totalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit25"));
			PlayerPrefs.SetString ("totalcapacity",totalhrs.ToString ());
			commonlabeloperationvalues ();

			// Fixed step for this slot's benefit; the running totals above receive the value from
			// before this step.
			BigInteger fivefoldincome25 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit25"))+BigInteger.Parse("14000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit25", fivefoldincome25.ToString ());
			OperationsBenifit [25].text = Calculations (PlayerPrefs.GetString ("operationsBenifit25"));

			// Doubles the slot 25 price after the purchase, exactly as for slot 24.
			BigInteger doublecost25 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice25", doublecost25.ToString()); 
			OperationsPrice[25].text = Calculations(PlayerPrefs.GetString("operationsPrice25"));

			// Leaves only slot 25's box active once the loop and the next line finish.
			for (int i = 0; i<OperationsTransperntBox.Length; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [25].gameObject.SetActive(true);
			commonOperations ();

		}
		else
		{
			storePopUp.SetActive (true);
		}
	}

	/// <summary>
	/// Buys one level of slot 26, using the same sequence with slot 26 keys. Slot 26 triggers only
	/// one mission check here.
	/// </summary>
	public void NationalConglomerateJ1Click()
	{
		// Same purchase guard, against operationsPrice26.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
		{
			audio.PlayOneShot(purchaseSound);
			commonCashMission ();
			BigInteger remainingScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
			PlayerPrefs.SetString ("gamescore", remainingScore.ToString());
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			BigInteger operationlevel26 = BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel26")) + BigInteger.Parse ("1");
			PlayerPrefs.SetString ("operationsLevel26", operationlevel26.ToString ());
			OperationsLevel [26].text = PlayerPrefs.GetString ("operationsLevel26");

            // Checks mission 27, task 3. It is keyed to mission 26 being done, the
            // missiontocomplete273 target and the completed80 one-shot flag.
            if (
                PlayerPrefs.GetInt ("completedmission26") == 1
                && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel26")) >= PlayerPrefs.GetInt ("missiontocomplete273")
                && PlayerPrefs.GetInt ("completed80") == 0
                && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0
            )
			{
				PlayerPrefs.SetInt ("completedmission27task3", 1);

				// Requires mission 27 to be open and missions 1 through 26 all done before the
				// popup is shown.
				if (
					PlayerPrefs.GetInt("completedmission27")==0 
					&& PlayerPrefs.GetInt("completedmission26")==1 
					&& PlayerPrefs.GetInt("completedmission25")==1 
					&& PlayerPrefs.GetInt("completedmission24")==1 
					&& PlayerPrefs.GetInt("completedmission23")==1 
					&& PlayerPrefs.GetInt("completedmission22")==1 
					&& PlayerPrefs.GetInt("completedmission21")==1 
					&& PlayerPrefs.GetInt("completedmission20")==1 
					&& PlayerPrefs.GetInt("completedmission19")==1 
					&& PlayerPrefs.GetInt("completedmission18")==1 
					&& PlayerPrefs.GetInt("completedmission17")==1 
					&& PlayerPrefs.GetInt("completedmission16")==1 
					&& PlayerPrefs.GetInt("completedmission15")==1 
					&& PlayerPrefs.GetInt("completedmission14")==1 
					&& PlayerPrefs.GetInt("completedmission13")==1 
					&& PlayerPrefs.GetInt("completedmission12")==1 
					&& PlayerPrefs.GetInt("completedmission11")==1 
					&& PlayerPrefs.GetInt("completedmission10")==1 
					&& PlayerPrefs.GetInt("completedmission9")==1 
					&& PlayerPrefs.GetInt("completedmission8")==1 
					&& PlayerPrefs.GetInt("completedmission7")==1 
					&& PlayerPrefs.GetInt("completedmission6")==1 
					&& PlayerPrefs.GetInt("completedmission5")==1 
					&& PlayerPrefs.GetInt("completedmission4")==1 
					&& PlayerPrefs.GetInt("completedmission3")==1 
					&& PlayerPrefs.GetInt("completedmission2")==1 
					&& PlayerPrefs.GetInt("completedmission1")==1
				)
				{
					missionPopup.SetActive(true);
					missionPopupLabel.text = "Upgrade Instagram Marketing \nby 2 more levels";
					StartCoroutine (missionPopupClose (3.0f));
				}
				// Marks the check as spent whether or not the popup was shown.
				PlayerPrefs.SetInt ("completed80", 1);
			}

			// Event names for this slot carry the O27 prefix with the slot 26 level appended.
			if(PlayerPrefs.GetInt ("O27.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel26"))==0)
			{
				Analytics.CustomEvent ("O27.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel26"));
				PlayerPrefs.SetInt ("O27.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel26"),1);
			}

			// Slot 26 feeds totalhrs, the same total as slot 24.
			BigInteger totalhrs = BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit26"));
			PlayerPrefs.SetString ("totalhrs",totalhrs.ToString ());
			commonlabeloperationvalues ();

			// This slot has the largest fixed benefit step of the three.
			BigInteger fivefoldincome26 = BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit26"))+BigInteger.Parse("200000000000000000000000");
			PlayerPrefs.SetString ("operationsBenifit26", fivefoldincome26.ToString ());
			OperationsBenifit [26].text = Calculations (PlayerPrefs.GetString ("operationsBenifit26"));

			// Doubles the slot 26 price, so each later level costs twice the one before.
			BigInteger doublecost26 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice26", doublecost26.ToString()); 
			OperationsPrice[26].text = Calculations(PlayerPrefs.GetString("operationsPrice26"));

			// Hides all boxes so that only slot 26's box is active afterwards.
			for (int i = 0; i<OperationsTransperntBox.Length; i++)
			{
				OperationsTransperntBox [i].gameObject.SetActive (false);
			}
			OperationsTransperntBox [26].gameObject.SetActive(true);
			commonOperations ();

		}
		else
		{
			// Same fallback as the other slots: no state changes, only the store popup.
			storePopUp.SetActive (true);
		}
	}
}
