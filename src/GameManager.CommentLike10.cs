/*
 * Clears the tenth saved comment for whichever location is active, when a like click lands on that
 * comment. The flags in the shared commentsBool array choose the location, and that location's
 * count key in PlayerPrefs must be positive. A matching click marks the tenth comment as clicked
 * and runs commonLikeDislike. It then empties that location's tenth name, description and star
 * value, and finishes with commonCommentlike. Every step reads and writes persistent PlayerPrefs
 * keys named as a location prefix plus a fixed suffix, so the code is tied to those exact key
 * strings.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Handler for a like on comment slot 10. The else-if chain tests the 39 locations in index
	/// order 0 to 38 and runs at most one branch: the first index whose flag is true and whose
	/// "&lt;Location&gt;Count" is above zero. When no index qualifies, nothing is written and
	/// neither helper is called.
	/// </summary>
	public void commentLike10Click(){

				// A true flag alone is not enough. PlayerPrefs.GetInt returns 0 for a key that was
				// never stored, so a location with no saved count fails the check and evaluation
				// moves on to the next index. For example, if commentsBool[0] is true but
				// MoscowRussiaCount is 0, index 1 is tested next, and so on.
				if (commentsBool[0] == true && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
					// The clicked marker is written before commonLikeDislike runs, so the key
					// "commentClicked10" already holds 1 for the whole call.
					PlayerPrefs.SetInt ("commentClicked10", 1);
					// This helper runs while the tenth name, description and star entries still
					// hold their old values. They are cleared only after it returns.
					commonLikeDislike ();
					// Name and description are reset to empty strings rather than deleted, so
					// later reads of these keys get "" instead of a missing key.
					PlayerPrefs.SetString ("MoscowRussiaSaveName10", "");
					PlayerPrefs.SetString ("MoscowRussiaSaveDesp10", "");
					// The star value for slot 10 is set to 0, the same value GetInt would report
					// for a key that was never stored.
					PlayerPrefs.SetInt ("MoscowRussiaCountStarValue10", 0);
					// The second helper runs last, after all three slot 10 entries have been
					// emptied.
					commonCommentlike ();
				} else if (commentsBool[1] == true && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0){
					// Every branch writes the same "commentClicked10" key, which has no location
					// prefix. The marker does not record which location was affected.
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();

					// Keys are matched by exact string, so each prefix and suffix here has to
					// match, letter for letter, wherever the same keys are read or written.
					PlayerPrefs.SetString("SanJoseCostaRicaSaveName10", "");
					PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp10", "");
					PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[2] == true && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();

					PlayerPrefs.SetString("LondonUnitedKingdomSaveName10", "");
					PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp10", "");
					PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[3] == true && PlayerPrefs.GetInt ("HavanaCubaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();

					PlayerPrefs.SetString("HavanaCubaSaveName10", "");
					PlayerPrefs.SetString("HavanaCubaSaveDesp10", "");
					PlayerPrefs.SetInt("HavanaCubaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[4] == true && PlayerPrefs.GetInt ("AthensGreeceCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();

					PlayerPrefs.SetString("AthensGreeceSaveName10", "");
					PlayerPrefs.SetString("AthensGreeceSaveDesp10", "");
					PlayerPrefs.SetInt("AthensGreeceCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[5] == true && PlayerPrefs.GetInt ("TokyoJapanCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();

					PlayerPrefs.SetString("TokyoJapanSaveName10", "");
					PlayerPrefs.SetString("TokyoJapanSaveDesp10", "");
					PlayerPrefs.SetInt("TokyoJapanCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[6] == true && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("SanFranciscoUSASaveName10", "");
					PlayerPrefs.SetString("SanFranciscoUSASaveDesp10", "");
					PlayerPrefs.SetInt("SanFranciscoUSACountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[7] == true && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("VancouverCanadaSaveName10", "");
					PlayerPrefs.SetString("VancouverCanadaSaveDesp10", "");
					PlayerPrefs.SetInt("VancouverCanadaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[8] == true && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("KingstonJamaicaSaveName10", "");
					PlayerPrefs.SetString("KingstonJamaicaSaveDesp10", "");
					PlayerPrefs.SetInt("KingstonJamaicaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[9] == true && PlayerPrefs.GetInt ("DublinIrelandCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("DublinIrelandSaveName10", "");
					PlayerPrefs.SetString("DublinIrelandSaveDesp10", "");
					PlayerPrefs.SetInt("DublinIrelandCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[10] == true && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("BronxNewYorkSaveName10", "");
					PlayerPrefs.SetString("BronxNewYorkSaveDesp10", "");
					PlayerPrefs.SetInt("BronxNewYorkCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[11] == true && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("NewDelhiIndiaSaveName10", "");
					PlayerPrefs.SetString("NewDelhiIndiaSaveDesp10", "");
					PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[12] == true && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("BerlinGermanySaveName10", "");
					PlayerPrefs.SetString("BerlinGermanySaveDesp10", "");
					PlayerPrefs.SetInt("BerlinGermanyCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[13] == true && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("BaliIndonesiaSaveName10", "");
					PlayerPrefs.SetString("BaliIndonesiaSaveDesp10", "");
					PlayerPrefs.SetInt("BaliIndonesiaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[14] == true && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("ChristianiaDenmarkSaveName10", "");
					PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp10", "");
					PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[15] == true && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("TarijaBoliviaSaveName10", "");
					PlayerPrefs.SetString("TarijaBoliviaSaveDesp10", "");
					PlayerPrefs.SetInt("TarijaBoliviaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[16] == true && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("HelsinkiFinlandSaveName10", "");
					PlayerPrefs.SetString("HelsinkiFinlandSaveDesp10", "");
					PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[17] == true && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("DhakaBangladeshSaveName10", "");
					PlayerPrefs.SetString("DhakaBangladeshSaveDesp10", "");
					PlayerPrefs.SetInt("DhakaBangladeshCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[18] == true && PlayerPrefs.GetInt ("RomeItalyCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("RomeItalySaveName10", "");
					PlayerPrefs.SetString("RomeItalySaveDesp10", "");
					PlayerPrefs.SetInt("RomeItalyCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[19] == true && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("TijuanaMexicoSaveName10", "");
					PlayerPrefs.SetString("TijuanaMexicoSaveDesp10", "");
					PlayerPrefs.SetInt("TijuanaMexicoCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[20] == true && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("KathmanduNepalSaveName10", "");
					PlayerPrefs.SetString("KathmanduNepalSaveDesp10", "");
					PlayerPrefs.SetInt("KathmanduNepalCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[21] == true && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("KarachiPakistanSaveName10", "");
					PlayerPrefs.SetString("KarachiPakistanSaveDesp10", "");
					PlayerPrefs.SetInt("KarachiPakistanCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[22] == true && PlayerPrefs.GetInt ("GranadaSpainCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("GranadaSpainSaveName10", "");
					PlayerPrefs.SetString("GranadaSpainSaveDesp10", "");
					PlayerPrefs.SetInt("GranadaSpainCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[23] == true && PlayerPrefs.GetInt ("PhuketThailandCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("PhuketThailandSaveName10", "");
					PlayerPrefs.SetString("PhuketThailandSaveDesp10", "");
					PlayerPrefs.SetInt("PhuketThailandCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[24] == true && PlayerPrefs.GetInt ("CairoEgyptCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("CairoEgyptSaveName10", "");
					PlayerPrefs.SetString("CairoEgyptSaveDesp10", "");
					PlayerPrefs.SetInt("CairoEgyptCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[25] == true && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("CavitePhillipinesSaveName10", "");
					PlayerPrefs.SetString("CavitePhillipinesSaveDesp10", "");
					PlayerPrefs.SetInt("CavitePhillipinesCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[26] == true && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("CaracasVenezuelaSaveName10", "");
					PlayerPrefs.SetString("CaracasVenezuelaSaveDesp10", "");
					PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[27] == true && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("TunisTunisiaSaveName10", "");
					PlayerPrefs.SetString("TunisTunisiaSaveDesp10", "");
					PlayerPrefs.SetInt("TunisTunisiaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[28] == true && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("MogadishuSomaliaSaveName10", "");
					PlayerPrefs.SetString("MogadishuSomaliaSaveDesp10", "");
					PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[29] == true && PlayerPrefs.GetInt ("TegucigalpaHondurasCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("TegucigalpaHondurasSaveName10", "");
					PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp10", "");
					PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[30] == true && PlayerPrefs.GetInt ("BeijingChinaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("BeijingChinaSaveName10", "");
					PlayerPrefs.SetString("BeijingChinaSaveDesp10", "");
					PlayerPrefs.SetInt("BeijingChinaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[31] == true && PlayerPrefs.GetInt ("ManarguaNicaraguaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("ManarguaNicaraguaSaveName10", "");
					PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp10", "");
					PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[32] == true && PlayerPrefs.GetInt ("MumbaiIndiaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("MumbaiIndiaSaveName10", "");
					PlayerPrefs.SetString("MumbaiIndiaSaveDesp10", "");
					PlayerPrefs.SetInt("MumbaiIndiaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[33] == true && PlayerPrefs.GetInt ("SanSalvadorElSalvadorCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName10", "");
					PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp10", "");
					PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[34] == true && PlayerPrefs.GetInt ("GuatemalaCityGuatemalaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName10", "");
					PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp10", "");
					PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[35] == true && PlayerPrefs.GetInt ("ColoradoUSACount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("ColoradoUSASaveName10", "");
					PlayerPrefs.SetString("ColoradoUSASaveDesp10", "");
					PlayerPrefs.SetInt("ColoradoUSACountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[36] == true && PlayerPrefs.GetInt ("PanamaCityPanamaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("PanamaCityPanamaSaveName10", "");
					PlayerPrefs.SetString("PanamaCityPanamaSaveDesp10", "");
					PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[37] == true && PlayerPrefs.GetInt ("LilongweMalawiCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("LilongweMalawiSaveName10", "");
					PlayerPrefs.SetString("LilongweMalawiSaveDesp10", "");
					PlayerPrefs.SetInt("LilongweMalawiCountStarValue10", 0);
					commonCommentlike();
				}else if (commentsBool[38] == true && PlayerPrefs.GetInt ("BogotaColombiaCount") > 0){
					PlayerPrefs.SetInt("commentClicked10", 1);
					commonLikeDislike();
					PlayerPrefs.SetString("BogotaColombiaSaveName10", "");
					PlayerPrefs.SetString("BogotaColombiaSaveDesp10", "");
					PlayerPrefs.SetInt("BogotaColombiaCountStarValue10", 0);
					// Ends the same way as every branch: commonCommentlike runs only once the
					// BogotaColombia slot 10 entries and the click marker are written.
					commonCommentlike();
				}
	}
}
