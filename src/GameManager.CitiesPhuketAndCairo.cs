/*
 * Handles upgrade purchases for territory slots 23 and 24. Each click checks the stored score
 * against the stored price and opens the store popup when the score is short. Otherwise it deducts
 * the price, raises the level, updates labels, advances missions, records a one-time analytics
 * event and credits the territory income totals, then raises the benefit and doubles the price.
 * All of this state lives in PlayerPrefs as decimal strings parsed with BigInteger, so every key
 * read must already hold a parseable number. Mission checks go through CheckTerritoryMissionTask,
 * and a qualifying first purchase for a new user opens the new-game popup through
 * OpenTerritoryNewGamePopup.
 */
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
   public void PhuketThailandClick()
   {
      BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
      BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"));
      // A score equal to the price is enough to buy; only a strictly lower score opens the store
      // popup, and in that case no state changes.
      if (score < price)
      {
         storePopUp.SetActive(true);
         return;
      }

      audio.PlayOneShot(purchaseSound);
      // The price subtracted here is the one before doubling, since the doubling happens further
      // down.
      PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23"))).ToString());
      string scoreText = PlayerPrefs.GetString("gamescore");
      // Score strings of six characters or fewer go through CalculationBelow, and longer ones go
      // through Calculations.
      gameScoreLabel.text = "$ " + (scoreText.Length <= 6 ? CalculationBelow(scoreText) : Calculations(scoreText));

      // This reads the level before the increment, so commonCashMission does not run on the very
      // first purchase, when the level is 0.
      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) > BigInteger.Zero)
         commonCashMission();

      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel23")) + BigInteger.One;
      PlayerPrefs.SetString("territoriesLevel23", newLevel.ToString());
      // The shown version is the level plus 10, split before its last digit. Level 1 gives "11",
      // shown as "V 1.1", and level 95 gives "105", shown as "V 10.5". From level 990 up the text
      // has four digits, and neither branch updates the label.
      string version = (newLevel + 10).ToString();
      if (version.Length == 2)
         territoriesLevel[23].text = "V " + version[0] + "." + version[1];
      if (version.Length == 3)
         territoriesLevel[23].text = "V " + version[0] + version[1] + "." + version[2];

      // This passes the new level, so mission 23 task 3 compares it with the value under
      // "missiontocomplete233".
      CheckTerritoryMissionTask(newLevel, 23, 3, "completed68", "Upgrade New game #24 \nby 1 level");

      string levelKey = "T24.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel23");
      // The key includes the new level, so each level reached sends its analytics event at most
      // once per saved profile.
      if (PlayerPrefs.GetInt(levelKey) == 0)
      {
         UnityEngine.Analytics.Analytics.CustomEvent(levelKey);
         PlayerPrefs.SetInt(levelKey, 1);
      }

      // The totals are credited with the benefit as it stood before the increase below, so this
      // purchase adds the old per-level benefit.
      BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
      PlayerPrefs.SetString("territorytotal", (BigInteger.Parse(territorytotal) + benefit).ToString());
      // This keeps the field and the stored string in step, since the next purchase parses the
      // field and not the PlayerPrefs entry.
      territorytotal = PlayerPrefs.GetString("territorytotal");
      PlayerPrefs.SetString("territorytotalStats23", (BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"))).ToString());
      commonlabelterritoryvalues();

      // The benefit grows by a fixed amount per level while the price doubles, so a price P
      // becomes 2P and then 4P.
      PlayerPrefs.SetString("territoriesBenifit23", (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse("70700000000000000")).ToString());
      territoriesBenifit[23].text = Calculations(PlayerPrefs.GetString("territoriesBenifit23"));
      PlayerPrefs.SetString("territoriesPrice23", (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice23")) * 2).ToString());
      territoriesPrice[23].text = Calculations(PlayerPrefs.GetString("territoriesPrice23"));

      // The territory tab opens only on the first completed purchase of this slot.
      if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch23") == 0)
      {
         TeritoryTabClick();
         PlayerPrefs.SetInt("TeritoryTabFirstLaunch23", 1);
      }

      if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("PhuketThailandFirstComment") == 0)
      {
         OpenTerritoryNewGamePopup(23, "PhuketThailand");
         PlayerPrefs.SetInt("PhuketThailandFirstComment", 1);
      }

      // Every highlight box is hidden first so that only this slot's box stays shown.
      for (int i = 0; i < territoriesTransperntBox.Length; i++)
         territoriesTransperntBox[i].gameObject.SetActive(false);
      territoriesTransperntBox[23].gameObject.SetActive(true);
      commonTerritories();
   }

   public void CairoEgyptClick()
   {
      BigInteger score = BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
      BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"));
      if (score < price)
      {
         storePopUp.SetActive(true);
         return;
      }

      audio.PlayOneShot(purchaseSound);
      PlayerPrefs.SetString("gamescore", (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24"))).ToString());
      string scoreText = PlayerPrefs.GetString("gamescore");
      gameScoreLabel.text = "$ " + (scoreText.Length <= 6 ? CalculationBelow(scoreText) : Calculations(scoreText));

      if (BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) > BigInteger.Zero)
         commonCashMission();

      BigInteger newLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel24")) + BigInteger.One;
      PlayerPrefs.SetString("territoriesLevel24", newLevel.ToString());
      string version = (newLevel + 10).ToString();
      if (version.Length == 2)
         territoriesLevel[24].text = "V " + version[0] + "." + version[1];
      if (version.Length == 3)
         territoriesLevel[24].text = "V " + version[0] + version[1] + "." + version[2];

      // The same new level is tested against three mission tasks. Each call checks its own done
      // key, so each task is marked at most once.
      CheckTerritoryMissionTask(newLevel, 24, 2, "completed70", "Upgrade New game #25 \nby 3 more levels");
      CheckTerritoryMissionTask(newLevel, 26, 1, "completed75", "Upgrade New game #25 \nby 3 more levels");
      CheckTerritoryMissionTask(newLevel, 30, 3, "completed89", "Upgrade New game #25 \nby 3 more levels");

      string levelKey = "T25.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel24");
      if (PlayerPrefs.GetInt(levelKey) == 0)
      {
         UnityEngine.Analytics.Analytics.CustomEvent(levelKey);
         PlayerPrefs.SetInt(levelKey, 1);
      }

      BigInteger benefit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
      PlayerPrefs.SetString("territorytotal", (BigInteger.Parse(territorytotal) + benefit).ToString());
      territorytotal = PlayerPrefs.GetString("territorytotal");
      PlayerPrefs.SetString("territorytotalStats24", (BigInteger.Parse(PlayerPrefs.GetString("territorytotalStats24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"))).ToString());
      commonlabelterritoryvalues();

      PlayerPrefs.SetString("territoriesBenifit24", (BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse("184000000000000000")).ToString());
      territoriesBenifit[24].text = Calculations(PlayerPrefs.GetString("territoriesBenifit24"));
      PlayerPrefs.SetString("territoriesPrice24", (BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice24")) * 2).ToString());
      territoriesPrice[24].text = Calculations(PlayerPrefs.GetString("territoriesPrice24"));

      if (PlayerPrefs.GetInt("TeritoryTabFirstLaunch24") == 0)
      {
         TeritoryTabClick();
         PlayerPrefs.SetInt("TeritoryTabFirstLaunch24", 1);
      }

      if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("CairoEgyptFirstComment") == 0)
      {
         OpenTerritoryNewGamePopup(24, "CairoEgypt");
         PlayerPrefs.SetInt("CairoEgyptFirstComment", 1);
      }

      for (int i = 0; i < territoriesTransperntBox.Length; i++)
         territoriesTransperntBox[i].gameObject.SetActive(false);
      territoriesTransperntBox[24].gameObject.SetActive(true);
      commonTerritories();
   }

   // Marks a mission task as done once the territory reaches the required level
   // and shows the popup when every earlier mission is already completed.
   private void CheckTerritoryMissionTask(BigInteger level, int mission, int task, string doneKey, string message)
   {
      // Keys are built by string concatenation. For mission 24, task 2, this reads
      // "completedmission23" and "missiontocomplete242", and then writes
      // "completedmission24task2".
      if (PlayerPrefs.GetInt("completedmission" + (mission - 1)) == 1
         && level >= PlayerPrefs.GetInt("missiontocomplete" + mission + task)
         && PlayerPrefs.GetInt(doneKey) == 0
         && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
      {
         PlayerPrefs.SetInt("completedmission" + mission + "task" + task, 1);
         // The popup appears only while the mission itself is still open and every mission from
         // mission-1 down to 1 is complete. The done key is set either way.
         if (PlayerPrefs.GetInt("completedmission" + mission) == 0 && AreMissionsCompletedThrough(mission - 1))
         {
            missionPopup.SetActive(true);
            missionPopupLabel.text = message;
            StartCoroutine(missionPopupClose(3f));
         }
         PlayerPrefs.SetInt(doneKey, 1);
      }
   }

   private static bool AreMissionsCompletedThrough(int lastMission)
   {
      // The loop walks down from lastMission; a value below 1 skips it and returns true.
      for (int mission = lastMission; mission >= 1; mission--)
      {
         if (PlayerPrefs.GetInt("completedmission" + mission) != 1)
            return false;
      }
      return true;
   }

   /// <summary>
   /// Resets the popup to page 0 with PC platform defaults and blank titles. Pages 1 through 5 must
   /// exist in newGamePopupPages.
   /// </summary>
   private void OpenTerritoryNewGamePopup(int territory, string repeatingMethod)
   {
      newGamePopup.SetActive(true);
      newGamePopupPages[0].SetActive(true);
      for (int page = 1; page <= 5; page++)
         newGamePopupPages[page].SetActive(false);

      for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
         newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
      newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

      newGamePopupLabel[0].text = "PLATFORM : PC";
      newGamePopupTitleLabelUIn[0].value = string.Empty;
      tempNewGamePlatformName = "PC";
      tempNewGamePlatformIcon = "icon_pc";
      for (int i = 0; i < newGamePopupTitleLabel.Length; i++)
         newGamePopupTitleLabel[i].text = string.Empty;

      newGamePopupBool[territory] = true;
      cdt.newGamePopupNoValue = true;
      cdtc.newGamePopupNoValueComment = true;
      // InvokeRepeating looks the method up by name, so repeatingMethod must name a method on this
      // component. It first runs after one second and then once every second.
      InvokeRepeating(repeatingMethod, 1f, 1f);
      PlayerPrefs.SetString("newgameiconversion", PlayerPrefs.GetString("territoriesLevel" + territory));
      // The stored number is one-based, so slot 23 writes 24.
      PlayerPrefs.SetInt("ss_number", territory + 1);
      oneTimeCreateNewGame = true;
      newGameUpdateNextLabel.text = "NEXT";
      newGamePopupPagesBtn.SetActive(false);
      newGamePopupTerritories1Sprite[territory].spriteName = "question_mark";
      newGamePopupTerritoriesLabel[territory].text = "untittled";
   }
}
