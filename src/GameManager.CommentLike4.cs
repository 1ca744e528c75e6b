/*
 * Clears the saved name, description and star value in slot 4 for one key prefix when the fourth
 * comment's like control is used. It walks commentsBool from index 0 to 38, each index tied to one
 * prefix such as MoscowRussia, and acts only on the first index whose flag is true and whose
 * PlayerPrefs count for that prefix is above zero. For that prefix it sets commentClicked4 to 1,
 * calls commonLikeDislike, resets the three slot-4 keys, and then calls commonCommentlike. All
 * state it changes is in PlayerPrefs, under keys built from the prefix plus a fixed suffix.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Because the branches form one else-if chain, at most one branch runs per call. If no flag
	/// and count pair qualifies, the method writes nothing and calls neither helper. For example,
	/// say commentsBool[0] is true but MoscowRussiaCount is 0, commentsBool[1] is false, and
	/// commentsBool[2] is true with LondonUnitedKingdomCount 3. The first two tests fail, so only
	/// the LondonUnitedKingdom keys are reset.
	/// </summary>
	public void commentLike4Click()
	{
		// The && short-circuits, so the count key is read only when the flag is true.
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so a prefix with no stored
		// count fails the > 0 test and the chain moves on to the next index. The count is only
		// read here and is not changed by any branch.
		if (commentsBool[0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
			// commentClicked4 is written before either helper runs, so the key already holds 1
			// during commonLikeDislike and commonCommentlike. The same key and value are used in
			// every branch, whatever the prefix.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			// commonLikeDislike runs before the slot-4 keys are reset. During this call the name,
			// description and star value for this prefix still hold their earlier values.
			commonLikeDislike ();
			// Only keys ending in 4 are touched. Name and description keys with other suffixes for
			// the same prefix keep their values.
			PlayerPrefs.SetString ("MoscowRussiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp4", string.Empty);
			// The star value is set to 0, which is also what GetInt returns for a missing key. A
			// later read gives the same result as if the value had never been stored.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue4", 0);
			// commonCommentlike runs last, after all three slot-4 keys are reset. This method does
			// not call PlayerPrefs.Save, so the writes sit in Unity's PlayerPrefs store until they
			// are saved.
			commonCommentlike ();
		} else if (commentsBool[1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			// This follows the same five steps as the first branch, but with the SanJoseCostaRica
			// prefix. Each branch differs only in its commentsBool index and its key prefix.
			// Adding a prefix means adding a branch with a new index and all four key names
			// spelled the same way.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName4", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			// Lower indices are tested first. If commentsBool[0] and commentsBool[2] are both true
			// with positive counts, only the MoscowRussia keys are reset and this branch is
			// skipped.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName4", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName4", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName4", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName4", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName4", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			// Each branch keeps the same step order: set the flag, call commonLikeDislike, blank
			// the name, blank the description, zero the star value, call commonCommentlike.
			// Changing the order in one branch would make that prefix behave differently from the
			// rest.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName4", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName4", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName4", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName4", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			// The count test for this branch reads BerlinGermanyCount, and the writes use
			// BerlinGermanySaveName4, BerlinGermanySaveDesp4 and BerlinGermanyCountStarValue4. The
			// condition key and the written keys must share one prefix for the branch to reset the
			// entry it checked.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName4", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName4", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName4", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName4", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName4", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName4", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			// The prefix in all four keys here must stay TijuanaMexico exactly. PlayerPrefs looks
			// keys up as exact strings, so any change in spelling or case points at a different
			// stored value.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName4", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName4", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName4", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName4", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName4", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName4", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			// CavitePhillipines is used as written in the count key and in all three slot-4 keys.
			// Changing the spelling in some of them would split the check and the reset across
			// different stored entries.
			PlayerPrefs.SetString ("CavitePhillipinesSaveName4", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName4", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName4", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[29] && PlayerPrefs.GetInt ("TegucigalpaHondurasCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveName4", string.Empty);
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("TegucigalpaHondurasCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[30] && PlayerPrefs.GetInt ("BeijingChinaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BeijingChinaSaveName4", string.Empty);
			PlayerPrefs.SetString ("BeijingChinaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BeijingChinaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[31] && PlayerPrefs.GetInt ("ManarguaNicaraguaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			// ManarguaNicaragua appears exactly as written in the count key tested above and in
			// the three keys reset here. Stored values are found only under that exact string.
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveName4", string.Empty);
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("ManarguaNicaraguaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[32] && PlayerPrefs.GetInt ("MumbaiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MumbaiIndiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("MumbaiIndiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("MumbaiIndiaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[33] && PlayerPrefs.GetInt ("SanSalvadorElSalvadorCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			// SanSalvadorElSalvador works like every other branch. It resets only when
			// commentsBool[33] is true, every lower index has failed its test, and
			// SanSalvadorElSalvadorCount is above zero.
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveName4", string.Empty);
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("SanSalvadorElSalvadorCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[34] && PlayerPrefs.GetInt ("GuatemalaCityGuatemalaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveName4", string.Empty);
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("GuatemalaCityGuatemalaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[35] && PlayerPrefs.GetInt ("ColoradoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ColoradoUSASaveName4", string.Empty);
			PlayerPrefs.SetString ("ColoradoUSASaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("ColoradoUSACountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[36] && PlayerPrefs.GetInt ("PanamaCityPanamaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PanamaCityPanamaSaveName4", string.Empty);
			PlayerPrefs.SetString ("PanamaCityPanamaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("PanamaCityPanamaCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[37] && PlayerPrefs.GetInt ("LilongweMalawiCount") > 0) {
			// LilongweMalawi is reached only when commentsBool[0] through commentsBool[36] have
			// all failed their flag-and-count tests, so it is checked second to last in the chain.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LilongweMalawiSaveName4", string.Empty);
			PlayerPrefs.SetString ("LilongweMalawiSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("LilongweMalawiCountStarValue4", 0);
			commonCommentlike ();
		} else if (commentsBool[38] && PlayerPrefs.GetInt ("BogotaColombiaCount") > 0) {
			// This last branch reads commentsBool[38]. That index is evaluated only when every
			// earlier test has failed, and it needs commentsBool to have at least 39 elements, or
			// indexing it throws IndexOutOfRangeException. If this test also fails, the method
			// returns without writing anything.
			PlayerPrefs.SetInt ("commentClicked4", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BogotaColombiaSaveName4", string.Empty);
			PlayerPrefs.SetString ("BogotaColombiaSaveDesp4", string.Empty);
			PlayerPrefs.SetInt ("BogotaColombiaCountStarValue4", 0);
			commonCommentlike ();
		}
	}
}
