/*
 * Handles purchases of seven operation upgrades, indexed 12 through 18, each with its own click
 * handler. Each handler runs the same sequence: compare the saved cash in PlayerPrefs key
 * gamescore with that operation's price, and if the cash is enough, deduct the price, raise the
 * level, log a one-time analytics event for the new level, add the operation's current benefit to
 * a running total, grow the benefit by a fixed step and double the price. All amounts are kept in
 * PlayerPrefs as decimal strings and parsed into BigInteger for every calculation, so they are not
 * limited to the range of long. Handlers 12, 14, 16 and 18 add to totalhrs, handlers 13, 15 and 17
 * add to totalcapacity, and handlers 16 and 17 also advance mission progress. When cash is short,
 * only the store popup opens and no saved value changes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {

	//------------------------------Operations Cottage Strawberry Cough----------------------

	public void CottageStrawberryCoughClick(){
		
		// Every key read in this handler must already hold a decimal integer string, because
		// BigInteger.Parse throws otherwise. Equal values count as affordable, so a score of 500
		// buys a price of 500 and leaves 0.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice12"))) {

			audio.PlayOneShot (purchaseSound);

			// Runs before the deduction below, so any read of gamescore made inside it sees the
			// value from before this purchase.
			commonCashMission ();



			// The difference is written back as a string and is never negative, because the check
			// above guaranteed score >= price; for example 1500 - 1000 is saved as "500".
			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice12"))).ToString ());

			// Chooses the formatter by the number of digits in the saved string: "999999" has 6
			// characters and goes to CalculationBelow, while "1000000" has 7 and goes to
			// Calculations.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			// The level is also stored as a string and incremented through BigInteger, so "4"
			// becomes "5". This must happen before the analytics block, because its key is built
			// from the new level.
			PlayerPrefs.SetString ("operationsLevel12", (BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel12")) + BigInteger.Parse ("1")).ToString ());

			OperationsLevel [12].text = PlayerPrefs.GetString ("operationsLevel12");



			// The analytics key prefix is one higher than the operation index: index 12 uses O13.
			// The saved flag means each level's event is sent at most once, even if this level is
			// reached again later.
			if (PlayerPrefs.GetInt ("O13.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel12")) == 0) {

				Analytics.CustomEvent ("O13.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel12"));

				PlayerPrefs.SetInt ("O13.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel12"), 1);

			}


			// Adds the benefit as it was before the increase at the next benefit update, so the
			// player gets the old step's value. For example, with a benefit of 40000000000,
			// totalhrs grows by that amount and the benefit then becomes 80000000000.
			PlayerPrefs.SetString ("totalhrs", (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit12"))).ToString ());

			// Called after the total has changed but before the benefit and price are raised, so
			// it sees the new total alongside the old benefit and price.
			commonlabeloperationvalues ();

			PlayerPrefs.SetString ("operationsBenifit12", (BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit12")) + BigInteger.Parse ("40000000000")).ToString ());

			OperationsBenifit [12].text = Calculations (PlayerPrefs.GetString ("operationsBenifit12"));

			// The price doubles on every purchase: 1000 becomes 2000, then 4000. After n purchases
			// the price is the starting price times 2^n.
			PlayerPrefs.SetString ("operationsPrice12", (BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice12")) * BigInteger.Parse ("2")).ToString ());

			OperationsPrice [12].text = Calculations (PlayerPrefs.GetString ("operationsPrice12"));

			// Deactivates every box first, so after the next step only this operation's box is
			// active. The array needs at least 13 entries for index 12.
			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			OperationsTransperntBox [12].gameObject.SetActive (true);

			// Runs last, after all saved values and labels for this purchase are updated.
			commonOperations ();

		} else {
			// When cash is short, only the store popup is shown; price, level and totals stay as
			// they were.
			storePopUp.SetActive (true);
		}




	}

	//------------------------------Operations Industrial Storeage unit AK47----------------------
	public void IndustrialStoreageunitAK47Click(){

		// Same purchase sequence as index 12, using the operationsPrice13, operationsLevel13 and
		// operationsBenifit13 keys.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice13"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice13"))).ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetString ("operationsLevel13", (BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel13")) + BigInteger.Parse ("1")).ToString ());

			OperationsLevel [13].text = PlayerPrefs.GetString ("operationsLevel13");



			// Index 13 pairs with analytics prefix O14, keeping the offset of one used throughout
			// this class.
			if (PlayerPrefs.GetInt ("O14.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel13")) == 0) {

				Analytics.CustomEvent ("O14.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel13"));

				PlayerPrefs.SetInt ("O14.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel13"), 1);

			}


			// Unlike index 12, this operation adds its benefit to totalcapacity rather than
			// totalhrs.
			PlayerPrefs.SetString ("totalcapacity", (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit13"))).ToString ());

			commonlabeloperationvalues ();

			// Each purchase raises the benefit by a fixed 2400000000000, so the benefit grows
			// linearly while the price doubles.
			PlayerPrefs.SetString ("operationsBenifit13", (BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit13")) + BigInteger.Parse ("2400000000000")).ToString ());

			OperationsBenifit [13].text = Calculations (PlayerPrefs.GetString ("operationsBenifit13"));

			// Doubling happens after the deduction at the top of the handler, so the player paid
			// the old price and the label shows the next one.
			PlayerPrefs.SetString ("operationsPrice13", (BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice13")) * BigInteger.Parse ("2")).ToString ());

			OperationsPrice [13].text = Calculations (PlayerPrefs.GetString ("operationsPrice13"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// Index 13 must exist in OperationsTransperntBox, or this line throws after every
			// value has already been saved.
			OperationsTransperntBox [13].gameObject.SetActive (true);

			commonOperations ();

		} else {
			storePopUp.SetActive (true);
		}




	}

		//------------------------------Operations Warehouse Holy Grail Kush----------------------
	public void WarehouseHolyGrailKushClick(){

		// Same purchase sequence for index 14 and its operationsPrice14, operationsLevel14 and
		// operationsBenifit14 keys.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice14"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice14"))).ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetString ("operationsLevel14", (BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel14")) + BigInteger.Parse ("1")).ToString ());

			OperationsLevel [14].text = PlayerPrefs.GetString ("operationsLevel14");



			// Analytics key prefix O15 goes with index 14.
			if (PlayerPrefs.GetInt ("O15.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel14")) == 0) {

				Analytics.CustomEvent ("O15.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel14"));

				PlayerPrefs.SetInt ("O15.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel14"), 1);

			}


			// Index 14 feeds totalhrs, the same total used by indexes 12, 16 and 18.
			PlayerPrefs.SetString ("totalhrs", (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit14"))).ToString ());

			commonlabeloperationvalues ();

			// Benefit step of 12000000000000 per purchase; index 15 uses the same step.
			PlayerPrefs.SetString ("operationsBenifit14", (BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit14")) + BigInteger.Parse ("12000000000000")).ToString ());

			OperationsBenifit [14].text = Calculations (PlayerPrefs.GetString ("operationsBenifit14"));

			PlayerPrefs.SetString ("operationsPrice14", (BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice14")) * BigInteger.Parse ("2")).ToString ());

			OperationsPrice [14].text = Calculations (PlayerPrefs.GetString ("operationsPrice14"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// Only box 14 stays active after the loop above hides the rest.
			OperationsTransperntBox [14].gameObject.SetActive (true);

			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}




	}

		//------------------------------Operations Villa Bob Marley----------------------
	public void VillaBobMarleyClick(){


		// Same purchase sequence for index 15.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice15"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice15"))).ToString ());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("operationsLevel15", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel15")) + BigInteger.Parse("1")).ToString ());

			OperationsLevel [15].text =PlayerPrefs.GetString("operationsLevel15");



			// Analytics key prefix O16 goes with index 15.
			if (PlayerPrefs.GetInt ("O16.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel15")) == 0) {

				Analytics.CustomEvent ("O16.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel15"));

				PlayerPrefs.SetInt ("O16.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel15"), 1);

			}


			// Index 15 adds to totalcapacity, like indexes 13 and 17.
			PlayerPrefs.SetString ("totalcapacity", (BigInteger.Parse (PlayerPrefs.GetString ("totalcapacity")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit15"))).ToString ());

			commonlabeloperationvalues ();

			// Uses the same 12000000000000 step as index 14, although this benefit goes to a
			// different total.
			PlayerPrefs.SetString ("operationsBenifit15", (BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit15")) + BigInteger.Parse ("12000000000000")).ToString ());

			OperationsBenifit [15].text = Calculations (PlayerPrefs.GetString("operationsBenifit15"));

			PlayerPrefs.SetString ("operationsPrice15", (BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice15")) * BigInteger.Parse ("2")).ToString ());

			OperationsPrice [15].text = Calculations (PlayerPrefs.GetString("operationsPrice15"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// Only box 15 stays active after the loop above hides the rest.
			OperationsTransperntBox [15].gameObject.SetActive (true);

			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	//------------------------------Operations Castle Master Kush----------------------
public void CastleMasterKushClick(){


		// Same purchase sequence for index 16, with an added mission step after the level
		// increase.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice16"))).ToString ());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("operationsLevel16", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel16")) + BigInteger.Parse("1")).ToString ());

			OperationsLevel [16].text =PlayerPrefs.GetString("operationsLevel16");

			// The completed42 flag limits this mission step to the first purchase made while the
			// flag is 0.
			if (PlayerPrefs.GetInt("completed42")==0) {

				// Task 1 of mission 15 is recorded whenever the guard passes, whether or not the
				// popup below appears.
				PlayerPrefs.SetInt ("completedmission15task1", 1);

				// The popup appears only if missions 1 through 14 are all marked 1, mission 15 is
				// still 0 and missionNexttimerbuffer is zero or less.
				if (PlayerPrefs.GetInt ("completedmission15") == 0 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1&& PlayerPrefs.GetInt ("completedmission12") == 1&& PlayerPrefs.GetInt ("completedmission11") == 1&& PlayerPrefs.GetInt ("completedmission10") == 1&& PlayerPrefs.GetInt ("completedmission9") == 1&& PlayerPrefs.GetInt ("completedmission8") == 1&& PlayerPrefs.GetInt ("completedmission7") == 1&& PlayerPrefs.GetInt ("completedmission6") == 1&& PlayerPrefs.GetInt ("completedmission5") == 1&& PlayerPrefs.GetInt ("completedmission4") == 1&& PlayerPrefs.GetInt ("completedmission3") == 1&& PlayerPrefs.GetInt ("completedmission2") == 1&& PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Get Facebook Marketing";
					// Starts the missionPopupClose coroutine with an argument of 3 so the popup is
					// handled after it opens.
					StartCoroutine (missionPopupClose (3));

				}

				// Set whether or not the popup was shown, so later purchases of this operation
				// never retry this step.
				PlayerPrefs.SetInt ("completed42",1);
			}

			// Analytics key prefix O17 goes with index 16.
			if (PlayerPrefs.GetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16")) == 0) {

				Analytics.CustomEvent ("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"));

				PlayerPrefs.SetInt("O17.earth.lvl_" + PlayerPrefs.GetString("operationsLevel16"), 1);

			}


			// Index 16 adds to totalhrs.
			PlayerPrefs.SetString("totalhrs", (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16"))).ToString ());

			commonlabeloperationvalues ();

			// Benefit step of 670000000000000 per purchase.
			PlayerPrefs.SetString("operationsBenifit16", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit16")) + BigInteger.Parse("670000000000000")).ToString ());

			OperationsBenifit [16].text = Calculations (PlayerPrefs.GetString("operationsBenifit16"));

			PlayerPrefs.SetString("operationsPrice16", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice16")) * BigInteger.Parse("2")).ToString ());

			OperationsPrice [16].text = Calculations (PlayerPrefs.GetString("operationsPrice16"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// Only box 16 stays active after the loop above hides the rest.
			OperationsTransperntBox [16].gameObject.SetActive (true);

			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	//------------------------------Operations Mansion Pink Kush----------------------
	public void MansionPinkKushClick(){


		// Same purchase sequence for index 17, with a level-based mission check.
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice17"))).ToString ());

			if (PlayerPrefs.GetString("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			PlayerPrefs.SetString("operationsLevel17", (BigInteger.Parse(PlayerPrefs.GetString("operationsLevel17")) + BigInteger.Parse("1")).ToString ());

			OperationsLevel [17].text =PlayerPrefs.GetString("operationsLevel17");

			// Four conditions must all hold: mission 15 is done, the new level is at least the
			// saved missiontocomplete163 threshold, completed47 is still 0 and
			// missionNexttimerbuffer is zero or less. The level is compared as a BigInteger
			// against the int threshold; for example, with a threshold of 10, level "10" passes
			// and "9" does not.
			if (PlayerPrefs.GetInt ("completedmission15") == 1 && BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel17")) >= PlayerPrefs.GetInt ("missiontocomplete163") && PlayerPrefs.GetInt ("completed47") == 0 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {

				// Task 3 of mission 16 is recorded as soon as the outer conditions hold.
				PlayerPrefs.SetInt ("completedmission16task3", 1);

				// The popup also requires mission 16 to be unfinished and missions 1 through 15
				// all marked 1. The timer condition was already checked in the outer test.
				if (PlayerPrefs.GetInt ("completedmission16") == 0 && PlayerPrefs.GetInt ("completedmission15") == 1&& PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1&& PlayerPrefs.GetInt ("completedmission12") == 1&& PlayerPrefs.GetInt ("completedmission11") == 1&& PlayerPrefs.GetInt ("completedmission10") == 1&& PlayerPrefs.GetInt ("completedmission9") == 1&& PlayerPrefs.GetInt ("completedmission8") == 1&& PlayerPrefs.GetInt ("completedmission7") == 1&& PlayerPrefs.GetInt ("completedmission6") == 1&& PlayerPrefs.GetInt ("completedmission5") == 1&& PlayerPrefs.GetInt ("completedmission4") == 1&& PlayerPrefs.GetInt ("completedmission3") == 1&& PlayerPrefs.GetInt ("completedmission2") == 1&& PlayerPrefs.GetInt ("completedmission1") == 1 ) {
					missionPopup.SetActive (true);
					missionPopupLabel.text = "Upgrade High End Computers \nby 2 more levels";
					StartCoroutine (missionPopupClose (3));

				}

				// Closes this check for good, so reaching higher levels later does not record the
				// task again.
				PlayerPrefs.SetInt ("completed47",1);
			}

			// Analytics key prefix O18 goes with index 17.
			if (PlayerPrefs.GetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17")) == 0) {

				Analytics.CustomEvent ("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"));

				PlayerPrefs.SetInt("O18.earth.lvl_" + PlayerPrefs.GetString("operationsLevel17"), 1);

			}


			// Index 17 adds to totalcapacity.
			PlayerPrefs.SetString("totalcapacity", (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17"))).ToString ());

			commonlabeloperationvalues ();

			// Benefit step of 7300000000000000 per purchase.
			PlayerPrefs.SetString("operationsBenifit17", (BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit17")) + BigInteger.Parse("7300000000000000")).ToString ());

			OperationsBenifit [17].text = Calculations (PlayerPrefs.GetString("operationsBenifit17"));

			PlayerPrefs.SetString("operationsPrice17", (BigInteger.Parse(PlayerPrefs.GetString("operationsPrice17")) * BigInteger.Parse("2")).ToString ());

			OperationsPrice [17].text = Calculations (PlayerPrefs.GetString("operationsPrice17"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// Only box 17 stays active after the loop above hides the rest.
			OperationsTransperntBox [17].gameObject.SetActive (true);

			commonOperations ();
		} else {
			storePopUp.SetActive (true);
		}
	}

	//------------------------------Operations Farm train Wreck----------------------
	public void FarmTrainWreckClick(){

		// Same purchase sequence for index 18, the highest index handled here.
		if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice18"))) {

			audio.PlayOneShot (purchaseSound);

			commonCashMission ();



			PlayerPrefs.SetString ("gamescore", (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice18"))).ToString ());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));

			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

			PlayerPrefs.SetString ("operationsLevel18", (BigInteger.Parse (PlayerPrefs.GetString ("operationsLevel18")) + BigInteger.Parse ("1")).ToString ());

			OperationsLevel [18].text = PlayerPrefs.GetString ("operationsLevel18");



			// Analytics key prefix O19 goes with index 18.
			if (PlayerPrefs.GetInt ("O19.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel18")) == 0) {

				Analytics.CustomEvent ("O19.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel18"));

				PlayerPrefs.SetInt ("O19.earth.lvl_" + PlayerPrefs.GetString ("operationsLevel18"), 1);

			}


			// Index 18 adds to totalhrs.
			PlayerPrefs.SetString ("totalhrs", (BigInteger.Parse (PlayerPrefs.GetString ("totalhrs")) + BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit18"))).ToString ());

			commonlabeloperationvalues ();

			// Benefit step of 12000000000000000 per purchase, the largest step among these
			// handlers.
			PlayerPrefs.SetString ("operationsBenifit18", (BigInteger.Parse (PlayerPrefs.GetString ("operationsBenifit18")) + BigInteger.Parse ("12000000000000000")).ToString ());

			OperationsBenifit [18].text = Calculations (PlayerPrefs.GetString ("operationsBenifit18"));

			PlayerPrefs.SetString ("operationsPrice18", (BigInteger.Parse (PlayerPrefs.GetString ("operationsPrice18")) * BigInteger.Parse ("2")).ToString ());

			OperationsPrice [18].text = Calculations (PlayerPrefs.GetString ("operationsPrice18"));

			for (int p = 0; p < OperationsTransperntBox.Length; p++) {

				OperationsTransperntBox [p].gameObject.SetActive (false);
			}

			// The array needs at least 19 entries for this index; only box 18 stays active.
			OperationsTransperntBox [18].gameObject.SetActive (true);

			commonOperations ();

		} else {
			// When cash is short, only the store popup opens and nothing else changes.
			storePopUp.SetActive (true);
		}




	}





}
