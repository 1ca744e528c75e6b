/*
 * Handles a click on the fourteenth comment's like control by picking one location from an ordered
 * list of 39 and erasing that location's saved entry in slot 14. The method scans commentsBool
 * from index 0 to 38. It takes the first index whose flag is true and whose PlayerPrefs count key
 * is above zero, so at most one location is touched per click. Each matched branch runs the same
 * five steps in the same order: mark slot 14 as clicked, call commonLikeDislike, blank the name
 * and Desp strings, zero the star value, then call commonCommentlike. The state it reads and
 * writes is the shared commentsBool array plus PlayerPrefs keys built from the location name and
 * the suffix 14.
 */
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// If no index from 0 to 38 matches, the method writes nothing and calls neither helper.
    /// commentsBool must hold at least as many entries as the scan reaches. With flags 0 to 37 all
    /// false, index 38 is read, and a shorter array throws IndexOutOfRangeException at the first
    /// missing index.
    /// </summary>
    public void commentLike14Click()
    {
        // Both tests must pass: the flag selects the location, and its count must be positive.
        // PlayerPrefs.GetInt returns 0 for a key never written, so a location with no stored count
        // is skipped even when its flag is set. Because && short-circuits, the count key is read
        // only when the flag is true.
        if ((commentsBool[0] == true) && (PlayerPrefs.GetInt("MoscowRussiaCount") > 0))
        {
            // commentClicked14 is set to 1 before commonLikeDislike runs, so any read of that key
            // during the call already sees the click. Every branch writes this same key, whichever
            // location matched.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            // The name and Desp strings are overwritten with empty strings rather than removed
            // with DeleteKey, so PlayerPrefs.HasKey still reports both keys as present afterwards.
            PlayerPrefs.SetString("MoscowRussiaSaveName14", "");
            PlayerPrefs.SetString("MoscowRussiaSaveDesp14", "");
            // Only the slot-14 star value is reset to 0. The location's own Count key, here
            // MoscowRussiaCount, is read by the condition but never written by this method.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue14", 0);
            // commonCommentlike runs last, after all three slot-14 keys have been cleared, so any
            // read of them during that call sees the emptied entry.
            commonCommentlike();
        }

        else if ((commentsBool[1] == true) && (PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0))
        {
            // This branch is reached only when commentsBool[0] is false or MoscowRussiaCount is 0
            // or less. For example, with flags 0 and 1 both true, MoscowRussiaCount 0 and
            // SanJoseCostaRicaCount 2, this branch runs. With MoscowRussiaCount 1, the Moscow
            // branch would run instead and the San Jose keys would stay as they are.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName14", "");
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp14", "");
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[2] == true) && (PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0))
        {
            // Several flags may be true at once, and the earliest index wins. With flags 2 and 5
            // true and both counts positive, only the London keys are cleared here and the Tokyo
            // slot-14 keys are left untouched by this click.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName14", "");
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp14", "");
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[3] == true) && (PlayerPrefs.GetInt("HavanaCubaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            // Each key is the location string joined to a fixed suffix. HavanaCubaSaveName14
            // therefore has to match, character for character, the key under which slot 14's name
            // was stored. PlayerPrefs keys are case-sensitive, and any difference reads or writes
            // a separate key without error.
            PlayerPrefs.SetString("HavanaCubaSaveName14", "");
            PlayerPrefs.SetString("HavanaCubaSaveDesp14", "");
            PlayerPrefs.SetInt("HavanaCubaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[4] == true) && (PlayerPrefs.GetInt("AthensGreeceCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName14", "");
            PlayerPrefs.SetString("AthensGreeceSaveDesp14", "");
            // PlayerPrefs keeps these writes in memory. They reach storage when PlayerPrefs.Save
            // is called or the application quits normally, so if the process ends abruptly before
            // then, the reset is lost.
            PlayerPrefs.SetInt("AthensGreeceCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[5] == true) && (PlayerPrefs.GetInt("TokyoJapanCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName14", "");
            PlayerPrefs.SetString("TokyoJapanSaveDesp14", "");
            PlayerPrefs.SetInt("TokyoJapanCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[6] == true) && (PlayerPrefs.GetInt("SanFranciscoUSACount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName14", "");
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp14", "");
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[7] == true) && (PlayerPrefs.GetInt("VancouverCanadaCount") > 0))
        {
            // The order of the four writes matters only relative to the two helper calls. The
            // click flag must precede commonLikeDislike, and the three clears must precede
            // commonCommentlike. Reordering the clears among themselves does not change what
            // either helper sees.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName14", "");
            PlayerPrefs.SetString("VancouverCanadaSaveDesp14", "");
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[8] == true) && (PlayerPrefs.GetInt("KingstonJamaicaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName14", "");
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp14", "");
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[9] == true) && (PlayerPrefs.GetInt("DublinIrelandCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName14", "");
            PlayerPrefs.SetString("DublinIrelandSaveDesp14", "");
            PlayerPrefs.SetInt("DublinIrelandCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[10] == true) && (PlayerPrefs.GetInt("BronxNewYorkCount") > 0))
        {
            // Index 10 is paired with BronxNewYork only through this chain. Inserting or removing
            // a location means shifting every later commentsBool index here so that each flag
            // still selects its own keys.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName14", "");
            PlayerPrefs.SetString("BronxNewYorkSaveDesp14", "");
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[11] == true) && (PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName14", "");
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp14", "");
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[12] == true) && (PlayerPrefs.GetInt("BerlinGermanyCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName14", "");
            PlayerPrefs.SetString("BerlinGermanySaveDesp14", "");
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[13] == true) && (PlayerPrefs.GetInt("BaliIndonesiaCount") > 0))
        {
            // Index 13 is matched to BaliIndonesia, not to slot 14. The suffix 14 on every key
            // names the comment slot and stays the same in all 39 branches, while only the
            // location prefix and the array index change.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName14", "");
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp14", "");
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[14] == true) && (PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName14", "");
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp14", "");
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[15] == true) && (PlayerPrefs.GetInt("TarijaBoliviaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            // Key strings are used exactly as spelled. Changing a prefix such as TarijaBolivia
            // would point this branch at a different set of PlayerPrefs keys than the ones already
            // stored on the device.
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName14", "");
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp14", "");
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[16] == true) && (PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName14", "");
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp14", "");
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[17] == true) && (PlayerPrefs.GetInt("DhakaBangladeshCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName14", "");
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp14", "");
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[18] == true) && (PlayerPrefs.GetInt("RomeItalyCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName14", "");
            PlayerPrefs.SetString("RomeItalySaveDesp14", "");
            PlayerPrefs.SetInt("RomeItalyCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[19] == true) && (PlayerPrefs.GetInt("TijuanaMexicoCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            // A location whose count key holds a negative value fails the > 0 test in the same way
            // as one holding 0, and the scan moves on to index 20.
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName14", "");
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp14", "");
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[20] == true) && (PlayerPrefs.GetInt("KathmanduNepalCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName14", "");
            PlayerPrefs.SetString("KathmanduNepalSaveDesp14", "");
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[21] == true) && (PlayerPrefs.GetInt("KarachiPakistanCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName14", "");
            PlayerPrefs.SetString("KarachiPakistanSaveDesp14", "");
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[22] == true) && (PlayerPrefs.GetInt("GranadaSpainCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName14", "");
            PlayerPrefs.SetString("GranadaSpainSaveDesp14", "");
            PlayerPrefs.SetInt("GranadaSpainCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[23] == true) && (PlayerPrefs.GetInt("PhuketThailandCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName14", "");
            PlayerPrefs.SetString("PhuketThailandSaveDesp14", "");
            PlayerPrefs.SetInt("PhuketThailandCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[24] == true) && (PlayerPrefs.GetInt("CairoEgyptCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName14", "");
            PlayerPrefs.SetString("CairoEgyptSaveDesp14", "");
            PlayerPrefs.SetInt("CairoEgyptCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[25] == true) && (PlayerPrefs.GetInt("CavitePhillipinesCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            // CavitePhillipines is the stored key prefix. The condition reads
            // CavitePhillipinesCount and the three writes use the same prefix, so all four keys in
            // this branch stay consistent with each other.
            PlayerPrefs.SetString("CavitePhillipinesSaveName14", "");
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp14", "");
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[26] == true) && (PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName14", "");
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp14", "");
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[27] == true) && (PlayerPrefs.GetInt("TunisTunisiaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName14", "");
            PlayerPrefs.SetString("TunisTunisiaSaveDesp14", "");
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[28] == true) && (PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName14", "");
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp14", "");
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[29] == true) && (PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName14", "");
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp14", "");
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[30] == true) && (PlayerPrefs.GetInt("BeijingChinaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName14", "");
            PlayerPrefs.SetString("BeijingChinaSaveDesp14", "");
            PlayerPrefs.SetInt("BeijingChinaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[31] == true) && (PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            // ManarguaNicaragua follows the same pattern. Its Count key gates the branch, and its
            // SaveName14, SaveDesp14 and CountStarValue14 keys are the ones cleared.
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName14", "");
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp14", "");
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[32] == true) && (PlayerPrefs.GetInt("MumbaiIndiaCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName14", "");
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp14", "");
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[33] == true) && (PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName14", "");
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp14", "");
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[34] == true) && (PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0))
        {
            // Reaching index 34 means none of the 34 earlier locations qualified, so this
            // condition reads up to 35 flags and as many as 35 count keys before the branch
            // starts.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName14", "");
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp14", "");
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[35] == true) && (PlayerPrefs.GetInt("ColoradoUSACount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName14", "");
            PlayerPrefs.SetString("ColoradoUSASaveDesp14", "");
            PlayerPrefs.SetInt("ColoradoUSACountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[36] == true) && (PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0))
        {
            // The star value is written as an int 0 with SetInt. A later GetFloat or GetString on
            // this key would not read it back as 0, so readers of CountStarValue14 must use
            // GetInt.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName14", "");
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp14", "");
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[37] == true) && (PlayerPrefs.GetInt("LilongweMalawiCount") > 0))
        {
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName14", "");
            PlayerPrefs.SetString("LilongweMalawiSaveDesp14", "");
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue14", 0);
            commonCommentlike();
        }
        else if ((commentsBool[38] == true) && (PlayerPrefs.GetInt("BogotaColombiaCount") > 0))
        {
            // Index 38 is the final check. If commentsBool[38] is false or BogotaColombiaCount is
            // not positive, the click ends with no PlayerPrefs writes and neither
            // commonLikeDislike nor commonCommentlike is called.
            PlayerPrefs.SetInt("commentClicked14", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName14", "");
            PlayerPrefs.SetString("BogotaColombiaSaveDesp14", "");
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue14", 0);
            commonCommentlike();
        }
    }
}
