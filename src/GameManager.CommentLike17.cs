/*
 * Clears the saved comment in slot 17 for one location and runs two shared helpers around that
 * clearing. The method tests the commentsBool flags from index 0 to 38, each paired with a
 * per-location count read from PlayerPrefs. The first index whose flag is true and whose count is
 * above zero wins, and the else-if chain skips every later index. The winning branch sets a shared
 * slot-17 marker, calls commonLikeDislike, empties that location's slot-17 name, description and
 * star entries, then calls commonCommentlike. Keys of other slots and other locations are not
 * written.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;


public partial class GameManager : MonoBehaviour {

    #region  add comment like button action

    /// <summary>
    /// Button handler for the slot 17 like action, with no return value. It does nothing when no
    /// index from 0 to 38 has both a true flag and a positive count. Unity's PlayerPrefs.GetInt
    /// returns 0 for a key that was never set, so a location with no stored count is skipped like
    /// one whose count is zero. Example: if commentsBool[0] is false, commentsBool[1] is true and
    /// SanJoseCostaRicaCount is 3, only the second branch runs. The Moscow keys then stay unchanged
    /// even if the Moscow count is positive.
    /// </summary>
    public void commentLike17Click()
    {
        // The flag is tested before the count, so && reads a location's count key only when its
        // flag is set. Index k is read only after indexes 0 to k-1 have failed. If every earlier
        // test can fail, commentsBool must hold at least 39 entries, or the element access throws
        // IndexOutOfRangeException.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The marker is written before commonLikeDislike runs, so it is already stored when
            // that helper executes. This method sets it to 1 on each matching click and never sets
            // it back to 0.
            PlayerPrefs.SetInt("commentClicked17", 1);
            // Runs while this location's slot-17 name, description and star entries still hold
            // their old values, because they are emptied only after this call returns.
            commonLikeDislike();
            // The name and description are overwritten with empty strings rather than deleted, so
            // PlayerPrefs.HasKey still reports both keys as present afterwards.
            PlayerPrefs.SetString("MoscowRussiaSaveName17", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp17", string.Empty);
            // 00 is an ordinary integer literal equal to 0. The star value for this slot is reset
            // to zero and the key is kept.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue17", 00);

            // Called last, after the three slot-17 entries are emptied, so it runs against the
            // cleared name, description and star value of the matched location.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Same four-step sequence as the first branch, keyed to the second location.
            // commentClicked17 is one key shared by all locations, so its value of 1 does not
            // record which location was cleared.
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Only the slot-17 entries of this location are emptied. Its count key is read but
            // never changed, so the same branch can match again on a later click while the count
            // stays above zero and no lower index matches.
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName17", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue17", 00);

            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // A lower index takes priority. If index 0 or 1 also has a true flag and a positive
            // count, this branch is not reached even when its own flag and count qualify.
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName17", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue17", 00);

            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // The space before the comma changes nothing; the key is the same commentClicked17
            // written by every other branch.
            PlayerPrefs.SetInt("commentClicked17" , 1);
            commonLikeDislike();


            // The Havana branch clears its three entries after the commonLikeDislike call and
            // immediately before commonCommentlike, the same order as the other branches.
            PlayerPrefs.SetString("HavanaCubaSaveName17", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Key names are built from the location prefix plus SaveName17, SaveDesp17 or
            // CountStarValue17. Renaming a prefix here without matching the code that writes these
            // keys would leave the old entries uncleared.
            PlayerPrefs.SetString("AthensGreeceSaveName17", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue17", 00);

            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Tokyo count check reads the TokyoJapanCount key. That key has no 17 suffix, so a
            // single count per location gates the clearing of this slot.
            PlayerPrefs.SetString("TokyoJapanSaveName17", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The San Francisco and Colorado branches at indexes 6 and 35 use separate prefixes,
            // so clearing one never touches the other's slot-17 entries.
            PlayerPrefs.SetString("SanFranciscoUSASaveName17", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp17", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("VancouverCanadaSaveName17", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Index 8 is reached only after indexes 0 through 7 have all failed their flag or
            // count test on this click.
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KingstonJamaicaSaveName17", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("DublinIrelandSaveName17", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Bronx entries are reset to empty text and zero stars, the same values every
            // branch writes, so the cleared state of this slot looks identical for all locations.
            PlayerPrefs.SetString("BronxNewYorkSaveName17", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("NewDelhiIndiaSaveName17", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // If two flags are true, only the lower index's location is cleared. The Berlin
            // entries change only when every index below 12 has failed.
            PlayerPrefs.SetString("BerlinGermanySaveName17", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp17", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BaliIndonesiaSaveName17", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // After commonLikeDislike runs, the rest of the Christiania branch writes only its
            // slot-17 keys and the final helper call.
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("ChristianiaDenmarkSaveName17", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TarijaBoliviaSaveName17", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Helsinki star value is reset with SetInt, so a later GetInt on this key returns
            // 0, the same result as for a key that was never stored.
            PlayerPrefs.SetString("HelsinkiFinlandSaveName17", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("DhakaBangladeshSaveName17", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Index 18 follows the same pattern: the marker, then commonLikeDislike, then three
            // clears, then commonCommentlike.
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("RomeItalySaveName17", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp17", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TijuanaMexicoSaveName17", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KathmanduNepalSaveName17", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Adding a location means adding an else-if at the next free index with its own count
            // key and three slot-17 keys. The commentsBool array must also be long enough for that
            // index.
            PlayerPrefs.SetString("KarachiPakistanSaveName17", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("GranadaSpainSaveName17", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("PhuketThailandSaveName17", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Cairo branch runs only when commentsBool[24] is true and the Cairo count is at
            // least 1. A negative stored count fails the > 0 test just like zero.
            PlayerPrefs.SetString("CairoEgyptSaveName17", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CavitePhillipinesSaveName17", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Each branch calls both helpers exactly once, so a single click never runs
            // commonLikeDislike or commonCommentlike twice.
            PlayerPrefs.SetString("CaracasVenezuelaSaveName17", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TunisTunisiaSaveName17", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("MogadishuSomaliaSaveName17", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[29] == true && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Tegucigalpa keys are written with the prefix exactly as it appears here, and
            // reads elsewhere must use the same spelling to find the cleared values.
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName17", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[30] == true && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BeijingChinaSaveName17", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[31] == true && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Manargua prefix is used as written in all three keys and in the count check, so
            // these four names must stay consistent with each other.
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName17", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[32] == true && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("MumbaiIndiaSaveName17", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[33] == true && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The San Salvador entries use the longest prefix here, but the clearing steps are the
            // same as in every other branch.
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName17", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[34] == true && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName17", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[35] == true && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Colorado at index 35 is checked only after every lower index, including San
            // Francisco at index 6, has failed.
            PlayerPrefs.SetString("ColoradoUSASaveName17", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp17", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[36] == true && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("PanamaCityPanamaSaveName17", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[37] == true && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // The Lilongwe clears take place between the two helper calls. Moving them before
            // commonLikeDislike would change what that helper sees.
            PlayerPrefs.SetString("LilongweMalawiSaveName17", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue17", 00);
            commonCommentlike();
        }
        else if (commentsBool[38] == true && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked17", 1);
            commonLikeDislike();

            // Bogota at index 38 is the last case. If its flag or count test also fails, the
            // method returns without writing any PlayerPrefs key or calling either helper.
            PlayerPrefs.SetString("BogotaColombiaSaveName17", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp17", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue17", 00);
            // This final commonCommentlike call is the last action of the method. Nothing else
            // runs after any branch finishes.
            commonCommentlike();
        }
    }
    
    #endregion  add comment like button action
}
