/*
 * DrugBaronClick buys the three levels of reputation slot 28, keeping all progress in PlayerPrefs
 * so that it survives restarts. The stage counter "DrugBaronClick" picks the branch, from 0
 * through 2. Each paid step takes the price out of the "gamescore" string using BigInteger
 * arithmetic, refreshes the money, level, price and benefit labels, sets a fixed "tatalreput"
 * value and advances the counter. The first purchase also checks a mission and plays a one-time
 * character intro. The last purchase marks slot 28 finished and unlocks slot 29. If the player
 * lacks the cash, storePopUp opens and nothing is charged.
 */
using UnityEngine;

using System;


using System.Text;




using System.Xml.Serialization;

using System.Net.NetworkInformation;

using System.Xml.Schema;

using System.Linq;

using System.Runtime.Serialization.Formatters.Binary;


using UnityEngine.Analytics;

using System.Numerics;






public partial class GameManager : MonoBehaviour {
	public void DrugBaronClick() {

		// Nothing happens unless slot 28 has been unlocked. An unset key reads as 0, so a new save
		// leaves this button inert.
		if (PlayerPrefs.GetInt("reputationlock28") == 1) {
			// The stage counter runs from 0 to 3. At 3 no branch matches, so clicks on a finished
			// slot do nothing.
			if (PlayerPrefs.GetInt("DrugBaronClick") == 0) {
				// Both keys must already hold decimal integer strings, because BigInteger.Parse
				// throws on the empty string that GetString returns for a missing key.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))) {

					//sounds
					audio.PlayOneShot(purchaseSound);
					//-----------------

					//for missions
					//-------
					commonCashMission ();
					//-------
					BigInteger difference1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					// The >= check above keeps the stored balance from going negative.
					PlayerPrefs.SetString("gamescore", difference1.ToString());
					// The chosen formatter depends on the digit count. For example, "999999" (six
					// characters) goes through CalculationBelow, while "1500000" (seven) goes
					// through Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel28", "1");
					reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
					//for analytics
					//------
					if (PlayerPrefs.GetInt("R29.earth.lvl_1") == 0) {
						// The flag set just after makes this analytics event fire only once per
						// saved profile, even if the level were bought again.
						Analytics.CustomEvent ("R29.earth.lvl_1");
						PlayerPrefs.SetInt("R29.earth.lvl_1", 1);
					}
					//------
					//Price increment
					BigInteger incrementPrice28 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")) * 2;
					PlayerPrefs.SetString("reputationPrice28", incrementPrice28.ToString());
					reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
					// The stored benefit holds only the base text. The bongBarValue0 chain below
					// adds the bonus percentage for display only.
					PlayerPrefs.SetString("reputationBenifit28", "20ae");
					AllGameCharacters[28].SetActive(true);
					// bongBarValue0 values 1 to 4 append 5, 10, 15 or 20 percent, and any other
					// value shows the bare benefit. With the value "20ae" set just above and a
					// value of 4, the label reads "20ae + 20 % ".
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";

						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
					}
					// Every highlight box is hidden first, so only slot 28's box stays visible
					// afterwards.
					for (var h = 0; h < reputationTransperntBox.Length; h++) {
						reputationTransperntBox[h].gameObject.SetActive(false);
					}
					reputationTransperntBox[28].gameObject.SetActive(true);


					// The total is set to a fixed figure for this stage, not added to the previous
					// total. It is then copied into the field before commonlabelterrotriesvalues
					// runs.
					PlayerPrefs.SetString("tatalreput","10000000000000000000000000000");
					// The counter moves forward only after payment, so the next click takes the
					// level-2 branch.
					PlayerPrefs.SetInt("DrugBaronClick",1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					//mission
					if (PlayerPrefs.GetInt("completed109") == 0) {
						PlayerPrefs.SetInt("completedmission37task2", 1);
						// The popup appears only when missions 1 to 36 are done, mission 37 is
						// not, and the mission timer buffer has run down to zero or below.
						if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1
						    && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1
						    && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1
						    && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1
						    && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1
						    && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1
						    && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1
						    && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1
						    && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1
						    && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1
						    && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1
						    && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1
						    && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
							// The missionPopupClose coroutine receives 3.0 seconds, so the popup
							// hides itself without input.
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Hire CEO";
							StartCoroutine (missionPopupClose (3.0f));
						}
						// The flag is set even when the popup was skipped, so a later mission
						// state never brings this check back from here.
						PlayerPrefs.SetInt("completed109", 1);
					}
					// The reputation scroll view's clip offset and position are reset to fixed
					// values after the purchase.
					ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0,4);
					ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0,-4,0);
					// The character intro plays only on the first purchase of this slot. It closes
					// the reputation panel, turns on the movement root with only entry 28 active,
					// and hides character 28's child object.
					if (PlayerPrefs.GetInt("reputationShowChar28") == 0) {
						ReputationClose();
						charactermovement.SetActive(true);
						for (var i = 0; i < charactermovementEach.Length; i++) {
							charactermovementEach[i].SetActive(false);
						}
						charactermovementEach[28].SetActive(true);
						AllGameCharactersChildObject[28].SetActive(false);
						PlayerPrefs.SetInt("reputationShowChar28", 1);
					}
				} else {
					// Without enough cash, the store popup opens and no state changes.
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt("DrugBaronClick") == 1) {
				// Level 2 repeats the level-1 payment and label steps, without the mission check
				// or the intro.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))) {
					//sounds
					audio.PlayOneShot(purchaseSound);
					//-----------------
					//for missions
					//-------
					commonCashMission ();
					//-------
					BigInteger difference2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					PlayerPrefs.SetString("gamescore", difference2.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel28", "2");
					reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
					//for analytics
					//------
					if (PlayerPrefs.GetInt("R29.earth.lvl_2") == 0) {
						Analytics.CustomEvent ("R29.earth.lvl_2");
						PlayerPrefs.SetInt("R29.earth.lvl_2", 1);
					}
					//------
					//Price increment
					BigInteger price28 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28")), BigInteger.Parse("25"));
					BigInteger incrementPrice28 = BigInteger.Divide(price28, BigInteger.Parse("10"));
					PlayerPrefs.SetString("reputationPrice28", incrementPrice28.ToString());
					reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
					// Benefit text for level 2.
					PlayerPrefs.SetString("reputationBenifit28", "50ae");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";

						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
					}
					for (var j = 0; j < reputationTransperntBox.Length; j++) {
						reputationTransperntBox[j].gameObject.SetActive(false);
					}
					reputationTransperntBox[28].gameObject.SetActive(true);

					// The fixed total for stage 2.
					PlayerPrefs.SetString("tatalreput","20000000000000000000000000000");
					// Stage 2 routes the next click to the final branch.
					PlayerPrefs.SetInt("DrugBaronClick",2);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
				} else {
					storePopUp.SetActive(true);
				}
			} else if (PlayerPrefs.GetInt("DrugBaronClick") == 2) {
				// The final level charges the price set at level 2 and then retires the slot.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"))) {
					//sounds
					audio.PlayOneShot(purchaseSound);
					//-----------------
					//for missions
					//-------
					commonCashMission ();
					//-------
					BigInteger difference2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
					PlayerPrefs.SetString("gamescore", difference2.ToString());
					if (PlayerPrefs.GetString("gamescore").Length <= 6) {
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					} else {
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					PlayerPrefs.SetString("reputationLevel28", "3");
					reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
					//for analytics
					//------
					if (PlayerPrefs.GetInt("R29.earth.lvl_3") == 0) {
						Analytics.CustomEvent ("R29.earth.lvl_3");
						PlayerPrefs.SetInt("R29.earth.lvl_3", 1);
					}
					//------

					PlayerPrefs.SetString("reputationPrice28", "-");
					reputationPrice[28].text = PlayerPrefs.GetString("reputationPrice28");
					// Since the benefit now contains "Completed", every branch of the chain below
					// displays just "Completed".
					PlayerPrefs.SetString("reputationBenifit28", "Completed");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";

						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
							reputationBenifit[28].text = "Completed";
						} else {
							reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
						}
					} else {
						reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
					}
					for (var c = 0; c < reputationTransperntBox.Length; c++) {
						reputationTransperntBox[c].gameObject.SetActive(false);
					}
					// The highlight moves to slot 29, the next slot in line.
					reputationTransperntBox[29].gameObject.SetActive(true);

					// The fixed total for the finished slot.
					PlayerPrefs.SetString("tatalreput","50000000000000000000000000000");
					PlayerPrefs.SetInt("DrugBaronClick",3);
					// Unlocking slot 29 passes the lock gate in that slot's own click handler,
					// which mirrors the check at the top of this one.
					PlayerPrefs.SetInt("reputationlock29", 1);
					tatalreput = PlayerPrefs.GetString("tatalreput");
					commonlabelterrotriesvalues();
					//Page 1
					//-------------
					//Reputation 29
					//Level
					PlayerPrefs.SetString("reputationLevel29", "0");
					reputationLevel[29].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel29");
					//Price
					BigInteger price35 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice29"));
					PlayerPrefs.SetString("reputationPrice29", price35.ToString());
					reputationPrice[29].text = Calculations(PlayerPrefs.GetString("reputationPrice29"));
					//Benifit
					PlayerPrefs.SetString("reputationBenifit29", "100ae");
					if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
						if (PlayerPrefs.GetString("reputationBenifit29").Contains("Completed")) {
							reputationBenifit[29].text = "Completed";
						} else {
							reputationBenifit[29].text = PlayerPrefs.GetString("reputationBenifit29") + " + 20 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
						if (PlayerPrefs.GetString("reputationBenifit29").Contains("Completed")) {
							reputationBenifit[29].text = "Completed";
						} else {
							reputationBenifit[29].text = PlayerPrefs.GetString("reputationBenifit29") + " + 15 % ";
						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
						if (PlayerPrefs.GetString("reputationBenifit29").Contains("Completed")) {
							reputationBenifit[29].text = "Completed";
						} else {
							reputationBenifit[29].text = PlayerPrefs.GetString("reputationBenifit29") + " + 10 % ";

						}
					} else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
						if (PlayerPrefs.GetString("reputationBenifit29").Contains("Completed")) {
							reputationBenifit[29].text = "Completed";
						} else {
							reputationBenifit[29].text = PlayerPrefs.GetString("reputationBenifit29") + " + 5 % ";
						}
					} else {
						reputationBenifit[29].text = PlayerPrefs.GetString("reputationBenifit29");
					}
					// Hiding the lock overlay and showing the info and benefit widgets makes slot
					// 29 look purchasable in the list.
					reputationLock[29].gameObject.SetActive(false);
					reputationInfo[29].SetActive(true);
					reputationBenifit[29].gameObject.SetActive(true);
				} else {
					// As in the other stages, a shortfall only opens the store popup, and the slot
					// stays at level 2.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
