/*
 * Each call spends one unit from the first enabled city slot that still has a positive counter,
 * then re-lays out the comment pop-up tabs for that city. The `commentsBool` flags are checked in
 * a fixed order from index 0 to 38. The first slot whose flag is true and whose PlayerPrefs
 * "…Count" value is above zero wins. That slot's counter is decremented, `commonLikeDislike` is
 * called, and every tab up to the slot's "…TotalCount" is either shown in a vertical stack or
 * hidden, based on the shared "commentClicked" keys. The method's state is spread across the
 * `commentsBool` array, the `CommentPopUpactiveTabs` array, the `ymax` field and PlayerPrefs.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour
{
   /// <summary>
   /// Handles at most one city slot per call, because every branch except the last ends with a
   /// return. Calling it again moves on to the same slot if its counter is still positive, or to a
   /// later slot once that counter reaches zero. When no flag is set or every enabled counter is
   /// zero, the method does nothing and `ymax` keeps its previous value.
   /// </summary>
   private void commonCommentlike()
  {
    // The condition is short-circuited, so PlayerPrefs is read only for enabled slots. If every
    // earlier slot fails, all 39 `commentsBool` entries are read, so the array needs at least 39
    // elements. A missing "…Count" key reads as 0, so a slot whose counter was never stored is
    // skipped.
    if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
    {
      // Decrements the stored counter before any layout work. For example, a stored 3 becomes 2.
      // When it goes from 1 to 0, the next call skips this slot and falls through to the next
      // enabled one. The value is read twice, once in the condition and once here, and both reads
      // return the same number because nothing writes it in between.
      PlayerPrefs.SetInt("MoscowRussiaCount", PlayerPrefs.GetInt("MoscowRussiaCount") - 1);
      // Runs after the counter has been decremented and before `ymax` is reset. Anything
      // `commonLikeDislike` does to `ymax` is therefore overwritten before the tabs are stacked
      // below.
      commonLikeDislike();
      // `ymax` is the next free row in the tab stack. Starting at 0 puts the first visible tab at
      // y = 0, whatever the previous call left behind.
      ymax = 0;
      // The bound is read from PlayerPrefs again on every iteration. A missing "…TotalCount" key
      // reads as 0, so no tab is touched. Tabs at indexes at or above the total keep their current
      // state. The total must not exceed the length of `CommentPopUpactiveTabs`, or the indexing
      // below throws.
      for (int i = 0; i < PlayerPrefs.GetInt("MoscowRussiaTotalCount"); i++)
      {
        // The "commentClicked" + index keys carry no city prefix, so every branch reads the same
        // flags for the same tab index. A value of 0, including a missing key, means the tab is
        // laid out as visible; any other value hides it.
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          // Deactivating and then reactivating the object makes Unity run OnDisable and then
          // OnEnable on its components, even if the tab was already active. An inactive tab simply
          // becomes active.
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          // Written as `UnityEngine.Vector3` because `System.Numerics` also defines `Vector3`, and
          // the bare name would be ambiguous with both namespaces imported. Worked example with a
          // total of 4 and clicked flags 0, 1, 0, 0: tab 0 sits at y = 0, tab 1 is hidden, tab 2
          // sits at y = -140 and tab 3 at y = -280.
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          // After the loop, `ymax` equals the number of tabs shown. That is 3 in the example
          // above, and the field keeps this value once the method returns.
          ymax++;
        }
        else
        {
          // Hidden tabs do not advance `ymax`, so the visible tabs close up with no empty 140-unit
          // gap where a clicked tab would have been.
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      // Returning here keeps a single call from also spending a counter on a later enabled slot.
      return;
    }
    // Reached only when slot 0 is disabled or its counter is already zero. The body is the same
    // steps as slot 0, using the "SanJoseCostaRica" keys.
    if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
    {
      // The counter is only decremented while it is above zero, so through this method it never
      // drops below 0.
      PlayerPrefs.SetInt("SanJoseCostaRicaCount", PlayerPrefs.GetInt("SanJoseCostaRicaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // The loop variable has a different name, but the loop walks the same shared tab array from
      // index 0.
      for (int j = 0; j < PlayerPrefs.GetInt("SanJoseCostaRicaTotalCount"); j++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + j) == 0)
        {
          CommentPopUpactiveTabs[j].SetActive(false);
          CommentPopUpactiveTabs[j].SetActive(true);
          CommentPopUpactiveTabs[j].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[j].SetActive(false);
        }
      }
      return;
    }
    // Slot 2 is tried only after slots 0 and 1 have both failed their checks.
    if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
    {
      PlayerPrefs.SetInt("LondonUnitedKingdomCount", PlayerPrefs.GetInt("LondonUnitedKingdomCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // With "LondonUnitedKingdomTotalCount" at 2 and both clicked flags at 0, tabs 0 and 1 land
      // at y = 0 and y = -140, and `ymax` ends at 2.
      for (int k = 0; k < PlayerPrefs.GetInt("LondonUnitedKingdomTotalCount"); k++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + k) == 0)
        {
          CommentPopUpactiveTabs[k].SetActive(false);
          CommentPopUpactiveTabs[k].SetActive(true);
          CommentPopUpactiveTabs[k].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[k].SetActive(false);
        }
      }
      return;
    }
    // Slot 3 follows the same decrement, callback, reset and stack order as the earlier slots.
    if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
    {
      PlayerPrefs.SetInt("HavanaCubaCount", PlayerPrefs.GetInt("HavanaCubaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int l = 0; l < PlayerPrefs.GetInt("HavanaCubaTotalCount"); l++)
      {
        // A tab that another city's branch already marked through the shared key is hidden here as
        // well.
        if (PlayerPrefs.GetInt("commentClicked" + l) == 0)
        {
          CommentPopUpactiveTabs[l].SetActive(false);
          CommentPopUpactiveTabs[l].SetActive(true);
          CommentPopUpactiveTabs[l].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[l].SetActive(false);
        }
      }
      return;
    }
    // Slot 4 takes effect only when slots 0 to 3 are disabled or exhausted.
    if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
    {
      PlayerPrefs.SetInt("AthensGreeceCount", PlayerPrefs.GetInt("AthensGreeceCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int m = 0; m < PlayerPrefs.GetInt("AthensGreeceTotalCount"); m++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + m) == 0)
        {
          // A tab that is already visible is still cycled off and on before being moved.
          CommentPopUpactiveTabs[m].SetActive(false);
          CommentPopUpactiveTabs[m].SetActive(true);
          CommentPopUpactiveTabs[m].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[m].SetActive(false);
        }
      }
      return;
    }
    // Slot 5, with the same steps keyed by "TokyoJapan".
    if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
    {
      PlayerPrefs.SetInt("TokyoJapanCount", PlayerPrefs.GetInt("TokyoJapanCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // If the "TokyoJapanTotalCount" key is missing, the loop runs zero times. The counter is
      // still decremented and `commonLikeDislike` still runs, but no tab changes and `ymax` stays
      // 0.
      for (int n = 0; n < PlayerPrefs.GetInt("TokyoJapanTotalCount"); n++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + n) == 0)
        {
          CommentPopUpactiveTabs[n].SetActive(false);
          CommentPopUpactiveTabs[n].SetActive(true);
          CommentPopUpactiveTabs[n].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[n].SetActive(false);
        }
      }
      return;
    }
    // Slot 6 is guarded the same way: an enabled flag alone is not enough without a positive
    // counter.
    if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
    {
      PlayerPrefs.SetInt("SanFranciscoUSACount", PlayerPrefs.GetInt("SanFranciscoUSACount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("SanFranciscoUSATotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          // The y offset grows by -140 for each earlier visible tab in this pass, so the third
          // visible tab sits at -280.
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 7, with the same steps keyed by "VancouverCanada".
    if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
    {
      PlayerPrefs.SetInt("VancouverCanadaCount", PlayerPrefs.GetInt("VancouverCanadaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("VancouverCanadaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 8 is tried after slots 0 to 7.
    if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
    {
      PlayerPrefs.SetInt("KingstonJamaicaCount", PlayerPrefs.GetInt("KingstonJamaicaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // A total of 1 touches only tab 0; every other tab keeps whatever state an earlier call
      // left.
      for (int i = 0; i < PlayerPrefs.GetInt("KingstonJamaicaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 9, with the same steps keyed by "DublinIreland".
    if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
    {
      PlayerPrefs.SetInt("DublinIrelandCount", PlayerPrefs.GetInt("DublinIrelandCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("DublinIrelandTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 10 is tried only after the first ten slots have failed.
    if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
    {
      PlayerPrefs.SetInt("BronxNewYorkCount", PlayerPrefs.GetInt("BronxNewYorkCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // The loop bound is re-read from PlayerPrefs, so it is the stored total at each test, not a
      // cached copy.
      for (int i = 0; i < PlayerPrefs.GetInt("BronxNewYorkTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 11, with the same steps keyed by "NewDelhiIndia".
    if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
    {
      PlayerPrefs.SetInt("NewDelhiIndiaCount", PlayerPrefs.GetInt("NewDelhiIndiaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("NewDelhiIndiaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 12 is tried after slots 0 to 11.
    if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
    {
      PlayerPrefs.SetInt("BerlinGermanyCount", PlayerPrefs.GetInt("BerlinGermanyCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("BerlinGermanyTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 13, with the same steps keyed by "BaliIndonesia".
    if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
    {
      PlayerPrefs.SetInt("BaliIndonesiaCount", PlayerPrefs.GetInt("BaliIndonesiaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("BaliIndonesiaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 14 runs the same steps, reading the counter once into a local before storing it back.
    if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
    {
      // For example, a stored counter of 5 gives `count` = 4, which is then written back.
      int count = PlayerPrefs.GetInt("ChristianiaDenmarkCount") - 1;
      PlayerPrefs.SetInt("ChristianiaDenmarkCount", count);
      commonLikeDislike();
      ymax = 0;
      // The loop variable is named `m4` here, but it still indexes the shared tab array from 0.
      for (int m4 = 0; m4 < PlayerPrefs.GetInt("ChristianiaDenmarkTotalCount"); m4++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + m4) == 0)
        {
          CommentPopUpactiveTabs[m4].SetActive(false);
          CommentPopUpactiveTabs[m4].SetActive(true);
          CommentPopUpactiveTabs[m4].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[m4].SetActive(false);
        }
      }
      return;
    }
    // Slot 15, with the same steps keyed by "TarijaBolivia".
    if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
    {
      PlayerPrefs.SetInt("TarijaBoliviaCount", PlayerPrefs.GetInt("TarijaBoliviaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("TarijaBoliviaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 16 is tried only once slots 0 to 15 have all failed.
    if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
    {
      PlayerPrefs.SetInt("HelsinkiFinlandCount", PlayerPrefs.GetInt("HelsinkiFinlandCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("HelsinkiFinlandTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 17, with the same steps keyed by "DhakaBangladesh".
    if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
    {
      PlayerPrefs.SetInt("DhakaBangladeshCount", PlayerPrefs.GetInt("DhakaBangladeshCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("DhakaBangladeshTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 18 is tried after slots 0 to 17.
    if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
    {
      PlayerPrefs.SetInt("RomeItalyCount", PlayerPrefs.GetInt("RomeItalyCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("RomeItalyTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 19, with the same steps keyed by "TijuanaMexico".
    if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
    {
      PlayerPrefs.SetInt("TijuanaMexicoCount", PlayerPrefs.GetInt("TijuanaMexicoCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("TijuanaMexicoTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 20 is tried after slots 0 to 19.
    if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
    {
      PlayerPrefs.SetInt("KathmanduNepalCount", PlayerPrefs.GetInt("KathmanduNepalCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("KathmanduNepalTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 21, with the same steps keyed by "KarachiPakistan".
    if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
    {
      PlayerPrefs.SetInt("KarachiPakistanCount", PlayerPrefs.GetInt("KarachiPakistanCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("KarachiPakistanTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 22 is tried after slots 0 to 21.
    if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
    {
      PlayerPrefs.SetInt("GranadaSpainCount", PlayerPrefs.GetInt("GranadaSpainCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("GranadaSpainTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 23, with the same steps keyed by "PhuketThailand".
    if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
    {
      PlayerPrefs.SetInt("PhuketThailandCount", PlayerPrefs.GetInt("PhuketThailandCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("PhuketThailandTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 24 is tried after slots 0 to 23.
    if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
    {
      PlayerPrefs.SetInt("CairoEgyptCount", PlayerPrefs.GetInt("CairoEgyptCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("CairoEgyptTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 25 uses the keys exactly as spelled here, "CavitePhillipinesCount" and
    // "CavitePhillipinesTotalCount". Reading or writing them elsewhere needs the same spelling.
    if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
    {
      PlayerPrefs.SetInt("CavitePhillipinesCount", PlayerPrefs.GetInt("CavitePhillipinesCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("CavitePhillipinesTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 26 is tried after slots 0 to 25.
    if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
    {
      PlayerPrefs.SetInt("CaracasVenezuelaCount", PlayerPrefs.GetInt("CaracasVenezuelaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("CaracasVenezuelaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Index 27 is reached after indexes 0 to 26 are unset or exhausted.
    if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
    {
      // Same decrement as the earlier slots, keyed by "TunisTunisia".
      PlayerPrefs.SetInt("TunisTunisiaCount", PlayerPrefs.GetInt("TunisTunisiaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("TunisTunisiaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 28 is tried after slots 0 to 27.
    if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
    {
      PlayerPrefs.SetInt("MogadishuSomaliaCount", PlayerPrefs.GetInt("MogadishuSomaliaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("MogadishuSomaliaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 29, with the same steps keyed by "TegucigalpaHonduras".
    if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
    {
      PlayerPrefs.SetInt("TegucigalpaHondurasCount", PlayerPrefs.GetInt("TegucigalpaHondurasCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("TegucigalpaHondurasTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 30 is tried after slots 0 to 29.
    if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
    {
      PlayerPrefs.SetInt("BeijingChinaCount", PlayerPrefs.GetInt("BeijingChinaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("BeijingChinaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 31 uses the keys exactly as spelled, "ManarguaNicaraguaCount" and
    // "ManarguaNicaraguaTotalCount".
    if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
    {
      PlayerPrefs.SetInt("ManarguaNicaraguaCount", PlayerPrefs.GetInt("ManarguaNicaraguaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("ManarguaNicaraguaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 32 is tried after slots 0 to 31.
    if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
    {
      PlayerPrefs.SetInt("MumbaiIndiaCount", PlayerPrefs.GetInt("MumbaiIndiaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("MumbaiIndiaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 33, with the same steps keyed by "SanSalvadorElSalvador".
    if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
    {
      PlayerPrefs.SetInt("SanSalvadorElSalvadorCount", PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("SanSalvadorElSalvadorTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 34 is tried after slots 0 to 33.
    if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
    {
      PlayerPrefs.SetInt("GuatemalaCityGuatemalaCount", PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("GuatemalaCityGuatemalaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 35, with the same steps keyed by "ColoradoUSA".
    if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
    {
      PlayerPrefs.SetInt("ColoradoUSACount", PlayerPrefs.GetInt("ColoradoUSACount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("ColoradoUSATotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 36 is tried after slots 0 to 35.
    if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
    {
      PlayerPrefs.SetInt("PanamaCityPanamaCount", PlayerPrefs.GetInt("PanamaCityPanamaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("PanamaCityPanamaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 37, with the same steps keyed by "LilongweMalawi".
    if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
    {
      PlayerPrefs.SetInt("LilongweMalawiCount", PlayerPrefs.GetInt("LilongweMalawiCount") - 1);
      commonLikeDislike();
      ymax = 0;
      for (int i = 0; i < PlayerPrefs.GetInt("LilongweMalawiTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      return;
    }
    // Slot 38 is checked last. It is reached only when every earlier slot is disabled or has a
    // counter of zero.
    if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
    {
      PlayerPrefs.SetInt("BogotaColombiaCount", PlayerPrefs.GetInt("BogotaColombiaCount") - 1);
      commonLikeDislike();
      ymax = 0;
      // With "BogotaColombiaTotalCount" at 3 and clicked flags 1, 0, 0, tab 0 is hidden, tab 1
      // moves to y = 0 and tab 2 to y = -140.
      for (int i = 0; i < PlayerPrefs.GetInt("BogotaColombiaTotalCount"); i++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          // As in every branch, a clicked tab is hidden without taking up a row.
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
    }
  }
  }
