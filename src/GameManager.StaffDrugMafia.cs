/*
 * Handles clicks on the reputation upgrade at index 35 as a three-step purchase, driven by the
 * PlayerPrefs counter DrugMafiaClick, which moves from 0 to 1, 2 and finally 3. Each step parses
 * the stored gamescore and reputationPrice35 strings as BigIntegers; if the score covers the price
 * it plays the purchase sound, calls commonCashMission, deducts the price and refreshes the score
 * and level labels. It then sends a one-time analytics event, advances the price and benefit, and
 * redraws the benefit text with the bongBarValue0 bonus; if the score falls short it only opens
 * storePopUp. The third step marks the item finished and unlocks index 36, and all progress lives
 * in PlayerPrefs, so every indexed array used here needs at least 37 entries.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;


public partial class GameManager : MonoBehaviour
{
    //REPUTE FUNCTIONS

    public void DrugMafiaClick()
    {

        // Nothing happens unless index 35 has been unlocked, which is done elsewhere by writing
        // reputationlock35 = 1; once DrugMafiaClick reaches 3, none of the branches below match,
        // so further clicks do nothing.
        if (PlayerPrefs.GetInt("reputationlock35") == 1)
        {


            //Condition to Repute of Zero value

            if (PlayerPrefs.GetInt("DrugMafiaClick") == 0)
            {

                //Repute Available Right to click this button or this Level 
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35")))
                {


                    //Purchase sound
                    audio.PlayOneShot(purchaseSound);

                    //To Check whter Total Cash Spend Count
                    commonCashMission();

                    // Reduce This Cost for this Purchase
                    BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35"));
                    // The price check above ensures the result is never negative, so the stored
                    // string holds only digits.
                    PlayerPrefs.SetString("gamescore", gameScore.ToString());

                    // The label formatter depends on the digit count: 999999 has 6 characters and
                    // goes to CalculationBelow, while 1000000 has 7 and goes to Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));
                    }


                    //Reputation Level count
                    PlayerPrefs.SetString("reputationLevel35", "1");
                    // The label is rebuilt from the stored string, so it shows exactly what was
                    // saved, here "LEVEL 1".
                    reputationLevel[35].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel35");



                    // The flag stored under the same key as the event name ensures the event is
                    // sent only once for as long as the saved PlayerPrefs survive.
                    if (PlayerPrefs.GetInt("R36.earth.lvl_1") == 0)
                    {

                        Analytics.CustomEvent("R36.earth.lvl_1");
                        PlayerPrefs.SetInt("R36.earth.lvl_1", 1);

                    }


                    // AllButton
                    BigInteger reputeprice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35")), BigInteger.Parse("2"));
                    // The first purchase doubles the next price: a price of 1000 becomes 2000, and
                    // the second purchase then charges that new value.
                    PlayerPrefs.SetString("reputationPrice35", reputeprice.ToString());
                    // The price label always goes through Calculations, whatever the length of the
                    // number, unlike the score label.
                    reputationPrice[35].text = Calculations(PlayerPrefs.GetString("reputationPrice35"));
                    // The benefit is kept as text, and it is the text that the
                    // Contains("Completed") checks below inspect.
                    PlayerPrefs.SetString("reputationBenifit35", "200ag");



                    // Turns on the character object for index 35 at the first level; later levels
                    // leave it as it is.
                    AllGameCharacters[35].SetActive(true);
                    //To default Load for Boost Bar value 4
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit was set just above to a value without "Completed", so at
                        // this level the else branch is the one that runs.
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            // The bonus shown is five times bongBarValue0: 4 gives " + 20 % ", and
                            // 3, 2 and 1 give 15, 10 and 5 in the branches below.
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 20 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 10 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 5 % ";


                        }
                    }
                    else
                    {
                        // Any bongBarValue0 outside 1 to 4, including 0, shows the plain benefit
                        // with no bonus suffix.
                        reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35");

                    }


                    // Every transparent box is switched off first so that only the one activated
                    // next remains visible.
                    for (int x = 0; x < reputationTransperntBox.Length; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[35].gameObject.SetActive(true);
                    // tatalreput grows at each step: this string at level 1,
                    // 200000000000000000000000000000000000 at level 2 and
                    // 500000000000000000000000000000000000 at level 3.
                    PlayerPrefs.SetString("tatalreput", "100000000000000000000000000000000000");
                    // Advancing the counter here sends the next click to the level 2 branch, which
                    // also re-checks the new, doubled price.
                    PlayerPrefs.SetInt("DrugMafiaClick", 1);
                    // The field is refreshed from the stored string before
                    // commonlabelterrotriesvalues runs.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    //Zone Mission MissionComplete
                    //Space Milestones            
                    if (PlayerPrefs.GetInt("completed139") == 0)
                    {
                        // The task flag is set whether or not the popup below is shown, but
                        // completed139 keeps this whole block to a single run.
                        PlayerPrefs.SetInt("completedmission47task2", 1);
                        // The popup appears only when missions 1 to 46 are all complete, mission
                        // 47 is not, and missionNexttimerbuffer has counted down to zero or below.
                        if (PlayerPrefs.GetInt("completedmission47") == 0 && PlayerPrefs.GetInt("completedmission46") == 1 && PlayerPrefs.GetInt("completedmission45") == 1 && PlayerPrefs.GetInt("completedmission44") == 1 && PlayerPrefs.GetInt("completedmission43") == 1 && PlayerPrefs.GetInt("completedmission42") == 1 && PlayerPrefs.GetInt("completedmission41") == 1 && PlayerPrefs.GetInt("completedmission40") == 1 && PlayerPrefs.GetInt("completedmission39") == 1 && PlayerPrefs.GetInt("completedmission38") == 1 && PlayerPrefs.GetInt("completedmission37") == 1 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Guard 1";
                            // The popup is closed later by the missionPopupClose coroutine,
                            // started with the argument 3.
                            StartCoroutine(missionPopupClose(3));
                        }
                        // Setting this flag after the check stops the task flag from being written
                        // again and the popup from being shown again on later level 1 purchases.
                        PlayerPrefs.SetInt("completed139", 1);
                    }


                    // The clip offset and the content's local position are set to mirrored y
                    // values, 2088.5 and -2088.5, so that the two stay aligned.
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 2088.5f);
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0f, -2088.5f, 0f);

                    //Condition to show New Character Animation on all Repute According to Repute Level
                    if (PlayerPrefs.GetInt("reputationShowChar35") == 0)
                    {
                        // The first-time reveal closes the reputation panel and then plays the
                        // character movement for this index only.
                        ReputationClose();
                        charactermovement.SetActive(true);

                        //Setting False to all CharacterMovement Show Animation
                        for (int i = 0; i < charactermovementEach.Length; i++)
                        {
                            // All per-character movement objects are switched off so that only
                            // index 35 animates.
                            charactermovementEach[i].SetActive(false);
                        }
                        //Setting True to Repute Show Animattion
                        charactermovementEach[35].SetActive(true);
                        // The child object at index 35 is hidden while the movement animation is
                        // shown.
                        AllGameCharactersChildObject[35].SetActive(false);
                        // The flag keeps the reveal from running again on later purchases or after
                        // a reload.
                        PlayerPrefs.SetInt("reputationShowChar35", 1);
                    }



                }

                else
                {
                    //Store Window
                    storePopUp.SetActive(true);

                }
            }


            else if (PlayerPrefs.GetInt("DrugMafiaClick") == 1)
            {

                //Repute Available Right to click this button or this Level 
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35")))
                {


                    //Purchase sound
                    audio.PlayOneShot(purchaseSound);

                    //To Check whter Total Cash Spend Count
                    commonCashMission();

                    // Reduce This Cost for this Purchase
                    BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35"));
                    // The deduction uses the price doubled at level 1, not the original price.
                    PlayerPrefs.SetString("gamescore", gameScore.ToString());

                    // The same rule as at level 1: a score of up to 6 characters uses
                    // CalculationBelow, and a longer one uses Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));
                    }

                    //Reputation Level count
                    PlayerPrefs.SetString("reputationLevel35", "2");
                    // Shows "LEVEL 2"; this branch does not touch the character objects or the
                    // mission flags.
                    reputationLevel[35].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel35");


                    // This level has its own one-time flag, so the level 1 and level 2 events are
                    // each sent once.
                    if (PlayerPrefs.GetInt("R36.earth.lvl_2") == 0)
                    {

                        Analytics.CustomEvent("R36.earth.lvl_2");
                        PlayerPrefs.SetInt("R36.earth.lvl_2", 1);

                    }


                    // AllButton
                    BigInteger decimalFirst = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35")), BigInteger.Parse("25"));
                    // Multiplying by 25 and then dividing by 10 raises the price by 2.5 times with
                    // integer division that rounds down: 2000 becomes 5000, while 3 would become
                    // 75 / 10 = 7.
                    BigInteger reputeprice = BigInteger.Divide(decimalFirst, BigInteger.Parse("10"));
                    // The new price is the one the level 3 branch compares against and deducts.
                    PlayerPrefs.SetString("reputationPrice35", reputeprice.ToString());
                    reputationPrice[35].text = Calculations(PlayerPrefs.GetString("reputationPrice35"));
                    // The new benefit string replaces the level 1 value and is the one shown in
                    // the label below.
                    PlayerPrefs.SetString("reputationBenifit35", "500ag");



                    // The same bonus mapping as at level 1 is applied to the new benefit, and
                    // again the else branch runs because the value has no "Completed".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 20 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 10 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 5 % ";


                        }
                    }
                    else
                    {
                        // A bongBarValue0 outside 1 to 4 leaves the benefit without a bonus
                        // suffix.
                        reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35");

                    }



                    // At level 2, hiding every box and then showing index 35 leaves the same box
                    // visible as at level 1.
                    for (int x = 0; x < reputationTransperntBox.Length; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[35].gameObject.SetActive(true);
                    // The larger tatalreput string is stored and then read back into the field
                    // just before commonlabelterrotriesvalues is called.
                    PlayerPrefs.SetString("tatalreput", "200000000000000000000000000000000000");
                    // Moving the counter to 2 makes the next click take the final branch.
                    PlayerPrefs.SetInt("DrugMafiaClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else
                {
                    //Store Window
                    storePopUp.SetActive(true);

                }



            }
            else if (PlayerPrefs.GetInt("DrugMafiaClick") == 2)
            {

                //Repute Available Right to click this button or this Level 
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35")))
                {
                    //Purchase sound
                    audio.PlayOneShot(purchaseSound);

                    //To Check whter Total Cash Spend Count
                    commonCashMission();

                    // Reduce This Cost for this Purchase
                    BigInteger gameScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice35"));
                    // This final deduction uses the price that was raised by 2.5 times at level 2.
                    PlayerPrefs.SetString("gamescore", gameScore.ToString());

                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow((PlayerPrefs.GetString("gamescore")));
                    }

                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations((PlayerPrefs.GetString("gamescore")));
                    }

                    //Reputation Level count
                    PlayerPrefs.SetString("reputationLevel35", "3");
                    // Shows "LEVEL 3", the last level this item can reach.
                    reputationLevel[35].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel35");


                    // The third one-time analytics flag is separate from the first two.
                    if (PlayerPrefs.GetInt("R36.earth.lvl_3") == 0)
                    {

                        Analytics.CustomEvent("R36.earth.lvl_3");
                        PlayerPrefs.SetInt("R36.earth.lvl_3", 1);

                    }


                    //For Last Level
                    PlayerPrefs.SetString("reputationPrice35", "-");
                    // The price label shows the stored "-" directly, without Calculations, since
                    // "-" is not a number to format.
                    reputationPrice[35].text = PlayerPrefs.GetString("reputationPrice35");
                    // Storing "Completed" makes every bonus branch below show "Completed",
                    // whatever the bongBarValue0 value.
                    PlayerPrefs.SetString("reputationBenifit35", "Completed");



                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 20 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 10 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit35").Contains("Completed"))
                        {
                            reputationBenifit[35].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35") + " + 5 % ";


                        }
                    }
                    else
                    {
                        reputationBenifit[35].text = PlayerPrefs.GetString("reputationBenifit35");

                    }


                    // After all boxes are hidden, the one at index 36 is shown, moving the
                    // highlight to the next item.
                    for (int x = 0; x < reputationTransperntBox.Length; x++)
                    {
                        reputationTransperntBox[x].gameObject.SetActive(false);
                    }

                    reputationTransperntBox[36].gameObject.SetActive(true);
                    // The final tatalreput value for this item is stored here and then loaded into
                    // the field below.
                    PlayerPrefs.SetString("tatalreput", "500000000000000000000000000000000000");
                    // A counter of 3 matches none of the branches in this method, so the item can
                    // no longer be bought.
                    PlayerPrefs.SetInt("DrugMafiaClick", 3);
                    // Sets the unlock flag for index 36, the same kind of check that gates this
                    // method at index 35.
                    PlayerPrefs.SetInt("reputationlock36", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // function to call next level button --- 
                    PlayerPrefs.SetString("reputationLevel36", "0");
                    // Index 36 starts at level 0, shown as "LEVEL 0".
                    reputationLevel[36].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel36");
                    // reputationPrice36 must already hold a string that parses as an integer;
                    // otherwise BigInteger.Parse throws.
                    BigInteger reputeprice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice36"));
                    PlayerPrefs.SetString("reputationPrice36", reputeprice.ToString());
                    // The next item's price is formatted with Calculations, the same way as the
                    // prices at index 35.
                    reputationPrice[36].text = Calculations(PlayerPrefs.GetString("reputationPrice36"));
                    // The next item's benefit is stored as text, and the bonus branches below read
                    // it back from PlayerPrefs.
                    PlayerPrefs.SetString("reputationBenifit36", "1ah");


                    // The same bongBarValue0 mapping of 4, 3, 2 and 1 to 20, 15, 10 and 5 percent
                    // is applied to the index 36 benefit.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit36").Contains("Completed"))
                        {
                            reputationBenifit[36].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[36].text = PlayerPrefs.GetString("reputationBenifit36") + " + 20 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {

                        if (PlayerPrefs.GetString("reputationBenifit36").Contains("Completed"))
                        {
                            reputationBenifit[36].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[36].text = PlayerPrefs.GetString("reputationBenifit36") + " + 15 % ";

                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit36").Contains("Completed"))
                        {
                            reputationBenifit[36].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[36].text = PlayerPrefs.GetString("reputationBenifit36") + " + 10 % ";


                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit36").Contains("Completed"))
                        {
                            reputationBenifit[36].text = "Completed";


                        }
                        else
                        {
                            reputationBenifit[36].text = PlayerPrefs.GetString("reputationBenifit36") + " + 5 % ";


                        }
                    }
                    else
                    {
                        // A bongBarValue0 outside 1 to 4 shows the index 36 benefit without a
                        // bonus.
                        reputationBenifit[36].text = PlayerPrefs.GetString("reputationBenifit36");

                    }

                    // commonReputation runs after the index 36 price, level and benefit have been
                    // stored and shown.
                    commonReputation();

                    // Hiding the lock and showing the info and benefit objects turns index 36 into
                    // a purchasable item in the panel.
                    reputationLock[36].gameObject.SetActive(false);
                    reputationInfo[36].SetActive(true);
                    reputationBenifit[36].gameObject.SetActive(true);
                }
                else
                {
                    //Store Window
                    storePopUp.SetActive(true);

                }
            }
        }
    }
}
