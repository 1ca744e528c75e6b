/*
 * Handles taps on the reputation upgrade at slot 27. A saved counter moves from 0 to 3 through
 * three paid levels. The score and prices live in PlayerPrefs as decimal strings parsed as
 * BigInteger, so each purchase subtracts the current price, stores the next price and benefit
 * text, and refreshes the matching labels. Each level logs an analytics event at most once and
 * rewrites the tatalreput pref and field before calling commonlabelterrotriesvalues. The third
 * level marks slot 27 finished and unlocks slot 28 by writing reputationlock28 and filling in slot
 * 28's labels.
 */
using UnityEngine;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour {
/// <summary>
/// Does nothing unless reputationlock27 is 1. DrugLordClick then selects the level being bought (0,
/// 1 or 2); at 3 or any other value no branch matches, so further taps have no effect. The lookups
/// at indexes 27 and 28 need every per-slot array to hold at least 29 entries.
/// </summary>
public void DrugLordClick() {
        if (PlayerPrefs.GetInt("reputationlock27") == 1) {
            // GetInt yields 0 for a missing key, so a save that never bought this upgrade enters
            // the first-level branch.
            if (PlayerPrefs.GetInt("DrugLordClick") == 0) {
                // The comparison uses BigInteger because the score and price are stored as decimal
                // strings that can outgrow the built-in integer types. If the balance is short,
                // the store popup opens instead and nothing is written.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))) {
                    // The purchase sound plays only after the balance check passes.
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    // The check above ensures this difference is zero or more, so the saved score
                    // never goes negative here.
                    var bi1007 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", bi1007.ToString());
                    // The formatter is chosen by the digit count of the new balance: 999999 (6
                    // characters) goes through CalculationBelow, while 1000000 (7 characters) goes
                    // through Calculations.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    // The level is saved as a string and read back for the label, so the label
                    // matches the stored value.
                    PlayerPrefs.SetString("reputationLevel27", "1");
                    reputationLevel[27].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel27");
                    // The R28.earth.lvl_1 flag limits this analytics event to one send per save.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_1") == 0) {
                        Analytics.CustomEvent("R28.earth.lvl_1");
                        PlayerPrefs.SetInt("R28.earth.lvl_1", 1);
                    }
                    // The next price doubles, so a price of 1000 becomes 2000 for the second
                    // level.
                    var bi1008 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")) * 2;
                    PlayerPrefs.SetString("reputationPrice27", bi1008.ToString());
                    // The price label always goes through Calculations, unlike the score label,
                    // which switches formatter by length.
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    // The benefit is a literal string that is shown as stored.
                    PlayerPrefs.SetString("reputationBenifit27", "2ae");
                    AllGameCharacters[27].SetActive(true);
                    // When bongBarValue0 is 1, 2, 3 or 4, the benefit label gets a bonus suffix of
                    // 5, 10, 15 or 20 percent; any other value shows the text alone. The Completed
                    // test changes the output only once the benefit text itself contains
                    // Completed.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }
                    // Every highlight box is hidden first, so only slot 27's box is visible
                    // afterwards.
                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    // The fixed tatalreput value for this level is saved first and then copied
                    // into the field, so both agree before commonlabelterrotriesvalues runs.
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000000");
                    // Moving the counter to 1 sends the next tap to the second-level branch.
                    PlayerPrefs.SetInt("DrugLordClick", 1);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();

                    // The completed107 flag limits this mission step to the first time this branch
                    // runs on a save.
                    if (PlayerPrefs.GetInt("completed107") == 0) {
                        // Task 3 of mission 36 is marked done whether or not the popup below is
                        // shown.
                        PlayerPrefs.SetInt("completedmission36task3", 1);
                        // The popup appears only when missions 1 to 35 are all marked complete,
                        // mission 36 is not, and missionNexttimerbuffer is zero or below.
                        if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                            missionPopup.SetActive(true);
                            missionPopupLabel.text = "Hire Executive Producer";
                            // missionPopupClose is started as a coroutine with a 3-second
                            // argument, so this method continues without waiting for it.
                            StartCoroutine(missionPopupClose(3f));
                        }
                        // This flag is set after the check, so the popup is not offered again from
                        // here even if the mission conditions failed this time.
                        PlayerPrefs.SetInt("completed107", 1);
                    }
                    
                    // Resets the reputation scroll view's clip offset and content position to
                    // fixed values after the first purchase.
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0f, 4f);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);
                    //reputationShowChar27
                    if (PlayerPrefs.GetInt("reputationShowChar27") == 0) {
                        ReputationClose();
                        charactermovement.SetActive(true);
                        // All movement children are disabled first, so slot 27's child is the only
                        // one left active.
                        for (int i = 0; i < charactermovementEach.Length; i++) {
                            charactermovementEach[i].SetActive(false);
                        }
                        charactermovementEach[27].SetActive(true);
                        AllGameCharactersChildObject[27].SetActive(false);

                        // Saving this flag last means any later pass skips the character showcase.
                        PlayerPrefs.SetInt("reputationShowChar27", 1);
                    }

                }
                else {
                    // Not enough money: no prefs change and no sound plays; only the store popup
                    // opens.
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 1) {
                // The second level follows the same purchase flow as the first, with a different
                // price growth, a different benefit text, and no mission or showcase steps.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))) {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    var bi1007 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", bi1007.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel27", "2");
                    reputationLevel[27].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel27");
                    // This flag sends the second-level analytics event at most once per save.
                    if (PlayerPrefs.GetInt("R28.earth.lvl_2") == 0) {
                        Analytics.CustomEvent("R28.earth.lvl_2");
                        PlayerPrefs.SetInt("R28.earth.lvl_2", 1);
                    }
                    // The price is multiplied by 25 and then divided by 10 using integer division,
                    // giving 2.5 times rounded down. For example, 2000 becomes 5000, and 333
                    // becomes 832 (8325 divided by 10 with the remainder dropped).
                    var bi1008 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27")), BigInteger.Parse("25"));
                    var bi1009 = BigInteger.Divide(bi1008, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("reputationPrice27", bi1009.ToString());
                    reputationPrice[27].text = Calculations(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("reputationBenifit27", "5ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }
                    // The highlight stays on slot 27 because one more level remains.
                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    reputationTransperntBox[27].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000000");
                    // The counter moves to 2, so the next tap goes to the final branch.
                    PlayerPrefs.SetInt("DrugLordClick", 2);
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();
                }
                else {
                    storePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("DrugLordClick") == 2) {
                // The third and final level. Afterwards the counter is 3, which no branch handles,
                // so slot 27 accepts no further purchases.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"))) {
                    audio.PlayOneShot(purchaseSound);
                    commonCashMission();
                    var bi1007 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice27"));
                    PlayerPrefs.SetString("gamescore", bi1007.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                        gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                    }
                    else {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel27", "3");
                    reputationLevel[27].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel27");
                    if(PlayerPrefs.GetInt("R28.earth.lvl_3") == 0){
                        Analytics.CustomEvent("R28.earth.lvl_3");
                        PlayerPrefs.SetInt("R28.earth.lvl_3", 1);
                    }
                    // The price becomes the placeholder "-" and is shown directly rather than
                    // through Calculations, since it is not a number.
                    PlayerPrefs.SetString("reputationPrice27", "-");
                    reputationPrice[27].text = PlayerPrefs.GetString("reputationPrice27");
                    // With the benefit now set to Completed, every bongBarValue0 case below,
                    // including the plain else case, shows just Completed.
                    PlayerPrefs.SetString("reputationBenifit27", "Completed");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit27").Contains("Completed")) {
                            reputationBenifit[27].text = "Completed";
                        }
                        else {
                            reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27") + " + 5 % ";
                        }
                    }
                    else {
                        reputationBenifit[27].text = PlayerPrefs.GetString("reputationBenifit27");
                    }
                    for (int i = 0; i < reputationTransperntBox.Length; i++) {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to slot 28, the next upgrade in line.
                    reputationTransperntBox[28].gameObject.SetActive(true);
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000000");
                    PlayerPrefs.SetInt("DrugLordClick", 3);


                    // Sets slot 28's lock flag to 1, the same value this method requires of
                    // reputationlock27 before it does anything.
                    PlayerPrefs.SetInt("reputationlock28", 1);
                    // The field is reloaded from the pref just written, as at the earlier levels.
                    tatalreput = PlayerPrefs.GetString("tatalreput");
                    commonlabelterrotriesvalues();


                    //REPUTATION 28
                    PlayerPrefs.SetString("reputationLevel28", "0");
                    // Slot 28 is shown at LEVEL 0 until it is bought.
                    reputationLevel[28].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel28");
                    // reputationPrice28 must already hold a number: it is parsed, saved back and
                    // then formatted for its label, and BigInteger.Parse throws if the text is not
                    // numeric.
                    var bi1009 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice28"));
                    PlayerPrefs.SetString("reputationPrice28", bi1009.ToString());
                    reputationPrice[28].text = Calculations(PlayerPrefs.GetString("reputationPrice28"));
                    // Slot 28 starts with this benefit text, and its label gets the same
                    // bongBarValue0 bonus suffix rule as slot 27.
                    PlayerPrefs.SetString("reputationBenifit28", "10ae");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4) {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
                            reputationBenifit[28].text = "Completed";
                        }
                        else {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3) {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
                            reputationBenifit[28].text = "Completed";
                        }
                        else {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2) {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
                            reputationBenifit[28].text = "Completed";
                        }
                        else {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1) {
                        if (PlayerPrefs.GetString("reputationBenifit28").Contains("Completed")) {
                            reputationBenifit[28].text = "Completed";
                        }
                        else {
                            reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28") + " + 5 % ";
                        }
                    }
                    else {
                        reputationBenifit[28].text = PlayerPrefs.GetString("reputationBenifit28");
                    }

                    // Hides slot 28's lock overlay and shows its info panel and benefit label, so
                    // the newly unlocked slot becomes visible.
                    reputationLock[28].gameObject.SetActive(false);
                    reputationInfo[28].SetActive(true);
                    reputationBenifit[28].gameObject.SetActive(true);
                }
                else {
                    // Not enough money for the final level: only the store popup opens, and slot
                    // 28 stays locked.
                    storePopUp.SetActive(true);
                }
            }
        }
    }
}
