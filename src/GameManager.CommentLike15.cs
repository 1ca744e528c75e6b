/*
 * Clears saved comment slot 15 for one location and marks that slot as clicked, keeping all state
 * in PlayerPrefs under string keys. The method walks the shared commentsBool flags from index 0 to
 * 38, and each index is paired with one location key prefix. It acts on the first index whose flag
 * is true and whose stored count under the prefix plus "Count" is above zero. Each key is the
 * prefix plus a fixed suffix ending in 15, so these literal spellings must match the keys written
 * wherever these entries are saved. Each matching branch runs commonLikeDislike, blanks the slot,
 * then runs commonCommentlike, in that order.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The tests form one else-if chain, so at most one location is touched per click even if
    /// several flags are true, and the lowest true index with a positive count wins. A true flag
    /// whose count is zero or negative does not stop the search; control falls through to the next
    /// index. When no index qualifies, the method returns without writing anything, and
    /// commentClicked15 keeps whatever it held before. If the earlier flags are all false,
    /// commentsBool needs at least 39 entries, or reading past its end throws.
    /// </summary>
    public void commentLike15Click()
    {
        // The && short-circuits, so MoscowRussiaCount is read only when commentsBool[0] is true.
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a location with no saved
        // count is skipped just like one with count 0. Example: commentsBool[0] is true with
        // MoscowRussiaCount 0, commentsBool[1] is false, and commentsBool[2] is true with
        // LondonUnitedKingdomCount 3. Moscow and San Jose are skipped, and London's slot 15 is
        // cleared.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0){
            // Every branch writes this same key with the same value, so it records that slot 15
            // was clicked but not which location the click belonged to.
            PlayerPrefs.SetInt("commentClicked15", 1);
            // commonLikeDislike is called while this location's slot 15 name, description and star
            // keys still hold their stored values. Moving it below the three writes would change
            // what those keys contain while it runs.
            commonLikeDislike();
            // The name and description are set to empty strings rather than deleted, so the keys
            // stay present and PlayerPrefs.HasKey on them still reports true after the wipe.
            PlayerPrefs.SetString("MoscowRussiaSaveName15", "");
            PlayerPrefs.SetString("MoscowRussiaSaveDesp15", "");
            // The star value is reset to 0, the same value GetInt returns for a missing key, so a
            // later read of it cannot tell a wiped slot from one never filled. MoscowRussiaCount
            // itself is left unchanged by this branch.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue15", 0);
            // commonCommentlike runs last, after this location's slot 15 keys are blanked, so any
            // read of those keys from it sees the empty strings and the zero star value.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName15", "");
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp15", "");
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName15", "");
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp15", "");
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName15", "");
            PlayerPrefs.SetString("HavanaCubaSaveDesp15", "");
            PlayerPrefs.SetInt("HavanaCubaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName15", "");
            PlayerPrefs.SetString("AthensGreeceSaveDesp15", "");
            PlayerPrefs.SetInt("AthensGreeceCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName15", "");
            PlayerPrefs.SetString("TokyoJapanSaveDesp15", "");
            PlayerPrefs.SetInt("TokyoJapanCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName15", "");
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp15", "");
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName15", "");
            PlayerPrefs.SetString("VancouverCanadaSaveDesp15", "");
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName15", "");
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp15", "");
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName15", "");
            PlayerPrefs.SetString("DublinIrelandSaveDesp15", "");
            PlayerPrefs.SetInt("DublinIrelandCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName15", "");
            PlayerPrefs.SetString("BronxNewYorkSaveDesp15", "");
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName15", "");
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp15", "");
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName15", "");
            PlayerPrefs.SetString("BerlinGermanySaveDesp15", "");
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName15", "");
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp15", "");
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName15", "");
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp15", "");
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName15", "");
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp15", "");
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName15", "");
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp15", "");
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName15", "");
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp15", "");
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName15", "");
            PlayerPrefs.SetString("RomeItalySaveDesp15", "");
            PlayerPrefs.SetInt("RomeItalyCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName15", "");
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp15", "");
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName15", "");
            PlayerPrefs.SetString("KathmanduNepalSaveDesp15", "");
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName15", "");
            PlayerPrefs.SetString("KarachiPakistanSaveDesp15", "");
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName15", "");
            PlayerPrefs.SetString("GranadaSpainSaveDesp15", "");
            PlayerPrefs.SetInt("GranadaSpainCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName15", "");
            PlayerPrefs.SetString("PhuketThailandSaveDesp15", "");
            PlayerPrefs.SetInt("PhuketThailandCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName15", "");
            PlayerPrefs.SetString("CairoEgyptSaveDesp15", "");
            PlayerPrefs.SetInt("CairoEgyptCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName15", "");
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp15", "");
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName15", "");
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp15", "");
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName15", "");
            PlayerPrefs.SetString("TunisTunisiaSaveDesp15", "");
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName15", "");
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp15", "");
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] == true && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName15", "");
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp15", "");
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] == true && PlayerPrefs.GetInt("BeijingChinaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName15", "");
            PlayerPrefs.SetString("BeijingChinaSaveDesp15", "");
            PlayerPrefs.SetInt("BeijingChinaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] == true && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName15", "");
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp15", "");
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] == true && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName15", "");
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp15", "");
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] == true && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName15", "");
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp15", "");
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] == true && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName15", "");
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp15", "");
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] == true && PlayerPrefs.GetInt("ColoradoUSACount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName15", "");
            PlayerPrefs.SetString("ColoradoUSASaveDesp15", "");
            PlayerPrefs.SetInt("ColoradoUSACountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] == true && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName15", "");
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp15", "");
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] == true && PlayerPrefs.GetInt("LilongweMalawiCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName15", "");
            PlayerPrefs.SetString("LilongweMalawiSaveDesp15", "");
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue15", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] == true && PlayerPrefs.GetInt("BogotaColombiaCount") > 0){
            PlayerPrefs.SetInt("commentClicked15", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName15", "");
            PlayerPrefs.SetString("BogotaColombiaSaveDesp15", "");
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue15", 0);
            commonCommentlike();
        }
    }
}
