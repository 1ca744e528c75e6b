/*
 * Clears the saved name, description and star-value entries ending in 12 for one place, chosen
 * from the shared commentsBool flags. The method checks indices 0 to 38 in order and acts on the
 * first index whose flag is true and whose matching "<place>Count" preference is above zero.
 * Because the branches form an else-if chain, at most one place is touched per call. For that
 * place it sets commentClicked12, calls commonLikeDislike, blanks the three keys, then calls
 * commonCommentlike. All state lives in PlayerPrefs and commentsBool, so both common methods see
 * whatever keys have been written by the time they run.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Game manager.
/// </summary>

public partial class GameManager : MonoBehaviour
{

	    /// <summary>
	    /// Takes no arguments and returns nothing; its only effects are PlayerPrefs writes and the
	    /// two common calls. If no index from 0 to 38 qualifies, the method does nothing at all.
	    /// That happens when every flag is false, or when every flagged place has a count of 0 or
	    /// below, or a missing count key, which GetInt reads as 0. commentsBool needs at least as
	    /// many entries as the highest index reached, because each flag is read before its count.
	    /// </summary>
	    public void commentLike12Click()
    {
         
         // The flag is tested first and && short-circuits, so a count key is read only for a
         // flagged place. Example: commentsBool[0] false skips Moscow without reading
         // MoscowRussiaCount. commentsBool[0] true with MoscowRussiaCount 0 also falls through to
         // index 1, so a later flagged place with a positive count can be cleared even though an
         // earlier flag is set.
         if (commentsBool[0] == true && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
        {
		    // The marker is stored before commonLikeDislike runs, so that call already sees
		    // commentClicked12 as 1. Every branch writes 1 to this same key, and nothing here ever
		    // resets it.
		    PlayerPrefs.SetInt("commentClicked12",1);
            // Runs while this place's slot-12 keys still hold their old values, because the
            // clearing below comes after it.
            commonLikeDislike();

            // Only the three keys ending in 12 for this one place are blanked. Other numbered
            // entries and other places keep their data, and MoscowRussiaCount itself is left
            // unchanged.
            PlayerPrefs.SetString("MoscowRussiaSaveName12", string.Empty);
            PlayerPrefs.SetString("MoscowRussiaSaveDesp12", string.Empty);
            // The star value goes back to 0, the same integer GetInt returns for a key that was
            // never written.
            PlayerPrefs.SetInt("MoscowRussiaCountStarValue12", 0);
            // Called last, after the three keys are cleared, so it works from the emptied slot-12
            // state rather than the old one.
            commonCommentlike();
        }
        else if (commentsBool[1] == true && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
        {
		    // Reached only when index 0 did not qualify and commentsBool[1] is true with
		    // SanJoseCostaRicaCount above 0. Example: [0]=true with MoscowRussiaCount=0 and
		    // [1]=true with SanJoseCostaRicaCount=2 lands here.
		    PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                // Same three-key clear as the Moscow branch with the place prefix swapped; the
                // suffix 12 is fixed in every branch.
                PlayerPrefs.SetString("SanJoseCostaRicaSaveName12", string.Empty);
                PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[2] == true && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
        {
		     // The flag index alone decides which prefix is cleared. Reordering or renumbering
		     // branches would change which place a given index clears.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("LondonUnitedKingdomSaveName12", string.Empty);
                PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[3] == true && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                // Each key is the place prefix, then SaveName, SaveDesp or CountStarValue, then
                // 12. For example, HavanaCuba + SaveName + 12 gives the key written here.
                PlayerPrefs.SetString("HavanaCubaSaveName12", string.Empty);
                PlayerPrefs.SetString("HavanaCubaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("HavanaCubaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[4] == true && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);
                commonLikeDislike();

                PlayerPrefs.SetString("AthensGreeceSaveName12", string.Empty);
                PlayerPrefs.SetString("AthensGreeceSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("AthensGreeceCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[5] == true && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
        {
		     // Reaching index 5 means each of indices 0 to 4 had a false flag or a count of 0 or
		     // below.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("TokyoJapanSaveName12", string.Empty);
                PlayerPrefs.SetString("TokyoJapanSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("TokyoJapanCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[6] == true && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                // SanFranciscoUSA and ColoradoUSA at index 35 use separate key sets, so clearing
                // one leaves the other untouched.
                PlayerPrefs.SetString("SanFranciscoUSASaveName12", string.Empty);
                PlayerPrefs.SetString("SanFranciscoUSASaveDesp12", string.Empty);
                PlayerPrefs.SetInt("SanFranciscoUSACountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[7] == true && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("VancouverCanadaSaveName12", string.Empty);
                PlayerPrefs.SetString("VancouverCanadaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("VancouverCanadaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[8] == true && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                // The shared calls run in the same order here as in every branch: the marker,
                // commonLikeDislike, the clear, then commonCommentlike.
                commonLikeDislike();

                PlayerPrefs.SetString("KingstonJamaicaSaveName12", string.Empty);
                PlayerPrefs.SetString("KingstonJamaicaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("KingstonJamaicaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[9] == true && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("DublinIrelandSaveName12", string.Empty);
                PlayerPrefs.SetString("DublinIrelandSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("DublinIrelandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[10] == true && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
        {
		     // The count acts only as a gate. Any positive stored value, 1 or 500, gives the same
		     // result, and a negative value is treated like 0.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("BronxNewYorkSaveName12", string.Empty);
                PlayerPrefs.SetString("BronxNewYorkSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("BronxNewYorkCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[11] == true && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                // Only NewDelhiIndia keys are written; MumbaiIndia at index 32 has its own prefix
                // and is not affected.
                PlayerPrefs.SetString("NewDelhiIndiaSaveName12", string.Empty);
                PlayerPrefs.SetString("NewDelhiIndiaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[12] == true && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("BerlinGermanySaveName12", string.Empty);
                PlayerPrefs.SetString("BerlinGermanySaveDesp12", string.Empty);
                PlayerPrefs.SetInt("BerlinGermanyCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[13] == true && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("BaliIndonesiaSaveName12", string.Empty);
                PlayerPrefs.SetString("BaliIndonesiaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("BaliIndonesiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[14] == true && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
        {
		     // A flagged place whose count is 0 is skipped silently, with no write to
		     // commentClicked12, so that marker keeps any earlier value.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("ChristianiaDenmarkSaveName12", string.Empty);
                PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[15] == true && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("TarijaBoliviaSaveName12", string.Empty);
                PlayerPrefs.SetString("TarijaBoliviaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("TarijaBoliviaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[16] == true && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("HelsinkiFinlandSaveName12", string.Empty);
                PlayerPrefs.SetString("HelsinkiFinlandSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[17] == true && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
        {
		     // Index 17 is checked only after 0 to 16 fail, so with several flags set the lowest
		     // qualifying index always wins.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("DhakaBangladeshSaveName12", string.Empty);
                PlayerPrefs.SetString("DhakaBangladeshSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("DhakaBangladeshCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[18] == true && PlayerPrefs.GetInt("RomeItalyCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                // Blanking the name and description strings does not delete the keys; they remain
                // present in PlayerPrefs with empty values.
                PlayerPrefs.SetString("RomeItalySaveName12", string.Empty);
                PlayerPrefs.SetString("RomeItalySaveDesp12", string.Empty);
                PlayerPrefs.SetInt("RomeItalyCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[19] == true && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("TijuanaMexicoSaveName12", string.Empty);
                PlayerPrefs.SetString("TijuanaMexicoSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("TijuanaMexicoCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[20] == true && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("KathmanduNepalSaveName12", string.Empty);
                PlayerPrefs.SetString("KathmanduNepalSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("KathmanduNepalCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[21] == true && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("KarachiPakistanSaveName12", string.Empty);
                PlayerPrefs.SetString("KarachiPakistanSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("KarachiPakistanCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[22] == true && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
        {
		     // GranadaSpain's Count key is read but never written here, so a later call with the
		     // same flag and count clears the same slot again.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("GranadaSpainSaveName12", string.Empty);
                PlayerPrefs.SetString("GranadaSpainSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("GranadaSpainCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[23] == true && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("PhuketThailandSaveName12", string.Empty);
                PlayerPrefs.SetString("PhuketThailandSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("PhuketThailandCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[24] == true && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("CairoEgyptSaveName12", string.Empty);
                PlayerPrefs.SetString("CairoEgyptSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("CairoEgyptCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[25] == true && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
        {
		     // Key prefixes are matched as exact strings, so CavitePhillipines is the spelling
		     // this branch reads and writes.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("CavitePhillipinesSaveName12", string.Empty);
                PlayerPrefs.SetString("CavitePhillipinesSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("CavitePhillipinesCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[26] == true && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("CaracasVenezuelaSaveName12", string.Empty);
                PlayerPrefs.SetString("CaracasVenezuelaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[27] == true && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
        {
		     // The star-value key is an integer entry, so it is reset with SetInt rather than
		     // SetString, keeping the stored type the same as any GetInt read of it.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("TunisTunisiaSaveName12", string.Empty);
                PlayerPrefs.SetString("TunisTunisiaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("TunisTunisiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[28] == true && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("MogadishuSomaliaSaveName12", string.Empty);
                PlayerPrefs.SetString("MogadishuSomaliaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[29] == true && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("TegucigalpaHondurasSaveName12", string.Empty);
                PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[30] == true && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
        {
		     // Index 30 reaches this branch only if every flag from 0 to 29 is false or paired
		     // with a count of 0 or below.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("BeijingChinaSaveName12", string.Empty);
                PlayerPrefs.SetString("BeijingChinaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("BeijingChinaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[31] == true && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
        {
		     // ManarguaNicaragua is used exactly as written for all four keys of this branch:
		     // Count, SaveName12, SaveDesp12 and CountStarValue12.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("ManarguaNicaraguaSaveName12", string.Empty);
                PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[32] == true && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
        {
		     // MumbaiIndia's slot 12 is cleared independently of NewDelhiIndia's, even though both
		     // prefixes end in India.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("MumbaiIndiaSaveName12", string.Empty);
                PlayerPrefs.SetString("MumbaiIndiaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("MumbaiIndiaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[33] == true && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName12", string.Empty);
                PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[34] == true && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName12", string.Empty);
                PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[35] == true && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
        {
		     // ColoradoUSA follows the same gate as every branch: flag 35 must be true and
		     // ColoradoUSACount must be above 0.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("ColoradoUSASaveName12", string.Empty);
                PlayerPrefs.SetString("ColoradoUSASaveDesp12", string.Empty);
                PlayerPrefs.SetInt("ColoradoUSACountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[36] == true && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
        {
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("PanamaCityPanamaSaveName12", string.Empty);
                PlayerPrefs.SetString("PanamaCityPanamaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[37] == true && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
        {
		     // The marker is written before the shared call here too, so commonLikeDislike sees
		     // the same commentClicked12 value whichever place is chosen.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("LilongweMalawiSaveName12", string.Empty);
                PlayerPrefs.SetString("LilongweMalawiSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("LilongweMalawiCountStarValue12", 0);
            commonCommentlike();
        }
        else if (commentsBool[38] == true && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
        {
		     // Index 38 is the last index checked. If it also fails, the method ends with no
		     // PlayerPrefs writes and neither common method is called.
		     PlayerPrefs.SetInt("commentClicked12",1);

                commonLikeDislike();

                PlayerPrefs.SetString("BogotaColombiaSaveName12", string.Empty);
                PlayerPrefs.SetString("BogotaColombiaSaveDesp12", string.Empty);
                PlayerPrefs.SetInt("BogotaColombiaCountStarValue12", 0);
            // This final call, like the others, sees the BogotaColombia slot-12 name, description
            // and star value already cleared.
            commonCommentlike();
        
        }

    }    
}
