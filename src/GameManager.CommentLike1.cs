/*
 * Handles a click on the first comment's like control by finding the currently flagged location
 * and clearing that location's first saved comment slot in PlayerPrefs. The method walks
 * commentsBool from index 0 to 38, where each index is paired with one location key prefix. It
 * acts on the first index whose flag is true and whose stored count is above zero. For that
 * location it sets commentClicked1, calls the shared commonLikeDislike, blanks the SaveName1 and
 * SaveDesp1 strings, zeroes CountStarValue1, and finally calls the shared commonCommentlike. The
 * only state it touches is the commentsBool array shared with the rest of GameManager and the
 * PlayerPrefs keys it reads and writes.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    
    /// <summary>
    /// Public and parameterless, so it has the shape Unity's Button onClick list accepts in the
    /// Inspector. It returns nothing and works only through side effects. Because the checks form
    /// one else-if chain, at most one branch runs per call, and when several flags are true the
    /// lowest index with a positive count wins.
    /// </summary>
    public void commentLike1Click(){
        // Each test reads the flag first, and && short-circuits, so the PlayerPrefs count is
        // looked up only for a true flag. GetInt returns 0 for a missing key, so a location that
        // never stored a count fails the > 0 test and the chain moves on instead of stopping.
        // Example: with commentsBool[0] true and no MoscowRussiaCount key, Moscow is skipped and
        // commentsBool[1] is tested next. A count of 1 passes, while 0 or -1 fails.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The flag is written before either shared call, so any PlayerPrefs read of
            // commentClicked1 inside commonLikeDislike or commonCommentlike already returns 1.
            // Every branch writes this same key and value; only the location keys differ between
            // branches.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            // Runs after the click flag is set but before this location's slot-1 keys are cleared,
            // so anything it reads from SaveName1, SaveDesp1 or CountStarValue1 still holds the
            // stored values.
            commonLikeDislike ();
            // Each key is the location prefix joined with SaveName1, SaveDesp1 or CountStarValue1.
            // The text must match, letter for letter, the key used where the comment was stored,
            // because PlayerPrefs treats any difference as a separate entry. Writing an empty
            // string instead of calling DeleteKey leaves the key present, so HasKey still reports
            // true for it.
            PlayerPrefs.SetString("MoscowRussiaSaveName1", string.Empty);
            // Cleared alongside the name so the slot's two strings never disagree after a like:
            // both read back as empty.
            PlayerPrefs.SetString("MoscowRussiaSaveDesp1", string.Empty);
            // Zeroed rather than deleted. GetInt would return 0 either way, but the key stays
            // present with value 0.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue1",0);
            // Called last, once all three slot-1 keys for the location are emptied, so it sees the
            // cleared slot. This method leaves the location's Count key unchanged; it reads that
            // key but never writes it.
            commonCommentlike ();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Reached only when index 0 did not match, meaning commentsBool[0] was false or
            // MoscowRussiaCount was 0 or less. The same five steps run, in the same order, on the
            // SanJoseCostaRica keys.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName1", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Worked case: with commentsBool = {false, false, true, …} and
            // LondonUnitedKingdomCount = 3, indices 0 and 1 short-circuit on false. Index 2 passes
            // because GetInt returns 3, so the London name and description become empty and its
            // star value becomes 0. Later flags are never examined, even if true.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName1", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("HavanaCubaSaveName1", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Index 4 is tested only after indices 0 to 3 all failed. A true flag at a low index
            // whose count is 0 does not block this branch.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("AthensGreeceSaveName1", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("TokyoJapanSaveName1", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("SanFranciscoUSASaveName1", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp1", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("VancouverCanadaSaveName1", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Same pattern for index 8. Each branch reads exactly one Count key, so at most nine
            // Count lookups have happened by the time this branch is taken.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("KingstonJamaicaSaveName1", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("DublinIrelandSaveName1", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("BronxNewYorkSaveName1", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            // NewDelhiIndia and MumbaiIndia (index 32) share a country but use separate prefixes
            // and flags. Clearing one never touches the other's slot-1 keys.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName1", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("BerlinGermanySaveName1", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("BaliIndonesiaSaveName1", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // Reaching index 14 means the fourteen earlier indices each failed on either their
            // flag or their count.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName1", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("TarijaBoliviaSaveName1", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName1", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("DhakaBangladeshSaveName1", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Index 18 follows the same steps. Only the RomeItaly prefix changes in the three
            // cleared keys and the Count key tested.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("RomeItalySaveName1", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp1", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("TijuanaMexicoSaveName1", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("KathmanduNepalSaveName1", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("KarachiPakistanSaveName1", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            // The key prefix here, as in every branch, is used exactly as spelled. Keys for this
            // location written under any other spelling are not cleared.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("GranadaSpainSaveName1", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("PhuketThailandSaveName1", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("CairoEgyptSaveName1", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // The CavitePhillipines prefix is taken as it stands; its SaveName1, SaveDesp1 and
            // CountStarValue1 keys are the ones reset here.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("CavitePhillipinesSaveName1", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName1", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("TunisTunisiaSaveName1", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName1", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName1", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            // Index 30 acts on BeijingChina only when its flag is true and BeijingChinaCount is
            // above zero. Otherwise control falls through to index 31.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("BeijingChinaSaveName1", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            // The ManarguaNicaragua prefix is used as written for the Count test and all three
            // cleared keys.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName1", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("MumbaiIndiaSaveName1", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName1", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName1", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            // ColoradoUSA (index 35) and SanFranciscoUSA (index 6) are independent prefixes. If
            // both flags are true with positive counts, index 6 is handled and this branch is
            // never reached.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("ColoradoUSASaveName1", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp1", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName1", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            // Index 37 follows the same flag-then-count test and the same five-step order as every
            // earlier branch.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("LilongweMalawiSaveName1", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue1",0);
            commonCommentlike ();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Last branch, at index 38. If this test also fails, including the case where every
            // flag is false, the call ends having written no PlayerPrefs key and called neither
            // shared method.
            PlayerPrefs.SetInt ("commentClicked1", 1);
            commonLikeDislike ();
            PlayerPrefs.SetString("BogotaColombiaSaveName1", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp1", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue1",0);
            commonCommentlike ();
        }
    }
}
