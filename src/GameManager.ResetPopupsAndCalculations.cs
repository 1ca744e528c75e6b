/*
 * Closes two popups by deactivating their GameObjects, and turns numeric strings into shorter
 * display text. CalculationBelow puts a thousands comma into strings of four to six characters.
 * Calculations shortens strings of four to 120 characters to their leading characters plus a
 * suffix that changes every three characters of length. Both methods look only at the string's
 * length and character positions and never parse the value. Each writes that length into a
 * GameManager field before branching. Input outside the handled lengths comes back unchanged, and
 * a null argument throws when Length is read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Numerics;
public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Hides the reset popup by deactivating its GameObject. The object stays in the scene, so
    /// showing it again only takes SetActive(true) on the same field.
    /// </summary>
    public void resetgamepopUpClose()
    {
        resetgamepopUp.SetActive(false);
    }
    /// <summary>
    /// Works like resetgamepopUpClose but for the cheat-death reset popup. The two popups are
    /// separate fields, so closing one leaves the other as it was.
    /// </summary>
    public void resetgamepopCheatUpClose()
    {
        resetgameCheatdeathpopUp.SetActive(false);
    }

	/// <summary>
	/// Adds one thousands separator by position alone, so any characters, not only digits, are
	/// accepted. For example, "1234" gives "1,234" and "123456" gives "123,456".
	/// </summary>
	public string CalculationBelow(string givenValueBelow){
		// The length is stored in the shared field calculatedvalueBelow, so that field holds the
		// length of the most recent input even when the string comes back unchanged.
		calculatedvalueBelow = givenValueBelow.Length;
		// Only lengths 4 to 6 get a comma. Strings of three or fewer characters, and of seven or
		// more, skip this block and are returned exactly as given.
		if (calculatedvalueBelow > 3 && calculatedvalueBelow < 7) {
			// Splits the input into one-string-per-character entries so the returns below can
			// rebuild it with the comma spliced in.
			string[] charactersBelow = new string[givenValueBelow.Length];
			for (int i = 0; i < givenValueBelow.Length; i++) {
				charactersBelow [i] = givenValueBelow [i].ToString ();
			}

			// The comma always goes before the last three characters, so one character stays in
			// front: "5000" becomes "5,000".
			if (calculatedvalueBelow == 4) {
				return charactersBelow [0] + "," + charactersBelow [1] + charactersBelow [2] + charactersBelow [3];
			}
			// Two leading characters before the comma: "12345" becomes "12,345".
			if (calculatedvalueBelow == 5) {
				return charactersBelow [0] + charactersBelow [1] + "," + charactersBelow [2] + charactersBelow [3] + charactersBelow [4];
			}
			// Three leading characters before the comma: "999999" becomes "999,999", the largest
			// input this method changes.
			if (calculatedvalueBelow == 6) {
				return charactersBelow [0] + charactersBelow [1] + charactersBelow [2] + ","  + charactersBelow [3] + charactersBelow [4] + charactersBelow [5];
			}
		}
		// Reached for lengths 0 to 3 and 7 or more, so an empty string returns empty and a
		// seven-digit value shows with no separator.
		return  givenValueBelow ;
	}


/// <summary>
/// Abbreviates by length tier. Each tier spans three lengths, starting at 4, 7, 10 and so on up to
/// 118, and each tier has its own suffix: K, M, B, T, then two-letter suffixes from aa. The
/// position within the tier sets where the decimal point goes. Characters beyond the first three or
/// four kept are dropped without rounding, so "1999" gives "1.99K", not "2.00K".
/// </summary>
public string Calculations(string givenValue)
{
	// Like CalculationBelow, stores the input length in a field (calculatedvalue) before
	// branching. Only that length picks the tier, so leading zeros or non-digit characters count
	// toward it.
	calculatedvalue = givenValue.Length;
	// The first tier covers lengths 4 to 6 with suffix K. The tiers are checked in increasing
	// order and never overlap, so at most one block can return.
	if (calculatedvalue >3 && calculatedvalue<7) {
		// Copies each character into its own string so the returns can concatenate them. Only the
		// first four entries are ever read, even though the whole string is split.
		string[] characters = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++) {
			characters [i] = givenValue [i].ToString ();
		}

		// At the first length of a tier, one character goes before the point and two after: "1234"
		// gives "1.23K".
		if (calculatedvalue == 4) {
			return characters [0] + "." + characters [1] + characters [2] + "K";
		}
		// At the second length, two characters go on each side of the point and the fifth
		// character is dropped: "12345" gives "12.34K".
		if (calculatedvalue == 5) {
			return characters [0] + characters [1] + "." + characters [2] + characters [3] + "K";
		}
		// At the third length, three whole characters fill the display, so no decimal is shown:
		// "123456" gives "123K".
		if (calculatedvalue == 6) {
			return characters [0] + characters [1] + characters [2] + "K";
		}
	}

	// Lengths 7 to 9 use suffix M with the same three layouts, so "1234567" gives "1.23M".
	if (calculatedvalue >6 && calculatedvalue<10) {
		string[] charactersM = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersM [i] = givenValue [i].ToString ();
		}

		// "9876543" gives "9.87M". The trailing "543" is cut, not rounded.
		if (calculatedvalue == 7) {
			return charactersM [0] + "." + charactersM [1] + charactersM [2] + "M";
		}
		if (calculatedvalue == 8) {
			return charactersM [0] + charactersM [1] + "." + charactersM [2] + charactersM [3] + "M";
		}
		// "123456789" gives "123M", and one more character moves the value to the B tier.
		if (calculatedvalue == 9) {
			return charactersM [0] + charactersM [1] + charactersM [2] + "M";
		}
	}

	// Lengths 10 to 12 use suffix B: "1234567890" gives "1.23B".
	if (calculatedvalue >9 && calculatedvalue<13) {
		string[] charactersB = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersB [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 10) {
			return charactersB [0] + "." + charactersB [1] + charactersB [2] + "B";
		}
		// An 11-character string such as "12345678901" gives "12.34B".
		if (calculatedvalue == 11) {
			return charactersB [0] + charactersB [1] + "." + charactersB [2] + charactersB [3] + "B";
		}
		if (calculatedvalue == 12) {
			return charactersB [0] + charactersB [1] + charactersB [2] + "B";
		}
	}

	// Lengths 13 to 15 use suffix T, the last single-letter suffix before the two-letter ones
	// start.
	if (calculatedvalue >12 && calculatedvalue<16) {
		string[] charactersT = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersT [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 13) {
			return charactersT [0] + "." + charactersT [1] + charactersT [2] + "T";
		}
		if (calculatedvalue == 14) {
			return charactersT [0] + charactersT [1] + "." + charactersT [2] + charactersT [3] + "T";
		}
		if (calculatedvalue == 15) {
			return charactersT [0] + charactersT [1] + charactersT [2] + "T";
		}
	}
	// From 16 characters on, suffixes are two letters, starting at aa and advancing one letter per
	// tier. A "1" followed by fifteen zeros gives "1.00aa".
	if (calculatedvalue >15 && calculatedvalue<19) {
		string[] charactersaa = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaa [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 16) {
			return charactersaa [0] + "." + charactersaa [1] + charactersaa [2] + "aa";
		}
		if (calculatedvalue == 17) {
			return charactersaa [0] + charactersaa [1] + "." + charactersaa [2] + charactersaa [3] + "aa";
		}
		if (calculatedvalue == 18) {
			return charactersaa [0] + charactersaa [1] + charactersaa [2] + "aa";
		}
	}   
	// Lengths 19 to 21 use suffix ab. The tier index is (length - 4) / 3 rounded down, and index 4
	// onward maps to aa, ab, and so on.
	if (calculatedvalue >18 && calculatedvalue<22) {
		string[] charactersab = new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersab [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 19) {
			return charactersab [0] + "." + charactersab [1] + charactersab [2] + "ab";
		}
		if (calculatedvalue == 20) {
			return charactersab [0] + charactersab [1] + "." + charactersab [2] + charactersab [3] + "ab";
		}
		if (calculatedvalue == 21) {
			return charactersab [0] + charactersab [1] + charactersab [2] + "ab";
		}
	}
	// Lengths 22 to 24 use suffix ac. A 23-character input shows two characters, a point and two
	// more, for example "45.67ac".
	if (calculatedvalue >21 && calculatedvalue<25) {
		string[] charactersac= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersac [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 22) {
			return charactersac [0] + "." + charactersac [1] + charactersac [2] + "ac";
		}
		if (calculatedvalue == 23) {
			return charactersac [0] + charactersac [1] + "." + charactersac [2] + charactersac [3] + "ac";
		}
		if (calculatedvalue == 24) {
			return charactersac [0] + charactersac [1] + charactersac [2] + "ac";
		}
	}
	// Lengths 25 to 27 use suffix ad, following the same start-of-tier, middle and end-of-tier
	// layouts as K.
	if (calculatedvalue >24 && calculatedvalue<28) {
		string[] charactersad= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersad [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 25) {
			return charactersad [0] + "." + charactersad [1] + charactersad [2] + "ad";
		}
		if (calculatedvalue == 26) {
			return charactersad [0] + charactersad [1] + "." + charactersad [2] + charactersad [3] + "ad";
		}
		if (calculatedvalue == 27) {
			return charactersad [0] + charactersad [1] + charactersad [2] + "ad";
		}
	}
	if (calculatedvalue >27 && calculatedvalue<31) {
		string[] charactersae= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersae [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 28) {
			return charactersae [0] + "." + charactersae [1] + charactersae [2] + "ae";
		}
		if (calculatedvalue == 29) {
			return charactersae [0] + charactersae [1] + "." + charactersae [2] + charactersae [3] + "ae";
		}
		if (calculatedvalue == 30) {
			return charactersae [0] + charactersae [1] + charactersae [2] + "ae";
		}
	}
	// Lengths 31 to 33 use suffix af. A 33-character input shows its first three characters and
	// "af", with no decimal point.
	if (calculatedvalue >30 && calculatedvalue<34) {
		string[] charactersaf= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaf [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 31) {
			return charactersaf [0] + "." + charactersaf [1] + charactersaf [2] + "af";
		}
		if (calculatedvalue == 32) {
			return charactersaf [0] + charactersaf [1] + "." + charactersaf [2] + charactersaf [3] + "af";
		}
		if (calculatedvalue == 33) {
			return charactersaf [0] + charactersaf [1] + charactersaf [2] + "af";
		}
	}
	if (calculatedvalue >33 && calculatedvalue<37) {
		string[] charactersag= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersag [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 34) {
			return charactersag [0] + "." + charactersag [1] + charactersag [2] + "ag";
		}
		if (calculatedvalue == 35) {
			return charactersag [0] + charactersag [1] + "." + charactersag [2] + charactersag [3] + "ag";
		}
		if (calculatedvalue == 36) {
			return charactersag [0] + charactersag [1] + charactersag [2] + "ag";
		}
	}
	// Lengths 37 to 39 use suffix ah. For length 38, (38 - 4) / 3 = 11, and tier 11 is the eighth
	// two-letter tier, ah.
	if (calculatedvalue >36 && calculatedvalue<40) {
		string[] charactersah= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersah [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 37) {
			return charactersah [0] + "." + charactersah [1] + charactersah [2] + "ah";
		}
		if (calculatedvalue == 38) {
			return charactersah [0] + charactersah [1] + "." + charactersah [2] + charactersah [3] + "ah";
		}
		if (calculatedvalue == 39) {
			return charactersah [0] + charactersah [1] + charactersah [2] + "ah";
		}
	}
	if (calculatedvalue >39 && calculatedvalue<43) {
		string[] charactersai= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersai [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 40) {
			return charactersai [0] + "." + charactersai [1] + charactersai [2] + "ai";
		}
		if (calculatedvalue == 41) {
			return charactersai [0] + charactersai [1] + "." + charactersai [2] + charactersai [3] + "ai";
		}
		if (calculatedvalue == 42) {
			return charactersai [0] + charactersai [1] + charactersai [2] + "ai";
		}
	}
	if (calculatedvalue >42 && calculatedvalue<46) {
		string[] charactersaj= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaj [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 43) {
			return charactersaj [0] + "." + charactersaj [1] + charactersaj [2] + "aj";
		}
		if (calculatedvalue == 44) {
			return charactersaj [0] + charactersaj [1] + "." + charactersaj [2] + charactersaj [3] + "aj";
		}
		if (calculatedvalue == 45) {
			return charactersaj [0] + charactersaj [1] + charactersaj [2] + "aj";
		}
	}
	if (calculatedvalue >45 && calculatedvalue<49) {
		string[] charactersak= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersak [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 46) {
			return charactersak [0] + "." + charactersak [1] + charactersak [2] + "ak";
		}
		if (calculatedvalue == 47) {
			return charactersak [0] + charactersak [1] + "." + charactersak [2] + charactersak [3] + "ak";
		}
		if (calculatedvalue == 48) {
			return charactersak [0] + charactersak [1] + charactersak [2] + "ak";
		}
	}
	// Lengths 49 to 51 use suffix al. For example, a 50-character input falls in the middle slot
	// and shows as "dd.ddal".
	if (calculatedvalue >48 && calculatedvalue<52) {
		string[] charactersal= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersal [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 49) {
			return charactersal [0] + "." + charactersal [1] + charactersal [2] + "al";
		}
		if (calculatedvalue == 50) {
			return charactersal [0] + charactersal [1] + "." + charactersal [2] + charactersal [3] + "al";
		}
		if (calculatedvalue == 51) {
			return charactersal [0] + charactersal [1] + charactersal [2] + "al";
		}
	}
	if (calculatedvalue >51 && calculatedvalue<55) {
		string[] charactersam= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersam [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 52) {
			return charactersam [0] + "." + charactersam [1] + charactersam [2] + "am";
		}
		if (calculatedvalue == 53) {
			return charactersam [0] + charactersam [1] + "." + charactersam [2] + charactersam [3] + "am";
		}
		if (calculatedvalue == 54) {
			return charactersam [0] + charactersam [1] + charactersam [2] + "am";
		}
	}
	if (calculatedvalue >54 && calculatedvalue<58) {
		string[] charactersan= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersan [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 55) {
			return charactersan [0] + "." + charactersan [1] + charactersan [2] + "an";
		}
		if (calculatedvalue == 56) {
			return charactersan [0] + charactersan [1] + "." + charactersan [2] + charactersan [3] + "an";
		}
		if (calculatedvalue == 57) {
			return charactersan [0] + charactersan [1] + charactersan [2] + "an";
		}
	}
	if (calculatedvalue >57 && calculatedvalue<61) {
		string[] charactersao= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersao [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 58) {
			return charactersao [0] + "." + charactersao [1] + charactersao [2] + "ao";
		}
		if (calculatedvalue == 59) {
			return charactersao [0] + charactersao [1] + "." + charactersao [2] + charactersao [3] + "ao";
		}
		if (calculatedvalue == 60) {
			return charactersao [0] + charactersao [1] + charactersao [2] + "ao";
		}
	}
	// Lengths 61 to 63 use suffix ap. Each block repeats the same split-and-concatenate steps with
	// only the range and suffix changed, so a new tier needs all three return cases kept
	// consistent.
	if (calculatedvalue >60 && calculatedvalue<64) {
		string[] charactersap= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersap [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 61) {
			return charactersap [0] + "." + charactersap [1] + charactersap [2] + "ap";
		}
		if (calculatedvalue == 62) {
			return charactersap [0] + charactersap [1] + "." + charactersap [2] + charactersap [3] + "ap";
		}
		if (calculatedvalue == 63) {
			return charactersap [0] + charactersap [1] + charactersap [2] + "ap";
		}
	}
	if (calculatedvalue >63 && calculatedvalue<67) {
		string[] charactersaq= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaq [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 64) {
			return charactersaq [0] + "." + charactersaq [1] + charactersaq [2] + "aq";
		}
		if (calculatedvalue == 65) {
			return charactersaq [0] + charactersaq [1] + "." + charactersaq [2] + charactersaq [3] + "aq";
		}
		if (calculatedvalue == 66) {
			return charactersaq [0] + charactersaq [1] + charactersaq [2] + "aq";
		}
	}
	if (calculatedvalue >66 && calculatedvalue<70) {
		string[] charactersar= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersar [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 67) {
			return charactersar [0] + "." + charactersar [1] + charactersar [2] + "ar";
		}
		if (calculatedvalue == 68) {
			return charactersar [0] + charactersar [1] + "." + charactersar [2] + charactersar [3] + "ar";
		}
		if (calculatedvalue == 69) {
			return charactersar [0] + charactersar [1] + charactersar [2] + "ar";
		}
	}
	if (calculatedvalue >69 && calculatedvalue<73) {
		string[] charactersas= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersas [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 70) {
			return charactersas [0] + "." + charactersas [1] + charactersas [2] + "as";
		}
		if (calculatedvalue == 71) {
			return charactersas [0] + charactersas [1] + "." + charactersas [2] + charactersas [3] + "as";
		}
		if (calculatedvalue == 72) {
			return charactersas [0] + charactersas [1] + charactersas [2] + "as";
		}
	}
	// Lengths 73 to 75 use suffix at.
	if (calculatedvalue >72 && calculatedvalue<76) {
		string[] charactersat= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersat [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 73) {
			return charactersat [0] + "." + charactersat [1] + charactersat [2] + "at";
		}
		if (calculatedvalue == 74) {
			return charactersat [0] + charactersat [1] + "." + charactersat [2] + charactersat [3] + "at";
		}
		if (calculatedvalue == 75) {
			return charactersat [0] + charactersat [1] + charactersat [2] + "at";
		}
	}
	if (calculatedvalue >75 && calculatedvalue<79) {
		string[] charactersau= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersau [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 76) {
			return charactersau [0] + "." + charactersau [1] + charactersau [2] + "au";
		}
		if (calculatedvalue == 77) {
			return charactersau [0] + charactersau [1] + "." + charactersau [2] + charactersau [3] + "au";
		}
		if (calculatedvalue == 78) {
			return charactersau [0] + charactersau [1] + charactersau [2] + "au";
		}
	}
	if (calculatedvalue >78 && calculatedvalue<82) {
		string[] charactersav= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersav [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 79) {
			return charactersav [0] + "." + charactersav [1] + charactersav [2] + "av";
		}
		if (calculatedvalue == 80) {
			return charactersav [0] + charactersav [1] + "." + charactersav [2] + charactersav [3] + "av";
		}
		if (calculatedvalue == 81) {
			return charactersav [0] + charactersav [1] + charactersav [2] + "av";
		}
	}
	if (calculatedvalue >81 && calculatedvalue<85) {
		string[] charactersaw= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaw [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 82) {
			return charactersaw [0] + "." + charactersaw [1] + charactersaw [2] + "aw";
		}
		if (calculatedvalue == 83) {
			return charactersaw [0] + charactersaw [1] + "." + charactersaw [2] + charactersaw [3] + "aw";
		}
		if (calculatedvalue == 84) {
			return charactersaw [0] + charactersaw [1] + charactersaw [2] + "aw";
		}
	}
	if (calculatedvalue >84 && calculatedvalue<88) {
		string[] charactersax= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersax [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 85) {
			return charactersax [0] + "." + charactersax [1] + charactersax [2] + "ax";
		}
		if (calculatedvalue == 86) {
			return charactersax [0] + charactersax [1] + "." + charactersax [2] + charactersax [3] + "ax";
		}
		if (calculatedvalue == 87) {
			return charactersax [0] + charactersax [1] + charactersax [2] + "ax";
		}
	}
	if (calculatedvalue >87 && calculatedvalue<91) {
		string[] charactersay= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersay [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 88) {
			return charactersay [0] + "." + charactersay [1] + charactersay [2] + "ay";
		}
		if (calculatedvalue == 89) {
			return charactersay [0] + charactersay [1] + "." + charactersay [2] + charactersay [3] + "ay";
		}
		if (calculatedvalue == 90) {
			return charactersay [0] + charactersay [1] + charactersay [2] + "ay";
		}
	}
	// Lengths 91 to 93 use suffix az, the last tier with first letter a. The next tier, at 94,
	// rolls over to ba.
	if (calculatedvalue >90 && calculatedvalue<94) {
		string[] charactersaz= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersaz [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 91) {
			return charactersaz [0] + "." + charactersaz [1] + charactersaz [2] + "az";
		}
		if (calculatedvalue == 92) {
			return charactersaz [0] + charactersaz [1] + "." + charactersaz [2] + charactersaz [3] + "az";
		}
		if (calculatedvalue == 93) {
			return charactersaz [0] + charactersaz [1] + charactersaz [2] + "az";
		}
	}
	// Lengths 94 to 96 use suffix ba. The second letter restarts at a, and the first letter moves
	// to b.
	if (calculatedvalue >93 && calculatedvalue<97) {
		string[] charactersba= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersba [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 94) {
			return charactersba [0] + "." + charactersba [1] + charactersba [2] + "ba";
		}
		if (calculatedvalue == 95) {
			return charactersba [0] + charactersba [1] + "." + charactersba [2] + charactersba [3] + "ba";
		}
		if (calculatedvalue == 96) {
			return charactersba [0] + charactersba [1] + charactersba [2] + "ba";
		}
	}
	if (calculatedvalue >96 && calculatedvalue<100) {
		string[] charactersbb= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbb [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 97) {
			return charactersbb [0] + "." + charactersbb [1] + charactersbb [2] + "bb";
		}
		if (calculatedvalue == 98) {
			return charactersbb [0] + charactersbb [1] + "." + charactersbb [2] + charactersbb [3] + "bb";
		}
		if (calculatedvalue == 99) {
			return charactersbb [0] + charactersbb [1] + charactersbb [2] + "bb";
		}
	}
	if (calculatedvalue >99 && calculatedvalue<103) {
		string[] charactersbc= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbc [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 100) {
			return charactersbc [0] + "." + charactersbc [1] + charactersbc [2] + "bc";
		}
		if (calculatedvalue == 101) {
			return charactersbc [0] + charactersbc [1] + "." + charactersbc [2] + charactersbc [3] + "bc";
		}
		if (calculatedvalue == 102) {
			return charactersbc [0] + charactersbc [1] + charactersbc [2] + "bc";
		}
	}
	if (calculatedvalue >102 && calculatedvalue<106) {
		string[] charactersbd= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbd [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 103) {
			return charactersbd [0] + "." + charactersbd [1] + charactersbd [2] + "bd";
		}
		if (calculatedvalue == 104) {
			return charactersbd [0] + charactersbd [1] + "." + charactersbd [2] + charactersbd [3] + "bd";
		}
		if (calculatedvalue == 105) {
			return charactersbd [0] + charactersbd [1] + charactersbd [2] + "bd";
		}
	}
	// Lengths 106 to 108 use suffix be.
	if (calculatedvalue >105 && calculatedvalue<109) {
		string[] charactersbe= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbe [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 106) {
			return charactersbe [0] + "." + charactersbe [1] + charactersbe [2] + "be";
		}
		if (calculatedvalue == 107) {
			return charactersbe [0] + charactersbe [1] + "." + charactersbe [2] + charactersbe [3] + "be";
		}
		if (calculatedvalue == 108) {
			return charactersbe [0] + charactersbe [1] + charactersbe [2] + "be";
		}
	}
	if (calculatedvalue >108 && calculatedvalue<112) {
		string[] charactersbf= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbf [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 109) {
			return charactersbf [0] + "." + charactersbf [1] + charactersbf [2] + "bf";
		}
		if (calculatedvalue == 110) {
			return charactersbf [0] + charactersbf [1] + "." + charactersbf [2] + charactersbf [3] + "bf";
		}
		if (calculatedvalue == 111) {
			return charactersbf [0] + charactersbf [1] + charactersbf [2] + "bf";
		}
	}
	if (calculatedvalue >111 && calculatedvalue<115) {
		string[] charactersbg= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbg [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 112) {
			return charactersbg [0] + "." + charactersbg [1] + charactersbg [2] + "bg";
		}
		if (calculatedvalue == 113) {
			return charactersbg [0] + charactersbg [1] + "." + charactersbg [2] + charactersbg [3] + "bg";
		}
		if (calculatedvalue == 114) {
			return charactersbg [0] + charactersbg [1] + charactersbg [2] + "bg";
		}
	}
	if (calculatedvalue >114 && calculatedvalue<118) {
		string[] charactersbh= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbh [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 115) {
			return charactersbh [0] + "." + charactersbh [1] + charactersbh [2] + "bh";
		}
		if (calculatedvalue == 116) {
			return charactersbh [0] + charactersbh [1] + "." + charactersbh [2] + charactersbh [3] + "bh";
		}
		if (calculatedvalue == 117) {
			return charactersbh [0] + charactersbh [1] + charactersbh [2] + "bh";
		}
	}
	// Lengths 118 to 120 use suffix bi, the last tier handled. A 120-character input shows three
	// characters followed by "bi".
	if (calculatedvalue >117 && calculatedvalue<121) {
		string[] charactersbi= new string[givenValue.Length];
		for (int i = 0; i < givenValue.Length; i++)
		{
			charactersbi [i] = givenValue [i].ToString ();
		}

		if (calculatedvalue == 118) {
			return charactersbi [0] + "." + charactersbi [1] + charactersbi [2] + "bi";
		}
		if (calculatedvalue == 119) {
			return charactersbi [0] + charactersbi [1] + "." + charactersbi [2] + charactersbi [3] + "bi";
		}
		if (calculatedvalue == 120) {
			return charactersbi [0] + charactersbi [1] + charactersbi [2] + "bi";
		}
	}
	// Reached for lengths 0 to 3, which need no abbreviation, and for 121 or more characters,
	// which no tier covers. Those strings return in full, so a very long value displays as its
	// whole character string.
	return givenValue;
   }
}
