/*
 * Two store buttons sell consumable boosts through the Prime31 IAP wrapper. Each handler shows a
 * wait popup, logs an analytics event, starts the purchase and, without waiting for the result,
 * switches the store highlight boxes to a single entry. When the purchase succeeds, the callback
 * reads big-number strings from PlayerPrefs, doubles them, writes them back and refreshes the
 * labels. It then sets the noFbiOnpurchase flag and shows the shared purchase popup with one label
 * visible. On failure the callback only logs, hides the wait popup and records an analytics event,
 * so no stored value changes.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;
using Prime31;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Handles the "doubledownloadsgamedevtycoon" purchase by doubling every per-territory benefit
	/// value, its paired doubleterritoriesBenifit value and the overall territory total once the
	/// store reports success.
	/// </summary>
	public void doubleMoneyPerSecondClick()
	{
		// Blocks the store UI while the request is pending; the success and failure branches of
		// the callback each hide it again.
		storewaitPopUp.SetActive(true);
		// Marks the attempt; the callback later sends a matching ".success" or ".unsuccess" event,
		// so the three events can be compared as attempt and outcome counts.
		Analytics.CustomEvent("doublemoneysec.earth");

		// The lambda below captures this id, so the log line names the product even when it runs
		// after this method has returned.
		string productId = "doubledownloadsgamedevtycoon";
        // The callback reports didSucceed plus an error value; the two if blocks below test
        // opposite conditions, so exactly one of them runs for each result.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			    // Success path: every stored benefit is rewritten before the total, the labels,
			    // the flag and the popup are touched.
			    if (didSucceed) {
				  	    // Each benefit is doubled by adding the parsed value to itself. For
				  	    // example, "150" stored under territoriesBenifit0 becomes "300". The key
				  	    // must already hold an integer string, or BigInteger.Parse throws and the
				  	    // keys after it in this callback keep their old values.
				  	    BigInteger bigtop0 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));

			    	// Stored as the decimal string from BigInteger.ToString, the same form Parse
			    	// reads back in the next purchase, so repeated purchases keep doubling, as in
			    	// 300, 600, 1200.
			    	PlayerPrefs.SetString("territoriesBenifit0", bigtop0.ToString ());

				    BigInteger bigtop1 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));

				    PlayerPrefs.SetString("territoriesBenifit1", bigtop1.ToString ());

				    BigInteger bigtop2 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));

				    PlayerPrefs.SetString("territoriesBenifit2", bigtop2.ToString ());

				    BigInteger bigtop3 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));

				    PlayerPrefs.SetString("territoriesBenifit3", bigtop3.ToString ());
                    
				    // Indices run without gaps from 0 to 38, giving 39 territoriesBenifit keys. A
				    // territory added beyond index 38 would not be doubled unless another pair of
				    // lines is added here.
				    BigInteger bigtop4 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));

				    PlayerPrefs.SetString("territoriesBenifit4", bigtop4.ToString ());

				    BigInteger bigtop5 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));

				    PlayerPrefs.SetString("territoriesBenifit5", bigtop5.ToString ());

				    BigInteger bigtop6 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));

				    PlayerPrefs.SetString("territoriesBenifit6", bigtop6.ToString ());

				    BigInteger bigtop7 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));

				    PlayerPrefs.SetString("territoriesBenifit7", bigtop7.ToString ());

				    BigInteger bigtop8 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));

				    PlayerPrefs.SetString("territoriesBenifit8", bigtop8.ToString ());

				    BigInteger bigtop9 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit9"));

				    PlayerPrefs.SetString("territoriesBenifit9", bigtop9.ToString ());

				    BigInteger bigtop10 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit10"));

				    PlayerPrefs.SetString("territoriesBenifit10", bigtop10.ToString ());

				    BigInteger bigtop11 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit11"));

				    PlayerPrefs.SetString("territoriesBenifit11", bigtop11.ToString ());

				    BigInteger bigtop12 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit12"));

				    PlayerPrefs.SetString("territoriesBenifit12", bigtop12.ToString ());

				    BigInteger bigtop13 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit13"));

				    PlayerPrefs.SetString("territoriesBenifit13", bigtop13.ToString ());



				    // Same read, double and write step as above; the order of keys has no effect,
				    // because each key is read and written independently.
				    BigInteger bigtop14 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit14"));

				    PlayerPrefs.SetString("territoriesBenifit14", bigtop14.ToString ());

				    BigInteger bigtop15 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit15"));

				    PlayerPrefs.SetString("territoriesBenifit15", bigtop15.ToString ());

				    BigInteger bigtop16 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit16"));

				    PlayerPrefs.SetString("territoriesBenifit16", bigtop16.ToString ());

				    BigInteger bigtop17 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit17"));

				    PlayerPrefs.SetString("territoriesBenifit17", bigtop17.ToString ());

				    BigInteger bigtop18 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit18"));

				    PlayerPrefs.SetString("territoriesBenifit18", bigtop18.ToString ());

				    BigInteger bigtop19 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit19"));

				    PlayerPrefs.SetString("territoriesBenifit19", bigtop19.ToString ());

				    BigInteger bigtop20 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit20"));

				    PlayerPrefs.SetString("territoriesBenifit20", bigtop20.ToString ());

				    BigInteger bigtop21 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit21"));

				    PlayerPrefs.SetString("territoriesBenifit21", bigtop21.ToString ());

				    BigInteger bigtop22 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit22"));

				    PlayerPrefs.SetString("territoriesBenifit22", bigtop22.ToString ());

				    BigInteger bigtop23 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit23"));

				    PlayerPrefs.SetString("territoriesBenifit23", bigtop23.ToString ());

				    BigInteger bigtop24 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit24"));

				    PlayerPrefs.SetString("territoriesBenifit24", bigtop24.ToString ());

				    BigInteger bigtop25 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit25"));

				    PlayerPrefs.SetString("territoriesBenifit25", bigtop25.ToString ());

				    BigInteger bigtop26 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit26"));

				    PlayerPrefs.SetString("territoriesBenifit26", bigtop26.ToString ());

				    BigInteger bigtop27 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit27"));

				    PlayerPrefs.SetString("territoriesBenifit27", bigtop27.ToString ());

				    BigInteger bigtop28 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit28"));

				    PlayerPrefs.SetString("territoriesBenifit28", bigtop28.ToString ());

				    BigInteger bigtop29 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit29"));

				    PlayerPrefs.SetString("territoriesBenifit29", bigtop29.ToString ());

				    BigInteger bigtop30 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit30"));

				    PlayerPrefs.SetString("territoriesBenifit30", bigtop30.ToString ());

				    BigInteger bigtop31 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit31"));

				    PlayerPrefs.SetString("territoriesBenifit31", bigtop31.ToString ());

				    BigInteger bigtop32 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit32"));

				    PlayerPrefs.SetString("territoriesBenifit32", bigtop32.ToString ());

				    BigInteger bigtop33 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit33"));

				    PlayerPrefs.SetString("territoriesBenifit33", bigtop33.ToString ());

				    BigInteger bigtop34 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit34"));

				    PlayerPrefs.SetString("territoriesBenifit34", bigtop34.ToString ());

				    BigInteger bigtop35 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit35"));

				    PlayerPrefs.SetString("territoriesBenifit35", bigtop35.ToString ());

				    BigInteger bigtop36 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit36"));

				    PlayerPrefs.SetString("territoriesBenifit36", bigtop36.ToString ());

				    BigInteger bigtop37 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit37"));

				    PlayerPrefs.SetString("territoriesBenifit37", bigtop37.ToString ());

				    BigInteger bigtop38 = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit38"));

				    PlayerPrefs.SetString("territoriesBenifit38", bigtop38.ToString ());

				    // The second group of 39 keys, doubleterritoriesBenifit0 to 38, is doubled by
				    // multiplying by a parsed 2, which gives the same result as adding the value
				    // to itself. For example, "7" becomes "14". Every key needs a parseable
				    // integer string here too.
				    BigInteger dbigtop0 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit0")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit0", dbigtop0.ToString ());

				    BigInteger dbigtop1 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit1")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit1", dbigtop1.ToString ());

				    BigInteger dbigtop2 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit2")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit2", dbigtop2.ToString ());

				    BigInteger dbigtop3 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit3")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit3", dbigtop3.ToString ());

				    BigInteger dbigtop4 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit4")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit4", dbigtop4.ToString ());

				    BigInteger dbigtop5 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit5")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit5", dbigtop5.ToString ());

				    BigInteger dbigtop6 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit6")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit6", dbigtop6.ToString ());

				    BigInteger dbigtop7 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit7")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit7", dbigtop7.ToString ());

				    BigInteger dbigtop8 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit8")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit8", dbigtop8.ToString ());

				    BigInteger dbigtop9 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit9")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit9", dbigtop9.ToString ());

				    BigInteger dbigtop10 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit10")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit10", dbigtop10.ToString ());

				    BigInteger dbigtop11 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit11")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit11", dbigtop11.ToString ());

				    BigInteger dbigtop12 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit12")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit12", dbigtop12.ToString ());

				    BigInteger dbigtop13 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit13")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit13", dbigtop13.ToString ());

				    BigInteger dbigtop14 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit14")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit14", dbigtop14.ToString ());

				    BigInteger dbigtop15 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit15")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit15", dbigtop15.ToString ());

				    BigInteger dbigtop16 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit16")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit16", dbigtop16.ToString ());

				    BigInteger dbigtop17 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit17")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit17", dbigtop17.ToString ());

				    BigInteger dbigtop18 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit18")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit18", dbigtop18.ToString ());

				    BigInteger dbigtop19 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit19")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit19", dbigtop19.ToString ());

				    BigInteger dbigtop20 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit20")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit20", dbigtop20.ToString ());

				    BigInteger dbigtop21 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit21")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit21", dbigtop21.ToString ());

				    BigInteger dbigtop22 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit22")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit22", dbigtop22.ToString ());

				    BigInteger dbigtop23 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit23")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit23", dbigtop23.ToString ());

				    BigInteger dbigtop24 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit24")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit24", dbigtop24.ToString ());

				    BigInteger dbigtop25 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit25")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit25", dbigtop25.ToString ());

				    BigInteger dbigtop26 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit26")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit26", dbigtop26.ToString ());

				    BigInteger dbigtop27 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit27")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit27", dbigtop27.ToString ());

				    BigInteger dbigtop28 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit28")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit28", dbigtop28.ToString ());

				    BigInteger dbigtop29 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit29")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit29", dbigtop29.ToString ());

				    BigInteger dbigtop30 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit30")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit30", dbigtop30.ToString ());

				    BigInteger dbigtop31 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit31")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit31", dbigtop31.ToString ());

				    BigInteger dbigtop32 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit32")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit32", dbigtop32.ToString ());

				    BigInteger dbigtop33 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit33")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit33", dbigtop33.ToString ());

				    BigInteger dbigtop34 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit34")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit34", dbigtop34.ToString ());

				    BigInteger dbigtop35 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit35")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit35", dbigtop35.ToString ());

				    BigInteger dbigtop36 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit36")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit36", dbigtop36.ToString ());

				    BigInteger dbigtop37 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit37")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit37", dbigtop37.ToString ());

				    BigInteger dbigtop38 = BigInteger.Parse(PlayerPrefs.GetString("doubleterritoriesBenifit38")) * BigInteger.Parse("2");

				    PlayerPrefs.SetString("doubleterritoriesBenifit38", dbigtop38.ToString ());

				    // The total is doubled from the in-memory field rather than from PlayerPrefs,
				    // so it relies on the field matching the stored value when the callback runs.
				    // For example, a field of "5000" becomes "10000".
				    BigInteger tot = BigInteger.Parse(territorytotal) + BigInteger.Parse(territorytotal);

				    PlayerPrefs.SetString("territorytotal", tot.ToString ());

				    // Reading the saved string back updates the field, so later code that uses
				    // territorytotal sees the doubled total rather than the pre-purchase one.
				    territorytotal = PlayerPrefs.GetString("territorytotal");

			    	// The labels are refreshed only after every benefit and the total have been
			    	// written, so they are rebuilt from the updated stored values.
			    	commonlabelterritoryvalues();

				    // Sets the noFbiOnpurchase flag to 1 on every successful purchase; nothing in
				    // this file reads it back.
				    PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

				    // Swaps the wait popup for the shared purchase popup.
				    storewaitPopUp.SetActive(false);
				    commonIAPPopup.SetActive(true);
				    // All labels are hidden first so that only the label for this product shows,
				    // whichever label an earlier purchase left visible. The array needs at least 7
				    // entries for index 6.
				    for (int i = 0; i < commonIAPPopupLables.Length; i++) 
				    {
					    commonIAPPopupLables[i].SetActive(false);
				    }	
				    commonIAPPopupLables[6].SetActive(true);

			    	Analytics.CustomEvent("doublemoneysec.earth.success");

			    }
			    // Failure path: nothing in PlayerPrefs is changed and the shared purchase popup is
			    // not opened; the error is only logged.
			    if (!didSucceed) {
				    Debug.Log ("purchase error: " + error);

				    storewaitPopUp.SetActive(false);
			    	Analytics.CustomEvent("doublemoneysec.earth.unsuccess");

			    }
        });

		// This loop runs as soon as the purchase request has been issued, not inside the callback,
		// so the highlight changes whether the purchase later succeeds or fails.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}

		// Leaves only box 7 visible, which requires storeTransperntBox to have at least 8 entries.
		storeTransperntBox [7].gameObject.SetActive (true);
	}

	/// <summary>
	/// Handles the "doublefarmproductionvideogametycoon" purchase by doubling three stored values,
	/// totalcapacity, totalhrs and earnedvalue, then showing the shared purchase popup with label 7
	/// visible.
	/// </summary>
	public void doublefarmproductionvideogametycoonClick()
	{
		// Same wait-popup pattern as the first handler: shown now and hidden in whichever callback
		// branch runs.
		storewaitPopUp.SetActive(true);
		Analytics.CustomEvent("doublefarmproduction.earth");

		string productId = "doublefarmproductionvideogametycoon";
        // The purchase result arrives in this callback; the code after it in this method does not
        // wait for that result.
        IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
            Debug.Log("purchasing product " + productId + " result: " + didSucceed);

			    if (didSucceed) {
				    // The field is used as a working variable, and after success it holds the
				    // doubled totalcapacity value. totalcapacity must hold an integer string, or
				    // Parse throws and none of the three keys are written.
				    doublefarmproductionPerSecond = BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"));

				    // Doubling by self-addition: for example, a stored "40" becomes 80 and is
				    // saved as "80" on the next line.
				    doublefarmproductionPerSecond = doublefarmproductionPerSecond + doublefarmproductionPerSecond;

				    PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());


				    // totalhrs is read into a separate field, doubled the same way and written
				    // back. If the Parse here throws, totalcapacity has already been saved as
				    // doubled.
				    doublefarmproductioncapacity = BigInteger.Parse(PlayerPrefs.GetString("totalhrs"));

				    doublefarmproductioncapacity = doublefarmproductioncapacity + doublefarmproductioncapacity;

				    PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());

				    // earnedvalue is the last key to be doubled; the three keys do not depend on
				    // each other, only on each holding a parseable integer string.
				    doublefarmproductionearnedvalue = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue"));

				    doublefarmproductionearnedvalue = doublefarmproductionearnedvalue + doublefarmproductionearnedvalue;

				    PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
				    // Sets the same flag as the territory purchase; both successful purchases set
				    // it to 1.
				    PlayerPrefs.SetInt ("noFbiOnpurchase", 1);

				    // The wait popup is hidden before the labels are refreshed, whereas the first
				    // handler hides it after its refresh; the stored values are already written in
				    // both cases.
				    storewaitPopUp.SetActive(false);

				    // The operation labels are refreshed only after all three keys and fields hold
				    // their doubled values.
				    commonlabeloperationvalues();
				    commonIAPPopup.SetActive(true);
				    // All labels are hidden, then only index 7 is shown, so commonIAPPopupLables
				    // needs at least 8 entries.
				    for (int i = 0; i < commonIAPPopupLables.Length; i++) 
				    {
					    commonIAPPopupLables[i].SetActive(false);
				    }	
				    commonIAPPopupLables[7].SetActive(true);

			    	Analytics.CustomEvent("doublefarmproduction.earth.success");
			    }
			    // On failure the three keys and the three fields keep their previous values; only
			    // the log, the wait popup and the analytics event change.
			    if (!didSucceed) {
				    Debug.Log ("purchase error: " + error);

				    storewaitPopUp.SetActive(false);
			    	Analytics.CustomEvent("doublefarmproduction.earth.unsuccess");
			    }
		});

		// As in the first handler, the highlight switches as soon as the request is issued,
		// whatever the later result.
		for (int i = 0; i < storeTransperntBox.Length; i++) {
			storeTransperntBox [i].gameObject.SetActive (false);
		}

		// Leaves only box 11 visible, which requires storeTransperntBox to have at least 12
		// entries.
		storeTransperntBox [11].gameObject.SetActive (true);
	}
}
