/*
 * Opens the prestige popup and fills it for one reward tier, chosen from the saved score string
 * "gamescore" and eleven saved restartNClick flags, all read from PlayerPrefs. A first else-if
 * chain takes the lowest unclaimed tier whose score bound is above the current score. A second
 * chain runs only when none of those matches and takes the highest unclaimed tier whatever the
 * score. For the chosen tier the code zeroes the other saved bong slots, rolls and stores a reward
 * for the tier's own slot once, shows it through Calculations, and enables the tier's restart
 * button only when the score has reached the tier's target. The slot values and roll flags persist
 * in PlayerPrefs between calls, so reopening the popup shows the same reward until another tier's
 * branch runs and zeroes that slot.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; all of its effect is on UI objects and PlayerPrefs
	/// keys. Each call re-reads the score and the flags, so the popup reflects saved state at the
	/// moment it is opened.
	/// </summary>
	public void promtAtBongPopup()
		{
		// Does nothing unless every listed panel, popup and tutorial is inactive, so the prestige
		// popup never opens over another one. presstigePopUP is itself in the list, so a call
		// while it is already open leaves everything untouched, including the stored rolls.
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf  && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf  && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf  && !tutorial.activeSelf  && !tutorial1.activeSelf  && !tutorial2.activeSelf  && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf &&!storePopUp.activeSelf && !resetgamepopUp.activeSelf &&!resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf &&  !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf)
			{
				// Opened before the tier is chosen, so it is also shown in the case where every
				// tier is already claimed and only prestigeCompletePopup is added at the end.
				presstigePopUP.SetActive(true);
				// GetInt returns 0 for a missing key, so a player who has never prestiged sees
				// level 0.
				prestigelevelLabel.text =  "YOUR PRESTIGE LEVEL " + PlayerPrefs.GetInt ("prestigelevel").ToString ();
				// The score is kept as a decimal string because it can exceed every built-in
				// integer type. Every comparison below parses it again with BigInteger.Parse,
				// which throws on text that is not a decimal integer.
				currentpresstigeLabel.text =  "YOU HAVE CURRENTLY EARNED $ "+ Calculations (PlayerPrefs.GetString("gamescore"));
				// First bounded tier: the score is below 10^13, ten times this tier's 10^12
				// target, and restart35Click is still 0. The bounded chain goes from the smallest
				// target upward, so it picks the lowest unclaimed tier whose bound is above the
				// score. The ">= 0" test means a negative score skips the whole chain. Example: a
				// score of 5×10^12 with restart35Click at 0 lands here, and because 5×10^12 ≥
				// 10^12 the button below is enabled.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("restart35Click") == 0){
					// Target shown to the player. The same constant is the enable threshold tested
					// further down, so the label and the button always agree.
					targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
					// The bong count is a fixed literal per tier. It is 5 here and rises by 5 per
					// tier, except for one step of 10, from 35 to 45.
					bongsYouget.text = "5";
					// Slots run from 0 to 36. The two loops zero every slot except 9, this tier's
					// own slot. A roll kept from a previously chosen tier is discarded, while slot
					// 9's own roll survives.
					for (int k = 0; k<9; k++) {
						PlayerPrefs.SetInt("prestigebongs"+k,0);
						PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
						PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					// Second half of the reset. Slot 9 is skipped by the gap between this loop and
					// the one above.
					for (int k = 10; k < 37; k++) {
						PlayerPrefs.SetInt("prestigebongs" + k, 0);
						PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
						PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					// prestigebongs9 records that slot 9 already holds a roll. The reset loops
					// never touch slot 9, so the roll happens once, and later openings reuse it
					// until a different tier's branch zeroes it.
					if(PlayerPrefs.GetInt("prestigebongs9")== 0){
						// The integer overload of Random.Range excludes its upper bound, so the
						// roll is 3, 4, 5 or 6.
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						// The roll is saved as a string and then read back for the multiply, so
						// the stored text and the computed reward come from the same value.
						PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString ());
						// Reward = roll × 10^11. Example: a roll of 4 gives 400000000000, which is
						// 4×10^11. Across rolls 3 to 6 the reward is 30% to 60% of the 10^12
						// target.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue9")) * BigInteger.Parse ("100000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue9", prestigeTempvalue.ToString ());
						// Marks the roll as done, so the next opening skips this block and keeps
						// the saved reward.
						PlayerPrefs.SetInt("prestigebongs9",1);
					}
					// Reads the reward from PlayerPrefs, not from prestigeTempvalue. The label is
					// then right both just after a roll and on later openings, when the block
					// above is skipped.
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
					// The enable threshold is the target, not the tier's upper bound. A score in
					// [10^12, 10^13) can restart here, while a score in [0, 10^12) reaches this
					// tier but cannot restart yet.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000")) {
						// Every restart button is hidden first, so that afterwards at most one is
						// visible, the tier's own.
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// The index is the flag number minus one (restart35Click goes with 34),
						// and the same rule holds in every branch. For that reason
						// restartGameActive needs at least 37 entries to serve the index-36
						// branches.
						restartGameActive [34].SetActive (true);
						// restartGameDactive and the two Cheat objects are toggled as opposites.
						// In the enabled state CheatBtnActive is shown and both disabled
						// placeholders are hidden.
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						// Below the target, no tier button is left visible. The disabled
						// placeholder and CheatBtnDeactive are shown instead.
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
					}
				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("restart20Click") == 0){
						// Tier 2 is entered when the score is below 10^16, restart20Click is 0,
						// and tier 1 did not match. It has target 10^15, 10 bongs, slot 12, reward
						// roll × 10^14 and button index 19. Example: a score of 2×10^13 fails tier
						// 1's bound of 10^13 and lands here, and the button stays disabled until
						// the score reaches 10^15.
						targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
						bongsYouget.text = "10";
						// Zeroes slots 0–11 and 13–36 and keeps slot 12's roll.
						for (int k = 0; k<12; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 13; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}

					// Slot 12 gets one roll per stay in this tier, just as slot 9 does in tier 1.
					if(PlayerPrefs.GetInt("prestigebongs12")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString ());
						// Example: a roll of 6 gives 6×10^14 = 600000000000000.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue12")) * BigInteger.Parse ("100000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue12", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs12",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
					// The button enables at a score of 10^15 or more.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart20Click goes with index 19.
						restartGameActive [19].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						// Same disabled state as in every tier: no numbered button, placeholder
						// and CheatBtnDeactive shown.
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
				}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("restart5Click") == 0){
						// Tier 3 needs a score below 10^19 and restart5Click at 0. It has target
						// 10^18, 15 bongs, slot 15, a reward from 3×10^17 to 6×10^17, and button
						// index 4.
						targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
						bongsYouget.text = "15";
						// Zeroes 0–14 and 16–36 and keeps slot 15.
						for (int k = 0; k<15; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 16; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					if(PlayerPrefs.GetInt("prestigebongs15")== 0){
						// Same 3 to 6 roll, stored under the slot-15 keys.
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString ());
						// Example: a roll of 3 gives 3×10^17.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue15")) * BigInteger.Parse ("100000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue15", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs15",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));
					// The threshold is 10^18.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart5Click goes with index 4.
						restartGameActive [4].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}

				}
				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("restart26Click") == 0){
					// Tier 4 needs a score below 10^22 and restart26Click at 0. It has target
					// 10^21, 20 bongs, slot 18, reward roll × 10^20, and button index 25.
					targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
					bongsYouget.text = "20";
					// Zeroes 0–17 and 19–36 and keeps slot 18.
					for (int k = 0; k<18; k++) {
						PlayerPrefs.SetInt("prestigebongs"+k,0);
						PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
						PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 19; k < 37; k++) {
						PlayerPrefs.SetInt("prestigebongs" + k, 0);
						PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
						PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					if(PlayerPrefs.GetInt("prestigebongs18")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString ());
						// Example: a roll of 5 gives 5×10^20, half of the 10^21 target.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue18")) * BigInteger.Parse ("100000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue18", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs18",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));
					// The threshold is 10^21.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart26Click goes with index 25.
						restartGameActive [25].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
					}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000") && PlayerPrefs.GetInt ("restart11Click") == 0){
					// Tier 5 needs a score below 10^25 and restart11Click at 0. It has target
					// 10^24, 25 bongs, slot 21, reward roll × 10^23, and button index 10.
					targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
					bongsYouget.text = "25";
					// Zeroes 0–20 and 22–36 and keeps slot 21.
					for (int k = 0; k<21; k++) {
						PlayerPrefs.SetInt("prestigebongs"+k,0);
						PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
						PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 22; k < 37; k++) {
						PlayerPrefs.SetInt("prestigebongs" + k, 0);
						PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
						PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					if(PlayerPrefs.GetInt("prestigebongs21")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString ());
						// The reward ranges from 3×10^23 to 6×10^23.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue21")) * BigInteger.Parse ("100000000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue21", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs21",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
					// The threshold is 10^24.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart11Click goes with index 10.
						restartGameActive [10].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
					}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000") && PlayerPrefs.GetInt ("restart32Click") == 0){
					// Tier 6 needs a score below 10^28 and restart32Click at 0. It has target
					// 10^27, 30 bongs, slot 24, reward roll × 10^26, and button index 31.
					targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
						bongsYouget.text = "30";
						// Zeroes 0–23 and 25–36 and keeps slot 24.
						for (int k = 0; k<24; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
						}
						for (int k = 25; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
						}
						if(PlayerPrefs.GetInt("prestigebongs24")== 0){
							bongTempvalue = UnityEngine.Random.Range(3, 7);
							PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString ());
							// The reward ranges from 3×10^26 to 6×10^26.
							prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue24")) * BigInteger.Parse ("100000000000000000000000000");
							PlayerPrefs.SetString ("finalprestigebongvalue24", prestigeTempvalue.ToString ());
							PlayerPrefs.SetInt("prestigebongs24",1);
						}
						moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));
						// The threshold is 10^27.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000")) {
							for(int k=0; k<restartGameActive.Length; k++){
								restartGameActive [k].SetActive (false);
							}
							// restart32Click goes with index 31.
							restartGameActive [31].SetActive (true);
							restartGameDactive.SetActive (false);
							CheatBtnDeactive.SetActive (false);
							CheatBtnActive.SetActive (true);
						} else {
							for(int k=0; k<restartGameActive.Length; k++){
								restartGameActive [k].SetActive (false);
							}
							restartGameDactive.SetActive (true);
							CheatBtnDeactive.SetActive (true);
							CheatBtnActive.SetActive (false);
						}
					}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000") && PlayerPrefs.GetInt ("restart17Click") == 0){
						// Tier 7 needs a score below 10^31 and restart17Click at 0. It has target
						// 10^30, 35 bongs, slot 27, reward roll × 10^29, and button index 16.
						targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
						bongsYouget.text = "35";
						// Zeroes 0–26 and 28–36 and keeps slot 27.
						for (int k = 0; k<27; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 28; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					if(PlayerPrefs.GetInt("prestigebongs27")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString ());
						// The reward ranges from 3×10^29 to 6×10^29.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue27")) * BigInteger.Parse ("100000000000000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue27", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs27",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));
					// The threshold is 10^30.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart17Click goes with index 16.
						restartGameActive [16].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}						
					}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart2Click") == 0){
						// Tier 8 needs a score below 10^34 and restart2Click at 0. It has target
						// 10^33 and 45 bongs, the one step of 10 in the bong counts, plus slot 30,
						// reward roll × 10^32, and button index 1.
						targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
						bongsYouget.text = "45";
						// Zeroes 0–29 and 31–36 and keeps slot 30.
						for (int k = 0; k<30; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}
					for (int k = 31; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
					}
					if(PlayerPrefs.GetInt("prestigebongs30")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString ());
						// The reward ranges from 3×10^32 to 6×10^32.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue30")) * BigInteger.Parse ("100000000000000000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue30", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs30",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));
					// The threshold is 10^33.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart2Click goes with index 1.
						restartGameActive [1].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
				}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart23Click") == 0){
					// Tier 9 needs a score below 10^37 and restart23Click at 0. It has target
					// 10^36, 50 bongs, slot 33, reward roll × 10^35, and button index 22.
					targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
						bongsYouget.text = "50";
						// Zeroes 0–32 and 34–36 and keeps slot 33.
						for (int k = 0; k<33; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
						}
						for (int k = 34; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
						}
					if(PlayerPrefs.GetInt("prestigebongs33")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString ());
						// The reward ranges from 3×10^35 to 6×10^35.
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue33")) * BigInteger.Parse ("100000000000000000000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue33", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs33",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
					// The threshold is 10^36.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						// restart23Click goes with index 22.
						restartGameActive [22].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
					}

				else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("100000000000000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart1Click") == 0){
					// Tier 10 uses restart1Click. Its upper bound in the condition above is far
					// wider than the ten-times-target bound used by the earlier tiers, so scores
					// well past this target still land here while the tier is unclaimed. It has 55
					// bongs, slot 35 and button index 0. The target and the multiplier are the
					// constants on this line and on the multiply line.
					targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
						bongsYouget.text = "55";
						for (int k = 0; k<35; k++) {
							PlayerPrefs.SetInt("prestigebongs"+k,0);
							PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
							PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
						}
						// This loop makes a single pass, with k = 36, so only slot 36 is zeroed
						// after the gap at slot 35.
						for (int k = 36; k < 37; k++) {
							PlayerPrefs.SetInt("prestigebongs" + k, 0);
							PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
							PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
						}
						if(PlayerPrefs.GetInt("prestigebongs35")== 0){
							// Same 3 to 6 roll, this time for slot 35.
							bongTempvalue = UnityEngine.Random.Range(3, 7);
							PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString ());
							prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
							PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
							PlayerPrefs.SetInt("prestigebongs35",1);
						}
						moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));
						// The threshold equals the target shown for this tier.
						if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000")) {
							for(int k=0; k<restartGameActive.Length; k++){
								restartGameActive [k].SetActive (false);
							}
							// restart1Click goes with index 0.
							restartGameActive [0].SetActive (true);
							restartGameDactive.SetActive (false);
							CheatBtnDeactive.SetActive (false);
							CheatBtnActive.SetActive (true);
						} else {
							for(int k=0; k<restartGameActive.Length; k++){
								restartGameActive [k].SetActive (false);
							}
							restartGameDactive.SetActive (true);
							CheatBtnDeactive.SetActive (true);
							CheatBtnActive.SetActive (false);
						}
						}
						else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart37Click") == 0){
								// Tier 11 uses restart37Click. Its condition has no upper bound,
								// so any non-negative score that passed every earlier tier ends
								// here while this flag is 0. The flag-only restart37 branch
								// further down can therefore be reached only with a negative
								// score. It has 60 bongs, slot 36 and button index 36.
								targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000000000000");
								bongsYouget.text = "60";
		                       // Slot 36 is the highest slot, so a single loop over 0–35 zeroes
		                       // every other slot.
		                       for (int k = 0; k<36; k++) {
			                        PlayerPrefs.SetInt("prestigebongs"+k,0);
			                        PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
			                        PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
		                        }	
	                              // One roll for slot 36, kept until another tier's branch zeroes
	                              // it.
	                              if(PlayerPrefs.GetInt("prestigebongs36")== 0){
		                              bongTempvalue = UnityEngine.Random.Range(3, 7);
		                              PlayerPrefs.SetString("prestigebongvalue36", bongTempvalue.ToString ());
		                              prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue36")) * BigInteger.Parse ("10000000000000000000000000000000000000000000000");
		                              PlayerPrefs.SetString ("finalprestigebongvalue36", prestigeTempvalue.ToString ());
		                              PlayerPrefs.SetInt("prestigebongs36",1);
	                              }
	                              moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue36"));

								// Same constant as the target, so the button enables once the
								// score reaches the displayed target.
								if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000000000000")) {
									for(int k=0; k<restartGameActive.Length; k++){
										restartGameActive [k].SetActive (false);
									}
									// Index 36 is the last entry the restartGameActive array must
									// hold.
									restartGameActive [36].SetActive (true);
									restartGameDactive.SetActive (false);
									CheatBtnDeactive.SetActive (false);
									CheatBtnActive.SetActive (true);
								} else {
									for(int k=0; k<restartGameActive.Length; k++){
										restartGameActive [k].SetActive (false);
									}
									restartGameDactive.SetActive (true);
									CheatBtnDeactive.SetActive (true);
									CheatBtnActive.SetActive (false);
								}
							}
				else if (PlayerPrefs.GetInt ("restart37Click") == 0){
					// Start of the flag-only chain. It is reached when no bounded branch matched,
					// meaning either a negative score, or restart37Click is 1 and every unclaimed
					// tier's bound is at or below the score. The branches run from the highest
					// tier down, so the highest unclaimed tier wins. Example: a score of 5×10^20
					// with only restart35Click still at 0 fails tiers 1–10 on bound or flag and
					// tier 11 on its flag, then falls to the restart35 branch. Since 5×10^20 ≥
					// 10^12, its button is enabled.
					targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000000000000");
					bongsYouget.text = "60";
					// Same body as the bounded tier-11 branch: keeps slot 36 and zeroes 0–35.
					for (int k = 0; k<36; k++) {
						PlayerPrefs.SetInt("prestigebongs"+k,0);
						PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
						PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
					}	
					if(PlayerPrefs.GetInt("prestigebongs36")== 0){
						bongTempvalue = UnityEngine.Random.Range(3, 7);
						PlayerPrefs.SetString("prestigebongvalue36", bongTempvalue.ToString ());
						prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue36")) * BigInteger.Parse ("10000000000000000000000000000000000000000000000");
						PlayerPrefs.SetString ("finalprestigebongvalue36", prestigeTempvalue.ToString ());
						PlayerPrefs.SetInt("prestigebongs36",1);
					}
					moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue36"));

					// A negative score is the only way into this branch, so this comparison fails
					// and the disabled state is shown.
					if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000000000000")) {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameActive [36].SetActive (true);
						restartGameDactive.SetActive (false);
						CheatBtnDeactive.SetActive (false);
						CheatBtnActive.SetActive (true);
					} else {
						for(int k=0; k<restartGameActive.Length; k++){
							restartGameActive [k].SetActive (false);
						}
						restartGameDactive.SetActive (true);
						CheatBtnDeactive.SetActive (true);
						CheatBtnActive.SetActive (false);
					}
				}
		else if (PlayerPrefs.GetInt ("restart1Click") == 0){
			// The restart1 tier again, without a score bound. Here only slots 0–34 are zeroed, so
			// slot 36 keeps whatever it held, unlike in the bounded tier-10 branch.
			targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
			bongsYouget.text = "55";
			for (int k = 0; k<35; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			// The roll for slot 35 is reused if the bounded tier-10 branch already made one.
			if(PlayerPrefs.GetInt("prestigebongs35")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue35", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs35",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));
			// With a score above the bounded chain's range, this comparison passes and index 0 is
			// enabled.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [0].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			}
		else if (PlayerPrefs.GetInt ("restart23Click") == 0){
			// The restart23 tier without a bound: target 10^36, 50 bongs, slot 33, index 22, with
			// the same reset and roll as bounded tier 9.
			targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
			bongsYouget.text = "50";
			for (int k = 0; k<33; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 34; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs33")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue33")) * BigInteger.Parse ("100000000000000000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue33", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs33",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
			// The threshold is 10^36, so a score that skipped tier 9 by exceeding its 10^37 bound
			// enables the button here.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [22].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			}
		else if (PlayerPrefs.GetInt ("restart2Click") == 0){
			// The restart2 tier without a bound: target 10^33, 45 bongs, slot 30, index 1.
			targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
			bongsYouget.text = "45";
			for (int k = 0; k<30; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 31; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs30")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue30")) * BigInteger.Parse ("100000000000000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue30", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs30",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));
			// The threshold is 10^33.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [1].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			
		}
		else if (PlayerPrefs.GetInt ("restart17Click") == 0){
				// The restart17 tier without a bound: target 10^30, 35 bongs, slot 27, index 16.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				bongsYouget.text = "35";
			for (int k = 0; k<27; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 28; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs27")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue27")) * BigInteger.Parse ("100000000000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue27", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs27",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));
			// The threshold is 10^30.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [16].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			}
		else if (PlayerPrefs.GetInt ("restart32Click") == 0){
				// The restart32 tier without a bound: target 10^27, 30 bongs, slot 24, index 31.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				bongsYouget.text = "30";
			for (int k = 0; k<24; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 25; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs24")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue24")) * BigInteger.Parse ("100000000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue24", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs24",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));
			// The threshold is 10^27.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [31].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			
		}
		else if (PlayerPrefs.GetInt ("restart11Click") == 0){
				// The restart11 tier without a bound: target 10^24, 25 bongs, slot 21, index 10.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				bongsYouget.text = "25";
			for (int k = 0; k<21; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 22; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs21")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue21")) * BigInteger.Parse ("100000000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue21", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs21",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
			// The threshold is 10^24.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [10].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			}
		
		else if (PlayerPrefs.GetInt ("restart26Click") == 0){
				// The restart26 tier without a bound: target 10^21, 20 bongs, slot 18, index 25.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				bongsYouget.text = "20";
			for (int k = 0; k<18; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 19; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs18")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue18")) * BigInteger.Parse ("100000000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue18", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs18",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));
			// The threshold is 10^21.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [25].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			
		}
		else if (PlayerPrefs.GetInt ("restart5Click") == 0){
				// The restart5 tier without a bound: target 10^18, 15 bongs, slot 15, index 4.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				bongsYouget.text = "15";
			for (int k = 0; k<15; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 16; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs15")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue15")) * BigInteger.Parse ("100000000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue15", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs15",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));
			// The threshold is 10^18.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [4].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			
		}
		else if (PlayerPrefs.GetInt ("restart20Click") == 0){
				// The restart20 tier without a bound: target 10^15, 10 bongs, slot 12, index 19.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				bongsYouget.text = "10";
			for (int k = 0; k<12; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 13; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs12")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue12")) * BigInteger.Parse ("100000000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue12", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs12",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
			// The threshold is 10^15.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [19].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			
		}
		else if (PlayerPrefs.GetInt ("restart35Click") == 0){
				// The restart35 tier without a bound: target 10^12, 5 bongs, slot 9, index 34. It
				// is checked last in this chain, so it is chosen only when every other flag is
				// nonzero.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				bongsYouget.text = "5";
			for (int k = 0; k<9; k++) {
				PlayerPrefs.SetInt("prestigebongs"+k,0);
				PlayerPrefs.SetInt("prestigebongvalue"+k,0);	
				PlayerPrefs.SetString("finalprestigebongvalue"+k,"0");	
			}
			for (int k = 10; k < 37; k++) {
				PlayerPrefs.SetInt("prestigebongs" + k, 0);
				PlayerPrefs.SetInt("prestigebongvalue" + k, 0);	
				PlayerPrefs.SetString("finalprestigebongvalue" + k, "0");	
			}
			if(PlayerPrefs.GetInt("prestigebongs9")== 0){
				bongTempvalue = UnityEngine.Random.Range(3, 7);
				PlayerPrefs.SetString("prestigebongvalue9", bongTempvalue.ToString ());
				prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue9")) * BigInteger.Parse ("100000000000");
				PlayerPrefs.SetString ("finalprestigebongvalue9", prestigeTempvalue.ToString ());
				PlayerPrefs.SetInt("prestigebongs9",1);
			}
			moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
			// The threshold is 10^12, the lowest of all tiers.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000")) {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameActive [34].SetActive (true);
				restartGameDactive.SetActive (false);
				CheatBtnDeactive.SetActive (false);
				CheatBtnActive.SetActive (true);
			} else {
				for(int k=0; k<restartGameActive.Length; k++){
					restartGameActive [k].SetActive (false);
				}
				restartGameDactive.SetActive (true);
				CheatBtnDeactive.SetActive (true);
				CheatBtnActive.SetActive (false);
			}
			}
		else if (PlayerPrefs.GetInt ("restart35Click") == 1 && PlayerPrefs.GetInt ("restart20Click") == 1 && PlayerPrefs.GetInt ("restart5Click") == 1 && PlayerPrefs.GetInt ("restart26Click") == 1 && PlayerPrefs.GetInt ("restart11Click") == 1 && PlayerPrefs.GetInt ("restart32Click") == 1 && PlayerPrefs.GetInt ("restart17Click") == 1 && PlayerPrefs.GetInt ("restart2Click") == 1 && PlayerPrefs.GetInt ("restart23Click") == 1 && PlayerPrefs.GetInt ("restart1Click") == 1 && PlayerPrefs.GetInt ("restart37Click") == 1){
            // This point is reached only when every flag is nonzero, and the condition also
            // requires each flag to equal exactly 1. A flag holding any other value reaches no
            // branch, and the target, bong, reward and button objects keep their previous
            // contents. The completion popup opens on top of presstigePopUP, which was already
            // activated above.
            prestigeCompletePopup.SetActive (true);
		}
		}
		}
	}
