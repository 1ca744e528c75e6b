/*
 * Runs the paid three-step upgrade of reputation slot 30 on each click, keeping all progress in
 * PlayerPrefs. The "HitmanClick" counter picks the step (0, 1 or 2), and every step first checks
 * that the BigInteger value of "gamescore" covers "reputationPrice30". If it does, the step
 * deducts the price, refreshes the labels, sets the level, sends a one-time analytics event,
 * raises the price, writes the benefit text, highlights one box, stores a fixed "tatalreput" and
 * advances the counter. If it does not, only the store popup opens. Nothing runs unless
 * "reputationlock30" is 1, and the last step unlocks slot 31.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;
public partial class GameManager : MonoBehaviour {
	//hitman menthod on click funciotn
	public void HitmanClick()
	{
		//hitman reputaion is unlocked after 29 reputaion updation
		if (PlayerPrefs.GetInt ("reputationlock30") == 1) {
			//first clcik on hitman
			if (PlayerPrefs.GetInt ("HitmanClick") == 0) {
				//checking sufficient game score or not
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice30"))) {
					// The sound and commonCashMission run only after the funds check has passed,
					// so a failed click triggers neither of them.
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// The check above guarantees the result is zero or more. For example, a score
					// of 1500 and a price of 1000 leave 500, which is saved back as a decimal
					// string.
					BigInteger initialGameScore = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30"));
					PlayerPrefs.SetString("gamescore",initialGameScore.ToString());
					// A string of at most six characters means a value of at most 999999, which
					// CalculationBelow formats. Longer values go to Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					// The level is stored as a string and shown with a "LEVEL " prefix. Each step
					// writes its own fixed level: 1, then 2, then 3.
					PlayerPrefs.SetString ("reputationLevel30", "1");
					reputationLevel [30].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel30");
					// The flag key has the same name as the event, so the event is sent at most
					// once for each saved profile.
					if (PlayerPrefs.GetInt ("R31.earth.lvl_1") == 0) {
						Analytics.CustomEvent ("R31.earth.lvl_1");
						PlayerPrefs.SetInt ("R31.earth.lvl_1", 1);
					}
					// After the first purchase the price doubles, so 1000 becomes 2000 for the
					// next step.
					BigInteger reputationPriceCalC = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30")) * 2;
					PlayerPrefs.SetString ("reputationPrice30", reputationPriceCalC.ToString());
					reputationPrice [30].text = Calculations (PlayerPrefs.GetString ("reputationPrice30"));
					// The benefit is a fixed string. The chain below adds the bonus that matches
					// "bongBarValue0": 1 adds 5 %, 2 adds 10 %, 3 adds 15 % and 4 adds 20 %. Any
					// other value shows the plain string.
					PlayerPrefs.SetString ("reputationBenifit30", "2💸");
					AllGameCharacters [30].SetActive (true);
						// The "Completed" test cannot match here, because the benefit was just set
						// to "2💸". Only the percent suffix is added.
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 5 % ";
						}
					} else {
						// Values of "bongBarValue0" outside 1 to 4, including the default 0, show
						// the benefit with no bonus.
						reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30");
						}
					//transeprent box
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						// Every box is hidden before slot 30's box is shown, so only one box is
						// highlighted at a time.
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					reputationTransperntBox [30].gameObject.SetActive (true);
					// The total is replaced with a fixed value for this step, not added to.
					PlayerPrefs.SetString ("tatalreput", "1000000000000000000000000000000");
					// The counter moves only after a successful purchase, so the next click runs
					// the second step. A failed click leaves the counter unchanged.
					PlayerPrefs.SetInt ("HitmanClick", 1);

					//total reput
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					//total company era
					commonlabelterrotriesvalues ();
					//missions
					if (PlayerPrefs.GetInt ("completed119") == 0) {
						// The "completed119" guard makes this mission update run only once. It
						// marks task 3 of mission 40 as done.
						PlayerPrefs.SetInt ("completedmission40task3", 1);
						//checking all mission completed
						if (PlayerPrefs.GetInt ("completedmission40") == 0 && PlayerPrefs.GetInt ("completedmission39") == 1 && PlayerPrefs.GetInt ("completedmission38") == 1 && PlayerPrefs.GetInt ("completedmission37") == 1 && PlayerPrefs.GetInt ("completedmission36") == 1 && PlayerPrefs.GetInt ("completedmission35") == 1 && PlayerPrefs.GetInt ("completedmission34") == 1 && PlayerPrefs.GetInt ("completedmission33") == 1 && PlayerPrefs.GetInt ("completedmission32") == 1 && PlayerPrefs.GetInt ("completedmission31") == 1 && PlayerPrefs.GetInt ("completedmission30") == 1 && PlayerPrefs.GetInt ("completedmission29") == 1 && PlayerPrefs.GetInt ("completedmission28") == 1 && PlayerPrefs.GetInt ("completedmission27") == 1 && PlayerPrefs.GetInt ("completedmission26") == 1 && PlayerPrefs.GetInt ("completedmission25") == 1 && PlayerPrefs.GetInt ("completedmission24") == 1 && PlayerPrefs.GetInt ("completedmission23") == 1 && PlayerPrefs.GetInt ("completedmission22") == 1 && PlayerPrefs.GetInt ("completedmission21") == 1 && PlayerPrefs.GetInt ("completedmission20") == 1 && PlayerPrefs.GetInt ("completedmission19") == 1 && PlayerPrefs.GetInt ("completedmission18") == 1 && PlayerPrefs.GetInt ("completedmission17") == 1 && PlayerPrefs.GetInt ("completedmission16") == 1 && PlayerPrefs.GetInt ("completedmission15") == 1 && PlayerPrefs.GetInt ("completedmission14") == 1 && PlayerPrefs.GetInt ("completedmission13") == 1 && PlayerPrefs.GetInt ("completedmission12") == 1 && PlayerPrefs.GetInt ("completedmission11") == 1 && PlayerPrefs.GetInt ("completedmission10") == 1 && PlayerPrefs.GetInt ("completedmission9") == 1 && PlayerPrefs.GetInt ("completedmission8") == 1 && PlayerPrefs.GetInt ("completedmission7") == 1 && PlayerPrefs.GetInt ("completedmission6") == 1 && PlayerPrefs.GetInt ("completedmission5") == 1 && PlayerPrefs.GetInt ("completedmission4") == 1 && PlayerPrefs.GetInt ("completedmission3") == 1 && PlayerPrefs.GetInt ("completedmission2") == 1 && PlayerPrefs.GetInt ("completedmission1") == 1 && PlayerPrefs.GetInt ("missionNexttimerbuffer") <= 0) {
							// The popup appears only when mission 40 is still open, missions 1 to
							// 39 are all complete and "missionNexttimerbuffer" is zero or less.
							// The coroutine is started with the argument 3 to close it.
							missionPopup.SetActive (true);
							missionPopupLabel.text = "Hire Stress Reliever";
								StartCoroutine (missionPopupClose (3));
						}
						// This is set whether or not the popup was shown, so the mission check is
						// never repeated.
						PlayerPrefs.SetInt ("completed119", 1);
					}

					//scrollview stop at full
					ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 1506.5f);
					// The clip offset and the panel position use the same magnitude with opposite
					// signs, 1506.5 and -1506.5, so both move together to the end of the list.
					ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -1506.5f, 0);
					//Char movement
					if (PlayerPrefs.GetInt ("reputationShowChar30") == 0) {
						//scrool on hirred char
						ReputationClose ();
						// This runs only on the first hire, while "reputationShowChar30" is still
						// 0. After closing the reputation view it plays the character movement
						// once.
						charactermovement.SetActive (true);
						for (int i = 0; i < charactermovementEach.Length; i++) {
							// Every movement object is hidden first, so only slot 30's movement
							// object shows.
							charactermovementEach [i].SetActive (false);
						}
						charactermovementEach [30].SetActive (true);
						// The static child of character 30 is hidden while its movement object
						// plays.
						AllGameCharactersChildObject [30].SetActive (false);
						PlayerPrefs.SetInt ("reputationShowChar30", 1);
					}



				} else {
					// When the funds are too low, no score, price, level or counter is changed.
					storePopUp.SetActive (true);
				}
			}
			//second clcik on hitman
			else if (PlayerPrefs.GetInt ("HitmanClick") == 1) {
				//checking sufficient game score or not
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice30"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// This works the same way as the first step, except that the stored price here
					// is the doubled one.
					BigInteger gameScoreMinus = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice30"));
					PlayerPrefs.SetString("gamescore",gameScoreMinus.ToString());
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel30", "2");
					reputationLevel [30].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel30");
					// The level 2 event has its own once-only flag, separate from the level 1
					// flag.
					if (PlayerPrefs.GetInt ("R31.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R31.earth.lvl_2");
						PlayerPrefs.SetInt ("R31.earth.lvl_2", 1);
					}
					// The price is multiplied by 25 and then divided by 10, which gives ×2.5 with
					// integer division that truncates. For example, 2000 becomes 5000, and 2001
					// becomes 50025 / 10 = 5002.
					BigInteger reputationPriceCalC = BigInteger.Multiply(BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30")),BigInteger.Parse("25"));
					BigInteger reputationPriceCalCPriceTwo = BigInteger.Divide (reputationPriceCalC, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("reputationPrice30", reputationPriceCalCPriceTwo.ToString());
					reputationPrice [30].text = Calculations (PlayerPrefs.GetString ("reputationPrice30"));
					// The benefit rises to "5💸". The bonus chain below adds the same percent
					// suffixes as in the first step.
					PlayerPrefs.SetString ("reputationBenifit30", "5💸");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 5 % ";
						}
					} else {
						reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30");
						}

					//transeprent box
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					// Slot 30 stays highlighted between the second and third steps.
					reputationTransperntBox [30].gameObject.SetActive (true);
					// The total is set to a larger fixed value than in the first step.
					PlayerPrefs.SetString ("tatalreput", "2000000000000000000000000000000");
					// The counter moves to 2, so the next successful click runs the final step.
					PlayerPrefs.SetInt ("HitmanClick", 2);

					//total reput
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					//total company era
					commonlabelterrotriesvalues ();
				} else {
					storePopUp.SetActive (true);
				}
			}
			//Third clcik on hitman
			else if (PlayerPrefs.GetInt ("HitmanClick") == 2) {
				//checking sufficient game score or not
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice30"))) {
					audio.PlayOneShot (purchaseSound);
					commonCashMission ();
					// The price deducted here is the ×2.5 value that the second step stored.
					BigInteger gameScoreMinus = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice30"));
					PlayerPrefs.SetString("gamescore",gameScoreMinus.ToString());
					if(PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString ("reputationLevel30", "3");
					reputationLevel [30].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel30");
					// The level 3 event fires once, like the earlier levels.
					if (PlayerPrefs.GetInt ("R31.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R31.earth.lvl_3");
						PlayerPrefs.SetInt ("R31.earth.lvl_3", 1);
					}
					// The price becomes "-", which is not a number. No branch matches a counter of
					// 3, so this value is only shown and never parsed by this method again.
					PlayerPrefs.SetString ("reputationPrice30", "-");
					reputationPrice [30].text = PlayerPrefs.GetString ("reputationPrice30");
					// With the benefit set to "Completed", every branch of the chain below shows
					// plain "Completed".
					PlayerPrefs.SetString ("reputationBenifit30", "Completed");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit30").Contains ("Completed")) {
							reputationBenifit [30].text = "Completed";
						} else {
							reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30") + " + 5 % ";
						}
					} else {
						reputationBenifit [30].text = PlayerPrefs.GetString ("reputationBenifit30");
						}
					//transeprent box
					for (int i = 0; i < reputationTransperntBox.Length; i++) {
						// All boxes are cleared before the highlight moves on to slot 31.
						reputationTransperntBox [i].gameObject.SetActive (false);
					}
					//+ 1 for next reputation harvest 
					reputationTransperntBox [31].gameObject.SetActive (true);
					// This is the largest of the three fixed totals.
					PlayerPrefs.SetString ("tatalreput", "5000000000000000000000000000000");
					// A counter of 3 matches no branch, so later clicks on this slot do nothing.
					PlayerPrefs.SetInt ("HitmanClick", 3);
					//unlock mission using
					PlayerPrefs.SetInt ("reputationlock31", 1);

					//total reput
					tatalreput = PlayerPrefs.GetString ("tatalreput");
					//total company era
					commonlabelterrotriesvalues ();

					//Easter Agency
					PlayerPrefs.SetString ("reputationLevel31", "0");
					// Slot 31 starts at level 0.
					reputationLevel [31].text = "LEVEL " + PlayerPrefs.GetString ("reputationLevel31");

					// Parsing the stored price and writing it back keeps the same number in
					// canonical decimal form. This step throws if the stored value is not numeric.
					BigInteger reputationPriceCalE = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice31"));
					PlayerPrefs.SetString ("reputationPrice31", reputationPriceCalE.ToString());
					// Slot 31's price is shown with Calculations, whatever its length.
					reputationPrice [31].text = Calculations (PlayerPrefs.GetString ("reputationPrice31"));
					// Slot 31 starts with a "10💸" benefit. The chain below adds the same bonus
					// percentages that slot 30 uses.
					PlayerPrefs.SetString ("reputationBenifit31", "10💸");
					if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString ("reputationBenifit31").Contains ("Completed")) {
							reputationBenifit [31].text = "Completed";
						} else {
							reputationBenifit [31].text = PlayerPrefs.GetString ("reputationBenifit31") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString ("reputationBenifit31").Contains ("Completed")) {
							reputationBenifit [31].text = "Completed";
						} else {
							reputationBenifit [31].text = PlayerPrefs.GetString ("reputationBenifit31") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString ("reputationBenifit31").Contains ("Completed")) {
							reputationBenifit [31].text = "Completed";
						} else {
							reputationBenifit [31].text = PlayerPrefs.GetString ("reputationBenifit31") + " + 10 % ";
						}
					} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString ("reputationBenifit31").Contains ("Completed")) {
							reputationBenifit [31].text = "Completed";
						} else {
							reputationBenifit [31].text = PlayerPrefs.GetString ("reputationBenifit31") + " + 5 % ";
						}
					} else {
						reputationBenifit [31].text = PlayerPrefs.GetString ("reputationBenifit31");
						}

					// Slot 31 becomes visible here: its lock is hidden and its info and benefit
					// are shown.
					reputationLock [31].gameObject.SetActive (false);
					reputationInfo [31].SetActive (true);
					reputationBenifit [31].gameObject.SetActive (true);
				} else {
					// The final step also leaves every value unchanged when the funds are too low.
					storePopUp.SetActive (true);
				}
			}
		}
	}
}
