/*
 * Handles a click on the fifth comment slot's like control by finding the active location and
 * wiping that location's saved fifth-slot entry. The handler walks a fixed chain of 39 locations,
 * indexes 0 to 38 of commentsBool, and acts only for the first whose flag is true and whose stored
 * count is above zero. For that location it records the click in PlayerPrefs, calls
 * commonLikeDislike, blanks the slot's name and description strings, zeroes its star value and
 * then calls commonCommentlike. State is shared only through the commentsBool field and
 * PlayerPrefs keys built as location prefix plus a suffix ending in 5.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Numerics;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour
{
 /// <summary>
 /// Runs at most one branch per call because the tests form an else-if chain, so the lowest
 /// matching index wins. A branch needs two conditions together: commentsBool[k] is true, and the
 /// PlayerPrefs count for that location is positive. PlayerPrefs.GetInt returns 0 for a key that
 /// was never written, so a location with no saved count never matches. Example: with
 /// commentsBool[0] false, commentsBool[1] true and SanJoseCostaRicaCount equal to 3, only the
 /// SanJoseCostaRica keys are touched. If no pair matches, the method writes nothing and calls
 /// neither helper.
 /// </summary>
 public void commentLike5Click()
    {
        // The count check is what lets the chain fall through. If commentsBool[0] is true but
        // MoscowRussiaCount is 0, this branch is skipped and commentsBool[1] is tested next.
        // Because && short-circuits and else-if stops at the first hit, commentsBool is indexed
        // only up to the matching entry, or through all 39 entries when nothing matches.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The click flag is stored before either helper runs, so any PlayerPrefs read of
            // commentClicked5 inside commonLikeDislike or commonCommentlike already sees 1.
            PlayerPrefs.SetInt("commentClicked5", 1);
            // Called before the slot keys below are cleared, so anything it reads from this
            // location's fifth-slot keys still holds the old name, description and star value.
            commonLikeDislike();
            // Clearing sets the stored value to an empty string rather than deleting the key, so
            // later GetString calls return "" whether or not a default is supplied.
            PlayerPrefs.SetString("MoscowRussiaSaveName5", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp5", string.Empty);
            // A star value of 0 is the reset state for the slot. Example: a slot that held 4 stars
            // reads back 0 after this call.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue5", 0);
            // Runs after the clearing, so if it reads the fifth-slot keys it sees the empty name
            // and description and the zero star value.
            commonCommentlike();
        }

        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Index 1 follows the same five steps as index 0. The only difference is the key
            // prefix, here SanJoseCostaRica.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName5", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Only the location prefix changes from branch to branch. The suffixes SaveName5,
            // SaveDesp5 and CountStarValue5 stay fixed, which ties every write in this method to
            // the fifth slot.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName5", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // The commentClicked5 key is shared by all locations rather than given a location
            // prefix, so after any match it reads 1 no matter which location was active.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName5", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Index 4 is reached only when indexes 0 to 3 each failed, on a false flag or on a
            // count of 0 or below.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName5", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue5", 0);
           commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // Example: with only commentsBool[5] true and TokyoJapanCount at 2, this branch writes
            // TokyoJapanSaveName5 and TokyoJapanSaveDesp5 as "" and TokyoJapanCountStarValue5 as
            // 0.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName5", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // A negative count fails the > 0 test just as zero does, so a location only qualifies
            // while its count is at least 1.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName5", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp5", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // The method never reads or changes the location count itself. It is only tested, so
            // the same location can match again on the next click.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName5", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Writes go through PlayerPrefs, which keeps changes in memory until PlayerPrefs.Save
            // runs or the application quits normally.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName5", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            // The order of steps is the same in every branch: flag, commonLikeDislike, clear name,
            // clear description, zero stars, commonCommentlike.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName5", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // If two flags are true at once, the lower index takes priority whenever its count is
            // positive. Example: with commentsBool[3] and commentsBool[10] both true and
            // HavanaCubaCount at 1, the BronxNewYork keys are left unchanged.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName5", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName5", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // Index 12 uses the BerlinGermany prefix. Any new location needs its own prefix here
            // plus its commentsBool index.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName5", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp5", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName5", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue5", 0);
           commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // Index 14 uses the ChristianiaDenmark prefix, with the same five writes and calls as
            // every other branch.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName5", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[15]&& PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName5", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            // The count key is built as prefix plus "Count", and the star key as prefix plus
            // "CountStarValue5".
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName5", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName5", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Index 18 uses the RomeItaly prefix. Its keys must match the strings used wherever
            // this slot is written or displayed.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName5", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp5", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName5", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            // Index 20 uses the KathmanduNepal prefix. The test and the three writes must all use
            // the same spelling of the prefix.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName5", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName5", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue5", 0);
           commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            // Index 22 uses the GranadaSpain prefix, with the same handling as the branches above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName5", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName5", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue5", 0);
           commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            // Index 24 uses the CairoEgypt prefix, with the same handling as the branches above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName5", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue5", 0);
           commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName5", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            // Index 26 uses the CaracasVenezuela prefix, with the same handling as the branches
            // above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName5", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName5", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // Index 28 uses the MogadishuSomalia prefix, with the same handling as the branches
            // above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName5", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue5", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName5", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            // Index 30 uses the BeijingChina prefix, with the same handling as the branches above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName5", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue5", 0);
           commonCommentlike();
        }

        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName5", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue5", 0);
          commonCommentlike();
        }

        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            // Index 32 uses the MumbaiIndia prefix, with the same handling as the branches above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName5", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName5", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue5", 0);
        commonCommentlike();
        }

        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            // Index 34 uses the GuatemalaCityGuatemala prefix, with the same handling as the
            // branches above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName5", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue5", 0);
             commonCommentlike();
        }

        else if (commentsBool[35]&& PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName5", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp5", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            // Index 36 uses the PanamaCityPanama prefix, with the same handling as the branches
            // above.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName5", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName5", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue5", 0);
            commonCommentlike();
        }

        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38 is the last test in the chain. If BogotaColombia also fails, the click has
            // no effect and no PlayerPrefs key is written.
            PlayerPrefs.SetInt("commentClicked5", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName5", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp5", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue5", 0);
            commonCommentlike();
        }
    }
}
