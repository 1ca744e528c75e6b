/*
 * Clears one saved slot-11 entry for the first prefix whose commentsBool flag is true and whose
 * PlayerPrefs count is above zero. The method walks commentsBool from index 0 to 38 in a fixed
 * order. Once an index matches, no later index is checked. Each matching branch runs the same
 * steps in the same order: set commentClicked11 to 1, call commonLikeDislike, blank the slot-11
 * name and desp strings, zero the slot-11 star value, then call commonCommentlike. All state is
 * kept in PlayerPrefs and the shared commentsBool array, so other GameManager code sees these
 * writes only through the same key strings.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. Its only effects are PlayerPrefs writes and the two
    /// helper calls. If no index qualifies, it writes nothing, and commentClicked11 keeps whatever
    /// value it had.
    /// </summary>
    public void commentLike11Click()
    {
        // The && is evaluated left to right, so the count key is read only when the flag is true.
        // PlayerPrefs.GetInt returns 0 for a key that was never saved, so a prefix with no stored
        // count fails the > 0 test and control moves on to index 1. Each later index is read only
        // after every earlier one fails. So commentsBool must hold an entry for every index the
        // search reaches, up to 38 when nothing earlier matches.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // This flag is written before commonLikeDislike runs, so if that helper reads
            // commentClicked11 it already sees 1. This method only ever sets the flag to 1 and
            // never clears it.
            PlayerPrefs.SetInt("commentClicked11", 1);
            // This call comes before the three resets below, so if commonLikeDislike reads the
            // MoscowRussia slot-11 keys, it still sees their old values.
            commonLikeDislike();
            // The name and desp are overwritten with empty strings rather than deleted, so
            // PlayerPrefs.HasKey stays true for them while GetString returns an empty string.
            PlayerPrefs.SetString("MoscowRussiaSaveName11", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp11", string.Empty);
            // Zero equals the GetInt default for a missing key, so after this reset the star value
            // reads the same as a slot that was never saved.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue11", 0);
            // This helper runs last, after the resets, so it sees the cleared slot.
            // MoscowRussiaCount is only read in this method, never changed, so with the same flags
            // a second call picks this branch again.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // This branch is reached only when commentsBool[0] is false or MoscowRussiaCount is 0
            // or less. For example, flags false then true with SanJoseCostaRicaCount 3 run this
            // branch, while a count of 0 passes control on to index 2.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName11", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // At index 2 (LondonUnitedKingdom) the steps match the branches above. Only the
            // cleared keys differ: each is the prefix joined to SaveName11, SaveDesp11 or
            // CountStarValue11.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName11", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // Index 3 (HavanaCuba) runs only if indices 0 to 2 each had a false flag or a count
            // not above zero. A negative stored count fails the test just as 0 does.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName11", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // At index 4 (AthensGreece): if commentsBool[3] and commentsBool[4] are both true with
            // positive counts, only HavanaCuba is cleared, because the lower index wins.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName11", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // At index 5 (TokyoJapan) the count key is TokyoJapanCount with no 11 suffix, while
            // the three cleared keys all end in 11.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName11", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // At index 6 (SanFranciscoUSA): adding a prefix means adding a whole else-if with its
            // own commentsBool index and the same six lines in the same order.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName11", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp11", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // At index 7 (VancouverCanada): commentClicked11 is the one key every branch shares,
            // so it ends up 1 no matter which prefix matched.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName11", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // At index 8 (KingstonJamaica) a true flag alone is not enough. With
            // KingstonJamaicaCount 0, the search continues to index 9.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName11", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            // Index 9 (DublinIreland) also calls commonLikeDislike before the resets and
            // commonCommentlike after them. Swapping either call with the resets changes which
            // values the helper can read.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName11", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // At index 10 (BronxNewYork), only this prefix's keys ending in 11 are touched. Keys
            // of the same prefix with any other suffix are left as they are.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName11", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            // At index 11 (NewDelhiIndia), the 11 in commentsBool[11] is a position in the array.
            // It is unrelated to the 11 suffix on the keys, which is the same in every branch.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName11", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // At index 12 (BerlinGermany) the star key is reset with SetInt, so it stays an
            // integer entry that GetInt can read back as 0.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName11", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp11", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            // At index 13 (BaliIndonesia), the count is read with GetInt, so it must have been
            // stored as an int. A float or string stored under BaliIndonesiaCount reads as 0 here
            // and fails the test.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName11", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName11", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            // At index 15 (TarijaBolivia), reaching this point means fifteen earlier flag or count
            // checks all failed.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName11", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName11", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName11", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // At index 18 (RomeItaly), these writes go to PlayerPrefs in memory. This method never
            // calls PlayerPrefs.Save, so when they reach disk depends on other code or on Unity
            // itself.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName11", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp11", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName11", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName11", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName11", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName11", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName11", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName11", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // At index 25 (CavitePhillipines), keys are matched character for character. This
            // exact spelling must be used everywhere the same entries are read or written.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName11", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName11", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName11", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName11", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName11", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName11", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            // At index 31 (ManarguaNicaragua), as at index 25, the prefix spelling here decides
            // which PlayerPrefs entries are tested and cleared.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName11", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            // At index 32 (MumbaiIndia), the keys are separate from those of NewDelhiIndia at
            // index 11, even though both names end in India.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName11", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName11", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName11", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            // At index 35 (ColoradoUSA), the keys are likewise separate from SanFranciscoUSA at
            // index 6. Clearing one leaves the other untouched.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName11", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp11", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName11", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName11", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue11", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38 (BogotaColombia) is the last one checked. If it fails too, the method
            // returns without any write or helper call.
            PlayerPrefs.SetInt("commentClicked11", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName11", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp11", string.Empty);
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue11", 0);
            // As in every branch, commonCommentlike runs only after the BogotaColombia slot-11
            // name, desp and star value are cleared.
            commonCommentlike();
        }
    }
}
