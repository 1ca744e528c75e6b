/*
 * Clears one city's saved comment in slot 18 when a like control is clicked. The method checks 39
 * city branches in a fixed order. It acts only on the first branch whose commentsBool entry is
 * true and whose stored count is above zero; if none qualify, it writes nothing. In the chosen
 * branch it sets commentClicked18 to 1 and calls commonLikeDislike. It then blanks that city's
 * slot-18 name and description, zeroes its slot-18 star value, and calls commonCommentlike. Each
 * key is a city prefix plus a fixed suffix, so the guard and the three clears in a branch must use
 * the same prefix.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Public and parameterless, so it can be hooked to a UI button's click event. commentsBool is
    /// read at indexes 0 through 38 in order. Because &amp;&amp; short-circuits, an index is read
    /// only after every earlier branch has failed, and the array must be long enough for the
    /// highest index reached or the lookup throws.
    /// </summary>
    public void commentLike18Click()
    {
        // Index 0 goes with the MoscowRussia prefix. PlayerPrefs.GetInt returns 0 for a key that
        // was never set, so a city with no stored count fails the > 0 test and control moves to
        // the next else-if.
        if (commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
            // The flag is written before either helper runs, so any read of commentClicked18
            // inside commonLikeDislike or commonCommentlike already returns 1.
            PlayerPrefs.SetInt("commentClicked18", 1);
            // Runs while the slot-18 name, description and star value still hold their old values;
            // moving this call below the clears would change what it can read from PlayerPrefs.
            commonLikeDislike();
            // The key is the prefix plus "SaveName18". Setting string.Empty replaces the value but
            // keeps the key, so PlayerPrefs.HasKey still reports it as present.
            PlayerPrefs.SetString("MoscowRussiaSaveName18", string.Empty);
            // Same prefix with the "SaveDesp18" suffix, blanked the same way as the name.
            PlayerPrefs.SetString("MoscowRussiaSaveDesp18", string.Empty);
            // The star key is the prefix plus "CountStarValue18". It is reset to 0, the same value
            // GetInt returns for a missing key.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue18", 0);
            // Runs last, after the slot is emptied, so any read it makes of these three keys gets
            // blank strings and a zero star value.
            commonCommentlike();
        }
        else if (commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
            // Example: commentsBool[0] is false, commentsBool[1] is true and SanJoseCostaRicaCount
            // is 3, so this block runs. If SanJoseCostaRicaCount were 0, this block would be
            // skipped despite the true flag, and index 2 would be tested next.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanJoseCostaRicaSaveName18", string.Empty);
            PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
            // Index 2, LondonUnitedKingdom, is reached only after indexes 0 and 1 have each failed
            // either the flag test or the count test.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LondonUnitedKingdomSaveName18", string.Empty);
            PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
            // Index 3, HavanaCuba. A negative stored count fails the > 0 test exactly as 0 does,
            // so the slot stays untouched.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HavanaCubaSaveName18", string.Empty);
            PlayerPrefs.SetString("HavanaCubaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("HavanaCubaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
            // Index 4, AthensGreece. Only keys ending in 18 change here; keys for this city with
            // any other slot number are left as they are.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("AthensGreeceSaveName18", string.Empty);
            PlayerPrefs.SetString("AthensGreeceSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("AthensGreeceCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
            // Index 5, TokyoJapan. Every branch writes the same commentClicked18 key, so its value
            // does not record which city was cleared.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TokyoJapanSaveName18", string.Empty);
            PlayerPrefs.SetString("TokyoJapanSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("TokyoJapanCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
            // Index 6, SanFranciscoUSA. If several flags are true, one click clears only the
            // lowest qualifying index: with flags 6 and 9 true and both counts at 1, only
            // SanFranciscoUSA is cleared.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanFranciscoUSASaveName18", string.Empty);
            PlayerPrefs.SetString("SanFranciscoUSASaveDesp18", string.Empty);
            PlayerPrefs.SetInt("SanFranciscoUSACountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
            // Index 7, VancouverCanada. The count key is only read, so VancouverCanadaCount keeps
            // its value after this slot is cleared.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("VancouverCanadaSaveName18", string.Empty);
            PlayerPrefs.SetString("VancouverCanadaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("VancouverCanadaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
            // Index 8, KingstonJamaica, uses the same four-step sequence as every other branch.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KingstonJamaicaSaveName18", string.Empty);
            PlayerPrefs.SetString("KingstonJamaicaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("KingstonJamaicaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DublinIrelandSaveName18", string.Empty);
            PlayerPrefs.SetString("DublinIrelandSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("DublinIrelandCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
            // Index 10, BronxNewYork. Branch order matters: a true flag here is ignored whenever
            // any lower index also has a true flag and a positive count.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BronxNewYorkSaveName18", string.Empty);
            PlayerPrefs.SetString("BronxNewYorkSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("BronxNewYorkCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("NewDelhiIndiaSaveName18", string.Empty);
            PlayerPrefs.SetString("NewDelhiIndiaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
            // Index 12, BerlinGermany. The star value is zeroed with SetInt, not removed with
            // DeleteKey, so later reads return 0 from a stored key.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BerlinGermanySaveName18", string.Empty);
            PlayerPrefs.SetString("BerlinGermanySaveDesp18", string.Empty);
            PlayerPrefs.SetInt("BerlinGermanyCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BaliIndonesiaSaveName18", string.Empty);
            PlayerPrefs.SetString("BaliIndonesiaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("BaliIndonesiaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ChristianiaDenmarkSaveName18", string.Empty);
            PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
            // Index 15, TarijaBolivia. Because the checks are chained, a click with nothing
            // eligible runs up to 39 flag tests and count reads before returning.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TarijaBoliviaSaveName18", string.Empty);
            PlayerPrefs.SetString("TarijaBoliviaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("TarijaBoliviaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("HelsinkiFinlandSaveName18", string.Empty);
            PlayerPrefs.SetString("HelsinkiFinlandSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("DhakaBangladeshSaveName18", string.Empty);
            PlayerPrefs.SetString("DhakaBangladeshSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("DhakaBangladeshCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
            // Index 18, RomeItaly. The index matches the slot number 18 only by coincidence; the
            // slot suffix is the same in every branch.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("RomeItalySaveName18", string.Empty);
            PlayerPrefs.SetString("RomeItalySaveDesp18", string.Empty);
            PlayerPrefs.SetInt("RomeItalyCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TijuanaMexicoSaveName18", string.Empty);
            PlayerPrefs.SetString("TijuanaMexicoSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("TijuanaMexicoCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KathmanduNepalSaveName18", string.Empty);
            PlayerPrefs.SetString("KathmanduNepalSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("KathmanduNepalCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
            // Index 21, KarachiPakistan. Neither helper gets an argument, so the only
            // city-specific work is the three prefixed writes around them.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("KarachiPakistanSaveName18", string.Empty);
            PlayerPrefs.SetString("KarachiPakistanSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("KarachiPakistanCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GranadaSpainSaveName18", string.Empty);
            PlayerPrefs.SetString("GranadaSpainSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("GranadaSpainCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PhuketThailandSaveName18", string.Empty);
            PlayerPrefs.SetString("PhuketThailandSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("PhuketThailandCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
            // Index 24, CairoEgypt. These writes go to Unity's preference store; whether they
            // reach disk depends on PlayerPrefs.Save being called or a normal application quit.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CairoEgyptSaveName18", string.Empty);
            PlayerPrefs.SetString("CairoEgyptSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("CairoEgyptCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
            // Index 25. CavitePhillipines is spelled the same way in the guard and in all three
            // clears, so the branch stays consistent with itself.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CavitePhillipinesSaveName18", string.Empty);
            PlayerPrefs.SetString("CavitePhillipinesSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("CavitePhillipinesCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("CaracasVenezuelaSaveName18", string.Empty);
            PlayerPrefs.SetString("CaracasVenezuelaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TunisTunisiaSaveName18", string.Empty);
            PlayerPrefs.SetString("TunisTunisiaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("TunisTunisiaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MogadishuSomaliaSaveName18", string.Empty);
            PlayerPrefs.SetString("MogadishuSomaliaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("TegucigalpaHondurasSaveName18", string.Empty);
            PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BeijingChinaSaveName18", string.Empty);
            PlayerPrefs.SetString("BeijingChinaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("BeijingChinaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
            // Index 31. ManarguaNicaragua is used with this spelling for the count key and all
            // three slot-18 keys.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ManarguaNicaraguaSaveName18", string.Empty);
            PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("MumbaiIndiaSaveName18", string.Empty);
            PlayerPrefs.SetString("MumbaiIndiaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("MumbaiIndiaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
            // Index 33, SanSalvadorElSalvador, the longest prefix; key building is plain string
            // concatenation in the literals, with no separator.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName18", string.Empty);
            PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName18", string.Empty);
            PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
            // Index 35, ColoradoUSA, follows the same prefix pattern.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("ColoradoUSASaveName18", string.Empty);
            PlayerPrefs.SetString("ColoradoUSASaveDesp18", string.Empty);
            PlayerPrefs.SetInt("ColoradoUSACountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("PanamaCityPanamaSaveName18", string.Empty);
            PlayerPrefs.SetString("PanamaCityPanamaSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
            // Index 37, LilongweMalawi, is the second-to-last candidate.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("LilongweMalawiSaveName18", string.Empty);
            PlayerPrefs.SetString("LilongweMalawiSaveDesp18", string.Empty);
            PlayerPrefs.SetInt("LilongweMalawiCountStarValue18", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
            // Index 38, BogotaColombia, is the final check. If it also fails, the method returns
            // without writing any key or calling either helper.
            PlayerPrefs.SetInt("commentClicked18", 1);
            commonLikeDislike();
            PlayerPrefs.SetString("BogotaColombiaSaveName18", string.Empty);
            PlayerPrefs.SetString("BogotaColombiaSaveDesp18", string.Empty);
            // Zeroed after the two string clears, matching the write order of every earlier
            // branch.
            PlayerPrefs.SetInt("BogotaColombiaCountStarValue18", 0);
            // Closes the last branch; like every branch, it leaves the slot empty before
            // commonCommentlike is called.
            commonCommentlike();
        }
    }
}
