/*
 * Buys successive levels of reputation slot 17 and, after the last one, unlocks slot 18. All
 * progress lives in PlayerPrefs. The EnterprenurClick counter picks which of three purchase steps
 * runs. Each step charges reputationPrice17 against the BigInteger cash string gamescore, rewrites
 * slot 17's price, benefit and level labels, and stores a fixed tatalreput value before calling
 * commonlabelterrotriesvalues. When cash is short the store popup opens instead. The first step
 * can also open a mission popup and the character animation; the third marks slot 17 Completed and
 * prepares slot 18 before calling commonReputation.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;
 
public partial class GameManager : MonoBehaviour {
	 
    /// <summary>
    /// Runs at most one purchase step per call. The step comes from EnterprenurClick: 0 buys level
    /// 1, 1 buys level 2, 2 buys level 3. At 3 or above no branch matches, so the call does nothing
    /// and no popup opens.
    /// </summary>
    public void EnterprenurClick()
	{
		// Slot 17 must have been unlocked by the previous slot, which sets reputationlock17 to 1.
		// Any other value makes the click a no-op.
		if(PlayerPrefs.GetInt("reputationlock17")==1)
		{
			if(PlayerPrefs.GetInt("EnterprenurClick")==0)
			{ 
					// Cash and price are stored as decimal strings and compared as BigInteger, so
					// values far beyond long range still compare exactly. Parse throws if either
					// key holds something that is not a number.
					if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
					{
					 	audio.PlayOneShot(purchaseSound);
					 	// commonCashMission runs before the deduction, so it sees the balance from
					 	// before this purchase is paid.
					 	commonCashMission();
						// The balance is parsed again rather than reused from the check above.
						// Because the check passed, the result is never negative.
						System.Numerics.BigInteger gamescore=System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
						PlayerPrefs.SetString("gamescore", gamescore.ToString());
						
						// The stored string's length is its digit count, so balances up to 999999
						// (six digits) go through CalculationBelow and larger ones through
						// Calculations.
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
						}

						// Level is written as a string and read straight back for the label, so
						// the label always matches the saved value.
						PlayerPrefs.SetString("reputationLevel17","1");
						reputationLevel[17].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel17");
						 
						// The flag makes this analytics event fire only once per saved profile,
						// however often level 1 is bought after a data reset of EnterprenurClick
						// alone.
						if(PlayerPrefs.GetInt("R18.earth.lvl_1") == 0)
						{
							UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_1");
							PlayerPrefs.SetInt("R18.earth.lvl_1",1);
						}
						
						
						// Level 2 costs twice the level 1 price. For example, a stored 1000
						// becomes 2000.
						System.Numerics.BigInteger newReputationPrice=System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))*2;
						PlayerPrefs.SetString("reputationPrice17", newReputationPrice.ToString());
						reputationPrice[17].text =Calculations(PlayerPrefs.GetString("reputationPrice17"));
					
						// The benefit is a fixed label string. The branches below only append a
						// bonus suffix to it for display; they never change the stored value.
						PlayerPrefs.SetString("reputationBenifit17","200aa"); 
						AllGameCharacters[17].SetActive(true);
						
						// bongBarValue0 from 1 to 4 maps to a displayed bonus of 5, 10, 15 or 20
						// percent. Any other value shows the plain benefit. A benefit containing
						// Completed always shows just Completed, whatever the bonus.
						if(PlayerPrefs.GetInt("bongBarValue0")==4)
						{
							if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 20 % ";  
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==3)
						{
							if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 15 % ";  
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==2)
						{
							if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 10 % ";  
							}
						}
						else if(PlayerPrefs.GetInt("bongBarValue0")==1)
						{
							if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
							{
								reputationBenifit[17].text = "Completed";
							}
							else
							{
								reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 5 % "; 
							}
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17"); 
						}
						 
						// Hides every highlight box, then shows only slot 17's, so exactly one
						// slot stays highlighted.
						for(int j=0;j<reputationTransperntBox.Length;j++)
						{
							reputationTransperntBox[j].gameObject.SetActive(false);
						}
						reputationTransperntBox[17].gameObject.SetActive(true); 
						 
						// tatalreput is replaced with a fixed value for this level, not added to.
						// The field is refreshed from PlayerPrefs before
						// commonlabelterrotriesvalues, which reads it.
						PlayerPrefs.SetString("tatalreput", "100000000000000000");
						// Advancing the counter here means the next click takes the level 2
						// branch.
						PlayerPrefs.SetInt("EnterprenurClick",1);
						tatalreput = PlayerPrefs.GetString("tatalreput");
						commonlabelterrotriesvalues();
					  
						// Live Production Mission
						if(PlayerPrefs.GetInt("completed67")==0)
						{
							// Task 2 of mission 23 is marked done on the first purchase whether or
							// not the popup below is shown. completed67 keeps this block to a
							// single run.
							PlayerPrefs.SetInt("completedmission23task2",1);
							// The popup appears only if missions 1 to 22 are all complete, mission
							// 23 is not, and missionNexttimerbuffer has run down to zero or below.
							if(PlayerPrefs.GetInt("completedmission23")==0 && PlayerPrefs.GetInt("completedmission22")==1 && PlayerPrefs.GetInt("completedmission21")==1 && PlayerPrefs.GetInt("completedmission20")==1 && PlayerPrefs.GetInt("completedmission19")==1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer")<= 0)
							{
								missionPopup.SetActive(true);
								missionPopupLabel.text = "Hire Live Production";
								// The coroutine closes the popup after 3 seconds.
								StartCoroutine(missionPopupClose(3f));
							}
							PlayerPrefs.SetInt("completed67",1);
						}
						// Live Production Mission
						  
						ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 1217);
						// The scroll view's clip offset and local position are set to matching
						// opposite values, 1217 and -1217, so the content moves with its clipping
						// window.
						ReputationScrollViewSetValues.transform.localPosition= new Vector3(0,-1217,0);
						
						// CHARACTER
						if(PlayerPrefs.GetInt("reputationShowChar17")==0)
						{
							// The character walk-in shows only on the first level 1 purchase.
							// ReputationClose runs first, then every walking character is hidden
							// except slot 17's, and the static character's child object is hidden
							// while it plays.
							ReputationClose();
							charactermovement.SetActive(true);
							for(int m=0;m<charactermovementEach.Length;m++)
							{
								charactermovementEach[m].SetActive(false);
							}
							charactermovementEach[17].SetActive(true);
							AllGameCharactersChildObject[17].SetActive(false);
							PlayerPrefs.SetInt("reputationShowChar17",1);
						}
						// CHARACTER
					 }
			        else 
	                { 
						// Insufficient cash leaves every stored value untouched and only opens the
						// store.
						storePopUp.SetActive(true);
	                } 
			} 
			
			else if (PlayerPrefs.GetInt("EnterprenurClick") == 1)
			{
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{
					 audio.PlayOneShot(purchaseSound);
					 commonCashMission();
					 System.Numerics.BigInteger gamescore=System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					 PlayerPrefs.SetString("gamescore", gamescore.ToString());
					 
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
						}

					 // Level 2 repeats the level 1 charge and display steps, but skips the mission
					 // and character blocks.
					 PlayerPrefs.SetString("reputationLevel17","2");
					 reputationLevel[17].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel17");
					 
					if(PlayerPrefs.GetInt("R18.earth.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_2");
						PlayerPrefs.SetInt("R18.earth.lvl_2",1);
					}
					
					 // Level 3 costs 2.5 times the level 2 price, computed as times 25 then
					 // integer divide by 10. For example, 2000 gives 5000, while 1001 gives 25025
					 // / 10 = 2502, with the half truncated.
					 System.Numerics.BigInteger newReputationPrice=System.Numerics.BigInteger.Multiply((System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"))),System.Numerics.BigInteger.Parse("25")) ;
					 System.Numerics.BigInteger reputationPriceDevide=System.Numerics.BigInteger.Divide(newReputationPrice,System.Numerics.BigInteger.Parse("10"));
					 PlayerPrefs.SetString("reputationPrice17", reputationPriceDevide.ToString()); 
					 reputationPrice[17].text = Calculations(PlayerPrefs.GetString("reputationPrice17"));
					 
					 // Same bonus-suffix display rules as in the level 1 step, applied to the new
					 // benefit.
					 PlayerPrefs.SetString("reputationBenifit17","500aa");  
					 if(PlayerPrefs.GetInt("bongBarValue0")==4)
					 {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 20 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 15 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 10 % ";   
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 5 % ";   
						}
					  }
					  else
					  {
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17"); 
					  }
					  
					  // The highlight stays on slot 17 here, because slot 18 is not unlocked until
					  // level 3.
					  for(int k=0;k<reputationTransperntBox.Length;k++)
					  {
						reputationTransperntBox[k].gameObject.SetActive(false);
					  }
					  reputationTransperntBox[17].gameObject.SetActive(true); 
						 
					  PlayerPrefs.SetString("tatalreput", "200000000000000000");
					  // Advancing the counter to 2 means the next click takes the final level 3
					  // branch.
					  PlayerPrefs.SetInt("EnterprenurClick",2);
					  tatalreput = PlayerPrefs.GetString("tatalreput");
					  commonlabelterrotriesvalues();
				} 
				else 
				{  	
					storePopUp.SetActive(true);
				} 
			}
			else if(PlayerPrefs.GetInt("EnterprenurClick")==2)
			{
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17")))
				{		
					 // Final purchase of slot 17. The charge and cash label update follow the same
					 // steps as the earlier levels.
					 audio.PlayOneShot(purchaseSound);
					 commonCashMission();
					 System.Numerics.BigInteger gamescore=System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))- System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice17"));
					 PlayerPrefs.SetString("gamescore", gamescore.ToString());
					 
						if(PlayerPrefs.GetString("gamescore").Length<=6)
						{
							gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));
						}
						else
						{
							gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
						}

					 PlayerPrefs.SetString("reputationLevel17","3");
					 reputationLevel[17].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel17");
					  
					if(PlayerPrefs.GetInt("R18.earth.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R18.earth.lvl_3");
						PlayerPrefs.SetInt("R18.earth.lvl_3",1);
					}
					
					 // The price becomes the literal "-". It is shown as-is instead of going
					 // through Calculations, and it would not parse as a number. No later branch
					 // reads it, because the counter moves to 3 below.
					 PlayerPrefs.SetString("reputationPrice17","-"); 
					 reputationPrice[17].text = PlayerPrefs.GetString("reputationPrice17");
					 
					 // Setting the benefit to Completed makes every bonus branch below show just
					 // Completed.
					 PlayerPrefs.SetString("reputationBenifit17","Completed");  
					 if(PlayerPrefs.GetInt("bongBarValue0")==4)
					 {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 20 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 15 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 10 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					  {
						if(PlayerPrefs.GetString("reputationBenifit17").Contains("Completed"))
						{
							reputationBenifit[17].text = "Completed";
						}
						else
						{
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17")+" + 5 % ";  
						}
					  }
					  else
					  {
							reputationBenifit[17].text = PlayerPrefs.GetString("reputationBenifit17");
					  }
					  
					  for(int m=0;m<reputationTransperntBox.Length;m++)
					  {
						reputationTransperntBox[m].gameObject.SetActive(false);
					  }
					  // The highlight moves to slot 18, which becomes the active purchase.
					  reputationTransperntBox[18].gameObject.SetActive(true);  
						 
					  // Counter 3 matches no branch, so later clicks on slot 17 do nothing.
					  // reputationlock18 lets slot 18's own handler accept purchases.
					  PlayerPrefs.SetInt("EnterprenurClick",3);
					  PlayerPrefs.SetInt("reputationlock18", 1);
					  PlayerPrefs.SetString("tatalreput", "500000000000000000");
					  tatalreput = PlayerPrefs.GetString("tatalreput");
				 	  commonlabelterrotriesvalues();	
					  
				 	  // Slot 18 starts at level 0.
				 	  PlayerPrefs.SetString("reputationLevel18","0");
					  reputationLevel[18].text = "LEVEL "+PlayerPrefs.GetString("reputationLevel18");
					 
					  // Slot 18's existing stored price is parsed and written back unchanged, and
					  // then shown through Calculations.
					  System.Numerics.BigInteger nextReputationPrice=System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("reputationPrice18"));
				      PlayerPrefs.SetString("reputationPrice18", nextReputationPrice.ToString());
				      reputationPrice[18].text = Calculations(PlayerPrefs.GetString("reputationPrice18"));
					 
					  // Slot 18's benefit is filled in with the same bonus-suffix rules used for
					  // slot 17.
					  PlayerPrefs.SetString("reputationBenifit18","1ab");  
					  if(PlayerPrefs.GetInt("bongBarValue0")==4)
					  {
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = "Completed";
						}
						else
						{
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18")+" + 20 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==3)
					  {
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = "Completed";
						}
						else
						{
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18")+" + 15 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==2)
					  {
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = "Completed";
						}
						else
						{
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18")+" + 10 % ";  
						}
					  }
					  else if(PlayerPrefs.GetInt("bongBarValue0")==1)
					  {
						if(PlayerPrefs.GetString("reputationBenifit18").Contains("Completed"))
						{
							reputationBenifit[18].text = "Completed";
						}
						else
						{
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18")+" + 5 % ";  
						}
					  }
					  else
					  {
							reputationBenifit[18].text = PlayerPrefs.GetString("reputationBenifit18");
					  }
					  
					 // commonReputation runs before slot 18's lock is hidden and its info and
					 // benefit are shown.
					 commonReputation();
					 reputationLock[18].gameObject.SetActive(false);
					 reputationInfo[18].SetActive(true);
					 reputationBenifit[18].gameObject.SetActive(true); 
				} 
				else 
				{  	
					// As in the other steps, a short balance only opens the store and leaves slot
					// 17 at level 2.
					storePopUp.SetActive(true);
				} 
			}
		}
	}
} 
