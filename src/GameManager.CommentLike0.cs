/*
 * Handles a like click on comment slot 0 by finding which of 39 city entries is active and
 * clearing the slot-0 data saved for that city in PlayerPrefs. The if-else chain tests
 * commentsBool from index 0 to 38 in order. It acts only on the first index whose flag is true and
 * whose matching "<prefix>Count" preference is above zero. Each branch runs the same four steps:
 * it sets the unprefixed commentClicked0 flag, calls commonLikeDislike, blanks the prefix's
 * SaveName0, SaveDesp0 and CountStarValue0 keys, then calls commonCommentlike.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The handler returns nothing, and nothing happens when no branch matches. That covers every
    /// flag being false, or every city with a true flag having a count of zero or less. A count key
    /// that was never set also fails the test, because PlayerPrefs.GetInt returns 0 for a missing
    /// key.
    /// </summary>
    public void commentLike0Click()
    {
        // Because && short-circuits, the count preference is read only when the flag is true. A
        // true flag with MoscowRussiaCount at 0 does not end the chain: control moves on to index
        // 1, so a later true flag can still match. commentsBool needs an element at every index
        // the chain reaches, or the lookup throws IndexOutOfRangeException.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // This key has no city prefix, so every branch writes the same commentClicked0 entry.
            // It is written before commonLikeDislike runs, so it already reads as 1 when that
            // helper and the later steps execute.
            PlayerPrefs.SetInt("commentClicked0", 1);
            // This call comes before the three slot-0 keys are blanked below, so at this point
            // they still hold whatever was saved for this city.
            commonLikeDislike();
            // The key is set to an empty string rather than deleted. PlayerPrefs.HasKey on it
            // therefore stays true after the click.
            PlayerPrefs.SetString("MoscowRussiaSaveName0", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp0", string.Empty);
            // The star value becomes 0, but MoscowRussiaCount itself is never changed in this
            // method. The same count still passes the greater-than-zero test on the next click.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue0", 0);
            // commonCommentlike runs last, when all three slot-0 keys for this prefix already hold
            // their cleared values.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Example: commentsBool[0] is false, commentsBool[1] is true and SanJoseCostaRicaCount
            // is 3. The first test fails on its flag and this branch runs. The three
            // SanJoseCostaRica slot-0 keys are cleared, and the count stays at 3.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName0", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Fall-through example: commentsBool[1] is true with SanJoseCostaRicaCount at 0, and
            // commentsBool[2] is true with LondonUnitedKingdomCount at 1. The click lands here,
            // not in the San Jose branch, because its count test failed.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName0", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // At most one branch runs per click. If commentsBool[3] and commentsBool[5] were both
            // true with positive counts, only this index-3 branch would act, and the TokyoJapan
            // keys would stay as they are.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName0", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Each branch builds its key names from one prefix. The count key is prefix plus
            // Count, and the cleared keys are prefix plus SaveName0, SaveDesp0 and
            // CountStarValue0. An added entry needs the same four names and its own commentsBool
            // index.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName0", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // The only thing that pairs commentsBool index 5 with the TokyoJapan prefix is this
            // branch's place in the chain. Reordering branches changes which keys a given index
            // clears.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName0", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // The trailing 0 in each key selects slot 0. This handler never writes keys ending in
            // any other number.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName0", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp0", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // A negative VancouverCanadaCount is treated the same as zero, since the test is
            // strictly greater than zero.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName0", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Reaching this branch costs nine flag tests, one for each of indexes 0 to 8. Count
            // lookups are added only for the earlier indexes whose flags were true.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName0", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName0", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // PlayerPrefs keys are case-sensitive strings. Changing the spelling or case of a
            // prefix in only some of its four keys would make the count check and the cleared data
            // refer to different entries.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName0", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName0", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // Branch order is also the priority order. BerlinGermany at index 12 wins over every
            // later index whose flag is also true.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName0", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp0", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName0", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName0", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            // The star value is written with SetInt while name and description use SetString. Each
            // key keeps the type the rest of the class reads it with.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName0", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            // None of these writes calls PlayerPrefs.Save. The cleared values stay in Unity's
            // preference store until Unity flushes it, for example on a normal application quit.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName0", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName0", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Reaching index 18 means every flag from 0 to 17 was false, or the count for each
            // true one was not positive.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName0", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp0", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName0", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName0", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            // The commentClicked0 write and the helper calls sit inside each branch rather than
            // before the chain. When no branch matches, neither helper runs and the flag is left
            // as it was.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName0", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName0", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName0", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName0", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // The prefix is used exactly as written in all four keys here. Any data saved under a
            // differently written prefix is not touched.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName0", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName0", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName0", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName0", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName0", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName0", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            // The ManarguaNicaragua count key and its three slot-0 keys share one prefix string.
            // Changing it in one place but not the others splits the check from the data it
            // clears.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName0", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName0", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName0", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName0", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            // ColoradoUSA follows the same order as every other branch: flag, first helper, three
            // clears, second helper. Swapping the clears above commonLikeDislike would hand that
            // helper already-emptied values.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName0", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp0", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName0", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName0", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue0", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38 is the final test and the highest index this method reads from
            // commentsBool. With no match here, the click ends without changing any preference.
            PlayerPrefs.SetInt("commentClicked0", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName0", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp0", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue0", 0);
            // Nothing follows this call, so control returns to the caller right after the last
            // helper for the chosen city.
            commonCommentlike();
        }
    }
}
