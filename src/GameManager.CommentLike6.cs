/*
 * Clears the sixth saved comment slot for one place when its like control is clicked, keeping all
 * state in Unity's PlayerPrefs. A `commentsBool` flag picks the candidate place, and that place's
 * `<prefix>Count` key must be above zero. The slot itself lives in three keys:
 * `<prefix>SaveName6`, `<prefix>SaveDesp6` and `<prefix>CountStarValue6`. Every branch follows the
 * same order: set `commentClicked6`, call `commonLikeDislike`, blank the three slot keys, then
 * call `commonCommentlike`. The else-if chain tests indices 0 to 38 in order and runs at most one
 * branch.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// The first index whose flag is true and whose count key reads above zero wins. If a flag is
    /// true but its count is 0 or the key was never written (GetInt then returns 0), testing goes
    /// on to later indices. Example: with commentsBool[0] true and MoscowRussiaCount 0, plus
    /// commentsBool[5] true and TokyoJapanCount 2, the Tokyo branch runs. If nothing matches, no
    /// key is written and neither helper is called. Reaching the last test needs commentsBool to
    /// hold at least 39 entries, or an IndexOutOfRangeException is thrown.
    /// </summary>
    public void commentLike6Click()
    {
        // Because && short-circuits, PlayerPrefs is read only for indices whose flag is true. The
        // Count key is only compared here. This method never changes it.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // This is set before either helper runs, so any read of `commentClicked6` inside
            // `commonLikeDislike` or `commonCommentlike` already sees 1.
            PlayerPrefs.SetInt("commentClicked6", 1);
            // This call comes before the slot keys are blanked, so it still sees this slot's old
            // name, description and star value. Moving it below the resets would change what it
            // reads.
            commonLikeDislike();

            // Writing string.Empty leaves the key in place (PlayerPrefs.HasKey stays true) with an
            // empty value. It is not the same as PlayerPrefs.DeleteKey.
            PlayerPrefs.SetString("MoscowRussiaSaveName6", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp6", string.Empty);
            // Zero matches what GetInt returns for a missing key, so readers cannot tell a reset
            // star value from one that was never stored.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue6", 0);

            // This runs last, after the slot is blanked, so it sees the cleared values for slot 6.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Index 1 pairs with the SanJoseCostaRica prefix. The four steps and their order are
            // the same as for index 0.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("SanJoseCostaRicaSaveName6", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Index 2 uses the LondonUnitedKingdom prefix. The Count key and the three slot keys
            // must share exactly the same prefix string.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("LondonUnitedKingdomSaveName6", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("HavanaCubaSaveName6", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Index 4, AthensGreece. This branch is reached only when indices 0 to 3 all failed,
            // either because the flag was false or the count was not positive.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("AthensGreeceSaveName6", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TokyoJapanSaveName6", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // Index 6, SanFranciscoUSA. This prefix is different from ColoradoUSA at index 35, so
            // the two keep separate counts and slots.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("SanFranciscoUSASaveName6", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp6", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("VancouverCanadaSaveName6", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Index 8, KingstonJamaica. The same order applies: mark the click, call the first
            // helper, clear the slot, call the second helper.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KingstonJamaicaSaveName6", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("DublinIrelandSaveName6", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // Index 10, BronxNewYork. Only slot 6 is touched here. Keys ending in other slot
            // numbers stay as they are.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BronxNewYorkSaveName6", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("NewDelhiIndiaSaveName6", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // Index 12, BerlinGermany.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BerlinGermanySaveName6", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp6", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BaliIndonesiaSaveName6", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            // Index 14, ChristianiaDenmark. PlayerPrefs keys are compared as exact strings, so a
            // prefix spelled differently where the count is written would read 0 here and skip
            // this branch.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("ChristianiaDenmarkSaveName6", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TarijaBoliviaSaveName6", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            // Index 16, HelsinkiFinland.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("HelsinkiFinlandSaveName6", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("DhakaBangladeshSaveName6", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Index 18, RomeItaly.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("RomeItalySaveName6", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp6", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TijuanaMexicoSaveName6", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            // Index 20, KathmanduNepal.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KathmanduNepalSaveName6", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("KarachiPakistanSaveName6", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            // Index 22, GranadaSpain.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("GranadaSpainSaveName6", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("PhuketThailandSaveName6", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CairoEgyptSaveName6", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // Index 25 uses the prefix CavitePhillipines exactly as written. Any code that stores
            // this place's count or slot keys must use the same spelling, or this branch never
            // matches.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CavitePhillipinesSaveName6", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("CaracasVenezuelaSaveName6", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TunisTunisiaSaveName6", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            // Index 28, MogadishuSomalia.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("MogadishuSomaliaSaveName6", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("TegucigalpaHondurasSaveName6", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            // Index 30, BeijingChina.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BeijingChinaSaveName6", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            // Index 31 uses the prefix ManarguaNicaragua exactly as written. The Count key read
            // above and these slot keys must match it character for character.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("ManarguaNicaraguaSaveName6", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("MumbaiIndiaSaveName6", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            // Index 33, SanSalvadorElSalvador.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName6", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName6", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            // Index 35, ColoradoUSA.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("ColoradoUSASaveName6", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp6", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("PanamaCityPanamaSaveName6", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            // Index 37, LilongweMalawi.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("LilongweMalawiSaveName6", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue6", 0);

            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38, BogotaColombia, is the last test. When this branch does not match either,
            // the method returns without writing anything.
            PlayerPrefs.SetInt("commentClicked6", 1);
            commonLikeDislike();

            PlayerPrefs.SetString("BogotaColombiaSaveName6", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp6", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue6", 0);

            // As in every branch, the second helper is called only after this place's slot-6 keys
            // have been cleared.
            commonCommentlike();
        }
    }
}
