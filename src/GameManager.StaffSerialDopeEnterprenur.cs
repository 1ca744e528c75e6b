#pragma warning disable CS0108
using UnityEngine;   // This class is responsible for accessing Unity functions
using System.Collections;   // This is just a general purpose import that is used in most of our scripts
using System.Collections.Generic; //Creates a dynamics array of the below mentioned data type(generics)
using System.Numerics;  // This imports a C# class that gives you access to large numbers
using System;   // A general importthat gives you numbers, strings, math, exceptions, and garbage collection functions
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{

    //Called when SerialDopeEnterprenurClick image button is clicked
    public void SerialDopeEnterprenurClick()
    {
        //Checking the reputation is unlocked or not
        if (PlayerPrefs.GetInt("reputationlock33") == 1)
        {
            //Checking the level of the reputation..0th reputation level
            if (PlayerPrefs.GetInt("SerialDopeEnterprenurClick") == 0)
            {
                //Checking the player current balance have enough cash to complete the level.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33")))
                {
                    //Playing purchase Sound while completing the level
                    audio.PlayOneShot(purchaseSound);

                    //Calling commonCashMission() function to done the cash mission
                    commonCashMission();

                    // The balance can never go negative here because the branch only runs when
                    // gamescore is at least the price. BigInteger keeps very large balances from
                    // overflowing. Both stored strings must hold plain integers, because
                    // BigInteger.Parse throws on anything else.
                    BigInteger gameScorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33"));
                    //Saving the currentchash balance after subtracting the reputation cost
                    PlayerPrefs.SetString("gamescore", gameScorevalue.ToString());
                    //Displaying the value in $ format
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        //calling CalculationBelow function
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        //calling Calculations function
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Setting and displaying the reputation level.
                    PlayerPrefs.SetString("reputationLevel33", "1");
                    //Displaying the reputation level.
                    reputationLevel[33].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel33");

                    //Checking the analytics event done or not.
                    if (PlayerPrefs.GetInt("R34.earth.lvl_1") == 0)
                    {
                        //Sending the analytics event
                        Analytics.CustomEvent("R34.earth.lvl_1");
                        //Saving the analytics event done or not.
                        PlayerPrefs.SetInt("R34.earth.lvl_1", 1);
                    }

                    //Increasing and saving the repuation price after reputation completed one level
                    BigInteger Totalcost1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33")) * 2;
                    // Level 1 doubles the price for the next level. For example, a stored price of
                    // 1000 becomes 2000, and that new value is what the level 2 check compares
                    // against.
                    PlayerPrefs.SetString("reputationPrice33", Totalcost1.ToString());
                    //Displaying the reputation price
                    reputationPrice[33].text = Calculations(PlayerPrefs.GetString("reputationPrice33"));

                    //Setting and saving the reputation benifit
                    PlayerPrefs.SetString("reputationBenifit33", "2ag");
                    //Active the Character in the Scene
                    AllGameCharacters[33].SetActive(true);
                    //Active the Location in the Scene
                    BGS[7].SetActive(true);

                    //Checking the star mission done or not and showing the benifit
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The percent suffix depends on bongBarValue0. Values 1 to 4 add 5, 10, 15
                        // or 20 percent. Any stored benefit containing "Completed" is shown as
                        // plain "Completed" so no suffix gets appended to it.
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            // The "Completed" text replaces the benefit so the suffix never shows
                            // after it.
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            // Star tier 4 adds the largest suffix, 20 percent.
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            // Star tier 3 adds a 15 percent suffix.
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            // Star tier 2 adds a 10 percent suffix.
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            // Star tier 1 adds a 5 percent suffix.
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 5 % ";
                        }
                    }

                    else
                    {
                        // A bongBarValue0 of 0, or anything outside 1 to 4, shows the bare benefit
                        // text with no bonus suffix.
                        reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33");
                    }
                    //Hiding the transperent box in that particular reputation item
                    for (int J = 0; J < reputationTransperntBox.Length; J++)
                    {
                        // Every box is hidden first so that exactly one item is highlighted once
                        // index 33 is switched on below.
                        reputationTransperntBox[J].gameObject.SetActive(false);
                    }

                    //Displaying the transperent box in that particular reputation item
                    reputationTransperntBox[33].gameObject.SetActive(true);

                    //Saving the reputation count to 1000000....after gaining the reputation
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000000000");
                    //Setting the reputation level as 1 
                    PlayerPrefs.SetInt("SerialDopeEnterprenurClick", 1);

                    //Storing the value in the string for calculations
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    //Assiging the values to the reputation of angel and gold
                    commonlabelterrotriesvalues();

                    //Checking the new location is unlocked or not after completing the reputation
                    if (PlayerPrefs.GetInt("completed130") == 0)
                    {
                        //Setting the mission when a new location is unlocked
                        PlayerPrefs.SetInt("completedmission44task2", 1);
                        //If the player compeleted previous missions also..Then Show's the new Mission setting popup in middle of the screen.
                        if ((PlayerPrefs.GetInt("completedmission44") == 0) && (PlayerPrefs.GetInt("completedmission43") == 1) && (PlayerPrefs.GetInt("completedmission42") == 1) && (PlayerPrefs.GetInt("completedmission41") == 1) && (PlayerPrefs.GetInt("completedmission40") == 1) && (PlayerPrefs.GetInt("completedmission39") == 1) && (PlayerPrefs.GetInt("completedmission38") == 1) && (PlayerPrefs.GetInt("completedmission37") == 1) && (PlayerPrefs.GetInt("completedmission36") == 1) && (PlayerPrefs.GetInt("completedmission35") == 1) && (PlayerPrefs.GetInt("completedmission34") == 1) && (PlayerPrefs.GetInt("completedmission33") == 1) && (PlayerPrefs.GetInt("completedmission32") == 1) && (PlayerPrefs.GetInt("completedmission31") == 1) && (PlayerPrefs.GetInt("completedmission30") == 1) && (PlayerPrefs.GetInt("completedmission29") == 1) && (PlayerPrefs.GetInt("completedmission28") == 1) && (PlayerPrefs.GetInt("completedmission27") == 1) && (PlayerPrefs.GetInt("completedmission26") == 1) && (PlayerPrefs.GetInt("completedmission25") == 1) && (PlayerPrefs.GetInt("completedmission24") == 1) && (PlayerPrefs.GetInt("completedmission23") == 1) && (PlayerPrefs.GetInt("completedmission22") == 1) && (PlayerPrefs.GetInt("completedmission21") == 1) && (PlayerPrefs.GetInt("completedmission20") == 1) && (PlayerPrefs.GetInt("completedmission19") == 1) && (PlayerPrefs.GetInt("completedmission18") == 1) && (PlayerPrefs.GetInt("completedmission17") == 1) && (PlayerPrefs.GetInt("completedmission16") == 1) && (PlayerPrefs.GetInt("completedmission15") == 1) && (PlayerPrefs.GetInt("completedmission14") == 1) && (PlayerPrefs.GetInt("completedmission13") == 1) && (PlayerPrefs.GetInt("completedmission12") == 1) && (PlayerPrefs.GetInt("completedmission11") == 1) && (PlayerPrefs.GetInt("completedmission10") == 1) && (PlayerPrefs.GetInt("completedmission9") == 1) && (PlayerPrefs.GetInt("completedmission8") == 1) && (PlayerPrefs.GetInt("completedmission7") == 1) && (PlayerPrefs.GetInt("completedmission6") == 1) && (PlayerPrefs.GetInt("completedmission5") == 1) && (PlayerPrefs.GetInt("completedmission4") == 1) && (PlayerPrefs.GetInt("completedmission3") == 1) && (PlayerPrefs.GetInt("completedmission2") == 1) && (PlayerPrefs.GetInt("completedmission1") == 1) && (PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0))
                        {
                            // The popup only shows when missions 1 to 43 are all done, mission 44
                            // is not, and the mission timer has run out. The task2 flag above is
                            // set either way, so the mission still counts even when no popup
                            // shows.
                            missionPopup.SetActive(true);
                            // This text names the mission unlocked by the new location.
                            missionPopupLabel.text = "Hire Network Architect";
                            // The coroutine closes the popup after 3 seconds, so nothing here
                            // needs to hide it.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        //Setting to active when the new Location and islicible for missions.
                        PlayerPrefs.SetInt("completed130", 1);
                    }
                    //change the Size and Depth of the Reputation popup in the play after purchasing the Reputation item
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 2088.5f);
                    // The panel clip offset and the content position are set to equal and opposite
                    // values, 2088.5 and -2088.5. Together they scroll the list without moving
                    // what is visible, so change both together.
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -2088.5f, 0f);

                    //Active the Location and deactivate all locations in the Background
                    if (PlayerPrefs.GetInt("reputationShowChar33") == 0)
                    {
                        //re size the Reputation popup
                        ReputationClose();
                        //Active the location
                        charactermovement.SetActive(true);

                        //Deactivate all earlier Locations
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            // All location holders are turned off before index 33 is turned on, so
                            // only one location is active. This block runs only on the first
                            // purchase, because reputationShowChar33 is then set to 1.
                            charactermovementEach[j].SetActive(false);
                        }
                        //Active the particular Location
                        charactermovementEach[33].SetActive(true);
                        //Deactivate the particular character in the Location
                        AllGameCharactersChildObject[33].SetActive(false);
                        //Checked the location and unchecked to active the location and character when next time we click the Reputation icon
                        PlayerPrefs.SetInt("reputationShowChar33", 1);
                    }
                }
                else //Navigate to store buy page after clicking the shoptouchgesture button
                {
                    // Without enough cash, the store opens and no saved value changes. The level
                    // stays where it was.
                    storePopUp.SetActive(true);
                }
            }
            //Checking the level of the reputation..1 reputation level
            else if (PlayerPrefs.GetInt("SerialDopeEnterprenurClick") == 1)
            {
                //Checking the player current balance have enough cash to complete the level.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33")))
                {
                    //Playing purchase Sound while completing the level
                    audio.PlayOneShot(purchaseSound);

                    //Calling commonCashMission() function to done the cash mission
                    commonCashMission();

                    // The level 2 price is still the doubled value saved at level 1. This
                    // subtraction must happen before the price is raised again below.
                    BigInteger gameScorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33"));
                    //Saving the currentchash balance after subtracting the reputation cost
                    PlayerPrefs.SetString("gamescore", gameScorevalue.ToString());
                    //Displaying the value in $ format
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        //calling CalculationBelow function
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        //calling Calculations function
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Setting and displaying the reputation level.
                    PlayerPrefs.SetString("reputationLevel33", "2");
                    //Displaying the reputation level.
                    reputationLevel[33].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel33");

                    //Checking the analytics event done or not.
                    if (PlayerPrefs.GetInt("R34.earth.lvl_2") == 0)
                    {
                        //Sending the analytics event
                        Analytics.CustomEvent("R34.earth.lvl_2");
                        //Saving the analytics event done or not.
                        PlayerPrefs.SetInt("R34.earth.lvl_2", 1);
                    }

                    //Increasing and saving the repuation price after reputation completed one level
                    BigInteger Totalcost1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33")), BigInteger.Parse("25"));
                    // Integer math scales the price by 2.5 because BigInteger has no fractions.
                    // Multiplying by 25 first and then dividing by 10 keeps the result exact when
                    // the price is a multiple of 10. For example, 2000 becomes 50000 / 10 = 5000.
                    // Otherwise the division truncates: 2001 becomes 50025 / 10 = 5002, not
                    // 5002.5.
                    BigInteger Totalcost = BigInteger.Divide(Totalcost1, BigInteger.Parse("10"));//dividing by 10, since 2.5 will be returned, dividing by 10 and multiply by 25 will result in same outcome
                    // The new price is saved before the label reads it back, so the label shows
                    // the cost of level 3.
                    PlayerPrefs.SetString("reputationPrice33", Totalcost.ToString());
                    //Displaying the reputation price
                    reputationPrice[33].text = Calculations(PlayerPrefs.GetString("reputationPrice33"));

                    //Setting and saving the reputation benifit
                    PlayerPrefs.SetString("reputationBenifit33", "5ag");

                    //Checking the star mission done or not and showing the benifit
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The level 2 benefit "5ag" was just saved, so this check reads the new
                        // text, not the level 1 text.
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 5 % ";
                        }
                    }

                    else
                    {
                        // Outside star tiers 1 to 4, the level 2 benefit is shown without a
                        // suffix.
                        reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33");
                    }
                    //Hiding the transperent box in that particular reputation item
                    for (int J = 0; J < reputationTransperntBox.Length; J++)
                    {
                        // Every box is hidden first so that only item 33 stays highlighted.
                        reputationTransperntBox[J].gameObject.SetActive(false);
                    }

                    //Displaying the transperent box in that particular reputation item
                    reputationTransperntBox[33].gameObject.SetActive(true);

                    //Saving the reputation count to 2000000....after gaining the reputation
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000000000");
                    //Setting the reputation level as 2 
                    PlayerPrefs.SetInt("SerialDopeEnterprenurClick", 2);

                    //Storing the value in the string for calculations
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    //Assiging the values to the reputation of angel and gold
                    commonlabelterrotriesvalues();
                }
                else //Navigate to store buy page after clicking the shoptouchgesture button
                {
                    // Without enough cash, the store opens and level 1 stays in place for the next
                    // click.
                    storePopUp.SetActive(true);
                }
            }
            //Checking the level of the reputation..2 reputation level
            else if (PlayerPrefs.GetInt("SerialDopeEnterprenurClick") == 2)
            {
                //Checking the player current balance have enough cash to complete the level.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33")))
                {
                    //Playing purchase Sound while completing the level
                    audio.PlayOneShot(purchaseSound);

                    //Calling commonCashMission() function to done the cash mission
                    commonCashMission();

                    // The cost is taken before reputationPrice33 is overwritten with "-". After
                    // that write, the key no longer parses as a number.
                    BigInteger gameScorevalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice33"));
                    //Saving the currentchash balance after subtracting the reputation cost
                    PlayerPrefs.SetString("gamescore", gameScorevalue.ToString());
                    //Displaying the value in $ format
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        //calling CalculationBelow function
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        //calling Calculations function
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Setting and displaying the reputation level.
                    PlayerPrefs.SetString("reputationLevel33", "3");
                    //Displaying the reputation level.
                    reputationLevel[33].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel33");

                    //Checking the analytics event done or not.
                    if (PlayerPrefs.GetInt("R34.earth.lvl_3") == 0)
                    {
                        //Sending the analytics event
                        Analytics.CustomEvent("R34.earth.lvl_3");
                        //Saving the analytics event done or not.
                        PlayerPrefs.SetInt("R34.earth.lvl_3", 1);
                    }

                    //Setting and saving the reputation price
                    PlayerPrefs.SetString("reputationPrice33", "-");
                    //Displaying the reputation price
                    reputationPrice[33].text = PlayerPrefs.GetString("reputationPrice33");

                    //Setting and saving the reputation benifit
                    PlayerPrefs.SetString("reputationBenifit33", "Completed");

                    //Checking the star mission done or not and showing the benifit
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was set to "Completed" just above, so every bonus tier takes
                        // the first branch here and the label shows "Completed" with no percent
                        // suffix.
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit33").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[33].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33") + " + 5 % ";
                        }
                    }

                    else
                    {
                        // Outside star tiers 1 to 4, the label shows the saved "Completed" text
                        // unchanged.
                        reputationBenifit[33].text = PlayerPrefs.GetString("reputationBenifit33");
                    }
                    //Hiding the transperent box in that particular reputation item
                    for (int J = 0; J < reputationTransperntBox.Length; J++)
                    {
                        // After the final level the highlight moves to item 34, the item being
                        // unlocked, instead of staying on 33.
                        reputationTransperntBox[J].gameObject.SetActive(false);
                    }

                    //Displaying the transperent box in that particular reputation item
                    reputationTransperntBox[34].gameObject.SetActive(true);

                    //Saving the reputation count to 5000000....after gaining the reputation
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000000000");
                    //Setting the reputation level as 3 
                    PlayerPrefs.SetInt("SerialDopeEnterprenurClick", 3);
                    //Unlocking the reputation level4
                    PlayerPrefs.SetInt("reputationlock34", 1);

                    //Storing the value in the string for calculations
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    //Assiging the values to the reputation of angel and gold
                    commonlabelterrotriesvalues();

                    //Unlocking the reputation4
                    PlayerPrefs.SetString("reputationLevel34", "0");
                    //Displaying the reputation level
                    reputationLevel[34].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel34");
                    //Setting and saving the reputation level0 price
                    BigInteger Totalcost = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice34"));
                    // This re-saves the existing price of item 34 in BigInteger's own string form.
                    // reputationPrice34 must already hold a numeric string, or Parse throws here
                    // after item 33 has already been saved as completed.
                    PlayerPrefs.SetString("reputationPrice34", Totalcost.ToString());
                    //Displaying the reputation level0 price
                    reputationPrice[34].text = Calculations(PlayerPrefs.GetString("reputationPrice34"));
                    //Setting and saving the reputation4 benifit
                    PlayerPrefs.SetString("reputationBenifit34", "10ag");

                    //Checking the star mission done or not and showing the benifit
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // Item 34 was just given "10ag", so the suffix branches below apply rather
                        // than "Completed".
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit34").Contains("Completed")) //check if already exists, if so, return Completed. Code is added for issue that was showing Completed 20%
                        {
                            reputationBenifit[34].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34") + " + 5 % ";
                        }
                    }

                    else
                    {
                        // Item 34 starts at its level 0 benefit, shown with the same star bonus
                        // rule as item 33.
                        reputationBenifit[34].text = PlayerPrefs.GetString("reputationBenifit34");
                    }

                    //Unlock the lock image
                    reputationLock[34].gameObject.SetActive(false);
                    //Active the reputation sprite
                    reputationInfo[34].SetActive(true);

                    //Showing the reputation benifit
                    reputationBenifit[34].gameObject.SetActive(true);
                }
                else //Navigate to store buy page after clicking the shoptouchgesture button
                {
                    // Without enough cash, the store opens. Once the level reaches 3, no branch
                    // matches, so further clicks on this item do nothing.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
