/*
 * Buys the one-time ultra double deal through the Prime31 IAP plugin and, on the first successful
 * purchase, applies its rewards to saved game state. The purchase callback doubles the stored
 * score, the 39 territoriesBenifit and 39 doubleterritoriesBenifit entries (indices 0 to 38), the
 * territory total and three operation-area totals, then sets a no-FBI flag, refreshes labels and
 * shows the deal's gift popup. Every amount lives in PlayerPrefs as a decimal string and
 * round-trips through BigInteger, so values can grow past 64-bit range. Ad removal and popup
 * cleanup run on every success, while a failure only logs and hides the wait popup.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Numerics;
using UnityEngine.Analytics;

using Prime31;
using System.Text;
public partial class GameManager : MonoBehaviour {

	//special deals and purchase stuff starts

	public void ultradoubleDealNoAutoClickerClick(){				//	ultra doubling of earnings, TH , HQ, network and all the Operation area upgrades and power ups with a NO FBI AUDIT gift

		// The wait popup stays active until the purchase callback hides it, in the success branch
		// or in the failure branch.
		storewaitPopUp.SetActive(true);
		// Counts the button press before the store answers; the callback later sends a matching
		// success or unsuccess event, so presses and outcomes can be compared.
		Analytics.CustomEvent("ultradoubledealvideogametycoon2.earth");
		
		
		// The same string serves as the store product id and, further down, as the PlayerPrefs key
		// that records whether the rewards were already granted.
		var productId = "ultradoubledealvideogametycoon2";
		
		// The lambda receives a success flag and an error, and every reward, flag and UI change
		// below happens inside it rather than when this call returns; it captures productId and
		// this GameManager's fields.
		IAP.purchaseNonconsumableProduct( productId, ( didSucceed, error ) =>   {
			// Logged for every attempt, before the code branches on the result.
			Debug.Log( "purchasing product " + productId + " result: " + didSucceed );
		
			// Success and failure are handled by two separate ifs on the same boolean, so exactly
			// one of them runs per callback.
			if (didSucceed) {

				// One-time guard: PlayerPrefs.GetInt returns 0 for a key that was never set, so
				// the doubling runs on the first success and is skipped on any later success for
				// this product, while the ad removal after this block still runs each time.
				if (PlayerPrefs.GetInt("ultradoubledealvideogametycoon2") == 0)
				{

					// The score is parsed from its stored decimal string into BigInteger so the
					// doubling cannot overflow; for example "450000" becomes 900000.
					BigInteger displayvalue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) * ( BigInteger.Parse("2"));
					// Written back before the label is formatted, because the label code below
					// reads the score from PlayerPrefs again rather than using displayvalue. No
					// PlayerPrefs.Save call appears in this handler, so writing to disk follows
					// Unity's own save timing.
					PlayerPrefs.SetString("gamescore", displayvalue.ToString());

				
					// The display format depends on how many characters the stored string has: up
					// to six go through CalculationBelow, more go through Calculations. Doubling
					// can cross this boundary, e.g. 999999 (six characters) doubles to 1999998
					// (seven characters) and switches to Calculations.
					if(PlayerPrefs.GetString("gamescore").Length <=6 ){
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
						
					}else{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}
					

				// double rates of product	which helps to give more values for nation and all other resource's doubling by 2 times

				BigInteger nathabcd40 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
				// Each territory benefit is doubled by adding the parsed value to itself, which
				// equals multiplying by 2; a stored "150" becomes "300". The read, add and write
				// are done per key, and each result is saved before the next key is read.
				PlayerPrefs.SetString("territoriesBenifit0", nathabcd40.ToString());
					
				// Keys are numbered from 0, so this run of pairs covers territoriesBenifit0
				// through territoriesBenifit38; a territory index not listed here is never doubled
				// by this deal.
				BigInteger nathabcd41 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
				PlayerPrefs.SetString("territoriesBenifit1", nathabcd41.ToString());
					
				BigInteger nathabcd42 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
				PlayerPrefs.SetString("territoriesBenifit2", nathabcd42.ToString());
					
				BigInteger nathabcd43 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
				PlayerPrefs.SetString("territoriesBenifit3", nathabcd43.ToString());
					
				BigInteger nathabcd44 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
				PlayerPrefs.SetString("territoriesBenifit4", nathabcd44.ToString());
				
				BigInteger nathabcd45 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
				PlayerPrefs.SetString("territoriesBenifit5", nathabcd45.ToString());

				BigInteger nathabcd46 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
				PlayerPrefs.SetString("territoriesBenifit6", nathabcd46.ToString());
					
				BigInteger nathabcd47 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
				PlayerPrefs.SetString("territoriesBenifit7", nathabcd47.ToString());
					
				BigInteger nathabcd48 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
				PlayerPrefs.SetString("territoriesBenifit8", nathabcd48.ToString());
					
				BigInteger nathabcd49 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));
				PlayerPrefs.SetString("territoriesBenifit9", nathabcd49.ToString());
					
				BigInteger nathabcd50 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));
				PlayerPrefs.SetString("territoriesBenifit10", nathabcd50.ToString());
					
				BigInteger nathabcd51 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));
				PlayerPrefs.SetString("territoriesBenifit11", nathabcd51.ToString());
				
				BigInteger nathabcd52 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));
				PlayerPrefs.SetString("territoriesBenifit12", nathabcd52.ToString());
					
				BigInteger nathabcd53 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));
				PlayerPrefs.SetString("territoriesBenifit13", nathabcd53.ToString());
					
				BigInteger nathabcd54 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));
				PlayerPrefs.SetString("territoriesBenifit14", nathabcd54.ToString());
					
				BigInteger nathabcd55 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));
				PlayerPrefs.SetString("territoriesBenifit15", nathabcd55.ToString());
				
				BigInteger nathabcd56 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));
				PlayerPrefs.SetString("territoriesBenifit16", nathabcd56.ToString());

				// Same pattern for the higher indices; only the numeric suffix of the key changes
				// from pair to pair.
				BigInteger nathabcd57 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));
				PlayerPrefs.SetString("territoriesBenifit17", nathabcd57.ToString());
					
				BigInteger nathabcd58 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));
				PlayerPrefs.SetString("territoriesBenifit18", nathabcd58.ToString());
					
				BigInteger nathabcd59 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));
				PlayerPrefs.SetString("territoriesBenifit19", nathabcd59.ToString());
					
				BigInteger nathabcd60 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));
				PlayerPrefs.SetString("territoriesBenifit20", nathabcd60.ToString());
					
				BigInteger nathabcd61 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));
				PlayerPrefs.SetString("territoriesBenifit21", nathabcd61.ToString());
				
				BigInteger nathabcd62 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));
				PlayerPrefs.SetString("territoriesBenifit22", nathabcd62.ToString());
					
				BigInteger nathabcd63 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));
				PlayerPrefs.SetString("territoriesBenifit23", nathabcd63.ToString());
					
				BigInteger nathabcd64 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));
				PlayerPrefs.SetString("territoriesBenifit24", nathabcd64.ToString());
					
				BigInteger nathabcd65 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));
				PlayerPrefs.SetString("territoriesBenifit25", nathabcd65.ToString());
				
				BigInteger nathabcd66 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));
				PlayerPrefs.SetString("territoriesBenifit26", nathabcd66.ToString());

				BigInteger nathabcd67 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));
				PlayerPrefs.SetString("territoriesBenifit27", nathabcd67.ToString());
					
				BigInteger nathabcd68 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));
				PlayerPrefs.SetString("territoriesBenifit28", nathabcd68.ToString());
					
				BigInteger nathabcd69 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29"));
				PlayerPrefs.SetString("territoriesBenifit29", nathabcd69.ToString());
					
				BigInteger nathabcd70 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30"));
				PlayerPrefs.SetString("territoriesBenifit30", nathabcd70.ToString());
					
				BigInteger nathabcd71 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31"));
				PlayerPrefs.SetString("territoriesBenifit31", nathabcd71.ToString());
				
				BigInteger nathabcd72 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32"));
				PlayerPrefs.SetString("territoriesBenifit32", nathabcd72.ToString());
					
				BigInteger nathabcd73 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33"));
				PlayerPrefs.SetString("territoriesBenifit33", nathabcd73.ToString());
					
				BigInteger nathabcd74 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34"));
				PlayerPrefs.SetString("territoriesBenifit34", nathabcd74.ToString());
					
				BigInteger nathabcd75 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35"));
				PlayerPrefs.SetString("territoriesBenifit35", nathabcd75.ToString());
				
				BigInteger nathabcd76 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36"));
				PlayerPrefs.SetString("territoriesBenifit36", nathabcd76.ToString());
					
				BigInteger nathabcd77 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37"));
				PlayerPrefs.SetString("territoriesBenifit37", nathabcd77.ToString());
					
				BigInteger nathabcd78 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38"));
				// Index 38 ends the territoriesBenifit keys; the doubleterritoriesBenifit keys
				// that follow cover the same 0 to 38 range.
				PlayerPrefs.SetString("territoriesBenifit38", nathabcd78.ToString());


				// This second set of per-territory values is doubled by multiplying by a parsed 2
				// instead of by self-addition; both give the same number, e.g. 75 becomes 150. The
				// local variable names jump from 78 to 80, but the keys restart at index 0.
				BigInteger nathabcd80 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit0", nathabcd80.ToString());
					
				BigInteger nathabcd81 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit1", nathabcd81.ToString());
					
				BigInteger nathabcd82 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit2", nathabcd82.ToString());
					
				BigInteger nathabcd83 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit3", nathabcd83.ToString());
				
				BigInteger nathabcd84 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit4", nathabcd84.ToString());
				
				BigInteger nathabcd85 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit5", nathabcd85.ToString());
					
				BigInteger nathabcd86 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit6", nathabcd86.ToString());
					
				BigInteger nathabcd87 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit7", nathabcd87.ToString());
					
				BigInteger nathabcd88 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit8", nathabcd88.ToString());
				
				BigInteger nathabcd89 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit9", nathabcd89.ToString());
				
				BigInteger nathabcd90 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit10", nathabcd90.ToString());
					
				BigInteger nathabcd91 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit11", nathabcd91.ToString());
					
				BigInteger nathabcd92 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit12", nathabcd92.ToString());
					
				BigInteger nathabcd93 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit13", nathabcd93.ToString());
				
				BigInteger nathabcd94 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit14", nathabcd94.ToString());
				
				BigInteger nathabcd95 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit15", nathabcd95.ToString());
					
				BigInteger nathabcd96 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit16", nathabcd96.ToString());
					
				BigInteger nathabcd97 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit17", nathabcd97.ToString());
					
				BigInteger nathabcd98 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit18", nathabcd98.ToString());
				
				// Each doubleterritoriesBenifit key is read, doubled and saved on its own, the
				// same way as its territoriesBenifit counterpart with the same index.
				BigInteger nathabcd99 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit19", nathabcd99.ToString());
				
				BigInteger nathabcd100 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit20", nathabcd100.ToString());
					
				BigInteger nathabcd101 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit21", nathabcd101.ToString());
					
				BigInteger nathabcd102 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit22", nathabcd102.ToString());
					
				BigInteger nathabcd103 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit23", nathabcd103.ToString());
				
				BigInteger nathabcd104 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit24", nathabcd104.ToString());
				
				BigInteger nathabcd105 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit25", nathabcd105.ToString());
					
				BigInteger nathabcd106 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit26", nathabcd106.ToString());
					
				BigInteger nathabcd107 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit27", nathabcd107.ToString());
					
				BigInteger nathabcd108 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit28", nathabcd108.ToString());
				
				BigInteger nathabcd109 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit29")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit29", nathabcd109.ToString());
				
				BigInteger nathabcd110 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit30")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit30", nathabcd110.ToString());
					
				BigInteger nathabcd111 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit31")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit31", nathabcd111.ToString());
					
				BigInteger nathabcd112 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit32")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit32", nathabcd112.ToString());
					
				BigInteger nathabcd113 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit33")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit33", nathabcd113.ToString());
				
				BigInteger nathabcd114 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit34")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit34", nathabcd114.ToString());
				
				BigInteger nathabcd115 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit35")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit35", nathabcd115.ToString());
					
				BigInteger nathabcd116 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit36")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit36", nathabcd116.ToString());
					
				BigInteger nathabcd117 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit37")) * BigInteger.Parse("2");
				PlayerPrefs.SetString("doubleterritoriesBenifit37", nathabcd117.ToString());
					
				BigInteger nathabcd118 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit38")) * BigInteger.Parse("2");
				// Index 38 ends the doubleterritoriesBenifit keys, matching the range doubled in
				// the first set.
				PlayerPrefs.SetString("doubleterritoriesBenifit38", nathabcd118.ToString());
				
				// to add Total singularity asset
				
					BigInteger nathabcd201 = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);
					// The territory total is doubled from the in-memory territorytotal field, not
					// from the stored key, so the result is only correct if that field already
					// holds the saved total.
					PlayerPrefs.SetString("territorytotal", nathabcd201.ToString());
					// Reading the key back makes the field and the saved string identical before
					// commonlabelterritoryvalues is called.
					territorytotal = PlayerPrefs.GetString("territorytotal");
					commonlabelterritoryvalues();
				
				
				//additionally ope area values.
					BigInteger nathabcd210 = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));
					// The three operation-area totals, totalcapacity, totalhrs and earnedvalue,
					// are each doubled by self-addition and saved under their own key.
					PlayerPrefs.SetString("totalcapacity", nathabcd210.ToString());
					
					BigInteger nathabcd220 = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));
					PlayerPrefs.SetString("totalhrs", nathabcd220.ToString());
					
					BigInteger nathabcd230 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));
					// earnedvalue is the last of the three totals; the no-FBI flag is saved right
					// after it, before the operation labels refresh.
					PlayerPrefs.SetString("earnedvalue", nathabcd230.ToString());
				
				//no fbi alert for the user for this purchase
					PlayerPrefs.SetInt("noFbiOnpurchase", 1);
				
					// Called only after all three totals and the noFbiOnpurchase flag are stored,
					// so anything it reads from PlayerPrefs already has the doubled values.
					commonlabeloperationvalues();
				// to award the gifts of special deal popup
					
					specialDealPopUpIAP.SetActive(true);
					
					
					// The gift popup holds several labels; all of them are deactivated first so
					// that only this deal's entry is left visible.
					for (int i = 0; i < specialDealPopUpLabel.Length; i++)
					{
						specialDealPopUpLabel[i].SetActive(false);
					}
					
					// Index 7 is this deal's entry, so specialDealPopUpLabel needs at least eight
					// elements or this line throws an IndexOutOfRangeException.
					specialDealPopUpLabel[7].SetActive(true);
					
					
					// Set last inside the guard, after the rewards are applied and the gift popup
					// is shown; from then on the check at the top of this block skips the
					// doubling.
					PlayerPrefs.SetInt("ultradoubledealvideogametycoon2", 1 );
				}
					//remove all the advertisements thereafter!
				PlayerPrefs.SetInt("purchasednoads", 1);
				// The banner is removed through the AdMob plugin right after the purchasednoads
				// flag is saved, and this happens on every successful callback, including ones
				// where the rewards were granted earlier.
				AdMob.destroyBanner();
				// Calls OnDestroy directly on the shared AdViewTest instance; if that instance is
				// null, this throws a NullReferenceException and the popup and analytics lines
				// after it do not run.
				AdViewTest.instance.OnDestroy();
			
				// Both the wait popup and specialDealPopup close on every success, while
				// specialDealPopUpIAP, activated inside the guard, is left active.
				storewaitPopUp.SetActive(false);
				specialDealPopup.SetActive(false);
				
				// Sent last on the success path, after all saves and UI changes.
				Analytics.CustomEvent("ultradoubledealvideogametycoon2.earth.success");
				
			}
			// Reached only when the purchase failed; nothing in PlayerPrefs changes on this path,
			// so a retry starts from the same saved state.
			if(!didSucceed) {
				
				// The error is only written to the log and is not shown to the player.
				Debug.Log( "purchase error: " + error );
				// Only the wait popup is closed on failure; specialDealPopup keeps whatever state
				// it had, unlike on the success path.
				storewaitPopUp.SetActive(false);
				// Failure counterpart of the success event, so the two outcomes are recorded under
				// separate event names.
				Analytics.CustomEvent("ultradoubledealvideogametycoon2.earth.unsuccess");
			}
		});
		
	}
	
	//special deals and purchase stuff ends
}
