/*
 * Clears the slot-3 saved comment for one location when commentLike3Click is called, working only
 * through PlayerPrefs keys built from a location prefix. The method scans the shared commentsBool
 * flags from index 0 upward. It acts on the first index whose flag is set and whose
 * "<prefix>Count" value is above zero, so at most one location is touched per call. For that
 * location it sets "commentClicked3" to 1, calls commonLikeDislike, blanks the slot-3 name and
 * description strings, zeroes the slot-3 star value, then calls commonCommentlike. Order matters:
 * commonLikeDislike runs while the slot still holds its earlier values, and commonCommentlike runs
 * after they are cleared.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// The if/else-if chain is a first-match search in which each index of commentsBool pairs with
    /// one location prefix, from MoscowRussia at 0 to BogotaColombia at 38. Each test uses
    /// &amp;&amp;, so PlayerPrefs.GetInt is read only when the flag is true, but the array element
    /// is read on every test reached. Reaching a test therefore needs commentsBool to have more
    /// elements than that index, and reaching the last test needs at least 39. The method returns
    /// nothing; its only effects are the PlayerPrefs writes and the two helper calls.
    /// </summary>
    public void commentLike3Click()
    {
        // A set flag alone is not enough. If commentsBool[0] is true but "MoscowRussiaCount" is 0,
        // negative or absent (GetInt returns 0 for a missing key), this branch is skipped and the
        // search goes on. Example: with flags 0 and 2 true, MoscowRussiaCount 0 and
        // LondonUnitedKingdomCount 4, index 0 fails on the count, index 1 fails on the flag, and
        // London's branch runs.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The flag is written before either helper is called, so both see it as 1; nothing in
            // this method sets it back to 0.
            PlayerPrefs.SetInt("commentClicked3", 1);
            // Called before the slot-3 keys are blanked, so if it reads this location's SaveName3,
            // SaveDesp3 or CountStarValue3 it still gets the values stored before this call.
            commonLikeDislike();
            // An empty name, an empty description and a zero star value together form the cleared
            // state for slot 3. The "MoscowRussiaCount" key that gated the branch is left
            // unchanged.
            PlayerPrefs.SetString("MoscowRussiaSaveName3", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue3", 0);
            // Runs last, after the slot is emptied, so any read of the three slot-3 keys here gets
            // string.Empty and 0. Unity holds PlayerPrefs writes in memory until PlayerPrefs.Save
            // or application quit, and this method does not call Save itself.
            commonCommentlike();

        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName3", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName3", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName3", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName3", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName3", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName3", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp3", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName3", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName3", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName3", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName3", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName3", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName3", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName3", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName3", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName3", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName3", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName3", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName3", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp3", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName3", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName3", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName3", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName3", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName3", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName3", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName3", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName3", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName3", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName3", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName3", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName3", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName3", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName3", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName3", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName3", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName3", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp3", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName3", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName3", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue3", 0);
            commonCommentlike();

        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked3", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName3", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp3", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue3", 0);
            // The same helper closes every branch, so any change to what happens after a slot is
            // cleared belongs in commonCommentlike rather than in the 39 branches here.
            commonCommentlike();

        }
    }
}
