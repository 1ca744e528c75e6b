/*
 * Clears the thirteenth saved comment of one place when its like control is clicked. The place is
 * the first one, in index order 0 to 38, whose flag in commentsBool is raised and whose matching
 * "...Count" preference is above zero. Because the tests form one else-if chain, each index tied
 * to one key prefix, a click changes at most one place. For the chosen place it marks slot 13 as
 * clicked, runs commonLikeDislike, blanks the slot's name, description and star keys in
 * PlayerPrefs, then runs commonCommentlike. Everything it reads or writes lives in PlayerPrefs or
 * in the commentsBool field shared with the rest of the partial class.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// Takes no arguments, so the place it acts on comes only from commentsBool and the stored
    /// counts. The slot number 13 is fixed in every key it touches. If no branch matches, the
    /// method returns without writing anything.
    /// </summary>
    public void commentLike13Click(){
		// Each test needs both the flag and a count above zero. PlayerPrefs.GetInt returns 0 for
		// an absent key, so a place with no saved count is skipped even when its flag is set. A
		// raised flag with a zero count does not end the search. For example, with commentsBool[1]
		// true but SanJoseCostaRicaCount 0, and commentsBool[5] true with TokyoJapanCount 2, the
		// Tokyo branch runs. commentsBool is read at indexes up to 38, so a shorter array throws
		// IndexOutOfRangeException once the chain reaches a missing index.
		if (commentsBool [0] && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {
			// The clicked marker for slot 13 is written before either helper runs, so both can
			// already see it as 1 if they read this key. Nothing in this method sets it back to 0.
			PlayerPrefs.SetInt ("commentClicked13", 1);
			// Runs before the slot's keys are blanked, so any read it makes of
			// MoscowRussiaSaveName13, MoscowRussiaSaveDesp13 or MoscowRussiaCountStarValue13 still
			// sees the stored comment.
			commonLikeDislike ();
			// Name and description are set to empty strings rather than removed with DeleteKey, so
			// PlayerPrefs.HasKey still reports them as present afterwards.
			PlayerPrefs.SetString ("MoscowRussiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp13", string.Empty);
			// The star value is reset to 0, the same value GetInt returns for a missing key.
			// Readers of this key therefore cannot tell a cleared slot from one that was never
			// written.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue13", 0);
			// Runs last, after the slot is blanked, so it sees the cleared values.
			// MoscowRussiaCount itself is left unchanged by this method.
			commonCommentlike ();
		} else if (commentsBool [1] && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName13", string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [2] && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName13", string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [3] && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HavanaCubaSaveName13", string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [4] && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("AthensGreeceSaveName13", string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [5] && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			// Both helpers are called without arguments, so whatever place they act on can only
			// come from shared state such as commentsBool or PlayerPrefs, not from this branch.
			commonLikeDislike ();
			PlayerPrefs.SetString ("TokyoJapanSaveName13", string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [6] && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanFranciscoUSASaveName13", string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [7] && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("VancouverCanadaSaveName13", string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [8] && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KingstonJamaicaSaveName13", string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [9] && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DublinIrelandSaveName13", string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [10] && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BronxNewYorkSaveName13", string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [11] && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [12] && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BerlinGermanySaveName13", string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [13] && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BaliIndonesiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [14] && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName13", string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [15] && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TarijaBoliviaSaveName13", string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [16] && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName13", string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [17] && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("DhakaBangladeshSaveName13", string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [18] && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("RomeItalySaveName13", string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [19] && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TijuanaMexicoSaveName13", string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [20] && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KathmanduNepalSaveName13", string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [21] && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("KarachiPakistanSaveName13", string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [22] && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GranadaSpainSaveName13", string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [23] && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PhuketThailandSaveName13", string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [24] && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CairoEgyptSaveName13", string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [25] && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CavitePhillipinesSaveName13", string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [26] && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName13", string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [27] && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TunisTunisiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [28] && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName13", string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [29] && PlayerPrefs.GetInt ("TegucigalpaHondurasCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveName13", string.Empty);
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("TegucigalpaHondurasCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [30] && PlayerPrefs.GetInt ("BeijingChinaCount") > 0) {
			// The same "commentClicked13" key is written whichever place is chosen. It records
			// that slot 13 was cleared for some place, but not for which one.
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BeijingChinaSaveName13", string.Empty);
			PlayerPrefs.SetString ("BeijingChinaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("BeijingChinaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [31] && PlayerPrefs.GetInt ("ManarguaNicaraguaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveName13", string.Empty);
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("ManarguaNicaraguaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [32] && PlayerPrefs.GetInt ("MumbaiIndiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("MumbaiIndiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("MumbaiIndiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("MumbaiIndiaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [33] && PlayerPrefs.GetInt ("SanSalvadorElSalvadorCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveName13", string.Empty);
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("SanSalvadorElSalvadorCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [34] && PlayerPrefs.GetInt ("GuatemalaCityGuatemalaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveName13", string.Empty);
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("GuatemalaCityGuatemalaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [35] && PlayerPrefs.GetInt ("ColoradoUSACount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("ColoradoUSASaveName13", string.Empty);
			PlayerPrefs.SetString ("ColoradoUSASaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("ColoradoUSACountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [36] && PlayerPrefs.GetInt ("PanamaCityPanamaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("PanamaCityPanamaSaveName13", string.Empty);
			PlayerPrefs.SetString ("PanamaCityPanamaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("PanamaCityPanamaCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [37] && PlayerPrefs.GetInt ("LilongweMalawiCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("LilongweMalawiSaveName13", string.Empty);
			PlayerPrefs.SetString ("LilongweMalawiSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("LilongweMalawiCountStarValue13", 0);
			commonCommentlike ();
		} else if (commentsBool [38] && PlayerPrefs.GetInt ("BogotaColombiaCount") > 0) {
			PlayerPrefs.SetInt ("commentClicked13", 1);
			commonLikeDislike ();
			PlayerPrefs.SetString ("BogotaColombiaSaveName13", string.Empty);
			PlayerPrefs.SetString ("BogotaColombiaSaveDesp13", string.Empty);
			PlayerPrefs.SetInt ("BogotaColombiaCountStarValue13", 0);
			// After commonCommentlike returns the method ends, so no later place is examined even
			// if its flag is also raised.
			commonCommentlike ();
		}
    }
}
