using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour 
{
public void ManarguaNicaraguaClick()
{	
	// Both values are stored as decimal strings and parsed as BigInteger, so prices far beyond
	// long range still compare exactly. A missing key returns an empty string, which
	// BigInteger.Parse rejects with an exception.
	if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice31")))
	{
		audio.PlayOneShot(purchaseSound);
		// Update on TerriyoriesMission. it will decrease your cash upto tearytories get bought
		{
			// Cash is charged before the level rises, and the affordability check above means the
			// new score is never negative.
			BigInteger updateScoreValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice31"));
			PlayerPrefs.SetString("gamescore",updateScoreValue.ToString());
			
			
			// short scores use CalculationBelow, longer ones Calculations
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				  this.gameScoreLabel.text = "$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				 this.gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));	
			}
			
			
			//cashmission
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel31")) > BigInteger.Parse("0"))
			{
				commonCashMission();
		 	}
		}
		
		// update the level of tearyories. increase the value by 1 level.
		BigInteger updatelevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel31")) + BigInteger.Parse("1");
		// The level is saved before it is used for the label, the mission check and the analytics
		// key, so all three see the new level.
		PlayerPrefs.SetString("territoriesLevel31", updatelevel.ToString());
		
		// add every value in a string array to update a UILabel
		string territoryLevel1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel31"))).ToString();
		// The level is shown with 10 added, split into digits, and a dot put before the last
		// digit. Level 1 becomes 11 and shows as "V 1.1"; level 95 becomes 105 and shows as "V
		// 10.5". From level 990 the text has four digits and neither branch below runs, so the
		// label keeps its old text.
		string[] TL1 = new string[territoryLevel1.Length];
		for (int u1 = 0; u1 < territoryLevel1.Length; u1 ++)
		{
			TL1[u1] = territoryLevel1[u1].ToString();
		}
		
		// if level is updated to 2 digits, a little adjustment is made when updating the level of tearyories.
		if (territoryLevel1.Length == 2)
		{
			 territoriesLevel[31].text = "V " +TL1[0]+"."+TL1[1];
		}
		// if level is updated to 3 digits, a little adjustment is made when updating the level of tearyories.
		if(territoryLevel1.Length == 3)
		{
			 territoriesLevel[31].text = "V " +TL1[0]+TL1[1]+"."+TL1[2];
		}
	
		// new mission to upgrade new game
		// if completedmission40 == 1, && completed120 == 0, && territorylevel has reached missiontocomplete411
		if (PlayerPrefs.GetInt("completedmission40") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel31")) >= PlayerPrefs.GetInt("missiontocomplete411") && PlayerPrefs.GetInt("completed120") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
		{
			PlayerPrefs.SetInt("completedmission41task1",1);
			// if completedmission41 != 1, and if all the mission completed from 1 to 40, new mission 41 will pop up
		if (PlayerPrefs.GetInt("completedmission41") == 0 && PlayerPrefs.GetInt("completedmission40") == 1 
			&& PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 
			&& PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 
			&& PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 
			&& PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 
			&& PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 
			&& PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 
			&& PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 
			&& PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 
			&& PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 
			&& PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 
			&& PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 
			&& PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 
			&& PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 
			&& PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 
			&& PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 
			&& PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 
			&& PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 
			&& PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 
			&& PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 
			&& PlayerPrefs.GetInt("completedmission1") == 1)
			{
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade New game #32 \nby 3 more levels";
				StartCoroutine(missionPopupClose(3));
				
			}
			
			// Setting completed120 makes this block run once per save; without it the task flag
			// and popup would repeat on every later purchase.
			PlayerPrefs.SetInt("completed120",1);
		}
		
		// customevent for analytics
		if (PlayerPrefs.GetInt("T32.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel31")) == 0)
		{
			//analytics
			UnityEngine.Analytics.Analytics.CustomEvent("T32.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel31"));
			PlayerPrefs.SetInt("T32.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel31"),1);
		}
		
		// total benefits
		BigInteger PPTerritoryTotal = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31"));
		PlayerPrefs.SetString("territorytotal",PPTerritoryTotal.ToString());
		// The field is re-read from PlayerPrefs so the in-memory total and the saved total stay
		// the same string.
		this.territorytotal = PlayerPrefs.GetString("territorytotal");
		
		// total benefit stats. does not erased
		BigInteger PPTerritoryTotalStats = (BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats31")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")));
		// This per-territory total is only ever added to here, so it keeps a running sum of all
		// income from this territory.
		PlayerPrefs.SetString("territorytotalStats31", PPTerritoryTotalStats.ToString());
		
		
		// update the total benefits information on the label
		this.commonlabelterritoryvalues();
		
		// update the total benifits after purchase made by adding it every time user buy something
		BigInteger updateTerritoryBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")) + BigInteger.Parse("80500000000000000000000000");
		PlayerPrefs.SetString("territoriesBenifit31", updateTerritoryBenefit.ToString());
		this.territoriesBenifit[31].text = Calculations(PlayerPrefs.GetString("territoriesBenifit31"));
		
		// double the price after purchase
		BigInteger updateTerritoryValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice31")) * BigInteger.Parse("2");
		PlayerPrefs.SetString("territoriesPrice31", updateTerritoryValue.ToString());
		this.territoriesPrice[31].text = Calculations(PlayerPrefs.GetString("territoriesPrice31"));
		
		// The first purchase of this territory switches to the territory tab once; the flag stops
		// it from doing so again.
		if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch31") == 0)
		{
			TeritoryTabClick();
			PlayerPrefs.SetInt("TeritoryTabFirstLaunch31",1);
		}
		
// tutorial		
	   if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("ManarguaNicaraguaFirstComment") == 0)
	   {
		    newGamePopup.SetActive(true);
			// Only page 0 is shown; every other page is hidden so the prompt always starts at its
			// first page.
			newGamePopupPages[0].SetActive(true);
			newGamePopupPages[1].SetActive(false);
			newGamePopupPages[2].SetActive(false);
			newGamePopupPages[3].SetActive(false);
			newGamePopupPages[4].SetActive(false);
			newGamePopupPages[5].SetActive(false);
			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
			 {
				newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			 }
			// All highlight boxes are cleared first, then only the first is shown.
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			
			// set the text everytime new territory is placed to default
			newGamePopupLabel[0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";
			for(int v = 0; v < newGamePopupTitleLabel.Length; v ++)
			{
				newGamePopupTitleLabel[v].text = string.Empty;
			}
			
			// update the changes
			newGamePopupBool[31] = true;
		 
			 // cooldown timer
			 cdt.newGamePopupNoValue = true;
			 cdtc.newGamePopupNoValueComment = true;
			 // Calls ManarguaNicaragua every second after one second. A method of that name must
			 // exist on this component, or Unity only logs a warning and the calls do nothing.
			 InvokeRepeating("ManarguaNicaragua",1,1);
			 PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel31"));
			 // ss_number is one more than the territory index used in this method, which matches
			 // the "T32" analytics prefix and "#32" popup text.
			 PlayerPrefs.SetInt("ss_number",32);
			 oneTimeCreateNewGame = true;
			 
			 // set default values
			 newGameUpdateNextLabel.text = "NEXT";
			 newGamePopupPagesBtn.SetActive(false);
			 newGamePopupTerritories1Sprite[31].spriteName = "question_mark";
			 newGamePopupTerritoriesLabel[31].text = "untittled";
			 // Setting this flag keeps the prompt and the repeating invoke from starting again on
			 // later purchases.
			 PlayerPrefs.SetInt("ManarguaNicaraguaFirstComment",1);
	   }		
		
		
		
		// new game selected
		for (int i=0; i < territoriesTransperntBox.Length; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive (false);
		}
		this.territoriesTransperntBox[31].gameObject.SetActive(true);
		
		// common territories method
		commonTerritories();
	}
		
		// if user have insufficient fund. then pops up to the storePopUp
	else
	{
	// With too little cash nothing is charged or saved; only the store opens.
	storePopUp.SetActive(true);
	}
}
	
public void MumbaiIndiaClick()
{	
	// Same flow as ManarguaNicaraguaClick, but for index 32 with its own price, level and benefit
	// keys. A missing or empty key makes BigInteger.Parse throw.
	if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice32")))
	{
		audio.PlayOneShot(purchaseSound);
		// Update on TerriyoriesMission. it will decrease your cash upto tearytories get bought
		{
			BigInteger updateScoreValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice32"));
			PlayerPrefs.SetString("gamescore",updateScoreValue.ToString());
			
			
			// short scores use CalculationBelow, longer ones Calculations
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				  this.gameScoreLabel.text = "$ "+ CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				 this.gameScoreLabel.text = "$ "+ Calculations(PlayerPrefs.GetString("gamescore"));	
			}
			
			
			//cashmission
			if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel32")) > BigInteger.Parse("0"))
			{
				commonCashMission();
		 	}
		}
		
		// update the level of tearyories. increase the value by 1 level.
		BigInteger updatelevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel32")) + BigInteger.Parse("1");
		PlayerPrefs.SetString("territoriesLevel32", updatelevel.ToString());
		
		// add every value in a string array to update a UILabel
		string territoryLevel1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel32"))).ToString();
		// Level 1 shows as "V 1.1" and level 95 as "V 10.5". From level 990 the label is not
		// updated.
		string[] TL1 = new string[territoryLevel1.Length];
		for (int u1 = 0; u1 < territoryLevel1.Length; u1 ++)
		{
			TL1[u1] = territoryLevel1[u1].ToString();
		}
		
		// if level is updated to 2 digits, a little adjustment is made when updating the level of tearyories.
		if (territoryLevel1.Length == 2)
		{
			 territoriesLevel[32].text = "V " +TL1[0]+"."+TL1[1];
		}
		// if level is updated to 3 digits, a little adjustment is made when updating the level of tearyories.
		if(territoryLevel1.Length == 3)
		{
			 territoriesLevel[32].text = "V " +TL1[0]+TL1[1]+"."+TL1[2];
		}
	
		// new mission to upgrade new game
		// if completedmission41 == 1, && completed124 == 0, && territorylevel has reached missiontocomplete422
		if (PlayerPrefs.GetInt("completedmission41") == 1 && BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel32")) >= PlayerPrefs.GetInt("missiontocomplete422") && PlayerPrefs.GetInt("completed124") == 0 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
		{
			PlayerPrefs.SetInt("completedmission42task2",1);
			
			// if completedmission42 != 1, and if all the mission completed from 1 to 41, new mission 42 will pop up
		if (PlayerPrefs.GetInt("completedmission42") == 0 && PlayerPrefs.GetInt("completedmission41") == 1 
		&& PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 
		&& PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 
		&& PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 
		&& PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 
		&& PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 
		&& PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 
		&& PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 
		&& PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 
		&& PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 
		&& PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 
		&& PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 
		&& PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 
		&& PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 
		&& PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 
		&& PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 
		&& PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 
		&& PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 
		&& PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 
		&& PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 
		&& PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
			{
				missionPopup.SetActive(true);
				missionPopupLabel.text = "Upgrade New game #33 \nby 3 more levels";
				StartCoroutine(missionPopupClose(3));
				
			}
			
			// Setting completed124 makes the mission block run once per save.
			PlayerPrefs.SetInt("completed124",1);
		}
		
		// customevent for analytics
		if (PlayerPrefs.GetInt("T33.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel32")) == 0)
		{
			//analytics
			UnityEngine.Analytics.Analytics.CustomEvent("T33.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel32"));
			PlayerPrefs.SetInt("T33.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel32"),1);
		}
		
		// total benefits
		BigInteger PPTerritoryTotal = BigInteger.Parse(this.territorytotal) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32"));
		PlayerPrefs.SetString("territorytotal",PPTerritoryTotal.ToString());
		this.territorytotal = PlayerPrefs.GetString("territorytotal");
		
		// total benefit stats. does not erased
		BigInteger PPTerritoryTotalStats = (BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats32")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")));
		PlayerPrefs.SetString("territorytotalStats32", PPTerritoryTotalStats.ToString());
		
		
		// update the total benefits information on the label
		this.commonlabelterritoryvalues();
		
		// update the total benifits after purchase made by adding it every time user buy something
		BigInteger updateTerritoryBenefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")) + BigInteger.Parse("350000000000000000000000000");
		PlayerPrefs.SetString("territoriesBenifit32", updateTerritoryBenefit.ToString());
		this.territoriesBenifit[32].text = Calculations(PlayerPrefs.GetString("territoriesBenifit32"));
		
		// double the price after purchase
		BigInteger updateTerritoryValue = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice32")) * BigInteger.Parse("2");
		PlayerPrefs.SetString("territoriesPrice32", updateTerritoryValue.ToString());
		this.territoriesPrice[32].text = Calculations(PlayerPrefs.GetString("territoriesPrice32"));
		
		if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch32") == 0)
		{
			TeritoryTabClick();
			PlayerPrefs.SetInt("TeritoryTabFirstLaunch32",1);
		}
		
// tutorial		
 if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("MumbaiIndiaFirstComment") == 0)
	   {
		    newGamePopup.SetActive(true);
			newGamePopupPages[0].SetActive(true);
			newGamePopupPages[1].SetActive(false);
			newGamePopupPages[2].SetActive(false);
			newGamePopupPages[3].SetActive(false);
			newGamePopupPages[4].SetActive(false);
			newGamePopupPages[5].SetActive(false);
			for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
			 {
				newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
			 }
			newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
			
			// set the text everytime new territory is placed to default
			newGamePopupLabel[0].text = "PLATFORM : PC";
			newGamePopupTitleLabelUIn[0].value = string.Empty;
			tempNewGamePlatformName = "PC";
			tempNewGamePlatformIcon = "icon_pc";
			for(int v = 0; v < newGamePopupTitleLabel.Length; v ++)
			{
				newGamePopupTitleLabel[v].text = string.Empty;
			}
			
			// update the changes
			newGamePopupBool[32] = true;
		 
			 // cooldown timer
			 cdt.newGamePopupNoValue = true;
			 cdtc.newGamePopupNoValueComment = true;
			 // Calls MumbaiIndia every second after one second. Without a method of that name on
			 // this component, Unity only logs a warning.
			 InvokeRepeating("MumbaiIndia",1,1);
			 PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel32"));
			 // 33 matches the "T33" analytics prefix and the "#33" popup text, one more than the
			 // index.
			 PlayerPrefs.SetInt("ss_number",33);
			 oneTimeCreateNewGame = true;
			 
			 // set default values
			 newGameUpdateNextLabel.text = "NEXT";
			 newGamePopupPagesBtn.SetActive(false);
			 newGamePopupTerritories1Sprite[32].spriteName = "question_mark";
			 newGamePopupTerritoriesLabel[32].text = "untittled";
			 PlayerPrefs.SetInt("MumbaiIndiaFirstComment",1);
	   }				
		
		
		
		// new game selected
		for (int i=0; i < territoriesTransperntBox.Length; i++)
		{
			territoriesTransperntBox[i].gameObject.SetActive (false);
		}
		this.territoriesTransperntBox[32].gameObject.SetActive(true);
		
		// common territories method
		commonTerritories();
	}
		
		// if user have insufficient fund. then pops up to the storePopUp
	else
	{
	// With too little cash nothing is charged; only the store opens.
	storePopUp.SetActive(true);
	}
}
}
