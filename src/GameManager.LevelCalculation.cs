/*
 * Turns a saved progress value into the width of a level bar. The method picks the first level N
 * from 1 to 60 whose saved flags maincurrentlevelN and mainonlyonelevelN both equal 1. It
 * multiplies the saved levelindicate string by 375, divides by that level's fixed divisor, and
 * writes the whole-number quotient into the x scale of levelIndicator. All of this runs on
 * BigInteger because the saved value and the divisors grow far past the 64-bit range. Only the
 * level-60 branch acts on a full bar: at 375 or more it resets levelindicate to "0", empties the
 * bar and adds one to the saved gamelevel shown in gameLevelLabel. Callers must have saved
 * levelindicate as a decimal integer string and set the level flags before calling.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
public partial class GameManager : MonoBehaviour {
    /// <summary>
    /// The branches form one if/else-if chain, so at most one level runs per call. If several
    /// levels have both flags set, the lowest number wins. If none has, nothing changes, since
    /// PlayerPrefs.GetInt returns 0 for a missing key. The quotient is levelindicate × 375 /
    /// divisor, so the bar reaches 375 in x when levelindicate equals the chosen level's divisor.
    /// No branch but level 60 caps it, so larger values keep widening the bar.
    /// </summary>
    void levelCalucation() {
         // Level 1
        if (PlayerPrefs.GetInt("maincurrentlevel1") == 1 && PlayerPrefs.GetInt("mainonlyonelevel1") == 1) {
            // levelindicate is read as a string and parsed on every call. BigInteger.Parse throws
            // a FormatException if the stored text is not a plain integer, which stops the method
            // before any scale is written. The product is kept in tempindicatevalue, a member
            // rather than a local, so it stays readable after the call.
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // BigInteger.Divide truncates toward zero, so the width moves in whole steps. With
            // levelindicate 4999 the product is 1,874,625, and 1,874,625 / 5000 = 374.925 becomes
            // 374. A value of 5000 gives exactly 375, and 10000 gives 750.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5000"));
            // System.Numerics and UnityEngine both define Vector3 and both namespaces are
            // imported, so the type is written out in full to avoid an ambiguity error. The
            // quotient goes through ToString and int.Parse, which throws an OverflowException once
            // it passes 2,147,483,647. At level 1 that happens from a levelindicate of about 2.86
            // × 10^10 upward. Only x changes; y and z stay 1.
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 2
        else if (PlayerPrefs.GetInt("maincurrentlevel2") == 1 && PlayerPrefs.GetInt("mainonlyonelevel2") == 1) {
            // Each branch recomputes the same product instead of sharing one result. A change to
            // the 375 factor therefore has to be made in every branch, including the level-60
            // threshold test.
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // With divisor 35000, a levelindicate of 17500 gives 6,562,500 / 35000 = 187.5,
            // truncated to a half-width bar of 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35000"));
            // A negative stored levelindicate passes through the same math and yields a negative x
            // scale, which Unity draws mirrored.
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 3
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 1 && PlayerPrefs.GetInt("mainonlyonelevel3") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // For divisor 140000, levelindicate 100000 gives 37,500,000 / 140000 ≈ 267.86, so the
            // bar is set to 267.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("140000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 4
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 1 && PlayerPrefs.GetInt("mainonlyonelevel4") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // At level 4, levelindicate 1,000,000 gives 375,000,000 / 750000 = 500, so a value
            // past the divisor keeps widening the bar beyond 375.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("750000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 5
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 1 && PlayerPrefs.GetInt("mainonlyonelevel5") == 1) {
            // The factor 375 is the same in every branch and matches the threshold that level 60
            // tests before leveling up.
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // With divisor 3,480,000, levelindicate 1,000,000 yields 375,000,000 / 3,480,000 ≈
            // 107.8, shown as 107.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("3480000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 6
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 1 && PlayerPrefs.GetInt("mainonlyonelevel6") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // From this divisor through level 47, each level's divisor is four times the one
            // before (17,920,000 × 4 = 71,680,000 for level 7). So the same stored value fills a
            // quarter as much of the bar one level later.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("17920000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 7
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 1 && PlayerPrefs.GetInt("mainonlyonelevel7") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // A levelindicate of 17,920,000, which filled level 6 exactly, gives 17,920,000 × 375
            // / 71,680,000 = 93.75 here, truncated to 93.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("71680000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 8
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 1 && PlayerPrefs.GetInt("mainonlyonelevel8") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The bar stays at 0 until levelindicate × 375 reaches the divisor. Here any value up
            // to 764,586 gives 0, and 764,587 (product 286,720,125) is the first to give 1.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("286720000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 9
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 1 && PlayerPrefs.GetInt("mainonlyonelevel9") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // 1,146,880,000 is the last divisor in the chain that fits in an int. From level 10 on
            // they exceed 2,147,483,647, which BigInteger handles without any change to the code.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1146880000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 10
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 1 && PlayerPrefs.GetInt("mainonlyonelevel10") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Level 10 with levelindicate 2,293,760,000, half the divisor, gives 187.5 and so 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4587520000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 11
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 1 && PlayerPrefs.GetInt("mainonlyonelevel11") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The factor and the divisor are both fixed, so the width is linear in levelindicate.
            // Doubling the stored value from 18,350,080,000 to 36,700,160,000 moves the bar from
            // 375 to 750.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18350080000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 12
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 1 && PlayerPrefs.GetInt("mainonlyonelevel12") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // int.Parse overflows at this level only when levelindicate passes about 4.2 × 10^17.
            // Above that, 375 times the value over 73,400,320,000 exceeds the int range.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("73400320000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 13
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 1 && PlayerPrefs.GetInt("mainonlyonelevel13") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // A stored value of 293,601,280,000 is the full bar for this level. At level 14, which
            // divides by 1,174,405,120,000, the same value shows 93.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("293601280000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 14
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 1 && PlayerPrefs.GetInt("mainonlyonelevel14") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1174405120000"));
            // The scale is assigned outright on each call, so the bar shows only the latest
            // computed width; nothing here animates or accumulates it.
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 15
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 1 && PlayerPrefs.GetInt("mainonlyonelevel15") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // For divisor 4,697,620,480,000, values up to 12,526,987,946 leave the bar at 0,
            // because the divisor over 375 is about 12,526,987,946.67.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4697620480000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 16
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 1 && PlayerPrefs.GetInt("mainonlyonelevel16") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // A levelindicate of 9,395,240,960,000, half this divisor, shows 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("18790481920000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 17
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 1 && PlayerPrefs.GetInt("mainonlyonelevel17") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("75161927680000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 18
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 1 && PlayerPrefs.GetInt("mainonlyonelevel18") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Three quarters of the divisor, 225,485,783,040,000, gives 281.25 and so 281.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("300647710720000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 19
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 1 && PlayerPrefs.GetInt("mainonlyonelevel19") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1202590842880000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 20
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 1 && PlayerPrefs.GetInt("mainonlyonelevel20") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Below 12,827,635,657,387 the width at this level is 0. That figure is the divisor
            // 4,810,363,371,520,000 over 375, rounded up.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4810363371520000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 21
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 1 && PlayerPrefs.GetInt("mainonlyonelevel21") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19241453486080000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 22
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 1 && PlayerPrefs.GetInt("mainonlyonelevel22") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("76965813944320000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 23
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 1 && PlayerPrefs.GetInt("mainonlyonelevel23") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // A levelindicate of 76,965,813,944,320,000, the full value for level 22, shows 93
            // here.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("307863255777280000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 24
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 1 && PlayerPrefs.GetInt("mainonlyonelevel24") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1231453023109120000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 25
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 1 && PlayerPrefs.GetInt("mainonlyonelevel25") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // 4,925,812,092,436,480,000 is the last divisor that still fits in a long.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("4925812092436480000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 26
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 1 && PlayerPrefs.GetInt("mainonlyonelevel26") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // 19,703,248,369,745,920,000 is beyond even the ulong range. A plain integer literal
            // this large would not compile, which is why every divisor is parsed from a string.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("19703248369745920000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 27
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 1 && PlayerPrefs.GetInt("mainonlyonelevel27") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("78812993478983680000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 28
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 1 && PlayerPrefs.GetInt("mainonlyonelevel28") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Half of 316,251,973,915,934,720,000 is 158,125,986,957,967,360,000, which gives a
            // bar of 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("316251973915934720000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 29
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 1 && PlayerPrefs.GetInt("mainonlyonelevel29") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1265007895663738880000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 30
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 1 && PlayerPrefs.GetInt("mainonlyonelevel30") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // At this level the bar stays at 0 until levelindicate reaches about 1.35 × 10^19, the
            // divisor over 375.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5060031582654955520000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 31
        else if (PlayerPrefs.GetInt("maincurrentlevel31") == 1 && PlayerPrefs.GetInt("mainonlyonelevel31") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("20240126330619822080000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 32
        else if (PlayerPrefs.GetInt("maincurrentlevel32") == 1 && PlayerPrefs.GetInt("mainonlyonelevel32") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("80960505322479288320000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 33
        else if (PlayerPrefs.GetInt("maincurrentlevel33") == 1 && PlayerPrefs.GetInt("mainonlyonelevel33") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // int.Parse would overflow here only for a levelindicate of roughly 1.85 × 10^30 or
            // more.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("323842021289917153280000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 34
        else if (PlayerPrefs.GetInt("maincurrentlevel34") == 1 && PlayerPrefs.GetInt("mainonlyonelevel34") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1295368085159668613120000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 35
        else if (PlayerPrefs.GetInt("maincurrentlevel35") == 1 && PlayerPrefs.GetInt("mainonlyonelevel35") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Level 34's divisor, 1,295,368,085,159,668,613,120,000, is exactly a quarter of this
            // one, so that stored value shows 93 here.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5181472340638674452480000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 36
        else if (PlayerPrefs.GetInt("maincurrentlevel36") == 1 && PlayerPrefs.GetInt("mainonlyonelevel36") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("20725889362554697809920000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 37
        else if (PlayerPrefs.GetInt("maincurrentlevel37") == 1 && PlayerPrefs.GetInt("mainonlyonelevel37") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("82903557450218791239680000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 38
        else if (PlayerPrefs.GetInt("maincurrentlevel38") == 1 && PlayerPrefs.GetInt("mainonlyonelevel38") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("331614229800875164958720000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 39
        else if (PlayerPrefs.GetInt("maincurrentlevel39") == 1 && PlayerPrefs.GetInt("mainonlyonelevel39") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1336456919203500659834880000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 40
        else if (PlayerPrefs.GetInt("maincurrentlevel40") == 1 && PlayerPrefs.GetInt("mainonlyonelevel40") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Twice the divisor, 10,691,655,353,628,005,278,679,040,000, gives 750.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5345827676814002639339520000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 41
        else if (PlayerPrefs.GetInt("maincurrentlevel41") == 1 && PlayerPrefs.GetInt("mainonlyonelevel41") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("21383310707256010557358080000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 42
        else if (PlayerPrefs.GetInt("maincurrentlevel42") == 1 && PlayerPrefs.GetInt("mainonlyonelevel42") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Half the divisor, 42,766,621,414,512,021,114,716,160,000, gives 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("85533242829024042229432320000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 43
        else if (PlayerPrefs.GetInt("maincurrentlevel43") == 1 && PlayerPrefs.GetInt("mainonlyonelevel43") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("342132971316096168917729280000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 44
        else if (PlayerPrefs.GetInt("maincurrentlevel44") == 1 && PlayerPrefs.GetInt("mainonlyonelevel44") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1368531885264384675670917120000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 45
        else if (PlayerPrefs.GetInt("maincurrentlevel45") == 1 && PlayerPrefs.GetInt("mainonlyonelevel45") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The width stays 0 until levelindicate reaches about 1.46 × 10^28, the divisor over
            // 375.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("5474127541057538702683668480000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 46
        else if (PlayerPrefs.GetInt("maincurrentlevel46") == 1 && PlayerPrefs.GetInt("mainonlyonelevel46") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("21896510164230154810734673920000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 47
        else if (PlayerPrefs.GetInt("maincurrentlevel47") == 1 && PlayerPrefs.GetInt("mainonlyonelevel47") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("87586040656920619242938695680000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 48
        else if (PlayerPrefs.GetInt("maincurrentlevel48") == 1 && PlayerPrefs.GetInt("mainonlyonelevel48") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // From this divisor through level 59 the divisors again step by a factor of four:
            // 35,034,416,262,768,247,697,175,478,272,000,000 × 4 is level 49's
            // 140,137,665,051,072,990,788,701,913,088,000,000.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35034416262768247697175478272000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 49
        else if (PlayerPrefs.GetInt("maincurrentlevel49") == 1 && PlayerPrefs.GetInt("mainonlyonelevel49") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("140137665051072990788701913088000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 50
        else if (PlayerPrefs.GetInt("maincurrentlevel50") == 1 && PlayerPrefs.GetInt("mainonlyonelevel50") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // Half the divisor, 280,275,330,102,145,981,577,403,826,176,000,000, gives 187.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("560550660204291963154807652352000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 51
        else if (PlayerPrefs.GetInt("maincurrentlevel51") == 1 && PlayerPrefs.GetInt("mainonlyonelevel51") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2242202640857167852619230609408000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 52
        else if (PlayerPrefs.GetInt("maincurrentlevel52") == 1 && PlayerPrefs.GetInt("mainonlyonelevel52") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("8968810563428671410476922437632000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 53
        else if (PlayerPrefs.GetInt("maincurrentlevel53") == 1 && PlayerPrefs.GetInt("mainonlyonelevel53") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // int.Parse would overflow at this level only for a levelindicate of about 2.05 ×
            // 10^44 or more.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("35875242253714685641907689750528000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 54
        else if (PlayerPrefs.GetInt("maincurrentlevel54") == 1 && PlayerPrefs.GetInt("mainonlyonelevel54") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("143500969014858742567630759002112000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 55
        else if (PlayerPrefs.GetInt("maincurrentlevel55") == 1 && PlayerPrefs.GetInt("mainonlyonelevel55") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("574003876059434970270523036008448000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 56
        else if (PlayerPrefs.GetInt("maincurrentlevel56") == 1 && PlayerPrefs.GetInt("mainonlyonelevel56") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("2296015504237739881082092144033792000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 57
        else if (PlayerPrefs.GetInt("maincurrentlevel57") == 1 && PlayerPrefs.GetInt("mainonlyonelevel57") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("9184062016950959524328368576135168000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 58
        else if (PlayerPrefs.GetInt("maincurrentlevel58") == 1 && PlayerPrefs.GetInt("mainonlyonelevel58") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("36736248067803838097313474304540672000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 59
        else if (PlayerPrefs.GetInt("maincurrentlevel59") == 1 && PlayerPrefs.GetInt("mainonlyonelevel59") == 1) {
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // This is the last fourfold step. Level 60 divides by 10^48 instead, about 6.8 million
            // times this divisor.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("146944992271215352389253897218162688000000"));
            levelIndicator.transform.localScale = new UnityEngine.Vector3(int.Parse(tempindicatevalue1.ToString()), 1, 1);
        }
        // Level 60
         else if (PlayerPrefs.GetInt("maincurrentlevel60") == 1 && PlayerPrefs.GetInt("mainonlyonelevel60") == 1) {
            // Level 60 runs the same product. Unlike every other branch, it checks the quotient
            // against 375 before drawing.
            tempindicatevalue = BigInteger.Multiply(
                BigInteger.Parse(PlayerPrefs.GetString("levelindicate")), BigInteger.Parse("375"));
            // The divisor is 10^48, so the quotient reaches 375 exactly when levelindicate is at
            // least 10^48, since 10^48 × 375 / 10^48 = 375. A value of 5 × 10^47 gives 187.5,
            // truncated to 187 and drawn by the else branch.
            tempindicatevalue1 = BigInteger.Divide(tempindicatevalue, BigInteger.Parse("1000000000000000000000000000000000000000000000000"));
            // The test uses the truncated quotient. A value one below 10^48 gives 374.99…,
            // truncated to 374, and does not level up. Any value at or past 375 triggers the
            // reset, however far past it is.
            if (tempindicatevalue1 >= 375) {
                // Storing "0" first means the next call starts the bar from an empty value instead
                // of leveling up again at once, as long as the level-60 flags are still set.
                // Nothing here clears those flags. Any surplus above 10^48 is dropped.
                PlayerPrefs.SetString("levelindicate", "0");
                // The bar is zeroed directly rather than recomputed from the new stored value,
                // which would also give 0.
                levelIndicator.transform.localScale = new UnityEngine.Vector3(0, 1, 1);
                // GetInt returns 0 for a missing key, so the first level-up stores 1. The count
                // lives in PlayerPrefs and so persists across sessions.
                PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
                // The label reads the count back after SetInt, so it shows exactly what was saved.
                gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
                // Clearing this member keeps it in step with the emptied bar for any code that
                // reads it after the call. tempindicatevalue still holds the old product.
                tempindicatevalue1 = 0;
            }
            else {
                // Below 375 the bar is drawn as in the other levels. The explicit float cast gives
                // the same value the implicit int-to-float conversion would. For non-negative
                // input the quotient here is under 375, so int.Parse cannot overflow.
                levelIndicator.transform.localScale = new UnityEngine.Vector3((float)int.Parse(tempindicatevalue1.ToString()), 1, 1);
            }
        }
    }
}
