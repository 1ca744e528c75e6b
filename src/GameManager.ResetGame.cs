/*
 * Starts a new run of the game: resetGame writes starting values back into the saved progress in
 * PlayerPrefs, redraws the labels and objects from those values, and adds one to the prestigelevel
 * count. Most state is stored as PlayerPrefs keys with a numeric suffix (0 to 38 for the
 * territory, operation and reputation slots), and large amounts are kept as decimal strings
 * handled with System.Numerics.BigInteger. Order inside resetGame matters: defaults are written
 * first, the refresh helpers and levelStaffAndBGSActivate run after them, and territory and
 * operation prices are recomputed last from base copies, discount percentages and levels. A block
 * at the end runs only once per save and clears later mission tasks for missions already
 * completed.
 */
using System;
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Puts the run's saved state back to its starting values and then redraws the UI from them.
	/// Some keys are only read here and keep their values through the reset:
	/// doubleterritoriesBenifit0 to 38, bongPercentageValue4, bongPercentageValue6, prestigelevel,
	/// the completedmission flags and excuteonlyoncePrestige. The helper calls near the end read
	/// state written earlier in this method, so any new default belongs above the first of them.
	/// </summary>
	public void resetGame ()
	{
// Territory slots run from 0 to 38, and each price is stored as a decimal string rather than an
// int. The later values go far past the range of long, up to 54 followed by 42 zeros at slot 38,
// and are read back with BigInteger.Parse. For every index the recompute loop near the end
// reaches, this literal is replaced there by a value computed from the territoriesPriceBong copy.
PlayerPrefs.SetString ("territoriesPrice0", "800");
	PlayerPrefs.SetString ("territoriesPrice1", "4000");
	PlayerPrefs.SetString ("territoriesPrice2", "16000");
	PlayerPrefs.SetString ("territoriesPrice3", "80000");
	PlayerPrefs.SetString ("territoriesPrice4", "390000");
	PlayerPrefs.SetString ("territoriesPrice5", "1560000");
	PlayerPrefs.SetString ("territoriesPrice6", "6500000");
	PlayerPrefs.SetString ("territoriesPrice7", "16200000");
	PlayerPrefs.SetString ("territoriesPrice8", "32500000");
	PlayerPrefs.SetString ("territoriesPrice9", "52000000");
	PlayerPrefs.SetString ("territoriesPrice10", "487500000");
	PlayerPrefs.SetString ("territoriesPrice11", "5200000000");
	PlayerPrefs.SetString ("territoriesPrice12", "78000000000");
	PlayerPrefs.SetString ("territoriesPrice13", "6500000000000");
	PlayerPrefs.SetString ("territoriesPrice14", "220000000000000");
	PlayerPrefs.SetString ("territoriesPrice15", "965000000000000");
	PlayerPrefs.SetString ("territoriesPrice16", "12000000000000000");
	PlayerPrefs.SetString ("territoriesPrice17", "260000000000000000");
	PlayerPrefs.SetString ("territoriesPrice18", "1900000000000000000");
	// Slot 19, 5.9 × 10^18, is the last price that still fits in a long (long.MaxValue is about
	// 9.22 × 10^18). Slot 20, 3.48 × 10^19, is the first that would overflow it, which is why none
	// of these amounts are held as integers.
	PlayerPrefs.SetString ("territoriesPrice19", "5900000000000000000");
	PlayerPrefs.SetString ("territoriesPrice20", "34800000000000000000");
	PlayerPrefs.SetString ("territoriesPrice21", "99900000000000000000");
	PlayerPrefs.SetString ("territoriesPrice22", "700000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice23", "15500000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice24", "42000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice25", "120000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice26", "1440000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice27", "2200000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice28", "3300000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice29", "7200000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice30", "42000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice31", "590000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice32", "72000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice33", "4540000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice34", "72050000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice35", "770000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice36", "68000000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice37", "225000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPrice38", "54000000000000000000000000000000000000000000");
	// The same 39 values are written again under the territoriesPriceBong keys. These are the base
	// prices the recompute loop reads: it takes the discount off this copy, scales it by the level
	// and writes the result to territoriesPrice. This copy must therefore hold the undiscounted
	// level-0 price, and a change to a starting price has to be made here, because a change made
	// only to the territoriesPrice lines above is overwritten for every index the loop covers.
	PlayerPrefs.SetString ("territoriesPriceBong0", "800");
	PlayerPrefs.SetString ("territoriesPriceBong1", "4000");
	PlayerPrefs.SetString ("territoriesPriceBong2", "16000");
	PlayerPrefs.SetString ("territoriesPriceBong3", "80000");
	PlayerPrefs.SetString ("territoriesPriceBong4", "390000");
	PlayerPrefs.SetString ("territoriesPriceBong5", "1560000");
	PlayerPrefs.SetString ("territoriesPriceBong6", "6500000");
	PlayerPrefs.SetString ("territoriesPriceBong7", "16200000");
	PlayerPrefs.SetString ("territoriesPriceBong8", "32500000");
	PlayerPrefs.SetString ("territoriesPriceBong9", "52000000");
	PlayerPrefs.SetString ("territoriesPriceBong10", "487500000");
	PlayerPrefs.SetString ("territoriesPriceBong11", "5200000000");
	PlayerPrefs.SetString ("territoriesPriceBong12", "78000000000");
	PlayerPrefs.SetString ("territoriesPriceBong13", "6500000000000");
	PlayerPrefs.SetString ("territoriesPriceBong14", "220000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong15", "965000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong16", "12000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong17", "260000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong18", "1900000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong19", "5900000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong20", "34800000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong21", "99900000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong22", "700000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong23", "15500000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong24", "42000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong25", "120000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong26", "1440000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong27", "2200000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong28", "3300000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong29", "7200000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong30", "42000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong31", "590000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong32", "72000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong33", "4540000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong34", "72050000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong35", "770000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong36", "68000000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong37", "225000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("territoriesPriceBong38", "54000000000000000000000000000000000000000000");
	// Territory benefits are not literals. Each slot is copied from the doubleterritoriesBenifit
	// key with the same index, which this method reads but never writes. Whatever that key holds
	// at reset time becomes the slot's starting benefit, so the reset depends on those keys having
	// been filled in earlier.
	PlayerPrefs.SetString ("territoriesBenifit0", PlayerPrefs.GetString ("doubleterritoriesBenifit0"));
	PlayerPrefs.SetString ("territoriesBenifit1", PlayerPrefs.GetString ("doubleterritoriesBenifit1"));
	PlayerPrefs.SetString ("territoriesBenifit2", PlayerPrefs.GetString ("doubleterritoriesBenifit2"));
	PlayerPrefs.SetString ("territoriesBenifit3", PlayerPrefs.GetString ("doubleterritoriesBenifit3"));
	PlayerPrefs.SetString ("territoriesBenifit4", PlayerPrefs.GetString ("doubleterritoriesBenifit4"));
	PlayerPrefs.SetString ("territoriesBenifit5", PlayerPrefs.GetString ("doubleterritoriesBenifit5"));
	PlayerPrefs.SetString ("territoriesBenifit6", PlayerPrefs.GetString ("doubleterritoriesBenifit6"));
	PlayerPrefs.SetString ("territoriesBenifit7", PlayerPrefs.GetString ("doubleterritoriesBenifit7"));
	PlayerPrefs.SetString ("territoriesBenifit8", PlayerPrefs.GetString ("doubleterritoriesBenifit8"));
	PlayerPrefs.SetString ("territoriesBenifit9", PlayerPrefs.GetString ("doubleterritoriesBenifit9"));
	PlayerPrefs.SetString ("territoriesBenifit10", PlayerPrefs.GetString ("doubleterritoriesBenifit10"));
	PlayerPrefs.SetString ("territoriesBenifit11", PlayerPrefs.GetString ("doubleterritoriesBenifit11"));
	PlayerPrefs.SetString ("territoriesBenifit12", PlayerPrefs.GetString ("doubleterritoriesBenifit12"));
	PlayerPrefs.SetString ("territoriesBenifit13", PlayerPrefs.GetString ("doubleterritoriesBenifit13"));
	PlayerPrefs.SetString ("territoriesBenifit14", PlayerPrefs.GetString ("doubleterritoriesBenifit14"));
	PlayerPrefs.SetString ("territoriesBenifit15", PlayerPrefs.GetString ("doubleterritoriesBenifit15"));
	PlayerPrefs.SetString ("territoriesBenifit16", PlayerPrefs.GetString ("doubleterritoriesBenifit16"));
	PlayerPrefs.SetString ("territoriesBenifit17", PlayerPrefs.GetString ("doubleterritoriesBenifit17"));
	PlayerPrefs.SetString ("territoriesBenifit18", PlayerPrefs.GetString ("doubleterritoriesBenifit18"));
	PlayerPrefs.SetString ("territoriesBenifit19", PlayerPrefs.GetString ("doubleterritoriesBenifit19"));
	PlayerPrefs.SetString ("territoriesBenifit20", PlayerPrefs.GetString ("doubleterritoriesBenifit20"));
	PlayerPrefs.SetString ("territoriesBenifit21", PlayerPrefs.GetString ("doubleterritoriesBenifit21"));
	PlayerPrefs.SetString ("territoriesBenifit22", PlayerPrefs.GetString ("doubleterritoriesBenifit22"));
	PlayerPrefs.SetString ("territoriesBenifit23", PlayerPrefs.GetString ("doubleterritoriesBenifit23"));
	PlayerPrefs.SetString ("territoriesBenifit24", PlayerPrefs.GetString ("doubleterritoriesBenifit24"));
	PlayerPrefs.SetString ("territoriesBenifit25", PlayerPrefs.GetString ("doubleterritoriesBenifit25"));
	PlayerPrefs.SetString ("territoriesBenifit26", PlayerPrefs.GetString ("doubleterritoriesBenifit26"));
	PlayerPrefs.SetString ("territoriesBenifit27", PlayerPrefs.GetString ("doubleterritoriesBenifit27"));
	PlayerPrefs.SetString ("territoriesBenifit28", PlayerPrefs.GetString ("doubleterritoriesBenifit28"));
	PlayerPrefs.SetString ("territoriesBenifit29", PlayerPrefs.GetString ("doubleterritoriesBenifit29"));
	PlayerPrefs.SetString ("territoriesBenifit30", PlayerPrefs.GetString ("doubleterritoriesBenifit30"));
	PlayerPrefs.SetString ("territoriesBenifit31", PlayerPrefs.GetString ("doubleterritoriesBenifit31"));
	PlayerPrefs.SetString ("territoriesBenifit32", PlayerPrefs.GetString ("doubleterritoriesBenifit32"));
	PlayerPrefs.SetString ("territoriesBenifit33", PlayerPrefs.GetString ("doubleterritoriesBenifit33"));
	PlayerPrefs.SetString ("territoriesBenifit34", PlayerPrefs.GetString ("doubleterritoriesBenifit34"));
	PlayerPrefs.SetString ("territoriesBenifit35", PlayerPrefs.GetString ("doubleterritoriesBenifit35"));
	PlayerPrefs.SetString ("territoriesBenifit36", PlayerPrefs.GetString ("doubleterritoriesBenifit36"));
	PlayerPrefs.SetString ("territoriesBenifit37", PlayerPrefs.GetString ("doubleterritoriesBenifit37"));
	PlayerPrefs.SetString ("territoriesBenifit38", PlayerPrefs.GetString ("doubleterritoriesBenifit38"));
	// Levels are stored as decimal strings and parsed with int.Parse in the price loops, so they
	// must stay plain digits within int range. With every level at "0", the 2-to-the-level factor
	// in the territory recompute loop is 2^0 = 1, and each territory price comes out equal to its
	// discounted base.
	PlayerPrefs.SetString ("territoriesLevel0", "0");
	PlayerPrefs.SetString ("territoriesLevel1", "0");
	PlayerPrefs.SetString ("territoriesLevel2", "0");
	PlayerPrefs.SetString ("territoriesLevel3", "0");
	PlayerPrefs.SetString ("territoriesLevel4", "0");
	PlayerPrefs.SetString ("territoriesLevel5", "0");
	PlayerPrefs.SetString ("territoriesLevel6", "0");
	PlayerPrefs.SetString ("territoriesLevel7", "0");
	PlayerPrefs.SetString ("territoriesLevel8", "0");
	PlayerPrefs.SetString ("territoriesLevel9", "0");
	PlayerPrefs.SetString ("territoriesLevel10", "0");
	PlayerPrefs.SetString ("territoriesLevel11", "0");
	PlayerPrefs.SetString ("territoriesLevel12", "0");
	PlayerPrefs.SetString ("territoriesLevel13", "0");
	PlayerPrefs.SetString ("territoriesLevel14", "0");
	PlayerPrefs.SetString ("territoriesLevel15", "0");
	PlayerPrefs.SetString ("territoriesLevel16", "0");
	PlayerPrefs.SetString ("territoriesLevel17", "0");
	PlayerPrefs.SetString ("territoriesLevel18", "0");
	PlayerPrefs.SetString ("territoriesLevel19", "0");
	PlayerPrefs.SetString ("territoriesLevel20", "0");
	PlayerPrefs.SetString ("territoriesLevel21", "0");
	PlayerPrefs.SetString ("territoriesLevel22", "0");
	PlayerPrefs.SetString ("territoriesLevel23", "0");
	PlayerPrefs.SetString ("territoriesLevel24", "0");
	PlayerPrefs.SetString ("territoriesLevel25", "0");
	PlayerPrefs.SetString ("territoriesLevel26", "0");
	PlayerPrefs.SetString ("territoriesLevel27", "0");
	PlayerPrefs.SetString ("territoriesLevel28", "0");
	PlayerPrefs.SetString ("territoriesLevel29", "0");
	PlayerPrefs.SetString ("territoriesLevel30", "0");
	PlayerPrefs.SetString ("territoriesLevel31", "0");
	PlayerPrefs.SetString ("territoriesLevel32", "0");
	PlayerPrefs.SetString ("territoriesLevel33", "0");
	PlayerPrefs.SetString ("territoriesLevel34", "0");
	PlayerPrefs.SetString ("territoriesLevel35", "0");
	PlayerPrefs.SetString ("territoriesLevel36", "0");
	PlayerPrefs.SetString ("territoriesLevel37", "0");
	PlayerPrefs.SetString ("territoriesLevel38", "0");
	// Reputation benefits are written as display text, not plain digits. Slot 0 is 2 and slot 1 is
	// 10, and each later slot is ten times the one before. The suffix changes every third slot: K,
	// M, B, T, then aa, ab and on up to ah, so slot 38 reads "100ah". Because of the suffixes,
	// these strings cannot be passed straight to BigInteger.Parse the way the price keys are.
	PlayerPrefs.SetString ("reputationBenifit0", "2");
	PlayerPrefs.SetString ("reputationBenifit1", "10");
	PlayerPrefs.SetString ("reputationBenifit2", "100");
	// Slot 3 is the first one with a suffix: "1K" stands for 1000, the next tenfold step after
	// slot 2's "100".
	PlayerPrefs.SetString ("reputationBenifit3", "1K");
	PlayerPrefs.SetString ("reputationBenifit4", "10K");
	PlayerPrefs.SetString ("reputationBenifit5", "100K");
	PlayerPrefs.SetString ("reputationBenifit6", "1M");
	PlayerPrefs.SetString ("reputationBenifit7", "10M");
	PlayerPrefs.SetString ("reputationBenifit8", "100M");
	PlayerPrefs.SetString ("reputationBenifit9", "1B");
	PlayerPrefs.SetString ("reputationBenifit10", "10B");
	PlayerPrefs.SetString ("reputationBenifit11", "100B");
	PlayerPrefs.SetString ("reputationBenifit12", "1T");
	PlayerPrefs.SetString ("reputationBenifit13", "10T");
	PlayerPrefs.SetString ("reputationBenifit14", "100T");
	PlayerPrefs.SetString ("reputationBenifit15", "1aa");
	PlayerPrefs.SetString ("reputationBenifit16", "10aa");
	PlayerPrefs.SetString ("reputationBenifit17", "100aa");
	PlayerPrefs.SetString ("reputationBenifit18", "1ab");
	PlayerPrefs.SetString ("reputationBenifit19", "10ab");
	PlayerPrefs.SetString ("reputationBenifit20", "100ab");
	PlayerPrefs.SetString ("reputationBenifit21", "1ac");
	PlayerPrefs.SetString ("reputationBenifit22", "10ac");
	PlayerPrefs.SetString ("reputationBenifit23", "100ac");
	PlayerPrefs.SetString ("reputationBenifit24", "1ad");
	PlayerPrefs.SetString ("reputationBenifit25", "10ad");
	PlayerPrefs.SetString ("reputationBenifit26", "100ad");
	PlayerPrefs.SetString ("reputationBenifit27", "1ae");
	PlayerPrefs.SetString ("reputationBenifit28", "10ae");
	PlayerPrefs.SetString ("reputationBenifit29", "100ae");
	PlayerPrefs.SetString ("reputationBenifit30", "1af");
	PlayerPrefs.SetString ("reputationBenifit31", "10af");
	PlayerPrefs.SetString ("reputationBenifit32", "100af");
	PlayerPrefs.SetString ("reputationBenifit33", "1ag");
	PlayerPrefs.SetString ("reputationBenifit34", "10ag");
	PlayerPrefs.SetString ("reputationBenifit35", "100ag");
	PlayerPrefs.SetString ("reputationBenifit36", "1ah");
	PlayerPrefs.SetString ("reputationBenifit37", "10ah");
	PlayerPrefs.SetString ("reputationBenifit38", "100ah");
	// Only reputation slot 0 starts at level 1; slots 1 to 38 start at 0.
	// levelStaffAndBGSActivate, called further down, uses these levels to pick visible characters
	// and backgrounds. After a reset, only AllGameCharacters[0] and BGS[0] come out shown by this
	// rule. tatalreput is also set to "1" further down.
	PlayerPrefs.SetString ("reputationLevel0", "1");
	PlayerPrefs.SetString ("reputationLevel1", "0");
	PlayerPrefs.SetString ("reputationLevel2", "0");
	PlayerPrefs.SetString ("reputationLevel3", "0");
	PlayerPrefs.SetString ("reputationLevel4", "0");
	PlayerPrefs.SetString ("reputationLevel5", "0");
	PlayerPrefs.SetString ("reputationLevel6", "0");
	PlayerPrefs.SetString ("reputationLevel7", "0");
	PlayerPrefs.SetString ("reputationLevel8", "0");
	PlayerPrefs.SetString ("reputationLevel9", "0");
	PlayerPrefs.SetString ("reputationLevel10", "0");
	PlayerPrefs.SetString ("reputationLevel11", "0");
	PlayerPrefs.SetString ("reputationLevel12", "0");
	PlayerPrefs.SetString ("reputationLevel13", "0");
	PlayerPrefs.SetString ("reputationLevel14", "0");
	PlayerPrefs.SetString ("reputationLevel15", "0");
	PlayerPrefs.SetString ("reputationLevel16", "0");
	PlayerPrefs.SetString ("reputationLevel17", "0");
	PlayerPrefs.SetString ("reputationLevel18", "0");
	PlayerPrefs.SetString ("reputationLevel19", "0");
	PlayerPrefs.SetString ("reputationLevel20", "0");
	PlayerPrefs.SetString ("reputationLevel21", "0");
	PlayerPrefs.SetString ("reputationLevel22", "0");
	PlayerPrefs.SetString ("reputationLevel23", "0");
	PlayerPrefs.SetString ("reputationLevel24", "0");
	PlayerPrefs.SetString ("reputationLevel25", "0");
	PlayerPrefs.SetString ("reputationLevel26", "0");
	PlayerPrefs.SetString ("reputationLevel27", "0");
	PlayerPrefs.SetString ("reputationLevel28", "0");
	PlayerPrefs.SetString ("reputationLevel29", "0");
	PlayerPrefs.SetString ("reputationLevel30", "0");
	PlayerPrefs.SetString ("reputationLevel31", "0");
	PlayerPrefs.SetString ("reputationLevel32", "0");
	PlayerPrefs.SetString ("reputationLevel33", "0");
	PlayerPrefs.SetString ("reputationLevel34", "0");
	PlayerPrefs.SetString ("reputationLevel35", "0");
	PlayerPrefs.SetString ("reputationLevel36", "0");
	PlayerPrefs.SetString ("reputationLevel37", "0");
	PlayerPrefs.SetString ("reputationLevel38", "0");
	// Operation prices use the same decimal-string storage as territory prices. Each key is
	// distinct, so writing index 2 before index 1 has no effect on the stored values. The copy
	// loop that follows duplicates these literals into operationsPriceBong. That loop has to stay
	// after these writes: placed before them, it would copy the previous run's recomputed prices
	// into the base keys.
	PlayerPrefs.SetString ("operationsPrice0", "400");
	PlayerPrefs.SetString ("operationsPrice2", "780");
	PlayerPrefs.SetString ("operationsPrice1", "1200");
	PlayerPrefs.SetString ("operationsPrice3", "6500");
	PlayerPrefs.SetString ("operationsPrice4", "13200");
	PlayerPrefs.SetString ("operationsPrice5", "50000");
	PlayerPrefs.SetString ("operationsPrice6", "400000");
	PlayerPrefs.SetString ("operationsPrice7", "4000000");
	PlayerPrefs.SetString ("operationsPrice8", "15000000");
	PlayerPrefs.SetString ("operationsPrice9", "80000000");
	PlayerPrefs.SetString ("operationsPrice10", "3600000000");
	PlayerPrefs.SetString ("operationsPrice11", "20000000000");
	PlayerPrefs.SetString ("operationsPrice12", "130000000000");
	PlayerPrefs.SetString ("operationsPrice13", "4000000000000");
	PlayerPrefs.SetString ("operationsPrice14", "80000000000000");
	PlayerPrefs.SetString ("operationsPrice15", "120000000000000");
	PlayerPrefs.SetString ("operationsPrice16", "4000000000000000");
	PlayerPrefs.SetString ("operationsPrice17", "9000000000000000");
	PlayerPrefs.SetString ("operationsPrice18", "36400000000000000");
	PlayerPrefs.SetString ("operationsPrice19", "226000000000000000");
	PlayerPrefs.SetString ("operationsPrice20", "4770000000000000000");
	PlayerPrefs.SetString ("operationsPrice21", "555000000000000000000");
	PlayerPrefs.SetString ("operationsPrice22", "600000000000000000000");
	PlayerPrefs.SetString ("operationsPrice23", "888000000000000000000");
	PlayerPrefs.SetString ("operationsPrice24", "7000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice25", "8880000000000000000000");
	PlayerPrefs.SetString ("operationsPrice26", "90000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice27", "266000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice28", "400000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice29", "3000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice30", "450000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice31", "900000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice32", "225000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice33", "700000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice34", "4600000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice35", "625000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice36", "40000000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice37", "540000000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsPrice38", "890000000000000000000000000000000000");
	// Base operation prices read by the recompute loop below, as territoriesPriceBong is above.
	for (int i = 0; i < OperationsPrice.Length; i++) {
		// The copy is bounded by OperationsPrice.Length rather than a fixed 39, which is the same
		// bound the operations recompute loop uses. Every index that loop reads therefore has an
		// operationsPriceBong key written here. The bound also relies on the label array having no
		// more than 39 entries, since only indices 0 to 38 have an operationsPrice literal to
		// copy.
		PlayerPrefs.SetString ("operationsPriceBong" + i, PlayerPrefs.GetString ("operationsPrice" + i));
	}
	// Starting operation benefits, one per slot from 0 to 38. None of the later statements in this
	// method write these keys again; the recompute loops near the end only touch prices.
	PlayerPrefs.SetString ("operationsBenifit0", "600");
	PlayerPrefs.SetString ("operationsBenifit1", "4500");
	PlayerPrefs.SetString ("operationsBenifit2", "21000");
	PlayerPrefs.SetString ("operationsBenifit3", "18000");
	PlayerPrefs.SetString ("operationsBenifit4", "84000");
	PlayerPrefs.SetString ("operationsBenifit5", "480000");
	PlayerPrefs.SetString ("operationsBenifit6", "1800000");
	PlayerPrefs.SetString ("operationsBenifit7", "3600000");
	PlayerPrefs.SetString ("operationsBenifit8", "10800000");
	PlayerPrefs.SetString ("operationsBenifit9", "168000000");
	PlayerPrefs.SetString ("operationsBenifit10", "4800000000");
	PlayerPrefs.SetString ("operationsBenifit11", "120000000000");
	PlayerPrefs.SetString ("operationsBenifit12", "60000000000");
	PlayerPrefs.SetString ("operationsBenifit13", "7200000000000");
	PlayerPrefs.SetString ("operationsBenifit14", "36000000000000");
	PlayerPrefs.SetString ("operationsBenifit15", "36000000000000");
	PlayerPrefs.SetString ("operationsBenifit16", "2010000000000000");
	PlayerPrefs.SetString ("operationsBenifit17", "21900000000000000");
	PlayerPrefs.SetString ("operationsBenifit18", "36000000000000000");
	PlayerPrefs.SetString ("operationsBenifit19", "201000000000000000");
	PlayerPrefs.SetString ("operationsBenifit20", "2640000000000000000");
	PlayerPrefs.SetString ("operationsBenifit21", "660000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit22", "9000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit23", "26400000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit24", "23310000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit25", "42000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit26", "600000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit27", "1200000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit28", "1800000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit29", "820000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit30", "120000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit31", "420000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit32", "65000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit33", "220000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit34", "1500000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit35", "285000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit36", "2000000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit37", "280000000000000000000000000000000000");
	PlayerPrefs.SetString ("operationsBenifit38", "50000000000000000000000000000000000");
	// Operation levels go back to "0", so the operations recompute loop multiplies each discounted
	// base by 2^0 = 1. As with territories, that loop parses these strings with int.Parse, so a
	// saved level has to be a plain integer that fits in an int.
	PlayerPrefs.SetString ("operationsLevel0", "0");
	PlayerPrefs.SetString ("operationsLevel1", "0");
	PlayerPrefs.SetString ("operationsLevel2", "0");
	PlayerPrefs.SetString ("operationsLevel3", "0");
	PlayerPrefs.SetString ("operationsLevel4", "0");
	PlayerPrefs.SetString ("operationsLevel5", "0");
	PlayerPrefs.SetString ("operationsLevel6", "0");
	PlayerPrefs.SetString ("operationsLevel7", "0");
	PlayerPrefs.SetString ("operationsLevel8", "0");
	PlayerPrefs.SetString ("operationsLevel9", "0");
	PlayerPrefs.SetString ("operationsLevel10", "0");
	PlayerPrefs.SetString ("operationsLevel11", "0");
	PlayerPrefs.SetString ("operationsLevel12", "0");
	PlayerPrefs.SetString ("operationsLevel13", "0");
	PlayerPrefs.SetString ("operationsLevel14", "0");
	PlayerPrefs.SetString ("operationsLevel15", "0");
	PlayerPrefs.SetString ("operationsLevel16", "0");
	PlayerPrefs.SetString ("operationsLevel17", "0");
	PlayerPrefs.SetString ("operationsLevel18", "0");
	PlayerPrefs.SetString ("operationsLevel19", "0");
	PlayerPrefs.SetString ("operationsLevel20", "0");
	PlayerPrefs.SetString ("operationsLevel21", "0");
	PlayerPrefs.SetString ("operationsLevel22", "0");
	PlayerPrefs.SetString ("operationsLevel23", "0");
	PlayerPrefs.SetString ("operationsLevel24", "0");
	PlayerPrefs.SetString ("operationsLevel25", "0");
	PlayerPrefs.SetString ("operationsLevel26", "0");
	PlayerPrefs.SetString ("operationsLevel27", "0");
	PlayerPrefs.SetString ("operationsLevel28", "0");
	PlayerPrefs.SetString ("operationsLevel29", "0");
	PlayerPrefs.SetString ("operationsLevel30", "0");
	PlayerPrefs.SetString ("operationsLevel31", "0");
	PlayerPrefs.SetString ("operationsLevel32", "0");
	PlayerPrefs.SetString ("operationsLevel33", "0");
	PlayerPrefs.SetString ("operationsLevel34", "0");
	PlayerPrefs.SetString ("operationsLevel35", "0");
	PlayerPrefs.SetString ("operationsLevel36", "0");
	PlayerPrefs.SetString ("operationsLevel37", "0");
	PlayerPrefs.SetString ("operationsLevel38", "0");
		// Clears three per-level flags for levels 1 to 60; no index 0 keys are written by this
		// loop. Level 1's maincurrentlevel, mainonlyonelevel and currentlevel keys are set back to
		// 1 further down, after this loop. If those writes were moved above the loop, it would
		// zero them again and level 1 would start closed.
		for (int i = 1; i < 61; i++) {
			PlayerPrefs.SetInt ("mainonlyonelevel" + i, 0);
			PlayerPrefs.SetInt ("maincurrentlevel" + i, 0);
			PlayerPrefs.SetInt ("currentlevel" + i, 0);
		}

		// This loop starts at 0, unlike the one above, so it clears 61 keys: tempCustBtn0 through
		// tempCustBtn60.
		for (int i = 0; i < 61; i++) {
			PlayerPrefs.SetInt ("tempCustBtn" + i, 0);
		}
	
		// For each territory notify object, clears that index's reputationlock flag and hides the
		// object. The bound is the object array's length, so reputationlock keys at higher indices
		// keep their old values. reputationlock0 is zeroed here and then set back to 1 a few
		// statements down, and that later write has to stay after this loop.
		for (int i = 0; i < TerritoryNotifyObjects.Length; i++) {
			PlayerPrefs.SetInt ("reputationlock" + i, 0);
			TerritoryNotifyObjects [i].SetActive (false);
		}
		// Runs exactly 39 times, once for each slot from 0 to 38. Each pass zeroes the slot's
		// territorytotalStats and territorytotalStatsLast, stored as the string "0" like the other
		// amounts, and clears its TeritoryTabFirstLaunch int flag.
		for (int i = 0; i < 39; i++) {
			PlayerPrefs.SetString ("territorytotalStats" + i, "0");
			PlayerPrefs.SetString ("territorytotalStatsLast" + i, "0");
			PlayerPrefs.SetInt ("TeritoryTabFirstLaunch" + i, 0);
		}
		// Written after the loop above, which had just zeroed it, so slot 0 is the only reputation
		// lock left at 1 when the reset finishes.
		PlayerPrefs.SetInt ("reputationlock0", 1);
		// Run-wide totals restart here: territorytotal and gamescore at "0", tatalreput at "1",
		// gamelevel at 1 and levelindicate at "0". gamescore and territorytotal are read back a
		// little later, after earthPropsActivate, to fill the score label and the in-memory
		// fields.
		PlayerPrefs.SetString ("territorytotal", "0");
		PlayerPrefs.SetString ("tatalreput", "1");
		PlayerPrefs.SetString ("gamescore", "0");
		// gamelevel is an int key, while the totals around it are strings. Every read of a key has
		// to use the getter that matches its setter; levelStaffAndBGSActivate reads this one with
		// GetInt when it fills gameLevelLabel.
		PlayerPrefs.SetInt ("gamelevel", 1);
		PlayerPrefs.SetString ("levelindicate", "0");
		// Reopens level 1 after the 1-to-60 loop above cleared its flags; currentlevel1 gets the
		// same treatment a little further down.
		PlayerPrefs.SetInt ("maincurrentlevel1", 1);
		PlayerPrefs.SetInt ("mainonlyonelevel1", 1);
		// playerPugtime and the per-staff click counters restart at 0. There are 39 Click keys,
		// one per named staff type, and they are listed one by one instead of in a loop. A new
		// staff type needs its own reset line here, or its count carries over into the next run.
		PlayerPrefs.SetInt ("playerPugtime", 0);
		PlayerPrefs.SetInt ("StudentClick", 0);
		PlayerPrefs.SetInt ("JunkieClick", 0);
		PlayerPrefs.SetInt ("LocalHippyClick", 0);
		PlayerPrefs.SetInt ("InternClick", 0);
		PlayerPrefs.SetInt ("RunnerClick", 0);
		PlayerPrefs.SetInt ("ThrusterClick", 0);
		PlayerPrefs.SetInt ("DeliveryBoyClick", 0);
		PlayerPrefs.SetInt ("CandymanClick", 0);
		PlayerPrefs.SetInt ("PusherClick", 0);
		PlayerPrefs.SetInt ("BagmanClick", 0);
		PlayerPrefs.SetInt ("SchwagDealerClick", 0);
		PlayerPrefs.SetInt ("StreetCornerSalesmanClick", 0);
		PlayerPrefs.SetInt ("EliteSalesmanClick", 0);
		PlayerPrefs.SetInt ("FriendlyStrangerClick", 0);
		PlayerPrefs.SetInt ("SmallTimeGrowerClick", 0);
		PlayerPrefs.SetInt ("EliteGrowerClick", 0);
		PlayerPrefs.SetInt ("HustlerClick", 0);
		PlayerPrefs.SetInt ("EnterprenurClick", 0);
		PlayerPrefs.SetInt ("VeteranClick", 0);
		PlayerPrefs.SetInt ("WeedConnoisseurClick", 0);
		PlayerPrefs.SetInt ("HighRollerClick", 0);
		PlayerPrefs.SetInt ("ProfessionalClick", 0);
		PlayerPrefs.SetInt ("MainstreamSellerClick", 0);
		PlayerPrefs.SetInt ("DrugTraffickerClick", 0);
		PlayerPrefs.SetInt ("DopePeddlerClick", 0);
		PlayerPrefs.SetInt ("FullTimeSupplierClick", 0);
		PlayerPrefs.SetInt ("KingpinClick", 0);
		PlayerPrefs.SetInt ("DrugLordClick", 0);
		PlayerPrefs.SetInt ("DrugBaronClick", 0);
		PlayerPrefs.SetInt ("EliteLieutenantClick", 0);
		PlayerPrefs.SetInt ("HitmanClick", 0);
		PlayerPrefs.SetInt ("WeedCartelClick", 0);
		PlayerPrefs.SetInt ("EliteHustlerClick", 0);
		PlayerPrefs.SetInt ("SerialDopeEnterprenurClick", 0);
		PlayerPrefs.SetInt ("DopeExtremistClick", 0);
		PlayerPrefs.SetInt ("DrugMafiaClick", 0);
		PlayerPrefs.SetInt ("DopeBizMentorClick", 0);
		PlayerPrefs.SetInt ("DecoratedWeedVeteranClick", 0);
		PlayerPrefs.SetInt ("WeedBossClick", 0);
		// Stores the reset moment as the Int64 from DateTime.ToBinary, written as decimal text.
		// DateTime.FromBinary turns that number back into the same local DateTime, including its
		// Kind, so a reader has to parse the string as a long before converting it.
		PlayerPrefs.SetString ("sysString", System.DateTime.Now.ToBinary ().ToString ());
		// Starting values for three string counters: totalhrs at "60", totalcapacity at "100" and
		// earnedvalue at "0". Like the other amounts here, they are kept as decimal text.
		PlayerPrefs.SetString ("totalhrs", "60");
		PlayerPrefs.SetString ("totalcapacity", "100");
		PlayerPrefs.SetString ("earnedvalue", "0");
		// currentlevel1 was cleared by the 1-to-60 loop and is set back to 1 here, as
		// maincurrentlevel1 and mainonlyonelevel1 were above.
		PlayerPrefs.SetInt ("currentlevel1", 1);
		// Zeroes the spin counters and each step flag for the money-per-click, money-per-second,
		// operations-per-hour and operation-capacity bonuses. Each flag is its own int key with no
		// loop behind it, so a new bonus step needs its own line here or it stays set into the
		// next run.
		PlayerPrefs.SetInt ("totalspinsbonus", 0);
		PlayerPrefs.SetInt ("totalspins", 0);
		PlayerPrefs.SetInt ("moneyperclickplusfifty", 0);
		PlayerPrefs.SetInt ("moneyperclickplusthirtyfive", 0);
		PlayerPrefs.SetInt ("moneyperclickplusthirty", 0);
		PlayerPrefs.SetInt ("moneyperclickplusfifteen", 0);
		PlayerPrefs.SetInt ("moneyperclickplusfive", 0);
		PlayerPrefs.SetInt ("moneyperclickvalue", 0);
		PlayerPrefs.SetInt ("moneypersecondplusfifty", 0);
		PlayerPrefs.SetInt ("moneypersecondplusthirtyfive", 0);
		PlayerPrefs.SetInt ("moneypersecondplusthirty", 0);
		PlayerPrefs.SetInt ("moneypersecondplusfifteen", 0);
		PlayerPrefs.SetInt ("moneypersecondplusfive", 0);
		PlayerPrefs.SetInt ("moneypersecondvalue", 0);
		PlayerPrefs.SetInt ("operationPerHourplussixtyfive", 0);
		PlayerPrefs.SetInt ("operationPerHourplusfortyfive", 0);
		PlayerPrefs.SetInt ("operationPerHourplusthirty", 0);
		PlayerPrefs.SetInt ("operationPerHourplusfifteen", 0);
		PlayerPrefs.SetInt ("operationPerHourplusfive", 0);
		PlayerPrefs.SetInt ("operationPerHourValue", 0);
		PlayerPrefs.SetInt ("operationCapacityplusfifty", 0);
		PlayerPrefs.SetInt ("operationCapacityplusthirty", 0);
		PlayerPrefs.SetInt ("operationCapacityplusfifteen", 0);
		PlayerPrefs.SetInt ("operationCapacityplusfive", 0);
		PlayerPrefs.SetInt ("operationCapacityvalue", 0);
		// These six keys come after the capacity value in the list but belong to the same bonus
		// groups (click, capacity, per hour and per second), and they are cleared the same way.
		PlayerPrefs.SetInt ("moneyperclickplusfiveone", 0);
		PlayerPrefs.SetInt ("operationCapacityplussixtyfive", 0);
		PlayerPrefs.SetInt ("operationPerHourpluseightyfive", 0);
		PlayerPrefs.SetInt ("moneyperclickplussixty", 0);
		PlayerPrefs.SetInt ("moneypersecondplussixty", 0);
		PlayerPrefs.SetInt ("moneypersecondplusfiftyfive", 0);
		// FBIscore is a string key and restarts at "0", in the same decimal-text form as the other
		// scores.
		PlayerPrefs.SetString ("FBIscore", "0");
		// Clears 26 keys, totalSubMileBonus0 to totalSubMileBonus25.
		for (int i = 0; i < 26; i++) {
			PlayerPrefs.SetInt ("totalSubMileBonus" + i, 0);
		}
		// Clears 46 keys, spinnumbercount0 to spinnumbercount45.
		for (int i = 0; i < 46; i++) {
			PlayerPrefs.SetInt ("spinnumbercount" + i, 0);
		}
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so the five draws
		// fall in 280–319, 800–999, 700–799, 900–999 and 200–299. Each int result converts
		// implicitly to BigInteger.
		BigInteger Num5 = UnityEngine.Random.Range (280, 320);
		BigInteger Num6 = UnityEngine.Random.Range (800, 1000);
		BigInteger Num7 = UnityEngine.Random.Range (700, 800);
		BigInteger Num8 = UnityEngine.Random.Range (900, 1000);
		BigInteger Num9 = UnityEngine.Random.Range (200, 300);

		// The raw draws are stored first and then read back just below to be scaled. Each fbiride
		// key is overwritten a few statements later with its scaled value, so only the scaled
		// number remains once the reset finishes.
		PlayerPrefs.SetString ("fbiride1", Num5.ToString ());
		PlayerPrefs.SetString ("fbiride2", Num6.ToString ());
		PlayerPrefs.SetString ("fbiride3", Num7.ToString ());
		PlayerPrefs.SetString ("fbiride4", Num8.ToString ());
		PlayerPrefs.SetString ("fbiride5", Num9.ToString ());
		// Each draw is multiplied by a power of ten parsed from a string: 10^18, 10^21, 10^27,
		// 10^33 and 10^45 for fbiride1 to fbiride5. Worked example: a draw of 300 for fbiride1
		// gives 300 × 10^18, stored as "3" followed by 20 zeros. Even the smallest product, 280 ×
		// 10^18, is past long.MaxValue, which is why BigInteger and string storage are used.
		BigInteger Num1 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride1")) * BigInteger.Parse ("1000000000000000000");
		PlayerPrefs.SetString ("fbiride1", Num1.ToString ());
		BigInteger Num2 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride2")) * BigInteger.Parse ("1000000000000000000000");
		PlayerPrefs.SetString ("fbiride2", Num2.ToString ());
		BigInteger Num3 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride3")) * BigInteger.Parse ("1000000000000000000000000000");
		PlayerPrefs.SetString ("fbiride3", Num3.ToString ());
		BigInteger Num4 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride4")) * BigInteger.Parse ("1000000000000000000000000000000000");
		PlayerPrefs.SetString ("fbiride4", Num4.ToString ());
		// fbiride5 has the largest factor, 10^45. A draw of 250 becomes 2.5 × 10^47, stored as
		// "25" followed by 46 zeros.
		BigInteger Num10 = BigInteger.Parse (PlayerPrefs.GetString ("fbiride5")) * BigInteger.Parse ("1000000000000000000000000000000000000000000000");
		PlayerPrefs.SetString ("fbiride5", Num10.ToString ());
		// Reputation prices are plain literals. Unlike territory and operation prices, they are
		// not recomputed with a discount or level factor anywhere in this method. From slot 2 to
		// slot 4 each price is twenty times the one before: 136000, 2720000, 54400000.
		PlayerPrefs.SetString ("reputationPrice0", "400");
	PlayerPrefs.SetString ("reputationPrice1", "6280");
	PlayerPrefs.SetString ("reputationPrice2", "136000");
	PlayerPrefs.SetString ("reputationPrice3", "2720000");
	PlayerPrefs.SetString ("reputationPrice4", "54400000");
	PlayerPrefs.SetString ("reputationPrice5", "1080000000");
	PlayerPrefs.SetString ("reputationPrice6", "21600000000");
	PlayerPrefs.SetString ("reputationPrice7", "432000000000");
	PlayerPrefs.SetString ("reputationPrice8", "8640000000000");
	PlayerPrefs.SetString ("reputationPrice9", "172800000000000");
	PlayerPrefs.SetString ("reputationPrice10", "3450000000000000");
	PlayerPrefs.SetString ("reputationPrice11", "69000000000000000");
	PlayerPrefs.SetString ("reputationPrice12", "1380000000000000000");
	PlayerPrefs.SetString ("reputationPrice13", "27600000000000000000");
	PlayerPrefs.SetString ("reputationPrice14", "552000000000000000000");
	PlayerPrefs.SetString ("reputationPrice15", "11000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice16", "220000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice17", "4400000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice18", "88000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice19", "1760000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice20", "35200000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice21", "704000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice22", "36000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice23", "40000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice24", "80000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice25", "120000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice26", "160000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice27", "900000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice28", "18000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice29", "360000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice30", "7200000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice31", "144000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice32", "2880000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice33", "57600000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice34", "1150000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice35", "23000000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice36", "460000000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice37", "9200000000000000000000000000000000000000000000");
	PlayerPrefs.SetString ("reputationPrice38", "184000000000000000000000000000000000000000000000");
		// Clears the five int flags fbi1 to fbi5, which are numbered like the five fbiride amounts
		// set above.
		PlayerPrefs.SetInt ("fbi1", 0);
		PlayerPrefs.SetInt ("fbi2", 0);
		PlayerPrefs.SetInt ("fbi3", 0);
		PlayerPrefs.SetInt ("fbi4", 0);
		PlayerPrefs.SetInt ("fbi5", 0);
		// Set to 1 rather than cleared, so after any reset this key reads 1. prestigelevel, just
		// below, keeps the running count.
		PlayerPrefs.SetInt ("firstRestart", 1);
		// GetInt returns 0 for a key that was never written, so the first reset stores 1, the
		// second 2 and so on. This is the one counter the method increases instead of putting back
		// to a default.
		PlayerPrefs.SetInt ("prestigelevel", PlayerPrefs.GetInt ("prestigelevel") + 1);
		// Called here once the reset values are in place, and again further down after
		// levelStaffAndBGSActivate and the activateBG6 write.
		earthPropsActivate ();
		// totalterritoryLabel restarts at "0" and is read straight back into totalterritory a few
		// statements down to fill its label.
		PlayerPrefs.SetString ("totalterritoryLabel", "0");

		// Score strings of up to six characters go to CalculationBelow and longer ones to
		// Calculations. With the one-character "0" written to gamescore above, the first branch is
		// the one taken here.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ " + CalculationBelow (PlayerPrefs.GetString ("gamescore"));
		} else {
			gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
		}
		// Copies the freshly written totals into the in-memory string fields, so code that reads
		// the fields instead of PlayerPrefs also sees the reset values.
		tatalreput = PlayerPrefs.GetString ("tatalreput");
		territorytotal = PlayerPrefs.GetString ("territorytotal");
		totalterritory = PlayerPrefs.GetString ("totalterritoryLabel");
		// Uses the same six-character cut-off as the score label, but a short value is shown as it
		// is instead of going through CalculationBelow. After the reset the value is "0", so the
		// label shows 0.
		if (totalterritory.Length <= 6) {
			totalterritoryLabel.text = totalterritory;
		} else {
			totalterritoryLabel.text = Calculations (totalterritory);
		}
		// These refresh calls come after all the default writes above, so whatever they read from
		// PlayerPrefs is already the reset state.
		commonlabelterritoryvalues ();
		commonlabelterrotriesvalues ();
		commonlabeloperationvalues ();
		CommonlevelCalucation ();
		levelCalucation ();
		// Hides every restartGameActive object and shows restartGameDactive. Then it switches the
		// cheat button to its inactive object, closes the prestige popup and opens the reset
		// popup.
		for (int i = 0; i < restartGameActive.Length; i++) {
			restartGameActive [i].SetActive (false);
		}
		restartGameDactive.SetActive (true);
		CheatBtnActive.SetActive (false);
		CheatBtnDeactive.SetActive (true);
		presstigePopUP.SetActive (false);
		resetgamepopUp.SetActive (true);
		// Written before levelStaffAndBGSActivate, which reads this flag to decide BGS[8]. With 0
		// here, that background ends up hidden after the reset.
		PlayerPrefs.SetInt ("activateBG6", 0);
		// Uses the reputation levels written above: slot 0 at "1" and all others at "0".
		// AllGameCharacters[0] is shown, every other character it visits is hidden, and among the
		// backgrounds only BGS[0] stays on.
		levelStaffAndBGSActivate ();
		earthPropsActivate ();
		reputationPlayerperfs ();
		// Recomputes each territory price as (base − base × pct / 100) × 2^level. Here base is
		// territoriesPriceBong, pct is the int bongPercentageValue4 and level is territoriesLevel.
		// BigInteger.Divide truncates, so the discount is rounded toward zero. Worked example:
		// base 800 with pct 20 gives 800 × 20 = 16000, 16000 / 100 = 160, 800 − 160 = 640, and 640
		// × 2^0 = 640. If bongPercentageValue4 was never written, GetInt returns 0 and the base
		// price is kept unchanged.
		for (int i = 0; i < territoriesPrice.Length; i++) {
			// The int percentage is turned into a BigInteger through ToString and BigInteger.Parse
			// before the multiplication. The loop needs territoriesPriceBong and territoriesLevel
			// keys for every index below territoriesPrice.Length, and this method writes them only
			// for 0 to 38.
			var b1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue4").ToString ()));
			var b2 = BigInteger.Divide (b1, BigInteger.Parse ("100"));
			var c = BigInteger.Parse (PlayerPrefs.GetString ("territoriesPriceBong" + i)) - b2;
			// Each level doubles the discounted base: at level 1 the 640 from the example becomes
			// 1280, and at level 3 it becomes 640 × 8 = 5120. int.Parse limits the saved level to
			// int range, which is also the exponent type BigInteger.Pow takes.
			var d = c * BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("territoriesLevel" + i)));
			// The result replaces the literal territoriesPrice written at the top. Its label is
			// then filled through Calculations directly, without the six-character check used for
			// the score label.
			PlayerPrefs.SetString ("territoriesPrice" + i, d.ToString ());
			territoriesPrice [i].text = Calculations (PlayerPrefs.GetString ("territoriesPrice" + i));
		}

		// Same formula for operations, using bongPercentageValue6 and the operationsPriceBong
		// keys. Each index below OperationsPrice.Length replaces the literal operationsPrice
		// value set earlier in this method.
		for (int i = 0; i < OperationsPrice.Length; i++) {
			// Worked example for the first operation slot: base 400 with a bongPercentageValue6 of
			// 25 gives 400 × 25 = 10000, 10000 / 100 = 100, and 400 − 100 = 300. A percentage key
			// that was never written reads as 0 and leaves 400.
			var b1 = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)), BigInteger.Parse (PlayerPrefs.GetInt ("bongPercentageValue6").ToString ()));
			var b2 = BigInteger.Divide (b1, BigInteger.Parse ("100"));
			var c = BigInteger.Parse (PlayerPrefs.GetString ("operationsPriceBong" + i)) - b2;
			// Right after a reset every operationsLevel is "0", so the factor is 1 and the example
			// stays 300; at level 2 the same slot would cost 300 × 4 = 1200.
			var d = c * BigInteger.Pow (BigInteger.Parse ("2"), int.Parse (PlayerPrefs.GetString ("operationsLevel" + i)));
			PlayerPrefs.SetString ("operationsPrice" + i, d.ToString ());
			// OperationsPrice holds the labels, and its length decides both how many base copies
			// were made near the top and how many prices are recomputed here.
			OperationsPrice [i].text = Calculations (PlayerPrefs.GetString ("operationsPrice" + i));
		}
		// Zeroes the Count key of each of the 39 cities listed here; the matching TotalCount keys
		// follow.
		PlayerPrefs.SetInt ("MoscowRussiaCount", 0);
		PlayerPrefs.SetInt ("SanJoseCostaRicaCount", 0);
		PlayerPrefs.SetInt ("LondonUnitedKingdomCount", 0);
		PlayerPrefs.SetInt ("HavanaCubaCount", 0);
		PlayerPrefs.SetInt ("AthensGreeceCount", 0);
		PlayerPrefs.SetInt ("TokyoJapanCount", 0);
		PlayerPrefs.SetInt ("SanFranciscoUSACount", 0);
		PlayerPrefs.SetInt ("VancouverCanadaCount", 0);
		PlayerPrefs.SetInt ("KingstonJamaicaCount", 0);
		PlayerPrefs.SetInt ("DublinIrelandCount", 0);
		PlayerPrefs.SetInt ("BronxNewYorkCount", 0);
		PlayerPrefs.SetInt ("NewDelhiIndiaCount", 0);
		PlayerPrefs.SetInt ("BerlinGermanyCount", 0);
		PlayerPrefs.SetInt ("BaliIndonesiaCount", 0);
		PlayerPrefs.SetInt ("ChristianiaDenmarkCount", 0);
		PlayerPrefs.SetInt ("TarijaBoliviaCount", 0);
		PlayerPrefs.SetInt ("HelsinkiFinlandCount", 0);
		PlayerPrefs.SetInt ("DhakaBangladeshCount", 0);
		PlayerPrefs.SetInt ("RomeItalyCount", 0);
		PlayerPrefs.SetInt ("TijuanaMexicoCount", 0);
		PlayerPrefs.SetInt ("KathmanduNepalCount", 0);
		PlayerPrefs.SetInt ("KarachiPakistanCount", 0);
		PlayerPrefs.SetInt ("GranadaSpainCount", 0);
		PlayerPrefs.SetInt ("PhuketThailandCount", 0);
		PlayerPrefs.SetInt ("CairoEgyptCount", 0);
		PlayerPrefs.SetInt ("CavitePhillipinesCount", 0);
		PlayerPrefs.SetInt ("CaracasVenezuelaCount", 0);
		PlayerPrefs.SetInt ("TunisTunisiaCount", 0);
		PlayerPrefs.SetInt ("MogadishuSomaliaCount", 0);
		PlayerPrefs.SetInt ("TegucigalpaHondurasCount", 0);
		PlayerPrefs.SetInt ("BeijingChinaCount", 0);
		PlayerPrefs.SetInt ("ManarguaNicaraguaCount", 0);
		PlayerPrefs.SetInt ("MumbaiIndiaCount", 0);
		PlayerPrefs.SetInt ("SanSalvadorElSalvadorCount", 0);
		PlayerPrefs.SetInt ("GuatemalaCityGuatemalaCount", 0);
		PlayerPrefs.SetInt ("ColoradoUSACount", 0);
		PlayerPrefs.SetInt ("PanamaCityPanamaCount", 0);
		PlayerPrefs.SetInt ("LilongweMalawiCount", 0);
		PlayerPrefs.SetInt ("BogotaColombiaCount", 0);
		// Second counter per city: the TotalCount keys for the same 39 cities, also set to 0.
		PlayerPrefs.SetInt ("MoscowRussiaTotalCount", 0);
		PlayerPrefs.SetInt ("SanJoseCostaRicaTotalCount", 0);
		PlayerPrefs.SetInt ("LondonUnitedKingdomTotalCount", 0);
		PlayerPrefs.SetInt ("HavanaCubaTotalCount", 0);
		PlayerPrefs.SetInt ("AthensGreeceTotalCount", 0);
		PlayerPrefs.SetInt ("TokyoJapanTotalCount", 0);
		PlayerPrefs.SetInt ("SanFranciscoUSATotalCount", 0);
		PlayerPrefs.SetInt ("VancouverCanadaTotalCount", 0);
		PlayerPrefs.SetInt ("KingstonJamaicaTotalCount", 0);
		PlayerPrefs.SetInt ("DublinIrelandTotalCount", 0);
		PlayerPrefs.SetInt ("BronxNewYorkTotalCount", 0);
		PlayerPrefs.SetInt ("NewDelhiIndiaTotalCount", 0);
		PlayerPrefs.SetInt ("BerlinGermanyTotalCount", 0);
		PlayerPrefs.SetInt ("BaliIndonesiaTotalCount", 0);
		PlayerPrefs.SetInt ("ChristianiaDenmarkTotalCount", 0);
		PlayerPrefs.SetInt ("TarijaBoliviaTotalCount", 0);
		PlayerPrefs.SetInt ("HelsinkiFinlandTotalCount", 0);
		PlayerPrefs.SetInt ("DhakaBangladeshTotalCount", 0);
		PlayerPrefs.SetInt ("RomeItalyTotalCount", 0);
		PlayerPrefs.SetInt ("TijuanaMexicoTotalCount", 0);
		PlayerPrefs.SetInt ("KathmanduNepalTotalCount", 0);
		PlayerPrefs.SetInt ("KarachiPakistanTotalCount", 0);
		PlayerPrefs.SetInt ("GranadaSpainTotalCount", 0);
		PlayerPrefs.SetInt ("PhuketThailandTotalCount", 0);
		PlayerPrefs.SetInt ("CairoEgyptTotalCount", 0);
		PlayerPrefs.SetInt ("CavitePhillipinesTotalCount", 0);
		PlayerPrefs.SetInt ("CaracasVenezuelaTotalCount", 0);
		PlayerPrefs.SetInt ("TunisTunisiaTotalCount", 0);
		PlayerPrefs.SetInt ("MogadishuSomaliaTotalCount", 0);
		PlayerPrefs.SetInt ("TegucigalpaHondurasTotalCount", 0);
		PlayerPrefs.SetInt ("BeijingChinaTotalCount", 0);
		PlayerPrefs.SetInt ("ManarguaNicaraguaTotalCount", 0);
		PlayerPrefs.SetInt ("MumbaiIndiaTotalCount", 0);
		PlayerPrefs.SetInt ("SanSalvadorElSalvadorTotalCount", 0);
		PlayerPrefs.SetInt ("GuatemalaCityGuatemalaTotalCount", 0);
		PlayerPrefs.SetInt ("ColoradoUSATotalCount", 0);
		PlayerPrefs.SetInt ("PanamaCityPanamaTotalCount", 0);
		PlayerPrefs.SetInt ("LilongweMalawiTotalCount", 0);
		PlayerPrefs.SetInt ("BogotaColombiaTotalCount", 0);
		// CancelInvoke with a method name stops every pending Invoke or InvokeRepeating call of
		// that name on this MonoBehaviour. Each string must match a method name exactly, because
		// the compiler does not check it and a misspelled name cancels nothing.
		CancelInvoke ("MoscowRussia");
		CancelInvoke ("SanJoseCostaRica");
		CancelInvoke ("LondonUnitedKingdom");
		CancelInvoke ("HavanaCuba");
		CancelInvoke ("AthensGreece");
		CancelInvoke ("TokyoJapan");
		CancelInvoke ("SanFranciscoUSA");
		CancelInvoke ("VancouverCanada");
		CancelInvoke ("KingstonJamaica");
		CancelInvoke ("DublinIreland");
		CancelInvoke ("BronxNewYork");
		CancelInvoke ("NewDelhiIndia");
		CancelInvoke ("BerlinGermany");
		CancelInvoke ("BaliIndonesia");
		CancelInvoke ("ChristianiaDenmark");
		CancelInvoke ("TarijaBolivia");
		CancelInvoke ("HelsinkiFinland");
		CancelInvoke ("DhakaBangladesh");
		CancelInvoke ("RomeItaly");
		CancelInvoke ("TijuanaMexico");
		CancelInvoke ("KathmanduNepal");
		CancelInvoke ("KarachiPakistan");
		CancelInvoke ("GranadaSpain");
		CancelInvoke ("PhuketThailand");
		CancelInvoke ("CairoEgypt");
		CancelInvoke ("CavitePhillipines");
		CancelInvoke ("CaracasVenezuela");
		CancelInvoke ("TunisTunisia");
		CancelInvoke ("MogadishuSomalia");
		CancelInvoke ("TegucigalpaHonduras");
		CancelInvoke ("BeijingChina");
		CancelInvoke ("ManarguaNicaragua");
		CancelInvoke ("MumbaiIndia");
		CancelInvoke ("SanSalvadorElSalvador");
		CancelInvoke ("GuatemalaCityGuatemala");
		CancelInvoke ("ColoradoUSA");
		CancelInvoke ("PanamaCityPanama");
		CancelInvoke ("LilongweMalawi");
		CancelInvoke ("BogotaColombia");
		// Zeroes the in-memory city timers once their scheduled calls are cancelled. These are
		// fields, not PlayerPrefs keys, so these writes change only the running session.
		MoscowRussiaTimer = 0;
		SanJoseCostaRicaTimer = 0;
		LondonUnitedKingdomTimer = 0;
		HavanaCubaTimer = 0;
		AthensGreeceTimer = 0;
		TokyoJapanTimer = 0;
		SanFranciscoUSATimer = 0;
		VancouverCanadaTimer = 0;
		KingstonJamaicaTimer = 0;
		DublinIrelandTimer = 0;
		BronxNewYorkTimer = 0;
		NewDelhiIndiaTimer = 0;
		BerlinGermanyTimer = 0;
		BaliIndonesiaTimer = 0;
		ChristianiaDenmarkTimer = 0;
		TarijaBoliviaTimer = 0;
		HelsinkiFinlandTimer = 0;
		DhakaBangladeshTimer = 0;
		RomeItalyTimer = 0;
		TijuanaMexicoTimer = 0;
		KathmanduNepalTimer = 0;
		KarachiPakistanTimer = 0;
		GranadaSpainTimer = 0;
		PhuketThailandTimer = 0;
		CairoEgyptTimer = 0;
		CavitePhillipinesTimer = 0;
		CaracasVenezuelaTimer = 0;
		TunisTunisiaTimer = 0;
		MogadishuSomaliaTimer = 0;
		TegucigalpaHondurasTimer = 0;
		BeijingChinaTimer = 0;
		ManarguaNicaraguaTimer = 0;
		MumbaiIndiaTimer = 0;
		SanSalvadorElSalvadorTimer = 0;
		GuatemalaCityGuatemalaTimer = 0;
		ColoradoUSATimer = 0;
		PanamaCityPanamaTimer = 0;
		LilongweMalawiTimer = 0;
		BogotaColombiaTimer = 0;
		// For each index below CommentPopUpactiveTabs.Length, clears the saved description and
		// name strings of every city to the empty string. The bound comes from the popup tab
		// array, so saved entries at indices past its length keep their values.
		for (int i = 0; i < CommentPopUpactiveTabs.Length; i++) {
			PlayerPrefs.SetString ("MoscowRussiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("MoscowRussiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("SanJoseCostaRicaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("LondonUnitedKingdomSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("HavanaCubaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("AthensGreeceSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("TokyoJapanSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("SanFranciscoUSASaveName" + i, string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("VancouverCanadaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("KingstonJamaicaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("DublinIrelandSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("BronxNewYorkSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("NewDelhiIndiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("BerlinGermanySaveName" + i, string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("BaliIndonesiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("ChristianiaDenmarkSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("TarijaBoliviaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("HelsinkiFinlandSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("DhakaBangladeshSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("RomeItalySaveName" + i, string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("TijuanaMexicoSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("KathmanduNepalSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("KarachiPakistanSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("GranadaSpainSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("PhuketThailandSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("CairoEgyptSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("CavitePhillipinesSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("CaracasVenezuelaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("TunisTunisiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("MogadishuSomaliaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("TegucigalpaHondurasSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("BeijingChinaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("BeijingChinaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("ManarguaNicaraguaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("MumbaiIndiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("MumbaiIndiaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("SanSalvadorElSalvadorSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("GuatemalaCityGuatemalaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("ColoradoUSASaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("ColoradoUSASaveName" + i, string.Empty);
			PlayerPrefs.SetString ("PanamaCityPanamaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("PanamaCityPanamaSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("LilongweMalawiSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("LilongweMalawiSaveName" + i, string.Empty);
			PlayerPrefs.SetString ("BogotaColombiaSaveDesp" + i, string.Empty);
			PlayerPrefs.SetString ("BogotaColombiaSaveName" + i, string.Empty);
			// Star values are int keys and are reset inside the same loop, so each index loses its
			// description, name and stars together.
			PlayerPrefs.SetInt ("MoscowRussiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("SanJoseCostaRicaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("LondonUnitedKingdomCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("HavanaCubaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("AthensGreeceCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("TokyoJapanCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("SanFranciscoUSACountStarValue" + i, 0);
			PlayerPrefs.SetInt ("VancouverCanadaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("KingstonJamaicaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("DublinIrelandCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("BronxNewYorkCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("NewDelhiIndiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("BerlinGermanyCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("BaliIndonesiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("ChristianiaDenmarkCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("TarijaBoliviaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("HelsinkiFinlandCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("DhakaBangladeshCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("RomeItalyCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("TijuanaMexicoCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("KathmanduNepalCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("KarachiPakistanCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("GranadaSpainCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("PhuketThailandCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("CairoEgyptCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("CavitePhillipinesCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("CaracasVenezuelaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("TunisTunisiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("MogadishuSomaliaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("TegucigalpaHondurasCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("BeijingChinaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("ManarguaNicaraguaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("MumbaiIndiaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("SanSalvadorElSalvadorCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("GuatemalaCityGuatemalaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("ColoradoUSACountStarValue" + i, 0);
			PlayerPrefs.SetInt ("PanamaCityPanamaCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("LilongweMalawiCountStarValue" + i, 0);
			PlayerPrefs.SetInt ("BogotaColombiaCountStarValue" + i, 0);
		}
		// Hides the territory notify objects a second time, now after the refresh helpers and
		// levelStaffAndBGSActivate have run; the first pass happened in the reputationlock loop,
		// before any of them.
		for (int i = 0; i < TerritoryNotifyObjects.Length; i++) {
			TerritoryNotifyObjects [i].SetActive (false);
		}
		// Clip offset and local position are set as a pair: y +4 on the clip offset and y −4 on
		// the local position, equal amounts in opposite directions, so both come back to the same
		// starting scroll position on every reset.
		ReputationScrollViewSetValuesUP.clipOffset = new Vector2 (0, 4f);
		ReputationScrollViewSetValues.transform.localPosition = new Vector3 (0, -4f, 0);
		// Turning the object off and straight back on makes Unity call OnDisable and then OnEnable
		// on its enabled components, so they run their enable-time setup against the position just
		// set.
		ReputationScrollViewSetValues.SetActive (false);
		ReputationScrollViewSetValues.SetActive (true);
		// Turns on the stats view flag and the new-game popup of a game's first upgrade for the next run.
		PlayerPrefs.SetInt ("viewforthestatsuser", 1);
		PlayerPrefs.SetInt ("viewforthenewuser", 1);
		FuntimerExtra ();
		updateExtra ();
		// The mission clean-up inside runs only while excuteonlyoncePrestige is 0. The last
		// statement of this block sets it to 1, so later resets skip the whole block. GetInt
		// returns 0 for a key that was never written, so the first reset on such a save does enter
		// it.
		if (PlayerPrefs.GetInt ("excuteonlyoncePrestige") == 0) {
			// Each completedmissionN block writes 0 to task flags and completed counters that
			// belong to missions numbered above N. Every block's list is a tail of this first
			// block's list, and all writes store 0. The keys cleared are therefore exactly those
			// of the lowest-numbered mission whose flag is 1, and the order in which the blocks
			// run does not change the result.
			if (PlayerPrefs.GetInt ("completedmission1") == 1) {
				// Keys come in pairs, completedmissionXtaskY with completedK, where K = 3 × (X −
				// 1) + (Y − 1). For this pair, mission 2 task 3 gives 3 × 1 + 2 = 5; mission 9
				// task 2 gives 3 × 8 + 1 = 25. A new task added to these lists should keep that
				// pairing.
				PlayerPrefs.SetInt ("completedmission2task3", 0);
				PlayerPrefs.SetInt ("completed5", 0);
				PlayerPrefs.SetInt ("completedmission3task2", 0);
				PlayerPrefs.SetInt ("completed7", 0);
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task1", 0);
				PlayerPrefs.SetInt ("completed12", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// With mission 2 completed, the list starts at mission 3 task 2 (completed7).
			// completedmission2task3 and completed5 are left as they are unless the mission 1
			// block above also ran.
			if (PlayerPrefs.GetInt ("completedmission2") == 1) {
				PlayerPrefs.SetInt ("completedmission3task2", 0);
				PlayerPrefs.SetInt ("completed7", 0);
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task1", 0);
				PlayerPrefs.SetInt ("completed12", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 3's list starts at mission 4 task 1, completed9 by the pairing rule, 3 × 3 +
			// 0.
			if (PlayerPrefs.GetInt ("completedmission3") == 1) {
				PlayerPrefs.SetInt ("completedmission4task1", 0);
				PlayerPrefs.SetInt ("completed9", 0);
				PlayerPrefs.SetInt ("completedmission5task1", 0);
				PlayerPrefs.SetInt ("completed12", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 4's list starts at mission 5 task 1, completed12.
			if (PlayerPrefs.GetInt ("completedmission4") == 1) {
				PlayerPrefs.SetInt ("completedmission5task1", 0);
				PlayerPrefs.SetInt ("completed12", 0);
				PlayerPrefs.SetInt ("completedmission5task3", 0);
				PlayerPrefs.SetInt ("completed14", 0);
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 5 to 8 share the same list, starting at mission 9 task 2 (completed25).
			// Worked example: with completedmission1 to 4 at 0 and completedmission5 at 1, the
			// flags from mission 2 task 3 through mission 5 task 3 keep their values, and
			// everything from completed25 on is zeroed.
			if (PlayerPrefs.GetInt ("completedmission5") == 1) {
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission6") == 1) {
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission7") == 1) {
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission8") == 1) {
				PlayerPrefs.SetInt ("completedmission9task2", 0);
				PlayerPrefs.SetInt ("completed25", 0);
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 9 and 10 share a list that starts at mission 11 task 3 (completed32).
			if (PlayerPrefs.GetInt ("completedmission9") == 1) {
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}

			if (PlayerPrefs.GetInt ("completedmission10") == 1) {
				PlayerPrefs.SetInt ("completedmission11task3", 0);
				PlayerPrefs.SetInt ("completed32", 0);
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 11's list starts at mission 12 task 3 (completed35).
			if (PlayerPrefs.GetInt ("completedmission11") == 1) {
				PlayerPrefs.SetInt ("completedmission12task3", 0);
				PlayerPrefs.SetInt ("completed35", 0);
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 12 to 16 share a list that starts at mission 17 task 3 (completed50).
			if (PlayerPrefs.GetInt ("completedmission12") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission13") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission14") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission15") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission16") == 1) {
				PlayerPrefs.SetInt ("completedmission17task3", 0);
				PlayerPrefs.SetInt ("completed50", 0);
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 17 and 18 share a list that starts at mission 19 task 1 (completed54).
			if (PlayerPrefs.GetInt ("completedmission17") == 1) {
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission18") == 1) {
				PlayerPrefs.SetInt ("completedmission19task1", 0);
				PlayerPrefs.SetInt ("completed54", 0);
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 19's list starts at mission 20 task 3 (completed59).
			if (PlayerPrefs.GetInt ("completedmission19") == 1) {
				PlayerPrefs.SetInt ("completedmission20task3", 0);
				PlayerPrefs.SetInt ("completed59", 0);
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 20's list starts at mission 21 task 3 (completed62).
			if (PlayerPrefs.GetInt ("completedmission20") == 1) {
				PlayerPrefs.SetInt ("completedmission21task3", 0);
				PlayerPrefs.SetInt ("completed62", 0);
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 21 and 22 share a list that starts at mission 23 task 2 (completed67).
			if (PlayerPrefs.GetInt ("completedmission21") == 1) {
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission22") == 1) {
				PlayerPrefs.SetInt ("completedmission23task2", 0);
				PlayerPrefs.SetInt ("completed67", 0);
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 23's list starts at mission 24 task 3 (completed71).
			if (PlayerPrefs.GetInt ("completedmission23") == 1) {
				PlayerPrefs.SetInt ("completedmission24task3", 0);
				PlayerPrefs.SetInt ("completed71", 0);
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 24 to 27 share a list that starts at mission 28 task 2 (completed82).
			if (PlayerPrefs.GetInt ("completedmission24") == 1) {
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission25") == 1) {
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission26") == 1) {
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission27") == 1) {
				PlayerPrefs.SetInt ("completedmission28task2", 0);
				PlayerPrefs.SetInt ("completed82", 0);
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 28's list starts at mission 29 task 2 (completed85).
			if (PlayerPrefs.GetInt ("completedmission28") == 1) {
				PlayerPrefs.SetInt ("completedmission29task2", 0);
				PlayerPrefs.SetInt ("completed85", 0);
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Missions 29 to 31 share a list that starts at mission 32 task 2 (completed94), and
			// it also holds mission 32 task 3 (completed95).
			if (PlayerPrefs.GetInt ("completedmission29") == 1) {
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission30") == 1) {
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			if (PlayerPrefs.GetInt ("completedmission31") == 1) {
				PlayerPrefs.SetInt ("completedmission32task2", 0);
				PlayerPrefs.SetInt ("completed94", 0);
				PlayerPrefs.SetInt ("completedmission32task3", 0);
				PlayerPrefs.SetInt ("completed95", 0);
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 32's list starts at mission 33 task 2, so mission 32's own two tasks
			// (completed94 and completed95) are not cleared by this block.
			if (PlayerPrefs.GetInt ("completedmission32") == 1) {
				PlayerPrefs.SetInt ("completedmission33task2", 0);
				PlayerPrefs.SetInt ("completed97", 0);
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 33's list starts at mission 34 task 2 (completed100).
			if (PlayerPrefs.GetInt ("completedmission33") == 1) {
				PlayerPrefs.SetInt ("completedmission34task2", 0);
				PlayerPrefs.SetInt ("completed100", 0);
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 34's list starts at mission 35 task 3 (completed104).
			if (PlayerPrefs.GetInt ("completedmission34") == 1) {
				PlayerPrefs.SetInt ("completedmission35task3", 0);
				PlayerPrefs.SetInt ("completed104", 0);
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}

			// Mission 35's list holds only mission 36 task 3 and mission 37 task 2 (completed107
			// and completed109).
			if (PlayerPrefs.GetInt ("completedmission35") == 1) {
				PlayerPrefs.SetInt ("completedmission36task3", 0);
				PlayerPrefs.SetInt ("completed107", 0);
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
			// Mission 36 has the last block, and it clears only mission 37 task 2 (completed109);
			// missions 37 and higher have no block of their own.
			if (PlayerPrefs.GetInt ("completedmission36") == 1) {
				PlayerPrefs.SetInt ("completedmission37task2", 0);
				PlayerPrefs.SetInt ("completed109", 0);
			}
						// Written inside the outer if, so it is stored only on the pass that ran
						// the clean-up, after every mission flag has been checked.
						PlayerPrefs.SetInt ("excuteonlyoncePrestige", 1);
		}
	}

	/// <summary>
	/// Shows the saved level, the staff hired and the backgrounds they unlock; resetGame and a continued
	/// save's Start both use it.
	/// </summary>
	void levelStaffAndBGSActivate ()
	{
		// gamelevel is read with GetInt, matching the SetInt that resetGame uses for it. After a
		// reset the label shows 1.
		gameLevelLabel.text = PlayerPrefs.GetInt ("gamelevel").ToString ();
		// A character is shown when its reputation slot's level is 1 or more and hidden otherwise,
		// so this loop also hides characters left visible from an earlier state. It indexes
		// AllGameCharacters with the same i, so that array needs at least reputationLevel.Length
		// entries, and each reputationLevel key must hold plain digits for BigInteger.Parse.
		for (int i = 0; i < reputationLevel.Length; i++) {
			if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel" + i)) >= 1) {
				AllGameCharacters [i].SetActive (true);
			} else {
				AllGameCharacters [i].SetActive (false);
			}
		}
		// Each background is tied to one reputation slot (0, 3, 5, 9, 16, 29, 31 and 33), and BGS[8]
		// to activateBG6.
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel0")) >= 1) {
			BGS [0].SetActive (true);
		} else {
			BGS [0].SetActive (false);
		}
		// Each background follows the same 1-or-more test as the characters. After resetGame, slot
		// 3 holds "0", so BGS[1] is hidden; the same holds for BGS[2] to BGS[7].
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel3")) >= 1) {
			BGS [1].SetActive (true);
		} else {
			BGS [1].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel5")) >= 1) {
			BGS [2].SetActive (true);
		} else {
			BGS [2].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel9")) >= 1) {
			BGS [3].SetActive (true);
		} else {
			BGS [3].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel16")) >= 1) {
			BGS [4].SetActive (true);
		} else {
			BGS [4].SetActive (false);
		}

		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel29")) >= 1) {
			BGS [5].SetActive (true);
		} else {
			BGS [5].SetActive (false);
		}
		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel31")) >= 1) {
			BGS [6].SetActive (true);
		} else {
			BGS [6].SetActive (false);
		}

		if (BigInteger.Parse (PlayerPrefs.GetString ("reputationLevel33")) >= 1) {
			BGS [7].SetActive (true);
		} else {
			BGS [7].SetActive (false);
		}
		// BGS[8] depends on an int flag rather than a reputation level. resetGame writes 0 to it
		// just before calling here, so the reset always leaves this background hidden.
		if (PlayerPrefs.GetInt ("activateBG6") == 1) {
			BGS [8].SetActive (true);
		} else {
			BGS [8].SetActive (false);
		}
	}
}
