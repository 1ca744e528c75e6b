using UnityEngine;
using System.Numerics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour
{
   /// <summary>
   /// Spends one like for the first city, in fixed index order 0 to 38, whose commentsBool flag is
   /// set and whose stored count is above zero. It then lays out the comment tabs again. At most
   /// one city is charged per call. A city whose flag is set but whose count is 0 is skipped, and
   /// the next index is tried. If no city qualifies, nothing changes: no count moves and no tab is
   /// touched.
   /// </summary>
   private void commonCommentlike()
  {
    // The count must be read as above zero before spending. So this path only ever takes a count
    // from 1 to 0 and never below. A missing key reads as 0 and blocks the spend.
    if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
    {
      // The decrement is stored before commonLikeDislike runs. Anything that call reads from this
      // key already sees the reduced value.
      int num11 = PlayerPrefs.GetInt("MoscowRussiaCount") - 1;
      PlayerPrefs.SetInt("MoscowRussiaCount", num11);
      // This call comes after the spend and before the layout. Any clicked flag it writes is then
      // picked up by the loop below in the same call.
      commonLikeDislike();
      // ymax is a field rather than a local. After the loop it is left holding the number of tabs
      // shown, for use outside this method.
      ymax = 0;
      // The bound is reread from PlayerPrefs on every pass. It must not exceed the length of
      // CommentPopUpactiveTabs, or indexing throws. A missing or zero total skips the loop and
      // leaves every tab as it was. Tabs at or past the total are never touched.
      for (int i = 0; i < PlayerPrefs.GetInt("MoscowRussiaTotalCount"); i++)
      {
        // The clicked flag is keyed by the tab index alone, with no city prefix. So tab i reads
        // the same stored flag whichever city branch is running. A missing key reads as 0, so an
        // index never written is treated as unanswered and shown.
        if (PlayerPrefs.GetInt("commentClicked" + i) == 0)
        {
          // SetActive(true) on an object that is already active does nothing in Unity. Turning the
          // tab off first makes OnDisable and then OnEnable run on it and its components every
          // time, so anything those handlers refresh is redone after each like.
          CommentPopUpactiveTabs[i].SetActive(false);
          CommentPopUpactiveTabs[i].SetActive(true);
          // ymax counts only the tabs shown so far, so the unanswered ones stack with no gaps. For
          // example, with a total of 4 where tab 1 is answered, tab 0 goes to y 0, tab 2 to y -140
          // and tab 3 to y -280, and ymax ends at 3. The positions are local, so they are relative
          // to the tabs' parent.
          CommentPopUpactiveTabs[i].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          // Answered tabs are only deactivated and keep their last position. Their slot is taken
          // by the next unanswered tab.
          CommentPopUpactiveTabs[i].SetActive(false);
        }
      }
      // Returning here keeps a later city with its flag also set from being charged in the same
      // call.
      return;
    }
    // Index 1 is reached only when index 0 is unset or has no likes left.
    if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
    {
      int num12 = PlayerPrefs.GetInt("SanJoseCostaRicaCount") - 1;
      PlayerPrefs.SetInt("SanJoseCostaRicaCount", num12);
      commonLikeDislike();
      ymax = 0;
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
    // Index 2 is checked only after indexes 0 and 1 have both failed to spend.
    if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
    {
      int num15 = PlayerPrefs.GetInt("LondonUnitedKingdomCount") - 1;
      PlayerPrefs.SetInt("LondonUnitedKingdomCount", num15);
      commonLikeDislike();
      ymax = 0;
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
    // Index 3 follows the same precedence rule: earlier indexes win whenever they can spend.
    if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
    {
      int num2 = PlayerPrefs.GetInt("HavanaCubaCount") - 1;
      PlayerPrefs.SetInt("HavanaCubaCount", num2);
      commonLikeDislike();
      ymax = 0;
      for (int l = 0; l < PlayerPrefs.GetInt("HavanaCubaTotalCount"); l++)
      {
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
    // Index 4 is reached after indexes 0 to 3 are unset or exhausted.
    if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
    {
      int num9 = PlayerPrefs.GetInt("AthensGreeceCount") - 1;
      PlayerPrefs.SetInt("AthensGreeceCount", num9);
      commonLikeDislike();
      ymax = 0;
      for (int m = 0; m < PlayerPrefs.GetInt("AthensGreeceTotalCount"); m++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + m) == 0)
        {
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
    // Index 5 is reached after indexes 0 to 4 are unset or exhausted.
    if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
    {
      int num10 = PlayerPrefs.GetInt("TokyoJapanCount") - 1;
      PlayerPrefs.SetInt("TokyoJapanCount", num10);
      commonLikeDislike();
      ymax = 0;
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
    // Index 6 follows the same rule: a set flag alone is not enough, and the count must also be
    // positive.
    if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
    {
      int num13 = PlayerPrefs.GetInt("SanFranciscoUSACount") - 1;
      PlayerPrefs.SetInt("SanFranciscoUSACount", num13);
      commonLikeDislike();
      ymax = 0;
      for (int num = 0; num < PlayerPrefs.GetInt("SanFranciscoUSATotalCount"); num++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num) == 0)
        {
          CommentPopUpactiveTabs[num].SetActive(false);
          CommentPopUpactiveTabs[num].SetActive(true);
          CommentPopUpactiveTabs[num].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num].SetActive(false);
        }
      }
      return;
    }
    // Index 7 is reached after indexes 0 to 6 are unset or exhausted.
    if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
    {
      int num14 = PlayerPrefs.GetInt("VancouverCanadaCount") - 1;
      PlayerPrefs.SetInt("VancouverCanadaCount", num14);
      commonLikeDislike();
      ymax = 0;
      for (int num3 = 0; num3 < PlayerPrefs.GetInt("VancouverCanadaTotalCount"); num3++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num3) == 0)
        {
          CommentPopUpactiveTabs[num3].SetActive(false);
          CommentPopUpactiveTabs[num3].SetActive(true);
          CommentPopUpactiveTabs[num3].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num3].SetActive(false);
        }
      }
      return;
    }
    // Index 8 is reached after indexes 0 to 7 are unset or exhausted.
    if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
    {
      int num16 = PlayerPrefs.GetInt("KingstonJamaicaCount") - 1;
      PlayerPrefs.SetInt("KingstonJamaicaCount", num16);
      commonLikeDislike();
      ymax = 0;
      for (int num4 = 0; num4 < PlayerPrefs.GetInt("KingstonJamaicaTotalCount"); num4++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num4) == 0)
        {
          CommentPopUpactiveTabs[num4].SetActive(false);
          CommentPopUpactiveTabs[num4].SetActive(true);
          CommentPopUpactiveTabs[num4].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num4].SetActive(false);
        }
      }
      return;
    }
    // Index 9 is reached after indexes 0 to 8 are unset or exhausted.
    if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
    {
      int num5 = PlayerPrefs.GetInt("DublinIrelandCount") - 1;
      PlayerPrefs.SetInt("DublinIrelandCount", num5);
      commonLikeDislike();
      ymax = 0;
      for (int num6 = 0; num6 < PlayerPrefs.GetInt("DublinIrelandTotalCount"); num6++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num6) == 0)
        {
          CommentPopUpactiveTabs[num6].SetActive(false);
          CommentPopUpactiveTabs[num6].SetActive(true);
          CommentPopUpactiveTabs[num6].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num6].SetActive(false);
        }
      }
      return;
    }
    // Index 10 is reached after indexes 0 to 9 are unset or exhausted.
    if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
    {
      int num7 = PlayerPrefs.GetInt("BronxNewYorkCount") - 1;
      PlayerPrefs.SetInt("BronxNewYorkCount", num7);
      commonLikeDislike();
      ymax = 0;
      for (int num8 = 0; num8 < PlayerPrefs.GetInt("BronxNewYorkTotalCount"); num8++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num8) == 0)
        {
          CommentPopUpactiveTabs[num8].SetActive(false);
          CommentPopUpactiveTabs[num8].SetActive(true);
          CommentPopUpactiveTabs[num8].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num8].SetActive(false);
        }
      }
      return;
    }
    // Index 11 is reached after indexes 0 to 10 are unset or exhausted.
    if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
    {
      int num17 = PlayerPrefs.GetInt("NewDelhiIndiaCount") - 1;
      PlayerPrefs.SetInt("NewDelhiIndiaCount", num17);
      commonLikeDislike();
      ymax = 0;
      for (int num18 = 0; num18 < PlayerPrefs.GetInt("NewDelhiIndiaTotalCount"); num18++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num18) == 0)
        {
          CommentPopUpactiveTabs[num18].SetActive(false);
          CommentPopUpactiveTabs[num18].SetActive(true);
          CommentPopUpactiveTabs[num18].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num18].SetActive(false);
        }
      }
      return;
    }
    // Index 12 is reached after indexes 0 to 11 are unset or exhausted.
    if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
    {
      int num23 = PlayerPrefs.GetInt("BerlinGermanyCount") - 1;
      PlayerPrefs.SetInt("BerlinGermanyCount", num23);
      commonLikeDislike();
      ymax = 0;
      for (int num24 = 0; num24 < PlayerPrefs.GetInt("BerlinGermanyTotalCount"); num24++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num24) == 0)
        {
          CommentPopUpactiveTabs[num24].SetActive(false);
          CommentPopUpactiveTabs[num24].SetActive(true);
          CommentPopUpactiveTabs[num24].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num24].SetActive(false);
        }
      }
      return;
    }
    // Index 13 is reached after indexes 0 to 12 are unset or exhausted.
    if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
    {
      int num26 = PlayerPrefs.GetInt("BaliIndonesiaCount") - 1;
      PlayerPrefs.SetInt("BaliIndonesiaCount", num26);
      commonLikeDislike();
      ymax = 0;
      for (int num27 = 0; num27 < PlayerPrefs.GetInt("BaliIndonesiaTotalCount"); num27++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num27) == 0)
        {
          CommentPopUpactiveTabs[num27].SetActive(false);
          CommentPopUpactiveTabs[num27].SetActive(true);
          CommentPopUpactiveTabs[num27].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num27].SetActive(false);
        }
      }
      return;
    }
    // Index 14 is reached after indexes 0 to 13 are unset or exhausted.
    if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
    {
      int count = PlayerPrefs.GetInt("ChristianiaDenmarkCount") - 1;
      PlayerPrefs.SetInt("ChristianiaDenmarkCount", count);
      commonLikeDislike();
      ymax = 0;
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
    // Index 15 is reached after indexes 0 to 14 are unset or exhausted.
    if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
    {
      int num28 = PlayerPrefs.GetInt("TarijaBoliviaCount") - 1;
      PlayerPrefs.SetInt("TarijaBoliviaCount", num28);
      commonLikeDislike();
      ymax = 0;
      for (int num29 = 0; num29 < PlayerPrefs.GetInt("TarijaBoliviaTotalCount"); num29++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num29) == 0)
        {
          CommentPopUpactiveTabs[num29].SetActive(false);
          CommentPopUpactiveTabs[num29].SetActive(true);
          CommentPopUpactiveTabs[num29].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num29].SetActive(false);
        }
      }
      return;
    }
    // Index 16 is reached after indexes 0 to 15 are unset or exhausted.
    if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
    {
      int num30 = PlayerPrefs.GetInt("HelsinkiFinlandCount") - 1;
      PlayerPrefs.SetInt("HelsinkiFinlandCount", num30);
      commonLikeDislike();
      ymax = 0;
      for (int num31 = 0; num31 < PlayerPrefs.GetInt("HelsinkiFinlandTotalCount"); num31++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num31) == 0)
        {
          CommentPopUpactiveTabs[num31].SetActive(false);
          CommentPopUpactiveTabs[num31].SetActive(true);
          CommentPopUpactiveTabs[num31].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num31].SetActive(false);
        }
      }
      return;
    }
    // Index 17 is reached after indexes 0 to 16 are unset or exhausted.
    if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
    {
      int num32 = PlayerPrefs.GetInt("DhakaBangladeshCount") - 1;
      PlayerPrefs.SetInt("DhakaBangladeshCount", num32);
      commonLikeDislike();
      ymax = 0;
      for (int num33 = 0; num33 < PlayerPrefs.GetInt("DhakaBangladeshTotalCount"); num33++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num33) == 0)
        {
          CommentPopUpactiveTabs[num33].SetActive(false);
          CommentPopUpactiveTabs[num33].SetActive(true);
          CommentPopUpactiveTabs[num33].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num33].SetActive(false);
        }
      }
      return;
    }
    // Index 18 is reached after indexes 0 to 17 are unset or exhausted.
    if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
    {
      int num34 = PlayerPrefs.GetInt("RomeItalyCount") - 1;
      PlayerPrefs.SetInt("RomeItalyCount", num34);
      commonLikeDislike();
      ymax = 0;
      for (int num35 = 0; num35 < PlayerPrefs.GetInt("RomeItalyTotalCount"); num35++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num35) == 0)
        {
          CommentPopUpactiveTabs[num35].SetActive(false);
          CommentPopUpactiveTabs[num35].SetActive(true);
          CommentPopUpactiveTabs[num35].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num35].SetActive(false);
        }
      }
      return;
    }
    // Index 19 is reached after indexes 0 to 18 are unset or exhausted.
    if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
    {
      int num38 = PlayerPrefs.GetInt("TijuanaMexicoCount") - 1;
      PlayerPrefs.SetInt("TijuanaMexicoCount", num38);
      commonLikeDislike();
      ymax = 0;
      for (int num39 = 0; num39 < PlayerPrefs.GetInt("TijuanaMexicoTotalCount"); num39++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num39) == 0)
        {
          CommentPopUpactiveTabs[num39].SetActive(false);
          CommentPopUpactiveTabs[num39].SetActive(true);
          CommentPopUpactiveTabs[num39].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num39].SetActive(false);
        }
      }
      return;
    }
    // Index 20 is reached after indexes 0 to 19 are unset or exhausted.
    if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
    {
      int num40 = PlayerPrefs.GetInt("KathmanduNepalCount") - 1;
      PlayerPrefs.SetInt("KathmanduNepalCount", num40);
      commonLikeDislike();
      ymax = 0;
      for (int num41 = 0; num41 < PlayerPrefs.GetInt("KathmanduNepalTotalCount"); num41++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num41) == 0)
        {
          CommentPopUpactiveTabs[num41].SetActive(false);
          CommentPopUpactiveTabs[num41].SetActive(true);
          CommentPopUpactiveTabs[num41].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num41].SetActive(false);
        }
      }
      return;
    }
    // Index 21 is reached after indexes 0 to 20 are unset or exhausted.
    if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
    {
      int num44 = PlayerPrefs.GetInt("KarachiPakistanCount") - 1;
      PlayerPrefs.SetInt("KarachiPakistanCount", num44);
      commonLikeDislike();
      ymax = 0;
      for (int num45 = 0; num45 < PlayerPrefs.GetInt("KarachiPakistanTotalCount"); num45++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num45) == 0)
        {
          CommentPopUpactiveTabs[num45].SetActive(false);
          CommentPopUpactiveTabs[num45].SetActive(true);
          CommentPopUpactiveTabs[num45].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num45].SetActive(false);
        }
      }
      return;
    }
    // Index 22 is reached after indexes 0 to 21 are unset or exhausted.
    if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
    {
      int num46 = PlayerPrefs.GetInt("GranadaSpainCount") - 1;
      PlayerPrefs.SetInt("GranadaSpainCount", num46);
      commonLikeDislike();
      ymax = 0;
      for (int num47 = 0; num47 < PlayerPrefs.GetInt("GranadaSpainTotalCount"); num47++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num47) == 0)
        {
          CommentPopUpactiveTabs[num47].SetActive(false);
          CommentPopUpactiveTabs[num47].SetActive(true);
          CommentPopUpactiveTabs[num47].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num47].SetActive(false);
        }
      }
      return;
    }
    // Index 23 is reached after indexes 0 to 22 are unset or exhausted.
    if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
    {
      int num50 = PlayerPrefs.GetInt("PhuketThailandCount") - 1;
      PlayerPrefs.SetInt("PhuketThailandCount", num50);
      commonLikeDislike();
      ymax = 0;
      for (int num51 = 0; num51 < PlayerPrefs.GetInt("PhuketThailandTotalCount"); num51++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num51) == 0)
        {
          CommentPopUpactiveTabs[num51].SetActive(false);
          CommentPopUpactiveTabs[num51].SetActive(true);
          CommentPopUpactiveTabs[num51].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num51].SetActive(false);
        }
      }
      return;
    }
    // Index 24 is reached after indexes 0 to 23 are unset or exhausted.
    if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
    {
      int num52 = PlayerPrefs.GetInt("CairoEgyptCount") - 1;
      PlayerPrefs.SetInt("CairoEgyptCount", num52);
      commonLikeDislike();
      ymax = 0;
      for (int num53 = 0; num53 < PlayerPrefs.GetInt("CairoEgyptTotalCount"); num53++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num53) == 0)
        {
          CommentPopUpactiveTabs[num53].SetActive(false);
          CommentPopUpactiveTabs[num53].SetActive(true);
          CommentPopUpactiveTabs[num53].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num53].SetActive(false);
        }
      }
      return;
    }
    // Index 25 is reached after indexes 0 to 24 are unset or exhausted.
    if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
    {
      int num54 = PlayerPrefs.GetInt("CavitePhillipinesCount") - 1;
      PlayerPrefs.SetInt("CavitePhillipinesCount", num54);
      commonLikeDislike();
      ymax = 0;
      for (int num55 = 0; num55 < PlayerPrefs.GetInt("CavitePhillipinesTotalCount"); num55++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num55) == 0)
        {
          CommentPopUpactiveTabs[num55].SetActive(false);
          CommentPopUpactiveTabs[num55].SetActive(true);
          CommentPopUpactiveTabs[num55].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num55].SetActive(false);
        }
      }
      return;
    }
    // Index 26 is reached after indexes 0 to 25 are unset or exhausted.
    if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
    {
      int num56 = PlayerPrefs.GetInt("CaracasVenezuelaCount") - 1;
      PlayerPrefs.SetInt("CaracasVenezuelaCount", num56);
      commonLikeDislike();
      ymax = 0;
      for (int num57 = 0; num57 < PlayerPrefs.GetInt("CaracasVenezuelaTotalCount"); num57++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num57) == 0)
        {
          CommentPopUpactiveTabs[num57].SetActive(false);
          CommentPopUpactiveTabs[num57].SetActive(true);
          CommentPopUpactiveTabs[num57].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num57].SetActive(false);
        }
      }
      return;
    }
    // Index 27 is reached after indexes 0 to 26 are unset or exhausted. The local names here are
    // scoped to this block, so reusing num4 and num5 does not clash with the earlier blocks.
    if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
    {
      int num4 = PlayerPrefs.GetInt("TunisTunisiaCount") - 1;
      PlayerPrefs.SetInt("TunisTunisiaCount", num4);
      commonLikeDislike();
      ymax = 0;
      for (int num5 = 0; num5 < PlayerPrefs.GetInt("TunisTunisiaTotalCount"); num5++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num5) == 0)
        {
          CommentPopUpactiveTabs[num5].SetActive(false);
          CommentPopUpactiveTabs[num5].SetActive(true);
          CommentPopUpactiveTabs[num5].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num5].SetActive(false);
        }
      }
      return;
    }
    // Index 28 is reached after indexes 0 to 27 are unset or exhausted.
    if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
    {
      int num58 = PlayerPrefs.GetInt("MogadishuSomaliaCount") - 1;
      PlayerPrefs.SetInt("MogadishuSomaliaCount", num58);
      commonLikeDislike();
      ymax = 0;
      for (int num59 = 0; num59 < PlayerPrefs.GetInt("MogadishuSomaliaTotalCount"); num59++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num59) == 0)
        {
          CommentPopUpactiveTabs[num59].SetActive(false);
          CommentPopUpactiveTabs[num59].SetActive(true);
          CommentPopUpactiveTabs[num59].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num59].SetActive(false);
        }
      }
      return;
    }
    // Index 29 is reached after indexes 0 to 28 are unset or exhausted.
    if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
    {
      int num60 = PlayerPrefs.GetInt("TegucigalpaHondurasCount") - 1;
      PlayerPrefs.SetInt("TegucigalpaHondurasCount", num60);
      commonLikeDislike();
      ymax = 0;
      for (int num61 = 0; num61 < PlayerPrefs.GetInt("TegucigalpaHondurasTotalCount"); num61++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num61) == 0)
        {
          CommentPopUpactiveTabs[num61].SetActive(false);
          CommentPopUpactiveTabs[num61].SetActive(true);
          CommentPopUpactiveTabs[num61].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num61].SetActive(false);
        }
      }
      return;
    }
    // Index 30 is reached after indexes 0 to 29 are unset or exhausted.
    if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
    {
      int num62 = PlayerPrefs.GetInt("BeijingChinaCount") - 1;
      PlayerPrefs.SetInt("BeijingChinaCount", num62);
      commonLikeDislike();
      ymax = 0;
      for (int num63 = 0; num63 < PlayerPrefs.GetInt("BeijingChinaTotalCount"); num63++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num63) == 0)
        {
          CommentPopUpactiveTabs[num63].SetActive(false);
          CommentPopUpactiveTabs[num63].SetActive(true);
          CommentPopUpactiveTabs[num63].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num63].SetActive(false);
        }
      }
      return;
    }
    // Index 31 is reached after indexes 0 to 30 are unset or exhausted.
    if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
    {
      int num64 = PlayerPrefs.GetInt("ManarguaNicaraguaCount") - 1;
      PlayerPrefs.SetInt("ManarguaNicaraguaCount", num64);
      commonLikeDislike();
      ymax = 0;
      for (int num65 = 0; num65 < PlayerPrefs.GetInt("ManarguaNicaraguaTotalCount"); num65++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num65) == 0)
        {
          CommentPopUpactiveTabs[num65].SetActive(false);
          CommentPopUpactiveTabs[num65].SetActive(true);
          CommentPopUpactiveTabs[num65].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num65].SetActive(false);
        }
      }
      return;
    }
    // Index 32 is reached after indexes 0 to 31 are unset or exhausted.
    if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
    {
      int num66 = PlayerPrefs.GetInt("MumbaiIndiaCount") - 1;
      PlayerPrefs.SetInt("MumbaiIndiaCount", num66);
      commonLikeDislike();
      ymax = 0;
      for (int num67 = 0; num67 < PlayerPrefs.GetInt("MumbaiIndiaTotalCount"); num67++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num67) == 0)
        {
          CommentPopUpactiveTabs[num67].SetActive(false);
          CommentPopUpactiveTabs[num67].SetActive(true);
          CommentPopUpactiveTabs[num67].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num67].SetActive(false);
        }
      }
      return;
    }
    // Index 33 is reached after indexes 0 to 32 are unset or exhausted.
    if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
    {
      int num68 = PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") - 1;
      PlayerPrefs.SetInt("SanSalvadorElSalvadorCount", num68);
      commonLikeDislike();
      ymax = 0;
      for (int num69 = 0; num69 < PlayerPrefs.GetInt("SanSalvadorElSalvadorTotalCount"); num69++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num69) == 0)
        {
          CommentPopUpactiveTabs[num69].SetActive(false);
          CommentPopUpactiveTabs[num69].SetActive(true);
          CommentPopUpactiveTabs[num69].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num69].SetActive(false);
        }
      }
      return;
    }
    // Index 34 is reached after indexes 0 to 33 are unset or exhausted.
    if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
    {
      int num70 = PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") - 1;
      PlayerPrefs.SetInt("GuatemalaCityGuatemalaCount", num70);
      commonLikeDislike();
      ymax = 0;
      for (int num71 = 0; num71 < PlayerPrefs.GetInt("GuatemalaCityGuatemalaTotalCount"); num71++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num71) == 0)
        {
          CommentPopUpactiveTabs[num71].SetActive(false);
          CommentPopUpactiveTabs[num71].SetActive(true);
          CommentPopUpactiveTabs[num71].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num71].SetActive(false);
        }
      }
      return;
    }
    // Index 35 is reached after indexes 0 to 34 are unset or exhausted.
    if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
    {
      int num72 = PlayerPrefs.GetInt("ColoradoUSACount") - 1;
      PlayerPrefs.SetInt("ColoradoUSACount", num72);
      commonLikeDislike();
      ymax = 0;
      for (int num73 = 0; num73 < PlayerPrefs.GetInt("ColoradoUSATotalCount"); num73++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num73) == 0)
        {
          CommentPopUpactiveTabs[num73].SetActive(false);
          CommentPopUpactiveTabs[num73].SetActive(true);
          CommentPopUpactiveTabs[num73].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num73].SetActive(false);
        }
      }
      return;
    }
    // Index 36 is reached after indexes 0 to 35 are unset or exhausted.
    if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
    {
      int num74 = PlayerPrefs.GetInt("PanamaCityPanamaCount") - 1;
      PlayerPrefs.SetInt("PanamaCityPanamaCount", num74);
      commonLikeDislike();
      ymax = 0;
      for (int num75 = 0; num75 < PlayerPrefs.GetInt("PanamaCityPanamaTotalCount"); num75++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num75) == 0)
        {
          CommentPopUpactiveTabs[num75].SetActive(false);
          CommentPopUpactiveTabs[num75].SetActive(true);
          CommentPopUpactiveTabs[num75].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num75].SetActive(false);
        }
      }
      return;
    }
    // Index 37 is reached after indexes 0 to 36 are unset or exhausted.
    if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
    {
      int num76 = PlayerPrefs.GetInt("LilongweMalawiCount") - 1;
      PlayerPrefs.SetInt("LilongweMalawiCount", num76);
      commonLikeDislike();
      ymax = 0;
      for (int num77 = 0; num77 < PlayerPrefs.GetInt("LilongweMalawiTotalCount"); num77++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num77) == 0)
        {
          CommentPopUpactiveTabs[num77].SetActive(false);
          CommentPopUpactiveTabs[num77].SetActive(true);
          CommentPopUpactiveTabs[num77].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num77].SetActive(false);
        }
      }
      return;
    }
    // This is the last index checked, so commentsBool must hold at least 39 entries for a call
    // that gets this far. No return follows because nothing comes after this block, and reaching
    // the end is the same as returning.
    if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
    {
      int num78 = PlayerPrefs.GetInt("BogotaColombiaCount") - 1;
      PlayerPrefs.SetInt("BogotaColombiaCount", num78);
      commonLikeDislike();
      ymax = 0;
      for (int num79 = 0; num79 < PlayerPrefs.GetInt("BogotaColombiaTotalCount"); num79++)
      {
        if (PlayerPrefs.GetInt("commentClicked" + num79) == 0)
        {
          CommentPopUpactiveTabs[num79].SetActive(false);
          CommentPopUpactiveTabs[num79].SetActive(true);
          CommentPopUpactiveTabs[num79].transform.localPosition = new UnityEngine.Vector3(0f, -140 * ymax, 0f);
          ymax++;
        }
        else
        {
          CommentPopUpactiveTabs[num79].SetActive(false);
        }
      }
    }
  }
  }
