/*
 * Clears one city's saved entry in slot 8, the PlayerPrefs keys ending in 8, and runs two shared
 * routines around that clear. It walks commentsBool from index 0 to 38 and acts on the first index
 * whose flag is true and whose matching "<City>Count" value is above zero. For that city it sets
 * commentClicked8 to 1 and calls commonLikeDislike. It then blanks the city's slot-8 name and
 * description strings, zeroes its slot-8 star value, and calls commonCommentlike. The branches
 * form one else-if chain, so at most one city is changed per call, and nothing is written or
 * called when no index matches.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each branch pairs one commentsBool index with one city prefix, so index i and the prefix in
	/// that branch must stay in step with whatever code sets commentsBool and writes the Count
	/// keys. For example, if commentsBool[1] and commentsBool[2] are both true and
	/// SanJoseCostaRicaCount is 1, only the San Jose branch runs. If no earlier branch matches,
	/// every index up to 38 is read, so commentsBool needs at least 39 entries or the lookup throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void commentLike8Click()
	{
		// The && short-circuits, so the Count key is only read when the flag is true.
		// PlayerPrefs.GetInt returns 0 for a missing key, so a city with no saved count fails the
		// > 0 test and the chain moves on to index 1.
		if (commentsBool[0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			// commentClicked8 is written before this call, so any read of that key inside
			// commonLikeDislike already sees 1.
			commonLikeDislike();
			// Clearing happens after commonLikeDislike, so that routine still sees the old slot-8
			// values, while commonCommentlike sees the blanked ones. Setting string.Empty keeps
			// the key present with an empty value instead of deleting it, so PlayerPrefs.HasKey
			// still returns true.
			PlayerPrefs.SetString("MoscowRussiaSaveName8",string.Empty);
			PlayerPrefs.SetString("MoscowRussiaSaveDesp8",string.Empty);
			// The star value is reset to 0 rather than removed; GetInt on this key returns 0
			// either way afterwards.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue8",0); // rating 
			// The city's Count key is read above but not changed anywhere in this branch.
			commonCommentlike();

		}
		else if (commentsBool[1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			// Only the slot-8 keys are cleared; entries this city stores under other slot numbers
			// are left as they are.
			PlayerPrefs.SetString("SanJoseCostaRicaSaveName8",string.Empty);
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("LondonUnitedKingdomSaveName8",string.Empty);
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("HavanaCubaSaveName8",string.Empty);
			PlayerPrefs.SetString("HavanaCubaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("HavanaCubaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("AthensGreeceSaveName8",string.Empty);
			PlayerPrefs.SetString("AthensGreeceSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("AthensGreeceCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("TokyoJapanSaveName8",string.Empty);
			PlayerPrefs.SetString("TokyoJapanSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("TokyoJapanCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("SanFranciscoUSASaveName8",string.Empty);
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp8",string.Empty);
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("VancouverCanadaSaveName8",string.Empty);
			PlayerPrefs.SetString("VancouverCanadaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("KingstonJamaicaSaveName8",string.Empty);
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("DublinIrelandSaveName8",string.Empty);
			PlayerPrefs.SetString("DublinIrelandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("DublinIrelandCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("BronxNewYorkSaveName8",string.Empty);
			PlayerPrefs.SetString("BronxNewYorkSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("NewDelhiIndiaSaveName8",string.Empty);
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("BerlinGermanySaveName8",string.Empty);
			PlayerPrefs.SetString("BerlinGermanySaveDesp8",string.Empty);
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("BaliIndonesiaSaveName8",string.Empty);
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("ChristianiaDenmarkSaveName8",string.Empty);
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("TarijaBoliviaSaveName8",string.Empty);
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("HelsinkiFinlandSaveName8",string.Empty);
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("DhakaBangladeshSaveName8",string.Empty);
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("RomeItalySaveName8",string.Empty);
			PlayerPrefs.SetString("RomeItalySaveDesp8",string.Empty);
			PlayerPrefs.SetInt("RomeItalyCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("TijuanaMexicoSaveName8",string.Empty);
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("KathmanduNepalSaveName8",string.Empty);
			PlayerPrefs.SetString("KathmanduNepalSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("KarachiPakistanSaveName8",string.Empty);
			PlayerPrefs.SetString("KarachiPakistanSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("GranadaSpainSaveName8",string.Empty);
			PlayerPrefs.SetString("GranadaSpainSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("GranadaSpainCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("PhuketThailandSaveName8",string.Empty);
			PlayerPrefs.SetString("PhuketThailandSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("PhuketThailandCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("CairoEgyptSaveName8",string.Empty);
			PlayerPrefs.SetString("CairoEgyptSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("CairoEgyptCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("CavitePhillipinesSaveName8",string.Empty);
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("CaracasVenezuelaSaveName8",string.Empty);
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("TunisTunisiaSaveName8",string.Empty);
			PlayerPrefs.SetString("TunisTunisiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("MogadishuSomaliaSaveName8",string.Empty);
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[29] && PlayerPrefs.GetInt ("TegucigalpaHondurasCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("TegucigalpaHondurasSaveName8",string.Empty);
			PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[30] && PlayerPrefs.GetInt ("BeijingChinaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("BeijingChinaSaveName8",string.Empty);
			PlayerPrefs.SetString("BeijingChinaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("BeijingChinaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[31] && PlayerPrefs.GetInt ("ManarguaNicaraguaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("ManarguaNicaraguaSaveName8",string.Empty);
			PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[32] && PlayerPrefs.GetInt ("MumbaiIndiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("MumbaiIndiaSaveName8",string.Empty);
			PlayerPrefs.SetString("MumbaiIndiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("MumbaiIndiaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[33] && PlayerPrefs.GetInt ("SanSalvadorElSalvadorCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName8",string.Empty);
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[34] && PlayerPrefs.GetInt ("GuatemalaCityGuatemalaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName8",string.Empty);
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[35] && PlayerPrefs.GetInt ("ColoradoUSACount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("ColoradoUSASaveName8",string.Empty);
			PlayerPrefs.SetString("ColoradoUSASaveDesp8",string.Empty);
			PlayerPrefs.SetInt("ColoradoUSACountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[36] && PlayerPrefs.GetInt ("PanamaCityPanamaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("PanamaCityPanamaSaveName8",string.Empty);
			PlayerPrefs.SetString("PanamaCityPanamaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[37] && PlayerPrefs.GetInt ("LilongweMalawiCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("LilongweMalawiSaveName8",string.Empty);
			PlayerPrefs.SetString("LilongweMalawiSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("LilongweMalawiCountStarValue8",0); // rating 
			commonCommentlike();

		}
		else if (commentsBool[38] && PlayerPrefs.GetInt ("BogotaColombiaCount") > 0)
		{
			//commented liked 
			PlayerPrefs.SetInt ("commentClicked8", 1);
			commonLikeDislike();
			PlayerPrefs.SetString("BogotaColombiaSaveName8",string.Empty);
			PlayerPrefs.SetString("BogotaColombiaSaveDesp8",string.Empty);
			PlayerPrefs.SetInt("BogotaColombiaCountStarValue8",0); // rating 
			commonCommentlike();

		}
	}	
}
