/*
 * Click handlers on the partial GameManager for two jobs. commentLike19Click walks commentsBool in
 * index order. For the first flag that is true and whose location has a positive Count in
 * PlayerPrefs, it marks comment 19 as clicked and blanks that location's saved name, description
 * and star value under the "19" suffix, between calls to commonLikeDislike and commonCommentlike.
 * The three locateCustomize handlers run one shared sequence: close customize, reset a scroll
 * view, call EditClick, then make one movable object (29, 30 or 31) the only selection at layer
 * 42, tint it green, and switch off the background and object colliders except that object's own.
 * All state lives in fields and PlayerPrefs keys shared with the rest of GameManager.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Clears saved entry 19 for one location. The chain is if/else-if, so at most one branch runs
	/// per click. If no flag matches with a positive count, nothing is written and neither helper
	/// is called.
	/// </summary>
	public void commentLike19Click()
	{
		// Both tests must pass: the flag at this index and a Count above zero. PlayerPrefs.GetInt
		// returns 0 for a missing key, so a location with no saved count is skipped and the check
		// moves to the next index. Example: commentsBool[0] false, [1] true but
		// SanJoseCostaRicaCount 0, and [2] true with LondonUnitedKingdomCount 3 runs the London
		// branch only. Flags are read in order up to the first match, so commentsBool needs at
		// least as many entries as the highest index reached, up to 39.
		if(commentsBool[0] && PlayerPrefs.GetInt("MoscowRussiaCount") > 0)
		{
			
			// Written before commonLikeDislike runs, so any read of this key during that call sees
			// 1. The key carries no location and is the same in every branch.
			PlayerPrefs.SetInt("commentClicked19",1);
			
			// Runs before any of this location's keys are cleared, so it still sees the old name,
			// description and star value.
			commonLikeDislike();
			
			// The name becomes an empty string rather than being deleted, so a later GetString on
			// this key returns "" and HasKey stays true.
			PlayerPrefs.SetString("MoscowRussiaSaveName19",string.Empty);
			
			// The description is blanked the same way as the name, so both text keys for entry 19
			// read as empty afterwards.
			PlayerPrefs.SetString("MoscowRussiaSaveDesp19",string.Empty);
			
			// The star value is reset to 0. The location's own Count key is left as it was; only
			// the three keys ending in "19" change.
			PlayerPrefs.SetInt("MoscowRussiaCountStarValue19",0);
			
			// Runs after the three keys are written, so it sees the cleared values for this
			// location.
			commonCommentlike();
		}
		else if(commentsBool[1] && PlayerPrefs.GetInt("SanJoseCostaRicaCount") > 0)
		{
			
			// Same steps as the first branch with SanJoseCostaRica keys. Each later branch differs
			// only in its commentsBool index and the location prefix on the four keys it reads or
			// writes.
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("SanJoseCostaRicaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("SanJoseCostaRicaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("SanJoseCostaRicaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[2] && PlayerPrefs.GetInt("LondonUnitedKingdomCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("LondonUnitedKingdomSaveName19",string.Empty);
			
			PlayerPrefs.SetString("LondonUnitedKingdomSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("LondonUnitedKingdomCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[3] && PlayerPrefs.GetInt("HavanaCubaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("HavanaCubaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("HavanaCubaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("HavanaCubaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[4] && PlayerPrefs.GetInt("AthensGreeceCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("AthensGreeceSaveName19",string.Empty);
			
			PlayerPrefs.SetString("AthensGreeceSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("AthensGreeceCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[5] && PlayerPrefs.GetInt("TokyoJapanCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("TokyoJapanSaveName19",string.Empty);
			
			PlayerPrefs.SetString("TokyoJapanSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("TokyoJapanCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[6] && PlayerPrefs.GetInt("SanFranciscoUSACount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("SanFranciscoUSASaveName19",string.Empty);
			
			PlayerPrefs.SetString("SanFranciscoUSASaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("SanFranciscoUSACountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[7] && PlayerPrefs.GetInt("VancouverCanadaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("VancouverCanadaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("VancouverCanadaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("VancouverCanadaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[8] && PlayerPrefs.GetInt("KingstonJamaicaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("KingstonJamaicaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("KingstonJamaicaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("KingstonJamaicaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[9] && PlayerPrefs.GetInt("DublinIrelandCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("DublinIrelandSaveName19",string.Empty);
			
			PlayerPrefs.SetString("DublinIrelandSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("DublinIrelandCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[10] && PlayerPrefs.GetInt("BronxNewYorkCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("BronxNewYorkSaveName19",string.Empty);
			
			PlayerPrefs.SetString("BronxNewYorkSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("BronxNewYorkCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[11] && PlayerPrefs.GetInt("NewDelhiIndiaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("NewDelhiIndiaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("NewDelhiIndiaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("NewDelhiIndiaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[12] && PlayerPrefs.GetInt("BerlinGermanyCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("BerlinGermanySaveName19",string.Empty);
			
			PlayerPrefs.SetString("BerlinGermanySaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("BerlinGermanyCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[13] && PlayerPrefs.GetInt("BaliIndonesiaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("BaliIndonesiaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("BaliIndonesiaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("BaliIndonesiaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[14] && PlayerPrefs.GetInt("ChristianiaDenmarkCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("ChristianiaDenmarkSaveName19",string.Empty);
			
			PlayerPrefs.SetString("ChristianiaDenmarkSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("ChristianiaDenmarkCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[15] && PlayerPrefs.GetInt("TarijaBoliviaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("TarijaBoliviaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("TarijaBoliviaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("TarijaBoliviaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[16] && PlayerPrefs.GetInt("HelsinkiFinlandCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("HelsinkiFinlandSaveName19",string.Empty);
			
			PlayerPrefs.SetString("HelsinkiFinlandSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("HelsinkiFinlandCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[17] && PlayerPrefs.GetInt("DhakaBangladeshCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("DhakaBangladeshSaveName19",string.Empty);
			
			PlayerPrefs.SetString("DhakaBangladeshSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("DhakaBangladeshCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[18] && PlayerPrefs.GetInt("RomeItalyCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("RomeItalySaveName19",string.Empty);
			
			PlayerPrefs.SetString("RomeItalySaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("RomeItalyCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[19] && PlayerPrefs.GetInt("TijuanaMexicoCount") > 0)
		{
			
			// The 19 in commentsBool[19] is a position in the flag array, unrelated to the "19"
			// suffix on the keys, which is fixed in every branch.
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("TijuanaMexicoSaveName19",string.Empty);
			
			PlayerPrefs.SetString("TijuanaMexicoSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("TijuanaMexicoCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[20] && PlayerPrefs.GetInt("KathmanduNepalCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("KathmanduNepalSaveName19",string.Empty);
			
			PlayerPrefs.SetString("KathmanduNepalSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("KathmanduNepalCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[21] && PlayerPrefs.GetInt("KarachiPakistanCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("KarachiPakistanSaveName19",string.Empty);
			
			PlayerPrefs.SetString("KarachiPakistanSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("KarachiPakistanCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[22] && PlayerPrefs.GetInt("GranadaSpainCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("GranadaSpainSaveName19",string.Empty);
			
			PlayerPrefs.SetString("GranadaSpainSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("GranadaSpainCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[23] && PlayerPrefs.GetInt("PhuketThailandCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("PhuketThailandSaveName19",string.Empty);
			
			PlayerPrefs.SetString("PhuketThailandSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("PhuketThailandCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[24] && PlayerPrefs.GetInt("CairoEgyptCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("CairoEgyptSaveName19",string.Empty);
			
			PlayerPrefs.SetString("CairoEgyptSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("CairoEgyptCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[25] && PlayerPrefs.GetInt("CavitePhillipinesCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("CavitePhillipinesSaveName19",string.Empty);
			
			PlayerPrefs.SetString("CavitePhillipinesSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("CavitePhillipinesCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[26] && PlayerPrefs.GetInt("CaracasVenezuelaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("CaracasVenezuelaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("CaracasVenezuelaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("CaracasVenezuelaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[27] && PlayerPrefs.GetInt("TunisTunisiaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("TunisTunisiaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("TunisTunisiaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("TunisTunisiaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[28] && PlayerPrefs.GetInt("MogadishuSomaliaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("MogadishuSomaliaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("MogadishuSomaliaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("MogadishuSomaliaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[29] && PlayerPrefs.GetInt("TegucigalpaHondurasCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("TegucigalpaHondurasSaveName19",string.Empty);
			
			PlayerPrefs.SetString("TegucigalpaHondurasSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("TegucigalpaHondurasCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[30] && PlayerPrefs.GetInt("BeijingChinaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("BeijingChinaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("BeijingChinaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("BeijingChinaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[31] && PlayerPrefs.GetInt("ManarguaNicaraguaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("ManarguaNicaraguaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("ManarguaNicaraguaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("ManarguaNicaraguaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[32] && PlayerPrefs.GetInt("MumbaiIndiaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("MumbaiIndiaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("MumbaiIndiaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("MumbaiIndiaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[33] && PlayerPrefs.GetInt("SanSalvadorElSalvadorCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveName19",string.Empty);
			
			PlayerPrefs.SetString("SanSalvadorElSalvadorSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("SanSalvadorElSalvadorCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[34] && PlayerPrefs.GetInt("GuatemalaCityGuatemalaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("GuatemalaCityGuatemalaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("GuatemalaCityGuatemalaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[35] && PlayerPrefs.GetInt("ColoradoUSACount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("ColoradoUSASaveName19",string.Empty);
			
			PlayerPrefs.SetString("ColoradoUSASaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("ColoradoUSACountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[36] && PlayerPrefs.GetInt("PanamaCityPanamaCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("PanamaCityPanamaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("PanamaCityPanamaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("PanamaCityPanamaCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[37] && PlayerPrefs.GetInt("LilongweMalawiCount") > 0)
		{
			
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("LilongweMalawiSaveName19",string.Empty);
			
			PlayerPrefs.SetString("LilongweMalawiSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("LilongweMalawiCountStarValue19",0);
			
			commonCommentlike();
		}
		else if(commentsBool[38] && PlayerPrefs.GetInt("BogotaColombiaCount") > 0)
		{
			
			// Index 38 is the last flag tested. A true flag at a higher index is never read here,
			// and if this test also fails the method returns without writing anything.
			PlayerPrefs.SetInt("commentClicked19",1);
			
			commonLikeDislike();
			
			PlayerPrefs.SetString("BogotaColombiaSaveName19",string.Empty);
			
			PlayerPrefs.SetString("BogotaColombiaSaveDesp19",string.Empty);
			
			PlayerPrefs.SetInt("BogotaColombiaCountStarValue19",0);
			
			commonCommentlike();
		}
	}
	
	/// <summary>
	/// Puts movable object 29 into edit mode as the sole selection. The hard-coded index needs
	/// tempmovableBool, tempmovableLY, activateCommonobjectsUW, activateCommonobjectsU2D and
	/// activateCommonobjectsBC to have more than 29 entries.
	/// </summary>
	public void locateCustomize0Click()
	{
		// Customize is closed first and EditClick is called after it. Every field set after
		// EditClick overrides whatever value that call leaves in the same field.
		CustomizeClose();
		// Both scroll values are reset to fixed numbers with opposite y, 4 and -4, on every call,
		// whatever the scroll state was before.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
		
		// Called before the selection flags and layer are written, so the values set below are the
		// ones left in place.
		EditClick();
		
		// Clearing every flag before setting index 29 leaves exactly one true entry, so no earlier
		// selection stays marked.
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		tempmovableBool[29] = true;
		
		// The edit menu is shown whether or not it was already active. Calling SetActive(true) on
		// an active object changes nothing.
		EditMenu.SetActive(true);
		
		// The layer is written to the array first and then copied into depth and the label, so all
		// three agree on 42: depth 42 and text "Layer : 42".
		tempmovableLY[29] = 42;
		
		// Depth is taken from the array, not the literal, so changing the 42 above updates depth
		// and label together.
		activateCommonobjectsUW[29].depth = tempmovableLY[29];
		
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[29];
		
		// Color(0,1,0.09f) is Unity's three-argument Color, so alpha is 1 and the tint is almost
		// pure green.
		activateCommonobjectsU2D[29].color = new Color(0,1,0.09f);
		
		// ExitLayout or one of its children must carry a BoxCollider, because the result is used
		// directly. GetComponentInChildren also searches ExitLayout itself and disables only the
		// first collider it finds.
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		// Indices 0 to 8 of BGSUDSV and BGSBC are disabled in pairs, so each array needs at least
		// nine entries. Entries from index 9 up are not touched.
		BGSUDSV[0].enabled = false;
		
		BGSBC[0].enabled = false;
		
		BGSUDSV[1].enabled = false;
		
		BGSBC[1].enabled = false;
		
		BGSUDSV[2].enabled = false;
		
		BGSBC[2].enabled = false;
		
		BGSUDSV[3].enabled = false;
		
		BGSBC[3].enabled = false;
		
		BGSUDSV[4].enabled = false;
		
		BGSBC[4].enabled = false;
		
		BGSUDSV[5].enabled = false;
		
		BGSBC[5].enabled = false;
		
		BGSUDSV[6].enabled = false;
		
		BGSBC[6].enabled = false;
		
		BGSUDSV[7].enabled = false;
		
		BGSBC[7].enabled = false;
		
		BGSUDSV[8].enabled = false;
		
		BGSBC[8].enabled = false;
		
		// testonce is reset on every call, the same way in all three handlers.
		testonce = false;
		
		// Every collider in activateCommonobjectsBC is switched off before index 29 is turned back
		// on. This order leaves the selected object's collider as the only enabled one in the
		// array.
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}

		// Re-enabled after the loop; doing this before the loop would leave it disabled.
		activateCommonobjectsBC[29].enabled = true;

		// Called with false after the colliders are set, and before the last enable below.
		newGamePopupCommon(false);
		
		// Set last, after newGamePopupCommon, so this component ends up enabled whatever that call
		// did to it.
		activateCommonobjects29.enabled = true;
	}

	/// <summary>
	/// Same sequence as locateCustomize0Click, with index 30 and activateCommonobjects30 in place
	/// of 29. The arrays must hold more than 30 entries.
	/// </summary>
	public void locateCustomize1Click()
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
		
		EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Only slot 30 stays true, and its layer becomes 42 and its label "Layer : 42" just below.
		tempmovableBool[30] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[30] = 42;
		
		activateCommonobjectsUW[30].depth = tempmovableLY[30];
		
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[30];
		
		activateCommonobjectsU2D[30].color = new Color(0,1,0.09f);
		
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		
		BGSBC[0].enabled = false;
		
		BGSUDSV[1].enabled = false;
		
		BGSBC[1].enabled = false;
		
		BGSUDSV[2].enabled = false;
		
		BGSBC[2].enabled = false;
		
		BGSUDSV[3].enabled = false;
		
		BGSBC[3].enabled = false;
		
		BGSUDSV[4].enabled = false;
		
		BGSBC[4].enabled = false;
		
		BGSUDSV[5].enabled = false;
		
		BGSBC[5].enabled = false;
		
		BGSUDSV[6].enabled = false;
		
		BGSBC[6].enabled = false;
		
		BGSUDSV[7].enabled = false;
		
		BGSBC[7].enabled = false;
		
		BGSUDSV[8].enabled = false;
		
		BGSBC[8].enabled = false;
		
		testonce = false;
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Only index 30 keeps its collider among activateCommonobjectsBC after this line.
		activateCommonobjectsBC[30].enabled = true;

		newGamePopupCommon(false);
		
		// Enabled after newGamePopupCommon, as in the handler for 29.
		activateCommonobjects30.enabled = true;
	}
	
	/// <summary>
	/// Same sequence again for index 31 and activateCommonobjects31. The arrays must hold more than
	/// 31 entries. The three handlers differ only in this index.
	/// </summary>
	public void locateCustomize2Click()
	{
		CustomizeClose();
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0,4);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3(0,-4,0);
		
		EditClick();
		
		for(int i = 0; i < tempmovableBool.Length; i++)
		{
			tempmovableBool[i] = false;
		}
		
		// Clearing the flags first means a previous selection of 29 or 30 is dropped when 31 is
		// chosen.
		tempmovableBool[31] = true;
		
		EditMenu.SetActive(true);
		
		tempmovableLY[31] = 42;
		
		activateCommonobjectsUW[31].depth = tempmovableLY[31];
		
		editMenuLayerLabel.text = "Layer : " + tempmovableLY[31];
		
		activateCommonobjectsU2D[31].color = new Color(0,1,0.09f);
		
		ExitLayout.transform.GetComponentInChildren<BoxCollider>().enabled = false;
		
		BGSUDSV[0].enabled = false;
		
		BGSBC[0].enabled = false;
		
		BGSUDSV[1].enabled = false;
		
		BGSBC[1].enabled = false;
		
		BGSUDSV[2].enabled = false;
		
		BGSBC[2].enabled = false;
		
		BGSUDSV[3].enabled = false;
		
		BGSBC[3].enabled = false;
		
		BGSUDSV[4].enabled = false;
		
		BGSBC[4].enabled = false;
		
		BGSUDSV[5].enabled = false;
		
		BGSBC[5].enabled = false;
		
		BGSUDSV[6].enabled = false;
		
		BGSBC[6].enabled = false;
		
		BGSUDSV[7].enabled = false;
		
		BGSBC[7].enabled = false;
		
		BGSUDSV[8].enabled = false;
		
		BGSBC[8].enabled = false;
		
		testonce = false;
		
		for(int i = 0; i < activateCommonobjectsBC.Length; i++)
		{
			activateCommonobjectsBC[i].enabled = false;
		}
		
		// Index 31 is the only collider left enabled in activateCommonobjectsBC.
		activateCommonobjectsBC[31].enabled = true;

		newGamePopupCommon(false);
		
		// Set after newGamePopupCommon so this component is enabled when the click handler
		// returns.
		activateCommonobjects31.enabled = true;
	}
}
