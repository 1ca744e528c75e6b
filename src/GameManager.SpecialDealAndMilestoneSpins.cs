/*
 * Drives the special-deal offer popup and the milestone bonus-spin popups of GameManager, with all
 * progress kept in PlayerPrefs. A saved stage number, "specialdealoffercloseonce", links the deal
 * methods. specialDealPopupClick reads it, along with purchase flags and the device's RAM, to
 * choose which deal panel to show, and then has CommonDeal fill the reward labels by score tier.
 * specialDealPopupClose advances the stage and restarts the countdowns that gate the next advance.
 * totalSubscribersBonusCalculation adds to the "totalspinsbonus" counter once per milestone range,
 * and the spin popup close handlers spend or clear that counter, hiding the lucky spin bonus popup
 * once it reaches zero.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {
/// <summary>
/// Opens the popup only when no other listed panel is on screen. With a stage of 0 or above 4, none
/// of the stage branches run, so the deal panels keep whatever visibility they had before.
/// </summary>
public void specialDealPopupClick(){
		// Every listed object must be inactive. The list includes specialDealPopup itself, so a
		// second click while the popup is already open does nothing.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf
			&& !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf
			&& !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf
			&& !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf
			&& !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf
			&& !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf
			&& !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf
			&& !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf
			&& !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
			&& !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf
			&& !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !missionsPopup.activeSelf) {
			specialDealPopup.SetActive(true);

				// Stage 1 shows only the first combined deal panel. The stage is read again from
				// PlayerPrefs in each condition rather than once.
				if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1) {
					// SystemInfo.systemMemorySize is in megabytes, so devices with more than 1900
					// MB get the normal variant and the rest get the noauto variant. The same
					// split recurs in the later stages.
					if(SystemInfo.systemMemorySize > 1900){
					deal1.SetActive(true);
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(false);
						
					deal1normal.SetActive(true);
					deal1noauto.SetActive(false);
					specialDealLabel.text = "Two Special Deals !";
					}else{
					deal1.SetActive(true);
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(false);
						
					deal1normal.SetActive(false);
					deal1noauto.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2) {												
					deal1.SetActive(false);

					// When all three are bought, only the single deal4 panel remains, whatever the
					// memory size.
					if(PlayerPrefs.GetInt ("bestdealBrought")==1 && PlayerPrefs.GetInt ("starterpackBrought")==1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1){
						deal2.SetActive(false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						specialDealLabel.text = "Special Deal !";
					}else if(PlayerPrefs.GetInt ("bestdealBrought")==1 && PlayerPrefs.GetInt ("starterpackBrought")==1){
						// When both packs are bought but not the autoclicker, the deal3 panel
						// shows only its deal32 card, moved to a local y of -170.
						deal2.SetActive(false);
						deal3.SetActive (true);
						deal4.SetActive (false);
							
						deal31.SetActive(false);
						deal32.SetActive(true);
						deal32.transform.localPosition = new Vector3(0,-170f,0f);
						specialDealLabel.text = "Special Deal !";
					}else if(PlayerPrefs.GetInt ("bestdealBrought")==1){
						// With only the best deal bought, the chosen deal2 variant shows just its
						// deal21 card, moved to a local y of -170, and its deal22 card is hidden.
						if(SystemInfo.systemMemorySize > 1900){
						deal2.SetActive(true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal2normal.SetActive(true);
						deal2noauto.SetActive(false);
							
						deal21normal.SetActive(true);
						deal22normal.SetActive(false);
						deal21normal.transform.localPosition = new Vector3(0,-170f,0f);
						specialDealLabel.text = "Special Deal !";
						}else{
						deal2.SetActive(true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal2normal.SetActive(false);
						deal2noauto.SetActive(true);
							
						deal21noauto.SetActive(true);
						deal22noauto.SetActive(false);
						deal21noauto.transform.localPosition = new Vector3(0,-170f,0f);
						specialDealLabel.text = "Special Deal !";
						}
					}else if(PlayerPrefs.GetInt ("starterpackBrought")==1){
						// With only the starter pack bought, the choice is reversed: deal22 is
						// shown and deal21 hidden.
						if(SystemInfo.systemMemorySize > 1900){
						deal2.SetActive(true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal2normal.SetActive(true);
						deal2noauto.SetActive(false);
							
						deal21normal.SetActive(false);
						deal22normal.SetActive(true);
						deal22normal.transform.localPosition = new Vector3(0,-170f,0f);
						specialDealLabel.text = "Special Deal !";
						}else{
						deal2.SetActive(true);
						deal3.SetActive (false);
						deal4.SetActive (false);
						deal2normal.SetActive(false);
						deal2noauto.SetActive(true);
							
						deal21noauto.SetActive(false);
						deal22noauto.SetActive(true);
						deal22noauto.transform.localPosition = new Vector3(0,170f,0f);
						specialDealLabel.text = "Special Deal !";
						}
					}else{
						// With nothing bought, both cards of the deal2 panel stay visible, which
						// is why the label is plural here.
						if(SystemInfo.systemMemorySize > 1900){
					deal2.SetActive(true);
					deal3.SetActive (false);
					deal4.SetActive (false);
						
					deal2normal.SetActive(true);
					deal2noauto.SetActive(false);
					specialDealLabel.text = "Two Special Deals !";
						}else{
					deal2.SetActive(true);
					deal3.SetActive (false);
					deal4.SetActive (false);
						
					deal2normal.SetActive(false);
					deal2noauto.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
						}
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3) {
					// Stage 3 hides deal1 and deal2 up front, so each sub-branch only has to pick
					// between deal3 and deal4.
					deal1.SetActive(false);
					deal2.SetActive(false);

					// The autoclicker flag only matters when both packs are bought. Otherwise the
					// best-deal flag alone decides the branch below.
					if(PlayerPrefs.GetInt ("bestdealBrought")==1 && PlayerPrefs.GetInt ("starterpackBrought")==1 && PlayerPrefs.GetInt("autoclickerlifeonce") == 1){
						deal2.SetActive(false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						specialDealLabel.text = "Special Deal !";
					}else if(PlayerPrefs.GetInt ("bestdealBrought")==1){
						// With the best deal bought, high-memory devices see the deal3 panel with
						// only its deal32 card, and low-memory devices fall back to the deal4
						// panel.
						if(SystemInfo.systemMemorySize > 1900){
						deal2.SetActive(false);
						deal3.SetActive (true);
						deal4.SetActive (false);
							
						deal31.SetActive(false);
						deal32.SetActive(true);
						specialDealLabel.text = "Special Deal !";
						deal32.transform.localPosition = new Vector3(0,-170f,0f);
						}else{
						deal2.SetActive(false);
						deal3.SetActive (false);
						deal4.SetActive (true);
						specialDealLabel.text = "Special Deal !";
						}
					}else{
						// Without the best deal, high-memory devices see both deal3 cards, while
						// low-memory devices again get deal4.
						if(SystemInfo.systemMemorySize > 1900){
					deal2.SetActive(false);
					deal3.SetActive (true);
					deal4.SetActive (false);
						
					deal31.SetActive(true);
					deal32.SetActive(true);
					specialDealLabel.text = "Two Special Deals !";
						}else{
					deal2.SetActive(false);
					deal3.SetActive (false);
					deal4.SetActive (true);
					specialDealLabel.text = "Special Deal !";
						}
					}
				} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 4) {
					// Stage 4 is the last stage: from here on only deal4 is shown.
					deal1.SetActive(false);
					deal2.SetActive(false);
					deal3.SetActive(false);
					deal4.SetActive(true);
					specialDealLabel.text = "Special Deal !";
				}

			// The reward labels are refreshed on every opening, so they follow the player's
			// current saved score.
			CommonDeal ();
			// This analytics event is sent at most once, guarded by a PlayerPrefs flag that is set
			// right after it.
			if (PlayerPrefs.GetInt ("specialoffer.earth") == 0) {
				Analytics.CustomEvent ("specialoffer.earth");
				PlayerPrefs.SetInt ("specialoffer.earth", 1);
		}
		}
	}

	/// <summary>
	/// Sets the coin amounts on the nine deal labels from the saved "gamescore" string, choosing
	/// one of seven tiers whose upper bounds belong to that tier. For example, a score of
	/// "5000000000" is at most 20000000000, so the first tier applies: 6M and 1B on the paired
	/// cards, and 10B on the deal4 label. The score is parsed again for every comparison. A stored
	/// value that is not a whole number makes BigInteger.Parse throw before any label changes, and
	/// a negative score matches no tier and leaves the labels unchanged.
	/// </summary>
	private void CommonDeal(){
	    // Only this first tier includes its lower bound (0). Each later tier starts just above the
	    // previous tier's upper bound, so the tiers never overlap.
	    if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("20000000000")) {
			specialDeal1Deal1Label.text = "Get\n6M\nCoins";
			specialDeal1Deal2Label.text = "Get\n1B\nCoins";
			specialDeal2Deal1Label.text = "Get\n6M\nCoins";
			specialDeal2Deal2Label.text = "Get\n1B\nCoins";
			specialDeal19Deal1Label.text = "Get\n6M\nCoins";
			specialDeal19Deal2Label.text = "Get\n1B\nCoins";
			specialDeal29Deal1Label.text = "Get\n6M\nCoins";
			specialDeal29Deal2Label.text = "Get\n1B\nCoins";
			specialDeal4Deal1Label.text = "Get\n10B\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000")) {
			// The second tier covers scores above 2×10^10 up to 2×10^16. The labels use the game's
			// letter suffixes rather than plain numbers.
			specialDeal1Deal1Label.text = "Get\n600B\nCoins";
			specialDeal1Deal2Label.text = "Get\n1AA\nCoins";
			specialDeal2Deal1Label.text = "Get\n600B\nCoins";
			specialDeal2Deal2Label.text = "Get\n1AA\nCoins";
			specialDeal19Deal1Label.text = "Get\n600B\nCoins";
			specialDeal19Deal2Label.text = "Get\n1AA\nCoins";
			specialDeal29Deal1Label.text = "Get\n600B\nCoins";
			specialDeal29Deal2Label.text = "Get\n1AA\nCoins";

			specialDeal4Deal1Label.text = "Get\n10AA\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000")) {
			specialDeal1Deal1Label.text = "Get\n600AA\nCoins";
			specialDeal1Deal2Label.text = "Get\n100AB\nCoins";
			specialDeal2Deal1Label.text = "Get\n600AA\nCoins";
			specialDeal2Deal2Label.text = "Get\n100AB\nCoins";
			specialDeal19Deal1Label.text = "Get\n600AA\nCoins";
			specialDeal19Deal2Label.text = "Get\n100AB\nCoins";
			specialDeal29Deal1Label.text = "Get\n600AA\nCoins";
			specialDeal29Deal2Label.text = "Get\n100AB\nCoins";

			specialDeal4Deal1Label.text = "Get\n1AD\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000")) {
			specialDeal1Deal1Label.text = "Get\n600AC\nCoins";
			specialDeal1Deal2Label.text = "Get\n100AD\nCoins";
			specialDeal2Deal1Label.text = "Get\n600AC\nCoins";
			specialDeal2Deal2Label.text = "Get\n100AD\nCoins";
			specialDeal19Deal1Label.text = "Get\n600AC\nCoins";
			specialDeal19Deal2Label.text = "Get\n100AD\nCoins";
			specialDeal29Deal1Label.text = "Get\n600AC\nCoins";
			specialDeal29Deal2Label.text = "Get\n100AD\nCoins";

			specialDeal4Deal1Label.text = "Get\n1AE\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000")) {
			specialDeal1Deal1Label.text = "Get\n600AE\nCoins";
			specialDeal1Deal2Label.text = "Get\n100AF\nCoins";
			specialDeal2Deal1Label.text = "Get\n600AE\nCoins";
			specialDeal2Deal2Label.text = "Get\n100AF\nCoins";
			specialDeal19Deal1Label.text = "Get\n600AE\nCoins";
			specialDeal19Deal2Label.text = "Get\n100AF\nCoins";
			specialDeal29Deal1Label.text = "Get\n600AE\nCoins";
			specialDeal29Deal2Label.text = "Get\n100AF\nCoins";

			specialDeal4Deal1Label.text = "Get\n1AG\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
			specialDeal1Deal1Label.text = "Get\n600AH\nCoins";
			specialDeal1Deal2Label.text = "Get\n100AI\nCoins";
			specialDeal2Deal1Label.text = "Get\n600AH\nCoins";
			specialDeal2Deal2Label.text = "Get\n1100AI\nCoins";
			specialDeal19Deal1Label.text = "Get\n600AH\nCoins";
			specialDeal19Deal2Label.text = "Get\n100AI\nCoins";
			specialDeal29Deal1Label.text = "Get\n600AH\nCoins";
			specialDeal29Deal2Label.text = "Get\n1100AI\nCoins";

			specialDeal4Deal1Label.text = "Get\n1AJ\nCoins";
		} else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse ("20000000000000000000000000000000000000000000000")) {
			// The last tier has no upper bound, so every score above the sixth tier's limit shows
			// these labels.
			specialDeal1Deal1Label.text = "Get\n600AL\nCoins";
			specialDeal1Deal2Label.text = "Get\n100AM\nCoins";
			specialDeal2Deal1Label.text = "Get\n600AL\nCoins";
			specialDeal2Deal2Label.text = "Get\n100AM\nCoins";
			specialDeal19Deal1Label.text = "Get\n600AL\nCoins";
			specialDeal19Deal2Label.text = "Get\n100AM\nCoins";
			specialDeal29Deal1Label.text = "Get\n600AL\nCoins";
			specialDeal29Deal2Label.text = "Get\n100AM\nCoins";

			specialDeal4Deal1Label.text = "Get\n1AN\nCoins";

		}
	}
	
	/// <summary>
	/// Hides the popup, shows specialDealObject and tries to advance the stage. From stage 0 it
	/// always moves on. From stages 1 to 3 it moves on only once both saved timers,
	/// "specialfoodtimer" and "specialtwofoodtimer", are at or below zero; otherwise closing
	/// changes no saved state. The next stage is read from which deal panel is active, so it relies
	/// on the panels still being set as specialDealPopupClick left them.
	/// </summary>
	public void specialDealPopupClose() {

		specialDealPopup.SetActive (false);
		specialDealObject.SetActive (true);

		// The first close starts both countdowns, one at 86400 and the other at 172800, twice as
		// long, and moves to stage 1.
		if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 0) {
			// Each countdown is set on its live cdtr object and also saved to PlayerPrefs, with
			// the current time stored next to it as DateTime.ToBinary text.
			cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
		  PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
			cdtr3.counterValue = 172800; cdtr3.activatetimer = true;
		  PlayerPrefs.SetInt ("specialtwofoodtimer", 172800); PlayerPrefs.SetString ("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString ()); 

			// dealOnce is cleared on every stage change in this method except the move out of
			// stage 3.
			PlayerPrefs.SetInt ("dealOnce", 0);
			PlayerPrefs.SetInt ("specialdealoffercloseonce", 1);
		} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 1 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {

			// These are separate if statements, not else-ifs. After a stage-1 click only deal1 is
			// active, so this branch restarts both timers and the stage becomes 2.
			if (deal1.activeSelf) {
				cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
			    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
				cdtr3.counterValue = 172800; cdtr3.activatetimer = true;
			       PlayerPrefs.SetInt ("specialtwofoodtimer", 172800); PlayerPrefs.SetString ("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString ()); 
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 2);
			}

			if (deal3.activeSelf) {
				cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
			    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
				cdtr3.counterValue = 172800; cdtr3.activatetimer = true;
			       PlayerPrefs.SetInt ("specialtwofoodtimer", 172800); PlayerPrefs.SetString ("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString ()); 
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 3);
			}

			// When deal4 is the active panel, only the 86400 timer is restarted, and the 172800
			// timer is left as it is.
			if (deal4.activeSelf) {
				cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
			    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
			}
			PlayerPrefs.SetInt ("dealOnce", 0);
		} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 2 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {

			// As in stage 1, deal3 being active restarts both timers, while deal4 being active
			// restarts only the first.
			if (deal3.activeSelf) {
				cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
			    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
				cdtr3.counterValue = 172800; cdtr3.activatetimer = true;
			       PlayerPrefs.SetInt ("specialtwofoodtimer", 172800); PlayerPrefs.SetString ("sysStringspecialtwofood", System.DateTime.Now.ToBinary().ToString ()); 
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 3);
			}

			if (deal4.activeSelf) {
				cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
			    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
				PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
			}
			PlayerPrefs.SetInt ("dealOnce", 0);
			PlayerPrefs.SetInt ("specialdealoffercloseonce", 3);
		} else if (PlayerPrefs.GetInt ("specialdealoffercloseonce") == 3 && PlayerPrefs.GetInt ("specialfoodtimer") <= 0 && PlayerPrefs.GetInt ("specialtwofoodtimer") <= 0) {
			// From stage 3, the close restarts only the first timer and moves to the final stage
			// 4, whichever panel is showing.
			cdtr2.counterValue = 86400; cdtr2.activatetimer = true;
		    PlayerPrefs.SetInt ("specialfoodtimer", 86400); PlayerPrefs.SetString ("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString ()); 
			PlayerPrefs.SetInt ("specialdealoffercloseonce", 4);
		}
	}
	
	/// <summary>
	/// Switches from the store to the first tutorial step and records in PlayerPrefs that this
	/// click happened.
	/// </summary>
	public void tutorialPopUpClick() {
		store.SetActive (false);
		tutorial1.SetActive (true);
		PlayerPrefs.SetInt ("tutorialPopUpClick", 1);
		// Hides every ranking box and then shows only the one at index 1, so the array needs at
		// least two entries.
		for(int i=0;i<rankingTransperntBox.Length;i++){
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		rankingTransperntBox[1].gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Grants one bonus spin the first time totalterritory falls inside a milestone range. There
	/// are ten ranges, each with its own PlayerPrefs flag, so each milestone pays only once. Only
	/// the first matching branch runs; the ranges do not overlap, and totals between them, such as
	/// 301 to 1000, grant nothing. For example, "150" with totalSubMileBonus0 still 0 shows "100",
	/// raises totalspinsbonus by one and sets the flag, so a later call at "250" matches no branch.
	/// </summary>
	private void totalSubscribersBonusCalculation(){
		
		// totalterritory is parsed from text for each comparison, so a value that is not a whole
		// number makes BigInteger.Parse throw. Only this first range includes its lower bound.
		if(BigInteger.Parse(totalterritory) >= BigInteger.Parse("100") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("300") && PlayerPrefs.GetInt("totalSubMileBonus0")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "100";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus0",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("5000") && PlayerPrefs.GetInt("totalSubMileBonus3")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1K";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus3",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("100000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("200000") && PlayerPrefs.GetInt("totalSubMileBonus7")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "100K";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus7",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("10000000") && PlayerPrefs.GetInt("totalSubMileBonus8")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1M";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus8",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("100000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("1000000000") && PlayerPrefs.GetInt("totalSubMileBonus10")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "100M";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus10",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("10000000000") && PlayerPrefs.GetInt("totalSubMileBonus11")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1B";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus11",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("100000000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("1000000000000") && PlayerPrefs.GetInt("totalSubMileBonus13")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "100B";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus13",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000000000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("1000000000000000") && PlayerPrefs.GetInt("totalSubMileBonus14")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1KB";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus14",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000000000000000000") && BigInteger.Parse(totalterritory) <= BigInteger.Parse("1000000000000000000000") && PlayerPrefs.GetInt("totalSubMileBonus16")==0){
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1AB";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus16",1);
		}else if(BigInteger.Parse(totalterritory) > BigInteger.Parse("1000000000000000000000") && PlayerPrefs.GetInt("totalSubMileBonus17")==0){
			// The top milestone has no upper bound, so any total above 10^21 can claim it once.
			mileBonusPopup.SetActive(true);
			mileBonusPopupLabel.text = "1AC";
			PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")+1);
			PlayerPrefs.SetInt("totalSubMileBonus17",1);
		}
	}
	
	/// <summary>
	/// Closing the milestone popup always leads straight on to the lucky spin bonus popup.
	/// </summary>
	public void mileBonusPopupLabelClose(){
		mileBonusPopup.SetActive (false);
		luckySpinBonusPopup.SetActive (true);
	}
	
	/// <summary>
	/// Spends one saved bonus spin, and the bonus popup stays open while spins remain. For example,
	/// 2 becomes 1 and the popup stays open, while 1 becomes 0 and it closes.
	/// </summary>
	public void spinObjectBonusPopupClose(){
		spinObjectBonusPopup.SetActive (false);
		PlayerPrefs.SetInt("totalspinsbonus",PlayerPrefs.GetInt("totalspinsbonus")-1);
		if(PlayerPrefs.GetInt("totalspinsbonus") <= 0){
			luckySpinBonusPopup.SetActive (false);
		}
	}
	
	/// <summary>
	/// Only opens the confirmation popup. The choice is handled by the Yes and No handlers below.
	/// </summary>
	public void spinObjectTerminateBonusPopupClose(){
		spinObjectTerminateBonusPopup.SetActive (true);
	}
	
	/// <summary>
	/// Yes discards every saved bonus spin, so the check that follows always hides the lucky spin
	/// bonus popup.
	/// </summary>
	public void spinObjectTerminatePopupBonusYesClose(){
		spinObjectTerminateBonusPopup.SetActive (false);
		PlayerPrefs.SetInt("totalspinsbonus",0);
		if(PlayerPrefs.GetInt("totalspinsbonus") <= 0){
			luckySpinBonusPopup.SetActive (false);
		}
	}
	
	/// <summary>
	/// No closes only the confirmation, leaving the spin count and the bonus popup untouched.
	/// </summary>
	public void spinObjectTerminatePopupBonusNoClose(){
		spinObjectTerminateBonusPopup.SetActive (false);
	}
}
