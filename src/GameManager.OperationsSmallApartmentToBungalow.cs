/*
 * Handles the purchase buttons for operations slots 4 through 11, each spending saved score to
 * raise one slot's level, benefit and price. All state lives in PlayerPrefs as decimal strings
 * parsed with BigInteger, so values never overflow but every key read must already hold a valid
 * integer. Each handler runs the same sequence: affordability check, score deduction, level
 * increment, a once-per-level analytics event, accrual into a shared total, benefit growth, price
 * doubling and highlighting of the bought slot. Even slots accrue into "totalhrs" and odd slots
 * into "totalcapacity". Slots 8 and 11 also check a mission step.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;

using UnityEngine.Advertisements;
using UnityEngine.Analytics;



public partial class GameManager : MonoBehaviour {
	
	/// <summary>
	/// Buys one level of slot 4, and is the template the other handlers repeat with their own
	/// index, analytics prefix, total key and benefit step. If the score is too low, nothing is
	/// saved and only the store popup opens. Otherwise every change is written to PlayerPrefs as it
	/// happens, and the labels for score, level, benefit and price are refreshed from the stored
	/// strings.
	/// </summary>
	public void SmallApartmentWhiteWidowClick(){
		// Uses >= so an exact balance is enough, and the deduction below can reach zero but never
		// go negative.
		if(BigInteger.Parse(PlayerPrefs.GetString("gamescore"))>=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"))){
            audio.PlayOneShot(purchaseSound);
			// Runs before the price is deducted, so anything it reads from "gamescore" still holds
			// the pre-purchase value.
			commonCashMission();
			// Reads the price again instead of reusing the parsed value. Nothing changes it
			// between the check and here, so the same amount is subtracted.
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			// Picks the formatter by digit count. For example, 999999 has 6 characters and goes to
			// CalculationBelow, while 1000000 has 7 and goes to Calculations.
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			// Levels are stored as strings too, so the new level is written back and shown exactly
			// as stored, without going through Calculations.
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel4"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel4", tempoperationsLevel.ToString());
			OperationsLevel[4].text=PlayerPrefs.GetString("operationsLevel4");
            // GetInt returns 0 for a key never set, so each level reached sends its event only
            // once per device. The flag set below stops repeats when the same level number comes
            // up again.
            if (PlayerPrefs.GetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4")) == 0)
            {
                Analytics.CustomEvent("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"));
                PlayerPrefs.SetInt("O5.earth.lvl_" + PlayerPrefs.GetString("operationsLevel4"), 1);
            }
			// Adds the slot's current benefit before it grows. With totalhrs 100 and benefit
			// 28000, totalhrs becomes 28100, and only then does the benefit rise to 56000 for the
			// next purchase.
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"));
			PlayerPrefs.SetString("totalhrs", temptotalhrs.ToString());
			// Runs after the total is updated but before this slot's benefit grows, so it sees the
			// new total alongside the old benefit.
			commonlabeloperationvalues();
		
			// Benefit grows linearly by a fixed step per purchase, 28000 for this slot, while the
			// price below doubles. Each level's gain therefore costs relatively more.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit4"))+BigInteger.Parse("28000");
			PlayerPrefs.SetString("operationsBenifit4", tempoperationsBenifit.ToString());
			OperationsBenifit[4].text=Calculations(PlayerPrefs.GetString("operationsBenifit4"));
			// Doubles the price on every purchase. A price of 5000 becomes 10000, then 20000, so
			// after n purchases it is the starting price times 2^n.
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice4"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice4", tempoperationsPrice.ToString());
			OperationsPrice[4].text=Calculations(PlayerPrefs.GetString("operationsPrice4"));
			// Clears the highlight on every slot and then turns on this slot's box, so exactly one
			// is active afterwards. This needs the array to have more than 4 entries.
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[4].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			// The failure branch changes no saved value; it only opens the store popup.
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 5 follows the same sequence as slot 4, with analytics prefix "O6", accrual into
	/// "totalcapacity" and a benefit step of 160000.
	/// </summary>
	public void LodgeBlueCheeseClick(){
		 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			// Same six-character cutoff as in slot 4, applied to the score after deduction.
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
				
			
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel5"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel5", tempoperationsLevel.ToString());
			OperationsLevel[5].text=PlayerPrefs.GetString("operationsLevel5");
            // The prefix number is the slot index plus one, here "O6" for index 5, and the same
            // offset holds in every handler.
            if (PlayerPrefs.GetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5")) == 0)
            {
                Analytics.CustomEvent("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"));
                PlayerPrefs.SetInt("O6.earth.lvl_" + PlayerPrefs.GetString("operationsLevel5"), 1);
            }
			// The local is named temptotalhrs but holds "totalcapacity"; odd slots feed this key
			// instead of "totalhrs".
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"));
			PlayerPrefs.SetString("totalcapacity", temptotalhrs.ToString());
			commonlabeloperationvalues();
		
			// With a benefit of 160000, the next accrual adds 160000 and the stored benefit
			// becomes 320000.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit5"))+BigInteger.Parse("160000");
			PlayerPrefs.SetString("operationsBenifit5", tempoperationsBenifit.ToString());
			OperationsBenifit[5].text=Calculations(PlayerPrefs.GetString("operationsBenifit5"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice5"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice5", tempoperationsPrice.ToString());
			OperationsPrice[5].text=Calculations(PlayerPrefs.GetString("operationsPrice5"));
			// Deactivates all boxes before activating index 5, so the previous highlight is
			// cleared.
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[5].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 6 repeats the sequence with prefix "O7", accrual into "totalhrs" and a benefit step of
	/// 600000.
	/// </summary>
	public void CondoOGKushClick(){
		 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel6"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel6", tempoperationsLevel.ToString());
			OperationsLevel[6].text=PlayerPrefs.GetString("operationsLevel6");
            if (PlayerPrefs.GetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6")) == 0)
            {
                Analytics.CustomEvent("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"));
                PlayerPrefs.SetInt("O7.earth.lvl_" + PlayerPrefs.GetString("operationsLevel6"), 1);
            }
			// Slot 6 is even, so its benefit goes into "totalhrs", alternating with slots 5 and 7.
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"));
			PlayerPrefs.SetString("totalhrs", temptotalhrs.ToString());
			commonlabeloperationvalues();
		
			// Step of 600000 per level; a benefit of 600000 becomes 1200000 after this purchase.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit6"))+BigInteger.Parse("600000");
			PlayerPrefs.SetString("operationsBenifit6", tempoperationsBenifit.ToString());
			OperationsBenifit[6].text=Calculations(PlayerPrefs.GetString("operationsBenifit6"));
			// Doubling compounds with no cap, which BigInteger allows for any number of purchases.
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice6"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice6", tempoperationsPrice.ToString());
			OperationsPrice[6].text=Calculations(PlayerPrefs.GetString("operationsPrice6"));
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[6].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 7 repeats the sequence with prefix "O8", accrual into "totalcapacity" and a benefit
	/// step of 1200000.
	/// </summary>
	public void BasementNYCDieselClick(){
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel7"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel7", tempoperationsLevel.ToString());
			OperationsLevel[7].text=PlayerPrefs.GetString("operationsLevel7");
            if (PlayerPrefs.GetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7")) == 0)
            {
                Analytics.CustomEvent("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"));
                PlayerPrefs.SetInt("O8.earth.lvl_" + PlayerPrefs.GetString("operationsLevel7"), 1);
            }
			// Odd slot, so the accrual targets "totalcapacity".
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"));
			PlayerPrefs.SetString("totalcapacity", temptotalhrs.ToString());
			commonlabeloperationvalues();
			// commonlabeloperationvalues has already run above, so it saw the benefit before this
			// 1200000 step.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit7"))+BigInteger.Parse("1200000");
			PlayerPrefs.SetString("operationsBenifit7", tempoperationsBenifit.ToString());
			OperationsBenifit[7].text=Calculations(PlayerPrefs.GetString("operationsBenifit7"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice7"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice7", tempoperationsPrice.ToString());
			OperationsPrice[7].text=Calculations(PlayerPrefs.GetString("operationsPrice7"));
			// Needs more than 7 entries in OperationsTransperntBox for the activation below.
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[7].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 8 repeats the sequence with prefix "O9", accrual into "totalhrs" and a benefit step of
	/// 3600000. It also checks mission step "completedmission8task3" against the new level.
	/// </summary>
	public void BackyardNorthernLightsClick(){
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel8", tempoperationsLevel.ToString());
			OperationsLevel[8].text=PlayerPrefs.GetString("operationsLevel8");
			// The step counts only once mission 7 is done, the new level meets the stored target
			// "missiontocomplete83", the "completed23" guard is still 0, and
			// "missionNexttimerbuffer" is zero or below. The BigInteger level is compared with the
			// int target through implicit conversion.
			if(PlayerPrefs.GetInt("completedmission7") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel8"))>= PlayerPrefs.GetInt("missiontocomplete83")
        	&& PlayerPrefs.GetInt("completed23") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        	{
           		// Records the task as done as soon as the level condition holds, even if the popup
           		// below is not shown.
           		PlayerPrefs.SetInt("completedmission8task3", 1);
        
            	// The popup appears only while mission 8 is still open and missions 1 through 7
            	// are all marked complete.
            	if(PlayerPrefs.GetInt("completedmission8")==0 && PlayerPrefs.GetInt("completedmission7")==1
				&& PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1
				&& PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1
				&& PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)
            	{
				   missionPopup.SetActive(true);
					missionPopupLabel.text="Upgrade Musical \nInstrument by 2 more levels";
					// The popup is shown here and handed to a coroutine with a 3-second argument,
					// which the name suggests closes it.
					StartCoroutine(missionPopupClose(3.0f));
            	}
				// Set outside the popup check, so this block never runs again once it has passed,
				// whether or not the popup was shown.
				PlayerPrefs.SetInt("completed23", 1);
        	}
            // Runs after the mission check, so both use the same new level.
            if (PlayerPrefs.GetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8")) == 0)
            {
                Analytics.CustomEvent("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"));
                PlayerPrefs.SetInt("O9.earth.lvl_" + PlayerPrefs.GetString("operationsLevel8"), 1);
            }
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"));
			PlayerPrefs.SetString("totalhrs", temptotalhrs.ToString());
			commonlabeloperationvalues();
		
			// Step of 3600000 per level for slot 8.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit8"))+BigInteger.Parse("3600000");
			PlayerPrefs.SetString("operationsBenifit8", tempoperationsBenifit.ToString());
			OperationsBenifit[8].text=Calculations(PlayerPrefs.GetString("operationsBenifit8"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice8"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice8", tempoperationsPrice.ToString());
			OperationsPrice[8].text=Calculations(PlayerPrefs.GetString("operationsPrice8"));
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[8].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 9 repeats the sequence with prefix "O10", accrual into "totalcapacity" and a benefit
	/// step of 56000000.
	/// </summary>
	public void TrailerSourDieselClick(){
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel9"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel9", tempoperationsLevel.ToString());
			OperationsLevel[9].text=PlayerPrefs.GetString("operationsLevel9");
            if (PlayerPrefs.GetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9")) == 0)
            {
                Analytics.CustomEvent("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"));
                PlayerPrefs.SetInt("O10.earth.lvl_" + PlayerPrefs.GetString("operationsLevel9"), 1);
            }
			// Odd slot, so "totalcapacity" again.
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"));
			PlayerPrefs.SetString("totalcapacity", temptotalhrs.ToString());
			commonlabeloperationvalues();
		
			// A benefit of 56000000 becomes 112000000 here; that value is accrued on the next
			// purchase.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit9"))+BigInteger.Parse("56000000");
			PlayerPrefs.SetString("operationsBenifit9", tempoperationsBenifit.ToString());
			OperationsBenifit[9].text=Calculations(PlayerPrefs.GetString("operationsBenifit9"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice9"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice9", tempoperationsPrice.ToString());
			OperationsPrice[9].text=Calculations(PlayerPrefs.GetString("operationsPrice9"));
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[9].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 10 repeats the sequence with prefix "O11", accrual into "totalhrs" and a benefit step
	/// of 1600000000.
	/// </summary>
	public void TownhousePurpleHazeClick(){
		
		if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel10"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel10", tempoperationsLevel.ToString());
			OperationsLevel[10].text=PlayerPrefs.GetString("operationsLevel10");
            if (PlayerPrefs.GetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10")) == 0)
            {
                Analytics.CustomEvent("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"));
                PlayerPrefs.SetInt("O11.earth.lvl_" + PlayerPrefs.GetString("operationsLevel10"), 1);
            }
			// Even slot, so the accrual targets "totalhrs".
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalhrs"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"));
			PlayerPrefs.SetString("totalhrs", temptotalhrs.ToString());
			commonlabeloperationvalues();
		
			// A step of 1600000000 is close to the 32-bit limit, and a few purchases pass it.
			// Parsing as BigInteger keeps these sums exact.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit10"))+BigInteger.Parse("1600000000");
			PlayerPrefs.SetString("operationsBenifit10", tempoperationsBenifit.ToString());
			OperationsBenifit[10].text=Calculations(PlayerPrefs.GetString("operationsBenifit10"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice10"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice10", tempoperationsPrice.ToString());
			OperationsPrice[10].text=Calculations(PlayerPrefs.GetString("operationsPrice10"));
			// Same reset-then-activate pattern as the other slots, which needs an index 10 entry.
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            OperationsTransperntBox[10].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
	
	/// <summary>
	/// Slot 11 repeats the sequence with prefix "O12", accrual into "totalcapacity" and a benefit
	/// step of 40000000000. It also checks mission step "completedmission10task2".
	/// </summary>
	public void BungalowBlueDreamClick(){
		 if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11")))
        {
            audio.PlayOneShot(purchaseSound);
			commonCashMission();
			BigInteger tempgamescore=BigInteger.Parse(PlayerPrefs.GetString("gamescore"))-BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"));
			PlayerPrefs.SetString("gamescore", tempgamescore.ToString());
			if(PlayerPrefs.GetString("gamescore").Length<=6){
					gameScoreLabel.text="$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
				}else{
					gameScoreLabel.text="$ "+Calculations(PlayerPrefs.GetString("gamescore"));
				}
			BigInteger tempoperationsLevel=BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11"))+BigInteger.Parse("1");
			PlayerPrefs.SetString("operationsLevel11", tempoperationsLevel.ToString());
			OperationsLevel[11].text=PlayerPrefs.GetString("operationsLevel11");
	    			
			 // Mission 9 must be done, the new level must reach "missiontocomplete102", the guard
			 // "completed28" must still be 0, and the timer buffer must be zero or below.
			 if(PlayerPrefs.GetInt("completedmission9") == 1 && BigInteger.Parse(PlayerPrefs.GetString("operationsLevel11"))>= PlayerPrefs.GetInt("missiontocomplete102")
        	&& PlayerPrefs.GetInt("completed28") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
        	{
           		// Marks the task complete as soon as these conditions hold, independent of the
           		// popup check below.
           		PlayerPrefs.SetInt("completedmission10task2", 1);
        
            // The popup requires mission 10 to be open and every mission from 1 to 9 to be
            // complete.
            if(PlayerPrefs.GetInt("completedmission10")==0 && PlayerPrefs.GetInt("completedmission9")==1
			&& PlayerPrefs.GetInt("completedmission8")==1 && PlayerPrefs.GetInt("completedmission7")==1
			&& PlayerPrefs.GetInt("completedmission6")==1 && PlayerPrefs.GetInt("completedmission5")==1
			&& PlayerPrefs.GetInt("completedmission4")==1 && PlayerPrefs.GetInt("completedmission3")==1
			&& PlayerPrefs.GetInt("completedmission2")==1 && PlayerPrefs.GetInt("completedmission1")==1)
            	{
				   missionPopup.SetActive(true);
					missionPopupLabel.text="Upgrade Furniture & \nFixtures by 2 more levels";
					StartCoroutine(missionPopupClose(3.0f));
            	}
				// Closes this block for good, matching the use of "completed23" in slot 8.
				PlayerPrefs.SetInt("completed28", 1);
        		}
            if (PlayerPrefs.GetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11")) == 0)
            {
                Analytics.CustomEvent("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"));
                PlayerPrefs.SetInt("O12.earth.lvl_" + PlayerPrefs.GetString("operationsLevel11"), 1);
            }
			// Odd slot, so the accrual goes to "totalcapacity" after the mission check.
			BigInteger temptotalhrs=BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))+BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"));
			PlayerPrefs.SetString("totalcapacity", temptotalhrs.ToString());
			commonlabeloperationvalues();
			
			// The step of 40000000000 already exceeds 32-bit range on the first purchase, so only
			// the BigInteger path holds it.
			BigInteger tempoperationsBenifit=BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit11"))+BigInteger.Parse("40000000000");
			PlayerPrefs.SetString("operationsBenifit11", tempoperationsBenifit.ToString());
			OperationsBenifit[11].text=Calculations(PlayerPrefs.GetString("operationsBenifit11"));
			BigInteger tempoperationsPrice=BigInteger.Parse(PlayerPrefs.GetString("operationsPrice11"))*BigInteger.Parse("2");
			PlayerPrefs.SetString("operationsPrice11", tempoperationsPrice.ToString());
			OperationsPrice[11].text=Calculations(PlayerPrefs.GetString("operationsPrice11"));
			for(int i=0;i<OperationsTransperntBox.Length;i++){
                OperationsTransperntBox[i].gameObject.SetActive(false);
			}
            // Highlights slot 11 last, before commonOperations runs; the array must have at least
            // 12 entries.
            OperationsTransperntBox[11].gameObject.SetActive(true);
            commonOperations();
			
		}else{
			storePopUp.SetActive(true);
		}
	}
}
