/*
 * Runs the three-stage upgrade bought through the item at index 20 of the reputation arrays. The
 * saved stage "HighRollerClick" (0, 1 or 2) picks a branch, and each successful purchase moves it
 * up by one. Each branch compares the saved balance "gamescore" with "reputationPrice20" as
 * BigInteger values and deducts the price. It then refreshes the labels and writes back the new
 * level, price, benefit and "tatalreput". If the balance is too low, only the store popup opens.
 * The last stage marks the item "Completed", unlocks index 21 and fills in its labels. All state
 * lives in PlayerPrefs, so later reads in the same call see earlier writes.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
   /// <summary>
   /// Does nothing unless "reputationlock20" is 1. Stage 3, or any other stored value, matches no
   /// branch, so a click after completion has no effect.
   /// </summary>
   public void HighRollerClick()
   {
      if (PlayerPrefs.GetInt("reputationlock20") == 1)
      {
         if (PlayerPrefs.GetInt("HighRollerClick") == 0)
         {
            // The purchase goes ahead when the balance equals the price (greater-or-equal). Both
            // values are stored as decimal strings and parsed on every read.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
               {
                  audio.PlayOneShot(purchaseSound);
                  commonCashMission();
                  // The balance is parsed again and reduced by the current price, for example 1500
                  // - 1000 = 500. It is saved before the label reads it back.
                  BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                  PlayerPrefs.SetString("gamescore", gamescore.ToString());
                  // The formatter depends on the digit count: "999999" (6 characters) goes through
                  // CalculationBelow, and "1000000" (7 characters) goes through Calculations. The
                  // balance cannot be negative here because the check above passed.
                  if (PlayerPrefs.GetString("gamescore").Length <= 6)
                  {
                     gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                  }
                  else
                  {
                     gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                  }
                  PlayerPrefs.SetString("reputationLevel20", "1");
                  reputationLevel[20].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel20");
                  // The PlayerPrefs flag makes this analytics event fire only the first time level
                  // 1 is recorded on this device.
                  if (PlayerPrefs.GetInt("R21.earth.lvl_1") == 0)
                  {
                     UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_1");
                     PlayerPrefs.SetInt("R21.earth.lvl_1", 1);
                  }
                  // The next price is double the one just paid, for example 1000 becomes 2000.
                  BigInteger doubledPrice = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")) * 2;
                  PlayerPrefs.SetString("reputationPrice20", doubledPrice.ToString());
                  reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                  // The new benefit is stored as a string and shown as-is, with an optional bonus
                  // suffix.
                  PlayerPrefs.SetString("reputationBenifit20", "200ab");
                  AllGameCharacters[20].SetActive(true);
                  // "bongBarValue0" sets the suffix appended to the benefit label: 4 adds " + 20 %
                  // ", 3 adds 15, 2 adds 10, 1 adds 5, and any other value shows the plain string.
                  // The benefit was just set to "200ab", so the "Completed" test is false here and
                  // each arm appends its suffix.
                  if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                     }
                  }
                  else
                  {
                     reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                  }
                  // Every highlight box is hidden first and then only index 20 is shown. Reversing
                  // the order would hide the box just shown.
                  for (int i = 0; i < reputationTransperntBox.Length; i++)
                  {
                     reputationTransperntBox[i].gameObject.SetActive(false);
                  }
                  reputationTransperntBox[20].gameObject.SetActive(true);
                  // "tatalreput" is set to a fixed decimal string for this stage. The field is
                  // then refreshed from PlayerPrefs before commonlabelterrotriesvalues runs.
                  PlayerPrefs.SetString("tatalreput", "100000000000000000000");
                  // Moving to stage 1 sends the next click into the second branch.
                  PlayerPrefs.SetInt("HighRollerClick", 1);
                  tatalreput = PlayerPrefs.GetString("tatalreput");
                  commonlabelterrotriesvalues();
                  // The scroll offset and the content position are set to the same amount with
                  // opposite signs, 926 and -926, so both move together.
                  ReputationScrollViewSetValuesUP.clipOffset = new UnityEngine.Vector2(0f, 926f);
                  ReputationScrollViewSetValues.transform.localPosition = new UnityEngine.Vector3(0, -926, 0);
                  // The character showcase runs only once: the reputation view closes, only entry
                  // 20 of charactermovementEach stays active, and child object 20 is hidden. The
                  // flag then blocks repeats.
                  if (PlayerPrefs.GetInt("reputationShowChar20") == 0)
                  {
                     ReputationClose();
                     charactermovement.SetActive(true);
                     for (int i = 0; i < charactermovementEach.Length; i++)
                     {
                        charactermovementEach[i].SetActive(false);
                     }
                     charactermovementEach[20].SetActive(true);
                     AllGameCharactersChildObject[20].SetActive(false);
                     PlayerPrefs.SetInt("reputationShowChar20", 1);
                  }
               }
            }
            else
            {
               // When funds are short nothing is deducted or saved, and only the store popup
               // opens.
               storePopUp.SetActive(true);
            }
         }
         else if (PlayerPrefs.GetInt("HighRollerClick") == 1)
         {
            // Second stage: the same balance check and deduction as stage 0, with a different
            // price rule afterwards.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
               {
                  audio.PlayOneShot(purchaseSound);
                  commonCashMission();
                  BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                  PlayerPrefs.SetString("gamescore", gamescore.ToString());
                  if (PlayerPrefs.GetString("gamescore").Length <= 6)
                  {
                     gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                  }
                  else
                  {
                     gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                  }
                  // The level label is read back from the value just saved, so it shows "LEVEL 2".
                  PlayerPrefs.SetString("reputationLevel20", "2");
                  reputationLevel[20].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel20");
                  // As with level 1, this event is sent only once per device because the flag is
                  // set right after it.
                  if (PlayerPrefs.GetInt("R21.earth.lvl_2") == 0)
                  {
                     UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_2");
                     PlayerPrefs.SetInt("R21.earth.lvl_2", 1);
                  }
                  // The price grows by 2.5 times using whole numbers: multiply by 25, then divide
                  // by 10, truncating. For example 2000 becomes 50000 and then 5000, while 1001
                  // becomes 25025 and then 2502, dropping the half.
                  BigInteger reputationPriceMultiplied = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")), BigInteger.Parse("25"));
                  BigInteger reputationPriceDivided = BigInteger.Divide(reputationPriceMultiplied, BigInteger.Parse("10"));
                  PlayerPrefs.SetString("reputationPrice20", reputationPriceDivided.ToString());
                  reputationPrice[20].text = Calculations(PlayerPrefs.GetString("reputationPrice20"));
                  // The larger benefit string for level 2. The same bonus suffix rules then build
                  // the label.
                  PlayerPrefs.SetString("reputationBenifit20", "500ab");
                  // "500ab" does not contain "Completed", so each bonus arm appends its
                  // percentage.
                  if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                     }
                  }
                  else
                  {
                     reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                  }
                  // The highlight stays on index 20 because the item still has a stage left.
                  for (int i = 0; i < reputationTransperntBox.Length; i++)
                  {
                     reputationTransperntBox[i].gameObject.SetActive(false);
                  }
                  reputationTransperntBox[20].gameObject.SetActive(true);
                  // "tatalreput" moves to the fixed value for stage 2 before the field and
                  // territory labels are refreshed.
                  PlayerPrefs.SetString("tatalreput", "200000000000000000000");
                  // Moving to stage 2 makes the next click take the final branch.
                  PlayerPrefs.SetInt("HighRollerClick", 2);
                  tatalreput = PlayerPrefs.GetString("tatalreput");
                  commonlabelterrotriesvalues();
               }
            }
            else
            {
               // Not enough balance at stage 1: the stage and price stay as they are.
               storePopUp.SetActive(true);
            }
         }
         else if (PlayerPrefs.GetInt("HighRollerClick") == 2)
         {
            // Final stage: after this purchase the item is finished and the next item unlocks.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20")))
            {
               {
                  audio.PlayOneShot(purchaseSound);
                  commonCashMission();
                  BigInteger gamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice20"));
                  PlayerPrefs.SetString("gamescore", gamescore.ToString());
                  if (PlayerPrefs.GetString("gamescore").Length <= 6)
                  {
                     gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
                  }
                  else
                  {
                     gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                  }
                  PlayerPrefs.SetString("reputationLevel20", "3");
                  reputationLevel[20].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel20");
                  if (PlayerPrefs.GetInt("R21.earth.lvl_3") == 0)
                  {
                     UnityEngine.Analytics.Analytics.CustomEvent("R21.earth.lvl_3");
                     PlayerPrefs.SetInt("R21.earth.lvl_3", 1);
                  }
                  // The price becomes "-", which is not a number. No branch parses it again,
                  // because the stage moves to 3, which no branch handles.
                  PlayerPrefs.SetString("reputationPrice20", "-");
                  reputationPrice[20].text = PlayerPrefs.GetString("reputationPrice20");
                  // With the benefit set to "Completed", every "bongBarValue0" arm shows
                  // "Completed". The fallback arm also prints the stored "Completed", so the bonus
                  // level does not change the label.
                  PlayerPrefs.SetString("reputationBenifit20", "Completed");
                  if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 20 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 15 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 10 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit20").Contains("Completed"))
                     {
                        reputationBenifit[20].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20") + " + 5 % ";
                     }
                  }
                  else
                  {
                     reputationBenifit[20].text = PlayerPrefs.GetString("reputationBenifit20");
                  }
                  for (int i = 0; i < reputationTransperntBox.Length; i++)
                  {
                     reputationTransperntBox[i].gameObject.SetActive(false);
                  }
                  // The highlight moves to index 21, the newly unlocked item, after all boxes are
                  // hidden.
                  reputationTransperntBox[21].gameObject.SetActive(true);
                  // Fixed "tatalreput" value for the finished item. It is stored before being
                  // copied into the field below.
                  PlayerPrefs.SetString("tatalreput", "500000000000000000000");
                  PlayerPrefs.SetInt("HighRollerClick", 3);
                  // Setting "reputationlock21" to 1 unlocks the next item.
                  PlayerPrefs.SetInt("reputationlock21", 1);
                  tatalreput = PlayerPrefs.GetString("tatalreput");
                  commonlabelterrotriesvalues();
                  // The "completed82" flag lets this block run once. It records task 2 of mission
                  // 28 whether or not the popup appears.
                  if (PlayerPrefs.GetInt("completed82") == 0)
                  {
                     PlayerPrefs.SetInt("completedmission28task2", 1);
                     // The popup appears only if missions 1 to 27 are all done, mission 28 is not,
                     // and "missionNexttimerbuffer" is zero or below.
                     if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
                     {
                        missionPopup.SetActive(true);
                        missionPopupLabel.text = "Upgrade Game Writer to\nlevel 3";
                        // Passes a delay of 3 seconds to the missionPopupClose coroutine after
                        // showing the popup text.
                        StartCoroutine(missionPopupClose(3f));
                     }
                     PlayerPrefs.SetInt("completed82", 1);
                  }

                  // Index 21 starts at level 0. Its labels are filled in here so the newly
                  // unlocked item shows correct values right away.
                  PlayerPrefs.SetString("reputationLevel21", "0");
                  reputationLevel[21].text = "LEVEL " + PlayerPrefs.GetString("reputationLevel21");
                  // The stored price is parsed and written back, which rewrites it in canonical
                  // form (for example "007" becomes "7"). The parse throws if the string is not a
                  // whole number.
                  BigInteger temppp = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice21"));
                  PlayerPrefs.SetString("reputationPrice21", temppp.ToString());
                  reputationPrice[21].text = Calculations(PlayerPrefs.GetString("reputationPrice21"));
                  // The starting benefit for index 21. The suffix logic below mirrors the one used
                  // for index 20.
                  PlayerPrefs.SetString("reputationBenifit21", "1ac");
                  // "1ac" does not contain "Completed", so each bonus arm appends its percentage
                  // and the fallback shows the plain string.
                  if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                     {
                        reputationBenifit[21].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 20 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                     {
                        reputationBenifit[21].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 15 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                     {
                        reputationBenifit[21].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 10 % ";
                     }
                  }
                  else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                  {
                     if (PlayerPrefs.GetString("reputationBenifit21").Contains("Completed"))
                     {
                        reputationBenifit[21].text = "Completed";
                     }
                     else
                     {
                        reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21") + " + 5 % ";
                     }
                  }
                  else
                  {
                     reputationBenifit[21].text = PlayerPrefs.GetString("reputationBenifit21");
                  }
                  // commonReputation runs after index 21's level, price and benefit are saved, and
                  // before its lock is hidden and its info is shown.
                  commonReputation();
                  // Hiding the lock and showing the info and benefit objects makes index 21
                  // visible as a purchasable item.
                  reputationLock[21].gameObject.SetActive(false);
                  reputationInfo[21].SetActive(true);
                  reputationBenifit[21].gameObject.SetActive(true);

               }
            }
            else
            {
               // Not enough balance at the last stage: the item stays at level 2 and index 21
               // stays locked.
               storePopUp.SetActive(true);
            }
         }
      }
   }
}
