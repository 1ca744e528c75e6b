/*
 * Handles taps on reputation upgrade 25, keeping all progress in PlayerPrefs and showing it in UI
 * labels. The integer PlayerPrefs key "FullTimeSupplierClick" acts as a purchase counter: 0, 1 and
 * 2 each select one branch that buys the next level, and each successful purchase advances the
 * counter, so repeated taps step through the levels in order. Each branch parses the stored cash
 * and price strings as BigInteger, deducts the price, refreshes the cash, level, price and benefit
 * labels, and writes a new price for the next level. The third purchase marks the item "Completed"
 * and unlocks reputation item 26. When cash is short, a branch shows the store popup instead.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Analytics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing unless "reputationlock25" is 1. It also does nothing when the counter holds 3,
    /// the value left after the last purchase, or any value outside 0 to 2.
    /// </summary>
    public void FullTimeSupplierClick()
    {
        if (PlayerPrefs.GetInt("reputationlock25") == 1)
        {
            // Counter 0 buys level 1. Besides the steps shared with later levels, this branch also
            // enables character 25 and runs one-time mission and character-showcase logic.
            if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 0)
            {
                // Cash and price are stored as decimal strings and compared as BigInteger, so
                // amounts far beyond long range work. Both keys must hold parseable integers, or
                // Parse throws before anything changes. Equal values are enough to buy.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    this.audio.PlayOneShot(this.purchaseSound);
                    this.commonCashMission();
                    // Because of the check above, the new balance is never negative. For example,
                    // a balance of 5000 and a price of 1000 leaves "4000".
                    BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", bigInteger.ToString());
                    // The formatter is chosen by digit count. A balance of "999999" has 6
                    // characters and goes to CalculationBelow, while "1000000" has 7 and goes to
                    // Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is stored as a string and read back from PlayerPrefs to build the
                    // "LEVEL 1" label.
                    PlayerPrefs.SetString("reputationLevel25", "1");
                    this.reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
                    // The flag uses the same key as the event name, so this analytics event is
                    // sent at most once per saved profile, even if the level is bought again after
                    // a reset of other keys.
                    if (PlayerPrefs.GetInt("R26.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_1", null);
                        PlayerPrefs.SetInt("R26.earth.lvl_1", 1);
                    }
                    // The level-2 price is double the price just paid. For example, 1000 becomes
                    // 2000.
                    BigInteger bigInteger2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")) * 2;
                    PlayerPrefs.SetString("reputationPrice25", bigInteger2.ToString());
                    this.reputationPrice[25].text = this.Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // The benefit text is stored bare. The suffix is added only on the label, so
                    // the stored value never includes the percentage.
                    PlayerPrefs.SetString("reputationBenifit25", "20ad");
                    this.AllGameCharacters[25].SetActive(true);
                    // Maps bongBarValue0 to a label suffix: 4 gives +20 %, 3 gives +15 %, 2 gives
                    // +10 % and 1 gives +5 %. Any other value shows the stored benefit alone. The
                    // same ladder appears in every branch below.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }
                    // Hides every transparent box before showing entry 25, so exactly one box is
                    // highlighted. If these two steps were reversed, the loop would hide the box
                    // that was just shown.
                    for (int i = 0; i < this.reputationTransperntBox.Length; i++)
                    {
                        this.reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    this.reputationTransperntBox[25].gameObject.SetActive(true);
                    // tatalreput is set to a fixed string for each level: 1 followed by 25 zeros
                    // here, then 2 and 5 followed by 25 zeros at the later levels. The stored
                    // value is copied into the field before commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "10000000000000000000000000");
                    // The counter advances only after a successful purchase, so a failed purchase
                    // repeats the same level on the next tap.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 1);
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                    // completed100 is set to 1 at the end of this block whether or not the popup
                    // appears, so the block runs at most once while that flag stays 1.
                    if (PlayerPrefs.GetInt("completed100") == 0)
                    {
                        // The task flag is recorded even when the mission popup below is not
                        // shown.
                        PlayerPrefs.SetInt("completedmission34task2", 1);
                        // The popup shows only if missions 1 to 33 are all complete, mission 34 is
                        // not, and missionNexttimerbuffer is 0 or less. A single missing earlier
                        // mission suppresses it.
                        if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                        {
                            this.missionPopup.SetActive(true);
                            this.missionPopupLabel.text = "Hire Business Development";
                            // The coroutine is passed 3f, and the popup text is set just before it
                            // starts.
                            base.StartCoroutine(this.missionPopupClose(3f));
                        }
                        PlayerPrefs.SetInt("completed100", 1);
                    }
                    // The clip offset and the local position use opposite signs of the same amount
                    // (1217 and -1217), which puts the reputation scroll list at one fixed scroll
                    // position after the first purchase.
                    this.ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 1217f);
                    this.ReputationScrollViewSetValues.transform.localPosition = new Vector3(0f, -1217f, 0f);
                    // Runs once per saved profile. It closes the reputation panel, enables the
                    // character movement view showing only entry 25, and hides child object 25.
                    // The flag then blocks this on later purchases.
                    if (PlayerPrefs.GetInt("reputationShowChar25") == 0)
                    {
                        this.ReputationClose();
                        this.charactermovement.SetActive(true);
                        for (int j = 0; j < this.charactermovementEach.Length; j++)
                        {
                            this.charactermovementEach[j].SetActive(false);
                        }
                        this.charactermovementEach[25].SetActive(true);
                        this.AllGameCharactersChildObject[25].SetActive(false);
                        PlayerPrefs.SetInt("reputationShowChar25", 1);
                    }
                }
                else
                {
                    // When cash is short, only the store popup opens. No PlayerPrefs value or
                    // label changes, and the counter stays at 0.
                    this.storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 1)
            {
                // Counter 1 buys level 2 with the same cash check and deduction. This branch has
                // no character activation, mission logic or scroll reset.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    this.audio.PlayOneShot(this.purchaseSound);
                    this.commonCashMission();
                    BigInteger bigInteger3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", bigInteger3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel25", "2");
                    this.reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
                    if (PlayerPrefs.GetInt("R26.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_2", null);
                        PlayerPrefs.SetInt("R26.earth.lvl_2", 1);
                    }
                    // The next price is 2.5 times the current one, computed as multiply by 25 and
                    // then integer-divide by 10, which truncates. For example, 2000 becomes 5000,
                    // and 1001 becomes 25025 / 10 = 2502.
                    BigInteger bigInteger4 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")), BigInteger.Parse("25"));
                    BigInteger bigInteger5 = BigInteger.Divide(bigInteger4, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice25", bigInteger5.ToString());
                    this.reputationPrice[25].text = this.Calculations(PlayerPrefs.GetString("reputationPrice25"));
                    // The stored benefit becomes "50ad". The label below gets the same
                    // bongBarValue0 suffix rule as at level 1.
                    PlayerPrefs.SetString("reputationBenifit25", "50ad");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }
                    // As at level 1, all boxes are hidden first so that only box 25 stays
                    // highlighted.
                    for (int j = 0; j < this.reputationTransperntBox.Length; j++)
                    {
                        this.reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    this.reputationTransperntBox[25].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "20000000000000000000000000");
                    // Moving the counter to 2 routes the next tap to the final-level branch.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 2);
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                }
                else
                {
                    // When cash is short, the store popup opens and the counter stays at 1.
                    this.storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("FullTimeSupplierClick") == 2)
            {
                // Counter 2 buys level 3. This finishes item 25 and unlocks item 26.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25")))
                {
                    this.audio.PlayOneShot(this.purchaseSound);
                    this.commonCashMission();
                    BigInteger bigInteger6 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("gamescore", bigInteger6.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        this.gameScoreLabel.text = "$ " + this.CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else
                    {
                        this.gameScoreLabel.text = "$ " + this.Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel25", "3");
                    this.reputationLevel[25].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel25");
                    if (PlayerPrefs.GetInt("R26.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R26.earth.lvl_3", null);
                        PlayerPrefs.SetInt("R26.earth.lvl_3", 1);
                    }
                    // The price becomes the non-numeric "-" and is shown directly, not through
                    // Calculations. The counter becomes 3 below, so no branch in this method
                    // parses reputationPrice25 again.
                    PlayerPrefs.SetString("reputationPrice25", "-");
                    this.reputationPrice[25].text = PlayerPrefs.GetString("reputationPrice25");
                    // With the benefit stored as "Completed", every path of the ladder below
                    // displays exactly "Completed", whatever bongBarValue0 holds.
                    PlayerPrefs.SetString("reputationBenifit25", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("Completed"))
                        {
                            this.reputationBenifit[25].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        this.reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }
                    for (int j = 0; j < this.reputationTransperntBox.Length; j++)
                    {
                        this.reputationTransperntBox[j].gameObject.SetActive(false);
                    }
                    // Unlike the earlier levels, the highlight moves to box 26, the item unlocked
                    // by this purchase.
                    this.reputationTransperntBox[26].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "50000000000000000000000000");
                    // Counter 3 matches no branch, so later taps on this item do nothing.
                    PlayerPrefs.SetInt("FullTimeSupplierClick", 3);
                    // Unlocking 26 means its own handler, if it checks "reputationlock26", can now
                    // act.
                    PlayerPrefs.SetInt("reputationlock26", 1);
                    this.tatalreput = PlayerPrefs.GetString("tatalreput");
                    this.commonlabelterrotriesvalues();
                    // Item 26 starts at level "0", and its label is built from the stored string
                    // as for item 25.
                    PlayerPrefs.SetString("reputationLevel26", "0");
                    this.reputationLevel[26].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel26");
                    // The existing price is parsed and written back, which stores it in
                    // BigInteger's canonical digit form. It must already hold a parseable integer,
                    // or this throws partway through the purchase, after cash has been deducted
                    // and item 25 has been completed.
                    BigInteger bigInteger7 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice26"));
                    PlayerPrefs.SetString("reputationPrice26", bigInteger7.ToString());
                    this.reputationPrice[26].text = this.Calculations(PlayerPrefs.GetString("reputationPrice26"));
                    // Item 26 gets the stored benefit "100ad" and the same suffix ladder driven by
                    // bongBarValue0.
                    PlayerPrefs.SetString("reputationBenifit26", "100ad");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            this.reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            this.reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            this.reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit26").Contains("Completed"))
                        {
                            this.reputationBenifit[26].text = "Completed";
                        }
                        else
                        {
                            this.reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26") + " + 5 % ";
                        }
                    }
                    else
                    {
                        this.reputationBenifit[26].text = PlayerPrefs.GetString("reputationBenifit26");
                    }
                    // The lock overlay is hidden and the info panel and benefit label are shown,
                    // so item 26 looks purchasable in the list.
                    this.reputationLock[26].gameObject.SetActive(false);
                    this.reputationInfo[26].SetActive(true);
                    this.reputationBenifit[26].gameObject.SetActive(true);
                }
                else
                {
                    // When cash is short, the store popup opens and the counter stays at 2, so the
                    // final purchase can be tried again.
                    this.storePopUp.SetActive(true);
                }
            }
        }
    }
}
