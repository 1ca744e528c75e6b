/*
 * Rescales 39 stored prices, keys reputationPrice0 to reputationPrice38, each driven by its own
 * click counter read from PlayerPrefs. Each price is kept as a decimal string. It is parsed into a
 * BigInteger, multiplied, and written back under the same key, so the method's only effect is on
 * those persistent string entries. The ladder is the same for each price: count 0 rewrites the
 * value unchanged, count 1 doubles it, count 2 multiplies it by 2.5 with truncation, and the top
 * count replaces it with "-". The StudentClick ladder is one rung shorter and ends at count 2. The
 * counters are read here but never written.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


using System.Numerics;
using System.Text;
 
public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Each of the 39 sections reads one counter and tests it in separate if statements rather than
	/// else-if. No branch writes the counter, so at most one branch per section runs. Nothing
	/// records that a step was already applied, so calling this twice with the same counter
	/// compounds: a price of 50 at count 1 becomes 100, then 200. Sections run in index order, so
	/// an exception thrown by Parse in one section stops every later section from updating.
	/// </summary>
	void checkforreputation(){
		// StudentClick's ladder stops at 2: reaching count 2 replaces price0 with "-", so this key
		// never gets the 2.5 step that the other sections apply. Once "-" is stored, only this
		// branch can write the key safely, because the lower-count branches need digits to parse.
		if (PlayerPrefs.GetInt ("StudentClick") == 2) {
			
			PlayerPrefs.SetString ("reputationPrice0", "-");
		}
		// Doubling through BigInteger multiplication is exact at any size: a stored "750" is
		// written back as "1500".
		if (PlayerPrefs.GetInt ("StudentClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0")) * 2;
			PlayerPrefs.SetString ("reputationPrice0", bn1.ToString());
		}
		// Count 0 parses the value and serializes it again. This changes nothing numerically but
		// rewrites the text in BigInteger's canonical form, so "0042" is stored back as "42". The
		// key must hold integer text, otherwise Parse throws a FormatException here. Unity's
		// GetInt returns 0 for a counter key that was never set, so a missing counter lands in
		// this branch.
		if (PlayerPrefs.GetInt ("StudentClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice0"));
			PlayerPrefs.SetString ("reputationPrice0", bn1.ToString());
		}

		// From the Junkie section onward every ladder has four rungs, and count 3 replaces price1
		// with "-". Any count above 3 or below 0 matches no branch and leaves the stored price as
		// it was.
		if (PlayerPrefs.GetInt ("JunkieClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice1", "-");
		}
		if (PlayerPrefs.GetInt ("JunkieClick") == 2) {
			
			// The factor 2.5 is applied with integers only: multiply by 25, then divide by 10.
			// Multiplying first keeps the fractional part's contribution; dividing 7 by 10 first
			// would give 0 before the multiply.
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * BigInteger.Parse ("25");
			// BigInteger.Divide truncates toward zero, so a half tenth is dropped: 7 becomes 175,
			// then 17, while 100 becomes 2500, then 250. Any even price comes out exact, because
			// 2.5 times an even number is whole.
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice1", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("JunkieClick") == 1) {
			
				// Count 1 doubles price1: a starting price of 30 is left as "60" after one call.
				BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1")) * 2;
				PlayerPrefs.SetString ("reputationPrice1", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("JunkieClick") == 0) {
			
				// Count 0 rewrites price1 unchanged in value, so text such as "+12" or " 12 "
				// comes back as "12".
				BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice1"));
				PlayerPrefs.SetString ("reputationPrice1", bn1.ToString());
		}

		// LocalHippyClick drives price2 on the same four-rung ladder. At count 3 the numeric price
		// is gone and the key holds only "-".
		if (PlayerPrefs.GetInt ("LocalHippyClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice2", "-");
		}
		if (PlayerPrefs.GetInt ("LocalHippyClick") == 2) {
			
			// Count 2 for price2: a price of 12 becomes 300 after the multiply and 30 after the
			// divide.
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice2", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("LocalHippyClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2")) * 2;
			PlayerPrefs.SetString ("reputationPrice2", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("LocalHippyClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice2"));
			PlayerPrefs.SetString ("reputationPrice2", bn1.ToString());
		}

		// For price3 a small odd value loses its half at count 2: 5 becomes 125, then 12, not
		// 12.5.
		if (PlayerPrefs.GetInt ("InternClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice3", "-");
		}
		if (PlayerPrefs.GetInt ("InternClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice3", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("InternClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3")) * 2;
			PlayerPrefs.SetString ("reputationPrice3", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("InternClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice3"));
			PlayerPrefs.SetString ("reputationPrice3", bn1.ToString());
		}

		// Parse accepts a leading sign, so a stored "-8" in price4 becomes -20 at count 2 (-200 /
		// 10) and -16 at count 1. The "-" marker written at count 3 is different from a negative
		// number, because it has no digits after the sign.
		if (PlayerPrefs.GetInt ("RunnerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice4", "-");
		}
		if (PlayerPrefs.GetInt ("RunnerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice4", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("RunnerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4")) * 2;
			PlayerPrefs.SetString ("reputationPrice4", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("RunnerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice4"));
			PlayerPrefs.SetString ("reputationPrice4", bn1.ToString());
		}

		// Repeated calls at count 2 compound the truncation for price5: 10 becomes 25, and a
		// second call gives 62 (625 / 10), not 62.5.
		if (PlayerPrefs.GetInt ("ThrusterClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice5", "-");
		}
		if (PlayerPrefs.GetInt ("ThrusterClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice5", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("ThrusterClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5")) * 2;
			PlayerPrefs.SetString ("reputationPrice5", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("ThrusterClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice5"));
			PlayerPrefs.SetString ("reputationPrice5", bn1.ToString());
		}

		// At count 1 the price6 result is always even, whatever integer was stored, because it is
		// exactly twice the parsed value.
		if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice6", "-");
		}
		if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice6", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6")) * 2;
			PlayerPrefs.SetString ("reputationPrice6", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DeliveryBoyClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice6"));
			PlayerPrefs.SetString ("reputationPrice6", bn1.ToString());
		}

		// A stored zero in price7 stays "0" at every numeric rung, since both 0 * 2 and 0 * 25 /
		// 10 give 0.
		if (PlayerPrefs.GetInt ("CandymanClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice7", "-");
		}
		if (PlayerPrefs.GetInt ("CandymanClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice7", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("CandymanClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7")) * 2;
			PlayerPrefs.SetString ("reputationPrice7", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("CandymanClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice7"));
			PlayerPrefs.SetString ("reputationPrice7", bn1.ToString());
		}

		// From the same base of 40, price8 reaches 80 at count 1 and 100 at count 2. The count-2
		// rung grows the price more per call than the count-1 rung.
		if (PlayerPrefs.GetInt ("PusherClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice8", "-");
		}
		if (PlayerPrefs.GetInt ("PusherClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice8", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("PusherClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8")) * 2;
			PlayerPrefs.SetString ("reputationPrice8", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("PusherClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice8"));
			PlayerPrefs.SetString ("reputationPrice8", bn1.ToString());
		}

		// Three calls while BagmanClick stays at 1 multiply price9 by 8: 9 becomes 18, then 36,
		// then 72.
		if (PlayerPrefs.GetInt ("BagmanClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice9", "-");
		}
		if (PlayerPrefs.GetInt ("BagmanClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice9", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("BagmanClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9")) * 2;
			PlayerPrefs.SetString ("reputationPrice9", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("BagmanClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice9"));
			PlayerPrefs.SetString ("reputationPrice9", bn1.ToString());
		}

		// Values far beyond long's range stay exact for price10: 10^30 at count 1 is written back
		// as 2 followed by thirty zeros.
		if (PlayerPrefs.GetInt ("SchwagDealerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice10", "-");
		}
		if (PlayerPrefs.GetInt ("SchwagDealerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice10")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice10", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("SchwagDealerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice10")) * 2;
			PlayerPrefs.SetString ("reputationPrice10", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("SchwagDealerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice10"));
			PlayerPrefs.SetString ("reputationPrice10", bn1.ToString());
		}

		// At count 2 the smallest positive price11 barely moves: 1 becomes 25, then 2 after the
		// divide.
		if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice11", "-");
		}
		if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice11", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11")) * 2;
			PlayerPrefs.SetString ("reputationPrice11", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("StreetCornerSalesmanClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice11"));
			PlayerPrefs.SetString ("reputationPrice11", bn1.ToString());
		}

		// EliteSalesmanClick and price12 are separate keys. This method reads the counter but
		// never changes it, so whatever code writes the counter decides which rung applies on each
		// call.
		if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice12", "-");
		}
		if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice12", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12")) * 2;
			PlayerPrefs.SetString ("reputationPrice12", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteSalesmanClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice12"));
			PlayerPrefs.SetString ("reputationPrice12", bn1.ToString());
		}

		// Count 2 on price13 turns 3 into 75, then 7, because the fraction is discarded by the
		// integer divide.
		if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice13", "-");
		}
		if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice13", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13")) * 2;
			PlayerPrefs.SetString ("reputationPrice13", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("FriendlyStrangerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice13"));
			PlayerPrefs.SetString ("reputationPrice13", bn1.ToString());
		}

		// Each if re-reads SmallTimeGrowerClick rather than caching it once. The outcome is the
		// same because nothing between the reads writes that key.
		if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice14", "-");
		}
		if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice14", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14")) * 2;
			PlayerPrefs.SetString ("reputationPrice14", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("SmallTimeGrowerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice14"));
			PlayerPrefs.SetString ("reputationPrice14", bn1.ToString());
		}

		// For price15 a value of 1000 becomes 2500 at count 2 or 2000 at count 1. Count 0 leaves
		// it at 1000.
		if (PlayerPrefs.GetInt ("EliteGrowerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice15", "-");
		}
		if (PlayerPrefs.GetInt ("EliteGrowerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice15", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteGrowerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15")) * 2;
			PlayerPrefs.SetString ("reputationPrice15", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteGrowerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice15"));
			PlayerPrefs.SetString ("reputationPrice15", bn1.ToString());
		}

		// Count 2 on price16: 15 becomes 375, then 37.
		if (PlayerPrefs.GetInt ("HustlerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice16", "-");
		}
		if (PlayerPrefs.GetInt ("HustlerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice16", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("HustlerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16")) * 2;
			PlayerPrefs.SetString ("reputationPrice16", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("HustlerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice16"));
			PlayerPrefs.SetString ("reputationPrice16", bn1.ToString());
		}

		// PlayerPrefs keys are compared as exact strings, so EnterprenurClick here must match the
		// key its writer uses character for character. A counter stored under any other spelling
		// reads as 0 and lands on the count-0 rung.
		if (PlayerPrefs.GetInt ("EnterprenurClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice17", "-");
		}
		if (PlayerPrefs.GetInt ("EnterprenurClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice17")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice17", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("EnterprenurClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice17")) * 2;
			PlayerPrefs.SetString ("reputationPrice17", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("EnterprenurClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice17"));
			PlayerPrefs.SetString ("reputationPrice17", bn1.ToString());
		}

		// For price18 a value of 99 becomes 198 at count 1, or 2475 and then 247 at count 2.
		if (PlayerPrefs.GetInt ("VeteranClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice18", "-");
		}
		if (PlayerPrefs.GetInt ("VeteranClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice18", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("VeteranClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18")) * 2;
			PlayerPrefs.SetString ("reputationPrice18", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("VeteranClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice18"));
			PlayerPrefs.SetString ("reputationPrice18", bn1.ToString());
		}

		// Only one rung fires per call for price19, so count 2 applies the 2.5 factor alone and
		// does not also double.
		if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice19", "-");
		}
		if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice19", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19")) * 2;
			PlayerPrefs.SetString ("reputationPrice19", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedConnoisseurClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice19"));
			PlayerPrefs.SetString ("reputationPrice19", bn1.ToString());
		}

		// Count 2 on price20 turns 4 into exactly 10, because 100 divides by 10 with no remainder.
		if (PlayerPrefs.GetInt ("HighRollerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice20", "-");
		}
		if (PlayerPrefs.GetInt ("HighRollerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice20", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("HighRollerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20")) * 2;
			PlayerPrefs.SetString ("reputationPrice20", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("HighRollerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice20"));
			PlayerPrefs.SetString ("reputationPrice20", bn1.ToString());
		}

		// Repeated count-2 calls on price21: 11 becomes 27 (275 / 10), and a second call makes 67
		// (675 / 10).
		if (PlayerPrefs.GetInt ("ProfessionalClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice21", "-");
		}
		if (PlayerPrefs.GetInt ("ProfessionalClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice21", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("ProfessionalClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21")) * 2;
			PlayerPrefs.SetString ("reputationPrice21", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("ProfessionalClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice21"));
			PlayerPrefs.SetString ("reputationPrice21", bn1.ToString());
		}

		// Count 3 writes "-" to price22 without parsing, so it succeeds even when the key already
		// holds non-numeric text.
		if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice22", "-");
		}
		if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice22", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22")) * 2;
			PlayerPrefs.SetString ("reputationPrice22", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("MainstreamSellerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice22"));
			PlayerPrefs.SetString ("reputationPrice22", bn1.ToString());
		}

		// Count 1 on price23 turns 250 into 500.
		if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice23", "-");
		}
		if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice23", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23")) * 2;
			PlayerPrefs.SetString ("reputationPrice23", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugTraffickerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice23"));
			PlayerPrefs.SetString ("reputationPrice23", bn1.ToString());
		}

		// Count 2 on price24: 13 becomes 325, then 32.
		if (PlayerPrefs.GetInt ("DopePeddlerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice24", "-");
		}
		if (PlayerPrefs.GetInt ("DopePeddlerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice24", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DopePeddlerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24")) * 2;
			PlayerPrefs.SetString ("reputationPrice24", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DopePeddlerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice24"));
			PlayerPrefs.SetString ("reputationPrice24", bn1.ToString());
		}

		// At count 1 the smallest positive price25 doubles from 1 to 2, while at count 2 it goes
		// from 1 to 25 and then 2 after the divide.
		if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice25", "-");
		}
		if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice25", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25")) * 2;
			PlayerPrefs.SetString ("reputationPrice25", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("FullTimeSupplierClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice25"));
			PlayerPrefs.SetString ("reputationPrice25", bn1.ToString());
		}

		// Count 2 on price26: 6 becomes 150, then exactly 15.
		if (PlayerPrefs.GetInt ("KingpinClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice26", "-");
		}
		if (PlayerPrefs.GetInt ("KingpinClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice26", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("KingpinClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26")) * 2;
			PlayerPrefs.SetString ("reputationPrice26", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("KingpinClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice26"));
			PlayerPrefs.SetString ("reputationPrice26", bn1.ToString());
		}

		// SetString updates PlayerPrefs in memory. Unity writes it to disk on PlayerPrefs.Save or
		// when the application quits, and this method does not call Save.
		if (PlayerPrefs.GetInt ("DrugLordClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice27", "-");
		}
		if (PlayerPrefs.GetInt ("DrugLordClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice27", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugLordClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27")) * 2;
			PlayerPrefs.SetString ("reputationPrice27", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugLordClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice27"));
			PlayerPrefs.SetString ("reputationPrice27", bn1.ToString());
		}

		// Count 2 on price28: 17 becomes 425, then 42.
		if (PlayerPrefs.GetInt ("DrugBaronClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice28", "-");
		}
		if (PlayerPrefs.GetInt ("DrugBaronClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice28", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugBaronClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28")) * 2;
			PlayerPrefs.SetString ("reputationPrice28", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugBaronClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice28"));
			PlayerPrefs.SetString ("reputationPrice28", bn1.ToString());
		}

		// For price29 a base of 20 becomes 50 at count 2 or 40 at count 1.
		if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice29", "-");
		}
		if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice29", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29")) * 2;
			PlayerPrefs.SetString ("reputationPrice29", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteLieutenantClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice29"));
			PlayerPrefs.SetString ("reputationPrice29", bn1.ToString());
		}

		// Count 2 on price30: 33 becomes 825, then 82.
		if (PlayerPrefs.GetInt ("HitmanClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice30", "-");
		}
		if (PlayerPrefs.GetInt ("HitmanClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice30", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("HitmanClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30")) * 2;
			PlayerPrefs.SetString ("reputationPrice30", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("HitmanClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice30"));
			PlayerPrefs.SetString ("reputationPrice30", bn1.ToString());
		}

		// Each call while WeedCartelClick stays at 1 doubles price31 again: 1 becomes 2, then 4,
		// then 8.
		if (PlayerPrefs.GetInt ("WeedCartelClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice31", "-");
		}
		if (PlayerPrefs.GetInt ("WeedCartelClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice31")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice31", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedCartelClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice31")) * 2;
			PlayerPrefs.SetString ("reputationPrice31", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedCartelClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice31"));
			PlayerPrefs.SetString ("reputationPrice31", bn1.ToString());
		}

		// Count 2 on price32: 8 becomes 200, then exactly 20.
		if (PlayerPrefs.GetInt ("EliteHustlerClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice32", "-");
		}
		if (PlayerPrefs.GetInt ("EliteHustlerClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice32")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice32", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteHustlerClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice32")) * 2;
			PlayerPrefs.SetString ("reputationPrice32", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("EliteHustlerClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice32"));
			PlayerPrefs.SetString ("reputationPrice32", bn1.ToString());
		}

		// Count 2 on price33: 21 becomes 525, then 52.
		if (PlayerPrefs.GetInt ("SerialDopeEnterprenurClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice33", "-");
		}
		if (PlayerPrefs.GetInt ("SerialDopeEnterprenurClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice33")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice33", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("SerialDopeEnterprenurClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice33")) * 2;
			PlayerPrefs.SetString ("reputationPrice33", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("SerialDopeEnterprenurClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice33"));
			PlayerPrefs.SetString ("reputationPrice33", bn1.ToString());
		}

		// The parameterless ToString produces plain digits with an optional leading minus and no
		// group separators, so the next Parse of price34 reads the same number back.
		if (PlayerPrefs.GetInt ("DopeExtremistClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice34", "-");
		}
		if (PlayerPrefs.GetInt ("DopeExtremistClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice34")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice34", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DopeExtremistClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice34")) * 2;
			PlayerPrefs.SetString ("reputationPrice34", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DopeExtremistClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice34"));
			PlayerPrefs.SetString ("reputationPrice34", bn1.ToString());
		}

		// Count 2 on price35: 45 becomes 1125, then 112.
		if (PlayerPrefs.GetInt ("DrugMafiaClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice35", "-");
		}
		if (PlayerPrefs.GetInt ("DrugMafiaClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice35")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice35", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugMafiaClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice35")) * 2;
			PlayerPrefs.SetString ("reputationPrice35", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DrugMafiaClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice35"));
			PlayerPrefs.SetString ("reputationPrice35", bn1.ToString());
		}

		// Count 2 on price36 turns 3000 into 7500 exactly, since the value is even.
		if (PlayerPrefs.GetInt ("DopeBizMentorClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice36", "-");
		}
		if (PlayerPrefs.GetInt ("DopeBizMentorClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice36", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DopeBizMentorClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36")) * 2;
			PlayerPrefs.SetString ("reputationPrice36", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DopeBizMentorClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice36"));
			PlayerPrefs.SetString ("reputationPrice36", bn1.ToString());
		}

		// Count 2 on price37: 19 becomes 475, then 47.
		if (PlayerPrefs.GetInt ("DecoratedWeedVeteranClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice37", "-");
		}
		if (PlayerPrefs.GetInt ("DecoratedWeedVeteranClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice37")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice37", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("DecoratedWeedVeteranClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice37")) * 2;
			PlayerPrefs.SetString ("reputationPrice37", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("DecoratedWeedVeteranClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice37"));
			PlayerPrefs.SetString ("reputationPrice37", bn1.ToString());
		}

		// In the last section, price38 at 64 becomes 160 at count 2 or 128 at count 1. The method
		// then returns with no other key changed.
		if (PlayerPrefs.GetInt ("WeedBossClick") == 3) {
			
			PlayerPrefs.SetString ("reputationPrice38", "-");
		}
		if (PlayerPrefs.GetInt ("WeedBossClick") == 2) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice38")) * BigInteger.Parse ("25");
			BigInteger bn2 = (BigInteger.Divide (bn1, BigInteger.Parse ("10")));
			PlayerPrefs.SetString ("reputationPrice38", bn2.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedBossClick") == 1) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice38")) * 2;
			PlayerPrefs.SetString ("reputationPrice38", bn1.ToString());
		}
		if (PlayerPrefs.GetInt ("WeedBossClick") == 0) {
			
			BigInteger bn1 = BigInteger.Parse (PlayerPrefs.GetString ("reputationPrice38"));
			PlayerPrefs.SetString ("reputationPrice38", bn1.ToString());
		}

	}
}
