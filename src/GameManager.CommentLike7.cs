/*
 * Handles a click on comment slot 7 by searching the commentsBool flags in index order, from 0 to
 * 38, and acting on the first index whose flag is true and whose matching place has a positive
 * saved count. Every index is tied to one place prefix. For the chosen place, the method sets the
 * shared "commentClicked7" flag and calls commonLikeDislike. It then erases that place's stored
 * slot-7 name, description and star value, and calls commonCommentlike. All state passes through
 * PlayerPrefs keys and the commentsBool array, and at most one place is changed per call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


using Application = UnityEngine.Application;


public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Returns nothing and reports only through PlayerPrefs writes and the two helper calls. The
    /// else-if chain makes the lowest matching index win. For example, if commentsBool[3] and
    /// commentsBool[5] are both true and both places have counts above zero, only the HavanaCuba
    /// keys are cleared. commentsBool must have an entry for every index the search reaches;
    /// indexing past its length throws IndexOutOfRangeException before any key is written.
    /// </summary>
    public void commentLike7Click()
    {
        // Both tests must pass. A true flag alone is not enough. PlayerPrefs.GetInt returns 0 for
        // a missing key, so a place whose count was never saved never matches. Because &&
        // short-circuits, the count is only read when the flag is already true.
        if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // Written before either helper runs, so any read of "commentClicked7" inside
            // commonLikeDislike or commonCommentlike sees 1. The value stays 1 after the method
            // returns, because nothing here resets it.
            PlayerPrefs.SetInt("commentClicked7", 1);
            // Runs after the clicked flag is set but before the place's slot-7 keys are cleared.
            // Any read it makes of MoscowRussiaSaveName7, SaveDesp7 or CountStarValue7 therefore
            // still sees the old values.
            commonLikeDislike();
            // Overwrites the stored name with an empty string rather than deleting the key, so a
            // later GetString on it returns "" instead of its default argument.
            PlayerPrefs.SetString("MoscowRussiaSaveName7", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp7", string.Empty);
            // Resets the star value to 0, which GetInt would also return for an absent key. A
            // reader cannot tell a cleared slot from one that was never rated.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue7", 0);
            // Called last, after the name, description and star value are blanked, so anything it
            // reads from those keys sees the cleared state. Swapping this call with
            // commonLikeDislike would change which values each helper observes.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // This branch shows the fall-through rule. If commentsBool[1] is true but
            // SanJoseCostaRicaCount is 0 or unset, the whole condition is false and the search
            // moves on to index 2. A true flag with a zero count therefore does not stop the
            // search.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName7", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Worked case: commentsBool[0] is false, commentsBool[1] is true with
            // SanJoseCostaRicaCount 0, and commentsBool[2] is true with LondonUnitedKingdomCount
            // 3. The first two tests fail, this branch runs, and the three LondonUnitedKingdom
            // slot-7 keys are cleared.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName7", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp7", string.Empty);
            // The place's own Count key is read in the condition but never written. After
            // clearing, LondonUnitedKingdomCount still holds its earlier value, for example 3, so
            // the same branch can match again on a later click.
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // Every branch body has the same five steps in the same order. Only the key prefix
            // differs, so a change to the sequence has to be repeated in all thirty-nine branches
            // to keep them consistent.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName7", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName7", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // Each place prefix serves as the stem for four keys: the Count read in the test, plus
            // SaveName7, SaveDesp7 and CountStarValue7 written here. Renaming a prefix in one of
            // these strings but not the others splits the place's data across two stems.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName7", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName7", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp7", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName7", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName7", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            // commentsBool[9] maps to DublinIrelandCount only through this chain. The array itself
            // carries no names, so inserting or removing a branch shifts which place each later
            // index refers to.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName7", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName7", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName7", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName7", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp7", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName7", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // Reached only when every lower index has failed. An entry at index 14 is skipped
            // whenever any of the fourteen earlier places qualifies.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName7", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName7", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName7", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName7", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName7", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp7", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName7", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            // Same clearing sequence for KathmanduNepal. As in the other branches, the description
            // key uses the "SaveDesp7" spelling, and readers of these values must use exactly that
            // string.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName7", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName7", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName7", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName7", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName7", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            // The prefix CavitePhillipines is used unchanged in the test and in all three writes,
            // so it matches whatever other code stores under that exact stem.
            PlayerPrefs.SetString("CavitePhillipinesSaveName7", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName7", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName7", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName7", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] == true && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName7", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] == true && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName7", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] == true && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            // The stem ManarguaNicaragua appears unchanged in the Count test and in all three
            // writes. Code that reads these values has to use the identical spelling or it will
            // see defaults.
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName7", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] == true && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName7", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] == true && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName7", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] == true && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName7", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] == true && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            // ColoradoUSA follows the same pattern. The name and description become empty strings
            // and the star value becomes 0, while ColoradoUSACount is left untouched.
            PlayerPrefs.SetString("ColoradoUSASaveName7", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp7", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] == true && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName7", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] == true && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            // Index 37 is the second-to-last check. A commentsBool shorter than 38 entries throws
            // here if no earlier branch matched.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName7", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue7", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] == true && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38 is the last entry in the chain, so commentsBool needs at least 39 entries
            // whenever the search gets this far.
            PlayerPrefs.SetInt("commentClicked7", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName7", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp7", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue7", 0);
            // If this final test also fails, the method ends without writing any key or calling
            // either helper. In that case "commentClicked7" keeps whatever value it held before
            // the click.
            commonCommentlike();
        }
    }

}
