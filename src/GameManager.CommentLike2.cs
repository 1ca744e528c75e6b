/*
 * Handles a click on the like control of a second comment for whichever place is active. It scans
 * the commentsBool flags in index order from 0 to 38 and takes the first set flag whose matching
 * "<Place>Count" preference is above zero. The chosen branch sets commentClicked2 and calls
 * commonLikeDislike. It then empties that place's slot-2 name, description and star value in
 * PlayerPrefs and calls commonCommentlike. Every branch runs these same steps and differs only in
 * the place prefix of its keys, and when no flag-and-count pair qualifies the method returns
 * without writing anything.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Only one place is handled per click, because the else-if chain stops at the first match. The
	/// index into commentsBool fixes which key prefix is used, so index 0 maps to "MoscowRussia"
	/// and index 38 to "BogotaColombia". Indexes are read in rising order only as far as needed, so
	/// commentsBool must have at least as many entries as the highest index reached. A click that
	/// gets as far as the last test reads all 39 entries.
	/// </summary>
	public void commentLike2Click()
	{
		// The && short-circuits, so the count preference is read only when the flag is set. A
		// missing count key reads as 0 from GetInt, which makes the branch ineligible. If
		// commentsBool[0] is true but MoscowRussiaCount is 0, control moves on to test index 1, so
		// a later set flag can still be matched.
		if(commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount")>0)
		{
			// The flag is written before commonLikeDislike runs, so that call sees commentClicked2
			// already equal to 1.
			PlayerPrefs.SetInt("commentClicked2",1);
			// This runs while the slot-2 name, description and star value still hold their old
			// values, so moving it below the clears would change what it can read.
			commonLikeDislike();
			// Clearing writes string.Empty and 0 rather than deleting the keys, so
			// PlayerPrefs.HasKey still reports them afterwards.
			PlayerPrefs.SetString("MoscowRussiaSaveName2", string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveDesp2", string.Empty);
			// GetInt also returns 0 for an absent key, so a later read of this star value looks
			// the same as for a slot that was never filled.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue2", 0);
			// This is called last, after slot 2 has been emptied, so it sees the cleared values
			// for this place.
			commonCommentlike();
		}
		else if(commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount")>0)
		{
			// Each key is the place prefix joined to a fixed suffix: "Count" for the gate, and
			// "SaveName2", "SaveDesp2" and "CountStarValue2" for the cleared slot. For index 1 the
			// prefix is "SanJoseCostaRica". A new place needs a branch with the next commentsBool
			// index and the same four suffixes.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("SanJoseCostaRicaSaveName2", string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("LondonUnitedKingdomSaveName2", string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("HavanaCubaSaveName2", string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount")>0)
		{
			// Worked case: with commentsBool[0] to [3] false, commentsBool[4] true and
			// AthensGreeceCount equal to 2, this branch runs. It sets AthensGreeceSaveName2 and
			// AthensGreeceSaveDesp2 to "" and AthensGreeceCountStarValue2 to 0. The count stays at
			// 2, because no branch writes a "Count" key.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("AthensGreeceSaveName2", string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("TokyoJapanSaveName2", string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("SanFranciscoUSASaveName2", string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp2", string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("VancouverCanadaSaveName2", string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("KingstonJamaicaSaveName2", string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("DublinIrelandSaveName2", string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("BronxNewYorkSaveName2", string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount")>0)
		{
			// Fall-through case: if commentsBool[10] is true but BronxNewYorkCount is 0, and
			// commentsBool[11] is true with NewDelhiIndiaCount equal to 1, the New Delhi branch
			// runs even though an earlier flag was set.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("NewDelhiIndiaSaveName2", string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("BerlinGermanySaveName2", string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp2", string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("BaliIndonesiaSaveName2", string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("ChristianiaDenmarkSaveName2", string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("TarijaBoliviaSaveName2", string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("HelsinkiFinlandSaveName2", string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount")>0)
		{
			// The commentClicked2 key carries no place prefix, so the same value is written
			// whichever place matched. This method does not store which place it was.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("DhakaBangladeshSaveName2", string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("RomeItalySaveName2", string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp2", string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("TijuanaMexicoSaveName2", string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("KathmanduNepalSaveName2", string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("KarachiPakistanSaveName2", string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("GranadaSpainSaveName2", string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("PhuketThailandSaveName2", string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("CairoEgyptSaveName2", string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount")>0)
		{
			// Keys are matched exactly, so "CavitePhillipines" and later "ManarguaNicaragua" must
			// be spelled the same way wherever their Count and slot-2 keys are written, or this
			// branch will read a count of 0 and be skipped.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("CavitePhillipinesSaveName2", string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("CaracasVenezuelaSaveName2", string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("TunisTunisiaSaveName2", string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("MogadishuSomaliaSaveName2", string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("TegucigalpaHondurasSaveName2", string.Empty);
			PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("BeijingChinaSaveName2", string.Empty);
			PlayerPrefs.SetString("BeijingChinaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("BeijingChinaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("ManarguaNicaraguaSaveName2", string.Empty);
			PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("MumbaiIndiaSaveName2", string.Empty);
			PlayerPrefs.SetString("MumbaiIndiaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("MumbaiIndiaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName2", string.Empty);
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName2", string.Empty);
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount")>0)
		{
			// ColoradoUSA and SanFranciscoUSA are separate prefixes, so each holds its own count
			// and slot-2 values, and clearing one leaves the other untouched.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("ColoradoUSASaveName2", string.Empty);
			PlayerPrefs.SetString("ColoradoUSASaveDesp2", string.Empty);
			PlayerPrefs.SetInt("ColoradoUSACountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("PanamaCityPanamaSaveName2", string.Empty);
			PlayerPrefs.SetString("PanamaCityPanamaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount")>0)
		{
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("LilongweMalawiSaveName2", string.Empty);
			PlayerPrefs.SetString("LilongweMalawiSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("LilongweMalawiCountStarValue2", 0);
			commonCommentlike();
		}
		else if(commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount")>0)
		{
			// This is the last test. If it fails and no earlier branch matched, the method ends
			// with no PlayerPrefs writes, and neither commonLikeDislike nor commonCommentlike is
			// called.
			PlayerPrefs.SetInt("commentClicked2",1);
			commonLikeDislike();
			PlayerPrefs.SetString("BogotaColombiaSaveName2", string.Empty);
			PlayerPrefs.SetString("BogotaColombiaSaveDesp2", string.Empty);
			PlayerPrefs.SetInt("BogotaColombiaCountStarValue2", 0);
			commonCommentlike();
		}
	}
}
