/*
 * Runs a three-step purchase ladder for reputation entry 31, with every value kept in PlayerPrefs
 * and shown through the GameManager UI arrays at index 31. A stored counter under
 * "WeedCartelClick" chooses the step (0, 1 or 2), and a click does anything only while
 * "reputationlock31" is 1. Each step compares the stored gamescore with reputationPrice31 as
 * BigIntegers, deducts the price, advances the counter and rewrites the level, price, benefit and
 * tatalreput keys. The benefit label gets a percentage suffix picked from "bongBarValue0". The
 * last step stores "Completed" and unlocks entry 32, and a counter of 3 or more matches no branch,
 * so further clicks do nothing.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.UI;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    //Function:   Weed Cartel mission click function
    //Parameters: null
    //Description: On Weed Cartel mission clicked this function works 
    public void WeedCartelClick()
    {
        // Is mission locked or unlocked
        if (PlayerPrefs.GetInt("reputationlock31") == 1)
        {
            // if y === 0 then the mission is not purchased yet
            if (PlayerPrefs.GetInt("WeedCartelClick") == 0)
            {
                //Is enough money to purchase
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31")))
                {

                    //If true then mission purchase sound play, subtract the BigInteger of reputation mission and the players money and update the new label
                    audio.PlayOneShot(purchaseSound);
                    // commonCashMission runs before the deduction, and the next line parses
                    // gamescore from PlayerPrefs again instead of reusing the value checked above,
                    // so the subtraction uses whatever is stored at that moment.
                    commonCashMission();
                    // BigInteger keeps scores exact past the range of long. For example, gamescore
                    // "1500" minus price "1000" is stored as "500". The check above required the
                    // score to be at least the price.
                    BigInteger BatmentManquondGamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31"));
                    PlayerPrefs.SetString("gamescore", BatmentManquondGamescore.ToString());
                    // The length of the stored decimal string picks the formatter, so "999999"
                    // (six digits) goes to CalculationBelow and "1000000" (seven digits) goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update the level of this reputation to 1
                    PlayerPrefs.SetString("reputationLevel31", "1");

                    //Update the level label of the mission
                    reputationLevel[31].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel31");

                    //Track the total amount of userch on reputation mission 1
                    if (PlayerPrefs.GetInt("R32.earth.lvl_1") == 0)
                    {
                        // The flag written right after the event makes each level's analytics
                        // event fire once per saved profile, however many times the branch runs.
                        Analytics.CustomEvent("R32.earth.lvl_1");
                        PlayerPrefs.SetInt("R32.earth.lvl_1", 1);
                    }

                    //Update the reputation mission 1 total price
                    BigInteger BatmentManTotalReputationBatmentManSubtract = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31")) * BigInteger.Parse("2");
                    // The first purchase doubles the stored price for the next level. A price of
                    // 1000 becomes 2000, and the label below shows it through Calculations
                    // whatever its length.
                    PlayerPrefs.SetString("reputationPrice31", BatmentManTotalReputationBatmentManSubtract.ToString());

                    //Update mission 1 label text
                    reputationPrice[31].text = Calculations(PlayerPrefs.GetString("reputationPrice31"));

                    //Update the reputation mission benefit
                    PlayerPrefs.SetString("reputationBenifit31", "20af");
                    // Character 31 and background 6 are switched on only at this first purchase.
                    // The later branches do not touch them.
                    AllGameCharacters[31].SetActive(true);
                    BGS[6].SetActive(true);
                    // The suffix comes from bongBarValue0: 4 adds " + 20 % ", 3 adds " + 15 % ", 2
                    // adds " + 10 % " and 1 adds " + 5 % ". With value 3 the label reads "20af +
                    // 15 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // The benefit string was set just above to a value without "Completed", so
                        // at this level the suffix branch is the one taken.
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 5 % ";
                        }

                    }
                    else
                    {
                        // Any bongBarValue0 outside 1–4, including the default 0 for a missing
                        // key, shows the stored benefit with no suffix.
                        reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31");
                    }

                    // All highlight boxes are hidden first so that only box 31 stays visible
                    // afterwards. Index 31 must exist in the array, or the next line throws.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[31].gameObject.SetActive(true);

                    // tatalreput is stored as a plain decimal string and copied back into the
                    // field before commonlabelterrotriesvalues is called, so the stored key and
                    // the field hold the same value by then.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000000000");
                    // The counter advances only inside the affordable branch, so a failed purchase
                    // leaves the player on the same step for the next click.
                    PlayerPrefs.SetInt("WeedCartelClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    commonlabelterrotriesvalues();

                    // completed123 makes this block run once. The task flag for mission 42 is set,
                    // and the popup appears only if missions 1–41 are all flagged 1, mission 42 is
                    // still 0 and missionNexttimerbuffer is zero or below. completed123 becomes 1
                    // whether or not the popup showed.
                    if (PlayerPrefs.GetInt("completed123") == 0)
                    {
                        PlayerPrefs.SetInt("completedmission42task1", 1);
                        if (PlayerPrefs.GetInt("completedmission42") == 0 &&
                            PlayerPrefs.GetInt("completedmission41") == 1 &&
                            PlayerPrefs.GetInt("completedmission40") == 1 &&
                            PlayerPrefs.GetInt("completedmission39") == 1 &&
                            PlayerPrefs.GetInt("completedmission38") == 1 &&
                            PlayerPrefs.GetInt("completedmission37") == 1 &&
                            PlayerPrefs.GetInt("completedmission36") == 1 &&
                            PlayerPrefs.GetInt("completedmission35") == 1 &&
                            PlayerPrefs.GetInt("completedmission34") == 1 &&
                            PlayerPrefs.GetInt("completedmission33") == 1 &&
                            PlayerPrefs.GetInt("completedmission32") == 1 &&
                            PlayerPrefs.GetInt("completedmission31") == 1 &&
                            PlayerPrefs.GetInt("completedmission30") == 1 &&
                            PlayerPrefs.GetInt("completedmission29") == 1 &&
                            PlayerPrefs.GetInt("completedmission28") == 1 &&
                            PlayerPrefs.GetInt("completedmission27") == 1 &&
                            PlayerPrefs.GetInt("completedmission26") == 1 &&
                            PlayerPrefs.GetInt("completedmission25") == 1 &&
                            PlayerPrefs.GetInt("completedmission24") == 1 &&
                            PlayerPrefs.GetInt("completedmission23") == 1 &&
                            PlayerPrefs.GetInt("completedmission22") == 1 &&
                            PlayerPrefs.GetInt("completedmission21") == 1 &&
                            PlayerPrefs.GetInt("completedmission20") == 1 &&
                            PlayerPrefs.GetInt("completedmission19") == 1 &&
                            PlayerPrefs.GetInt("completedmission18") == 1 &&
                            PlayerPrefs.GetInt("completedmission17") == 1 &&
                            PlayerPrefs.GetInt("completedmission16") == 1 &&
                            PlayerPrefs.GetInt("completedmission15") == 1 &&
                            PlayerPrefs.GetInt("completedmission14") == 1 &&
                            PlayerPrefs.GetInt("completedmission13") == 1 &&
                            PlayerPrefs.GetInt("completedmission12") == 1 &&
                            PlayerPrefs.GetInt("completedmission11") == 1 &&
                            PlayerPrefs.GetInt("completedmission10") == 1 &&
                            PlayerPrefs.GetInt("completedmission9") == 1 &&
                            PlayerPrefs.GetInt("completedmission8") == 1 &&
                            PlayerPrefs.GetInt("completedmission7") == 1 &&
                            PlayerPrefs.GetInt("completedmission6") == 1 &&
                            PlayerPrefs.GetInt("completedmission5") == 1 &&
                            PlayerPrefs.GetInt("completedmission4") == 1 &&
                            PlayerPrefs.GetInt("completedmission3") == 1 &&
                            PlayerPrefs.GetInt("completedmission2") == 1 &&
                            PlayerPrefs.GetInt("completedmission1") == 1 &&
                            PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            // The popup text is fixed, and missionPopupClose is started with 3 to
                            // close it again.
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Server 1";
                            StartCoroutine(missionPopupClose(3));
                        }
                        PlayerPrefs.SetInt("completed123", 1);
                    }
                    
                    // The clip offset and the local position are set to opposite values (1796.5
                    // and -1796.5) so that the scroll list lands on a fixed place. Changing one
                    // without the other would move the content out of step with its clipping.
                    ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 1796.5f);
                    ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0f, -1796.5f, 0f);

                    // reputationShowChar31 makes this sequence happen once. It closes the
                    // reputation panel, shows the movement container with only entry 31 active
                    // among its children, hides child object 31 of the character and then records
                    // that it has run.
                    if (PlayerPrefs.GetInt("reputationShowChar31") == 0)
                    {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        for (int j = 0; j < charactermovementEach.Length; j++)
                        {
                            charactermovementEach[j].SetActive(false);
                        }
                        charactermovementEach[31].SetActive(true);
                        AllGameCharactersChildObject[31].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar31", 1);
                    }
                }
                else
                {
                    // if no money purchase then the popup show
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedCartelClick") == 1)
            {
                //Is enough money to purchase
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31")))
                {

                    //If true then mission purchase sound play, subtract the BigInteger of reputation mission and the players money and update the new label
                    audio.PlayOneShot(purchaseSound);
                    // The second level repeats the same affordability check, sound, deduction and
                    // score label refresh as the first, using the price doubled at level one.
                    commonCashMission();
                    BigInteger BatmentManquondGamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31"));
                    PlayerPrefs.SetString("gamescore", BatmentManquondGamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update the level of this reputation to 2
                    PlayerPrefs.SetString("reputationLevel31", "2");

                    //Update the level label of the mission
                    reputationLevel[31].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel31");

                    //Track the total amount of userch on reputation mission 2
                    if (PlayerPrefs.GetInt("R32.earth.lvl_2") == 0)
                    {
                        // Level two uses its own flag key, so its analytics event fires once no
                        // matter how many times level one fired.
                        Analytics.CustomEvent("R32.earth.lvl_2");
                        PlayerPrefs.SetInt("R32.earth.lvl_2", 1);
                    }

                    //Update the reputation mission 2 total price
                    System.Numerics.BigInteger BatmentManArea = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31")) * BigInteger.Parse("25");
                    // The price is multiplied by 25 and then divided by 10, which is 2.5 times
                    // with integer truncation. 2000 becomes 5000, while 1001 becomes 25025 / 10 =
                    // 2502, dropping the half. Multiplying first keeps the rounding to a single
                    // step.
                    System.Numerics.BigInteger BatmentManTotalReputationBatmentManSubtract2 = BigInteger.Divide(BatmentManArea, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice31", BatmentManTotalReputationBatmentManSubtract2.ToString());

                    //Update mission 2 label text
                    reputationPrice[31].text = Calculations(PlayerPrefs.GetString("reputationPrice31"));

                    //Update the reputation mission 2 benefit
                    PlayerPrefs.SetString("reputationBenifit31", "50af");
                    // The same bongBarValue0 suffix rules are applied to the new benefit "50af",
                    // so value 4 shows "50af + 20 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 5 % ";
                        }

                    }
                    else
                    {
                        // When bongBarValue0 is 0 or out of range, the level-two benefit is shown
                        // without any suffix.
                        reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31");
                    }

                    // As at level one, only highlight box 31 is left visible after this loop.
                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[31].gameObject.SetActive(true);

                    // tatalreput gets a new stored value and the counter moves to 2. Unlike level
                    // one, this branch has no one-time mission popup, scroll repositioning or
                    // character reveal.
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000000000");
                    PlayerPrefs.SetInt("WeedCartelClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The territory label refresh runs after the field has been updated from
                    // PlayerPrefs, the same order as at level one.
                    commonlabelterrotriesvalues();

                }
                else
                {
                    // if no money purchase then the popup show
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("WeedCartelClick") == 2)
            {
                //Is enough money to purchase
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31")))
                {

                    //If true then mission purchase sound play, subtract the BigInteger of reputation mission and the players money and update the new label
                    audio.PlayOneShot(purchaseSound);
                    // The third level is the final purchase. It still needs reputationPrice31 to
                    // parse as a number, which holds because the second branch stored a BigInteger
                    // result there.
                    commonCashMission();
                    BigInteger BatmentManquondGamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice31"));
                    PlayerPrefs.SetString("gamescore", BatmentManquondGamescore.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    //Update the level of this reputation to 3
                    PlayerPrefs.SetString("reputationLevel31", "3");

                    //Update the level label of the mission
                    reputationLevel[31].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel31");

                    //Track the total amount of userch on reputation mission 3
                    if (PlayerPrefs.GetInt("R32.earth.lvl_3") == 0)
                    {
                        // The level-three analytics flag is separate from the other two, so each
                        // level reports once.
                        Analytics.CustomEvent("R32.earth.lvl_3");
                        PlayerPrefs.SetInt("R32.earth.lvl_3", 1);
                    }

                    //Update the reputation mission 3 total price
                    PlayerPrefs.SetString("reputationPrice31", "-");

                    //Update mission 3 label text
                    reputationPrice[31].text = PlayerPrefs.GetString("reputationPrice31");

                    //Update the reputation mission 3 benefit
                    PlayerPrefs.SetString("reputationBenifit31", "Completed");
                    // The benefit is now "Completed" and the price key holds "-", which
                    // BigInteger.Parse cannot read. Moving the counter to 3 below means no branch
                    // of this method parses that price again. Every bongBarValue0 case, the
                    // fallback included, shows "Completed" here.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit31").Contains("Completed"))
                        {
                            reputationBenifit[31].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31") + " + 5 % ";
                        }

                    }
                    else
                    {
                        reputationBenifit[31].text = PlayerPrefs.GetString("reputationBenifit31");
                    }

                    for (int i = 0; i < reputationTransperntBox.Length; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // At this level the highlight moves to box 32, the entry being unlocked,
                    // instead of box 31.
                    reputationTransperntBox[32].gameObject.SetActive(true);

                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000000000");
                    // Setting reputationlock32 to 1 mirrors the reputationlock31 check that gates
                    // this method, so entry 32 is marked as unlocked in the same way.
                    PlayerPrefs.SetInt("WeedCartelClick", 3);
                    PlayerPrefs.SetInt("reputationlock32", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");

                    // The territory labels are refreshed after tatalreput holds its final value
                    // for this entry.
                    commonlabelterrotriesvalues();

                    // Entry 32 starts at level "0", and its level label below shows "LEVEL 0".
                    PlayerPrefs.SetString("reputationLevel32", "0");

                    //Update the level label of the mission
                    reputationLevel[32].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel32");
                    // reputationPrice32 must already hold a decimal string, or Parse throws before
                    // any entry-32 labels are set. The parse and store keep the value but rewrite
                    // it in canonical form, so "00500" is saved as "500".
                    System.Numerics.BigInteger Batman_Rising = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice32"));
                    PlayerPrefs.SetString("reputationPrice32", Batman_Rising.ToString());

                    //Update next mission label text
                    reputationPrice[32].text = Calculations(PlayerPrefs.GetString("reputationPrice32"));

                    //Update the reputation mission benefit
                    PlayerPrefs.SetString("reputationBenifit32", "100af");
                    // The same suffix table is applied to entry 32 with benefit "100af". With
                    // bongBarValue0 at 2 the label reads "100af + 10 % ".
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 15 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 10 % ";
                        }

                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit32").Contains("Completed"))
                        {
                            reputationBenifit[32].text = "Completed";
                        }
                        else
                        {
                            reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32") + " + 5 % ";
                        }

                    }
                    else
                    {
                        // The fallback for entry 32 shows its benefit without a suffix, the same
                        // as for entry 31.
                        reputationBenifit[32].text = PlayerPrefs.GetString("reputationBenifit32");
                    }



                    // Update the mission to unlock
                    reputationLock[32].gameObject.SetActive(false);
                    // After entry 32's lock object is hidden, its info panel and benefit label are
                    // switched on, so the newly unlocked entry shows the level, price and benefit
                    // set above.
                    reputationInfo[32].SetActive(true);
                    reputationBenifit[32].gameObject.SetActive(true);


                }
                else
                {
                    // if no money purchase then the popup show
                    storePopUp.SetActive(true);
                }

            }
        }
    }
}
