/*
 * Clears the ninth saved comment of whichever location is currently selected when its like control
 * is clicked. The method walks an else-if chain over commentsBool indices 0 to 38, each paired
 * with one location's "Count" PlayerPrefs key, and acts on the first index that is true and whose
 * count is above zero. In that branch it sets "commentClicked9" to 1 and runs commonLikeDislike.
 * It then wipes that location's slot-9 name, description and star value, and runs
 * commonCommentlike. The steps share state only through PlayerPrefs and the commentsBool field, so
 * the order of writes and calls matters, and if no branch matches nothing is written or called.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// All 39 branches run the same five steps and differ only in the commentsBool index and the
    /// key prefix, so any change to the sequence has to be repeated in each branch. Otherwise
    /// locations will behave differently. Because the branches form an else-if chain, at most one
    /// of them runs per click.
    /// </summary>
    public void commentLike9Click()
    {
        // Because of the short-circuiting &&, the count key is read only when commentsBool[0] is
        // true. PlayerPrefs.GetInt returns 0 for a key that was never set, so a location with no
        // stored count fails the "> 0" test, as does a zero or negative count, and control moves
        // on to the next index.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // This flag is written before commonLikeDislike runs, so that call and everything
            // after it read 1 from "commentClicked9". The same key and value are used in every
            // branch, so the flag does not record which location was cleared.
            PlayerPrefs.SetInt("commentClicked9", 1);
            // This call runs while the location's slot-9 name, description and star value still
            // hold their old contents, because the clearing writes come after it. Moving it below
            // them would change what it can read from those keys.
            commonLikeDislike();
            // The slot is cleared by writing an empty string rather than deleting the key.
            // PlayerPrefs.HasKey therefore still reports the key afterwards, and GetString returns
            // "" instead of any default passed by a caller.
            PlayerPrefs.SetString("MoscowRussiaSaveName9", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp9", string.Empty);
            // The star value is likewise set to 0 rather than removed. Code reading it with GetInt
            // and no default sees 0 in both cases, but a read with a nonzero default now gets 0.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue9", 0);
            // This runs after the three clearing writes, so it sees the emptied name and
            // description and the zero star value. Nothing here calls PlayerPrefs.Save. The writes
            // stay in memory until preferences are saved, which Unity does on a normal application
            // quit.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Fall-through example: with commentsBool[0] true but MoscowRussiaCount at 0, and
            // commentsBool[1] true with SanJoseCostaRicaCount at 3, the first test fails and this
            // branch runs. It clears SanJoseCostaRicaSaveName9, SanJoseCostaRicaSaveDesp9 and
            // SanJoseCostaRicaCountStarValue9.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName9", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Within one branch, the Count key and the three cleared keys share the same prefix.
            // Supporting another location means adding a branch with a new index and all four keys
            // built from one prefix, each with the "9" suffix kept on the three slot keys.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName9", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName9", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Only keys ending in 9 are touched here. Other numbered slots for the same location,
            // if stored under other suffixes, are left as they were.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName9", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName9", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // When several commentsBool entries are true, the lowest index with a positive count
            // wins. For example, if commentsBool[6] and commentsBool[36] are both true and both
            // counts are positive, only this San Francisco branch runs and Panama City's slot 9
            // keeps its data.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName9", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp9", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName9", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName9", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName9", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName9", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName9", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // The count key is read but never changed here. Clearing slot 9 leaves
            // BerlinGermanyCount at its previous value, and the same holds for every other
            // location's count.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName9", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName9", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName9", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName9", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName9", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName9", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName9", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp9", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            // Each key string must match, character for character, the keys written by the code
            // that saves comments. A prefix that differs in any letter reads as an unset key,
            // giving a count of 0, so its branch is silently skipped.
            PlayerPrefs.SetString("TijuanaMexicoSaveName9", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName9", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName9", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName9", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName9", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName9", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName9", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName9", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName9", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName9", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName9", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName9", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            // The prefix is used exactly as written in both the count test and the three clearing
            // writes. Changing its spelling in one place but not the others would make the branch
            // test one key and clear another.
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName9", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName9", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName9", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName9", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName9", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp9", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            // Reaching this test means every earlier index was false or had a count of zero or
            // less. Each earlier test therefore ran once, at most, before control arrived here.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName9", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName9", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue9", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Evaluating commentsBool[38] requires the array to hold at least 39 elements, or an
            // IndexOutOfRangeException is thrown. That check applies only when all earlier
            // branches were skipped, since an earlier match ends the chain before this index is
            // read.
            PlayerPrefs.SetInt("commentClicked9", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName9", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp9", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue9", 0);
            // This is the last branch. If commentsBool[38] is false or BogotaColombiaCount is not
            // positive, the method returns without setting "commentClicked9" or calling either
            // shared helper.
            commonCommentlike();
        }
    }
}
