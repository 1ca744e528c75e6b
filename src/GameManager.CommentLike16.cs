/*
 * Handles a click on the like control of comment slot 16: it finds which location is selected and
 * wipes that location's stored slot-16 comment. The method walks a fixed chain of 39 tests,
 * pairing each index of commentsBool with one location's Count key. It acts on the first pair
 * whose flag is true and whose count is above zero. State is shared through the commentsBool array
 * and through PlayerPrefs keys built from a location prefix, a suffix and the number 16. A
 * matching branch sets a click flag, runs commonLikeDislike, clears three slot-16 keys, then runs
 * commonCommentlike.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Does nothing when no index from 0 to 38 has both a true flag and a positive count. Because
    /// the chain is else-if, only one branch of clearing runs per call even if several flags are
    /// true, and the lowest index wins. For example, with flags 3 and 7 both true and both counts
    /// positive, only the HavanaCuba keys are cleared. commentsBool must hold at least 39 entries,
    /// because the last test reads index 38 whenever no earlier branch matched.
    /// </summary>
    public void commentLike16Click()
    {
        // The flag is tested first and && short-circuits, so the PlayerPrefs count is read only
        // for a location whose flag is true. A missing Count key reads as 0 through GetInt's
        // default, which skips the branch just like an empty count.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // Sets the slot-16 click flag to 1 before either helper runs, so any read of this key
            // inside those helpers already sees the click. Every branch writes this same key, so
            // it records which slot was clicked, not which location.
            PlayerPrefs.SetInt("commentClicked16", 1);
            // Every branch calls this helper with no arguments, so what it does cannot depend on
            // the chosen location except through shared state such as commentsBool or the flag
            // just written.
            commonLikeDislike();
            // The saved name is overwritten with an empty string rather than deleted, so later
            // GetString calls on this key return "" and HasKey stays true.
            PlayerPrefs.SetString("MoscowRussiaSaveName16", "");
            // The description key follows the same prefix plus SaveDesp16 pattern and is cleared
            // together with the name, so both text fields of slot 16 end up empty.
            PlayerPrefs.SetString("MoscowRussiaSaveDesp16", "");
            // The star value is reset to 0. The Count key tested above is read but not changed
            // here, so this location still passes the count check on a later click.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue16", 0);
            // Runs last, after all three slot-16 keys are blank, so any read of those keys inside
            // it sees the cleared values rather than the old comment.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Worked case: with commentsBool[0] false, commentsBool[1] true and
            // SanJoseCostaRicaCount at 2, the first test fails on the flag and this branch is
            // taken. Because of short-circuiting, MoscowRussiaCount is never read.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName16", "");
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp16", "");
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            // Key names are plain concatenations: the prefix LondonUnitedKingdom plus SaveName16
            // gives LondonUnitedKingdomSaveName16. PlayerPrefs keys are exact, case-sensitive
            // strings, so each prefix must match the spelling used wherever these keys are
            // written.
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName16", "");
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp16", "");
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName16", "");
            PlayerPrefs.SetString("HavanaCubaSaveDesp16", "");
            PlayerPrefs.SetInt("HavanaCubaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName16", "");
            PlayerPrefs.SetString("AthensGreeceSaveDesp16", "");
            PlayerPrefs.SetInt("AthensGreeceCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            // If commentsBool[5] is true but TokyoJapanCount is 0, control falls through to index
            // 6 and beyond. A selected location with a zero count therefore does not block later
            // locations whose flags and counts pass.
            PlayerPrefs.SetString("TokyoJapanSaveName16", "");
            PlayerPrefs.SetString("TokyoJapanSaveDesp16", "");
            PlayerPrefs.SetInt("TokyoJapanCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName16", "");
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp16", "");
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName16", "");
            PlayerPrefs.SetString("VancouverCanadaSaveDesp16", "");
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName16", "");
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp16", "");
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0) 
        {
            // Branch order is index order, 0 through 38, and that order alone decides precedence.
            // A new location needs its own else-if with its own index, and commentsBool must be
            // large enough to hold that index.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName16", "");
            PlayerPrefs.SetString("DublinIrelandSaveDesp16", "");
            PlayerPrefs.SetInt("DublinIrelandCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName16", "");
            PlayerPrefs.SetString("BronxNewYorkSaveDesp16", "");
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName16", "");
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp16", "");
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName16", "");
            PlayerPrefs.SetString("BerlinGermanySaveDesp16", "");
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0) 
        {
            // SetInt and SetString update Unity's in-memory preference store. This method itself
            // does not call PlayerPrefs.Save, so the cleared values reach storage when Unity next
            // writes its preferences, for example on a normal application quit.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName16", "");
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp16", "");
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName16", "");
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp16", "");
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName16", "");
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp16", "");
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName16", "");
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp16", "");
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName16", "");
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp16", "");
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0) 
        {
            // A count of 1 is enough to pass, because the test is strictly greater than zero. A
            // negative stored count fails the same way 0 does.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName16", "");
            PlayerPrefs.SetString("RomeItalySaveDesp16", "");
            PlayerPrefs.SetInt("RomeItalyCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName16", "");
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp16", "");
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName16", "");
            PlayerPrefs.SetString("KathmanduNepalSaveDesp16", "");
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            // Each branch clears only the keys ending in 16 for its prefix. Comment slots stored
            // under KarachiPakistan with other numbers are not touched by this method.
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName16", "");
            PlayerPrefs.SetString("KarachiPakistanSaveDesp16", "");
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName16", "");
            PlayerPrefs.SetString("GranadaSpainSaveDesp16", "");
            PlayerPrefs.SetInt("GranadaSpainCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName16", "");
            PlayerPrefs.SetString("PhuketThailandSaveDesp16", "");
            PlayerPrefs.SetInt("PhuketThailandCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName16", "");
            PlayerPrefs.SetString("CairoEgyptSaveDesp16", "");
            PlayerPrefs.SetInt("CairoEgyptCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            // Keys use the prefix exactly as written here, CavitePhillipines, which is also the
            // prefix of the Count key tested for index 25. All four keys for this location
            // therefore share one spelling.
            PlayerPrefs.SetString("CavitePhillipinesSaveName16", "");
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp16", "");
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName16", "");
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp16", "");
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName16", "");
            PlayerPrefs.SetString("TunisTunisiaSaveDesp16", "");
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName16", "");
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp16", "");
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName16", "");
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp16", "");
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName16", "");
            PlayerPrefs.SetString("BeijingChinaSaveDesp16", "");
            PlayerPrefs.SetInt("BeijingChinaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName16", "");
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp16", "");
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName16", "");
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp16", "");
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName16", "");
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp16", "");
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName16", "");
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp16", "");
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0) 
        {
            // This branch is reached only after indices 0 to 34 have each failed, either on the
            // flag or on the count. That costs up to 35 flag reads plus one PlayerPrefs read for
            // each true flag met on the way.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName16", "");
            PlayerPrefs.SetString("ColoradoUSASaveDesp16", "");
            PlayerPrefs.SetInt("ColoradoUSACountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName16", "");
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp16", "");
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0) 
        {
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName16", "");
            PlayerPrefs.SetString("LilongweMalawiSaveDesp16", "");
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue16", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0) 
        {
            // Index 38 is the last test. If it also fails, the method ends without setting the
            // click flag or calling either helper, so a click with no matching location leaves
            // every key unchanged.
            PlayerPrefs.SetInt("commentClicked16", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName16", "");
            PlayerPrefs.SetString("BogotaColombiaSaveDesp16", "");
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue16", 0);
            // Every branch ends on this helper, so after any matching click the last step is
            // commonCommentlike, which runs after the clears for that location.
            commonCommentlike();
        }
    }
}
