/*
 * Builds the per-second income text for territoryLabel: a "$ " prefix, the value that Calculations
 * returns for territorytotal, " / Sec", and a bonus percentage worked out from saved PlayerPrefs
 * integers. The single method picks that percentage through nested if/else ladders. The first
 * level checks which of donutMatchmoneyterrotriestwohours and magicmoneyterrotriestwohours equal
 * 1, the second finds the first money-per-second key equal to 1, and the third checks
 * bongBarValue3. Nothing is stored or returned, and territorytotal is not changed. The only effect
 * is the label's text, rebuilt from the current prefs each time the method runs, so the label
 * reflects a changed key only after the method runs again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Every percentage shown follows one additive rule. Start with a base from the first
    /// money-per-second key equal to 1: sixty 60, fiftyfive 55, fifty 50, thirtyfive 35, thirty 30,
    /// fifteen 15, five 5, none 0. Add 25 for each of the two twohours keys equal to 1. Add 5 times
    /// bongBarValue3 when it is 1 to 4. Example: only the magic key set, thirtyfive set,
    /// bongBarValue3 3 gives 35 + 25 + 15 = 75%. Each number appears once per group, so changing a
    /// rate means editing it in up to four places.
    /// </summary>
    public void commonlabelterritoryvalues()
    {
        // Both keys must read exactly 1. PlayerPrefs.GetInt returns 0 for a key that was never
        // saved, so a fresh save lands in the final chain with no twohours bonus. This combined
        // case has to be tested before the two single-key cases below, because either of those
        // would also match and would show 25 points less. Only one branch runs, so
        // Calculations(territorytotal) is evaluated once per call.
        if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1 && PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            // Only the first money-per-second key equal to 1 counts, checked from sixty down to
            // five. Two of them never add up: with sixty and five both at 1, the base is 60, not
            // 65. The same ranking is repeated in every group, and keeping it identical everywhere
            // is what keeps the rule consistent across groups.
            if (PlayerPrefs.GetInt("moneypersecondplussixty") == 1)
            {
                // bongBarValue3 is read again in every else-if, from 4 down to 1, and each step is
                // worth 5 points. Any other stored value, including 0, negatives and numbers above
                // 4, falls through to the final else and earns no step bonus. A level of 7
                // therefore shows the same text as a level of 0.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    // The top of the whole table is 60 base + 50 for both twohours keys + 20 for
                    // level 4, giving 130%, the largest percentage this method can show.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 130%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 125%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 120%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 115%";

                }
                else
                {
                    // When the level is outside 1 to 4, only the base and the twohours bonus
                    // remain: 60 + 50 = 110%.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 110%";

                }

            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfiftyfive") == 1)
            {
                // Reached when sixty is not 1 but fiftyfive is. Every figure here sits 5 below its
                // sixty counterpart, e.g. level 4 shows 55 + 50 + 20 = 125%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 125%";


                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 120%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 115%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 110%";

                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 105%";

                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifty") == 1)
            {
                // fifty block: 50 + 50 = 100 at the else, up to 120 at level 4. Values of 100 and
                // above are written the same way as smaller ones, as plain "+ N%" text.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 120%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 115%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 110%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 105%";

                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";

                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirtyfive") == 1)
            {
                // The step from fifty to thirtyfive is 15 points, not 5, so this block tops out at
                // 105 for level 4 (35 + 50 + 20) rather than 115.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {


                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 105%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else
                {
                    // Neither level bonus nor rank above thirtyfive: 35 + 50 = 85%.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirty") == 1)
            {
                // thirty block: 30 + 50 = 80 at the else, plus 5 per level. Level 4 yields 100%,
                // the same text as thirtyfive at level 3, so equal labels can come from different
                // key combinations.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%"; 


                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifteen") == 1)
            {
                // fifteen lowers the base by another 15. Level 2 here gives 15 + 50 + 10 = 75%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfive") == 1)
            {
                // five is the lowest keyed rank. Its else shows 5 + 50 = 55%, and level 4 shows
                // 75%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
            }
            else
            {
                // No money-per-second key is 1, so the base is 0 and the whole figure comes from
                // the two twohours keys (50) and the level. Level 1 gives 55%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
                else
                {
                    // Smallest figure while both twohours keys are 1: 50%.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("donutMatchmoneyterrotriestwohours") == 1)
        {
            // Reached only when the donutMatch key is 1 and the magic key is not, since the first
            // condition failed. Each figure carries 25 points for that one key instead of 50, so
            // every number in this group sits exactly 25 below its place in the first group.
            if (PlayerPrefs.GetInt("moneypersecondplussixty") == 1)
            {
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {

                    // Highest figure with a single twohours key: 60 + 25 + 20 = 105%. The
                    // magic-only group shows the same 105%, because both keys carry equal weight.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 105%"; ;


                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfiftyfive") == 1)
            {
                // fiftyfive with donutMatch only: 55 + 25 = 80 at the else, rising 5 per level to
                // 100 at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifty") == 1)
            {
                // fifty with donutMatch only spans 75% at the else to 95% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    // Worked case: fifty set, donutMatch only, bongBarValue3 2 gives 50 + 25 + 10
                    // = 85%.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirtyfive") == 1)
            {
                // thirtyfive gives a base of 35 + 25 = 60 for this group, so level 4 shows 80%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirty") == 1)
            {
                // thirty shows 55 at the else. Level 3 gives 30 + 25 + 15 = 70%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifteen") == 1)
            {
                // fifteen: 15 + 25 = 40 at the else, up to 60 at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfive") == 1)
            {
                // five: 5 + 25 = 30 at the else. Level 1 gives 35%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
            }
            else
            {
                // No money-per-second key is 1, so only the 25 from donutMatch plus 5 per level
                // remain, ranging from 25% to 45%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
                else
                {
                    // Floor of the donutMatch-only group: 25%, with no key and no level.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 25%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("magicmoneyterrotriestwohours") == 1)
        {
            // Reached only when the donutMatch key is not 1 and the magic key is. The magic key
            // adds the same 25 points, so every figure in this group matches the donutMatch-only
            // group line for line. A change to one group's numbers needs the same change here, or
            // the two keys would no longer be worth the same.
            if (PlayerPrefs.GetInt("moneypersecondplussixty") == 1)
            {
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 105%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfiftyfive") == 1)
            {
                // fiftyfive with the magic key only: 80% at the else, up to 100% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 100%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifty") == 1)
            {
                // fifty with the magic key only: 50 + 25 = 75 at the else, 95 at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 95%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 90%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 85%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirtyfive") == 1)
            {
                // thirtyfive with the magic key only: 60% to 80%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusthirty") == 1)
            {
                // thirty with the magic key only: 30 + 25 + 20 = 75% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfifteen") == 1)
            {
                // fifteen with the magic key only: 40% to 60%, e.g. level 1 gives 15 + 25 + 5 =
                // 45%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
            }
            else if (PlayerPrefs.GetInt("moneypersecondplusfive") == 1)
            {
                // five with the magic key only: 30% to 50%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
            }
            else
            {
                // Magic key alone, with no money-per-second key: 25% plus 5 per level.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 25%";
                }
            }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplussixty") == 1)
        {
            
                // From here on neither twohours key is 1, so the sixty check sits directly in the
                // outer chain rather than inside a group. The figures are the bare base plus
                // level, 60% to 80%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 80%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusfiftyfive") == 1)
        {
                // fiftyfive alone: 55% at the else, 75% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 75%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusfifty") == 1)
        {
                // fifty alone: 50% to 70%, e.g. level 3 gives 50 + 15 = 65%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 70%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 65%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 60%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusthirtyfive") == 1)
        {
                // thirtyfive alone: 35% to 55%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 55%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusthirty") == 1)
        {
                // thirty alone: 30% to 50%, so level 4 shows the same 50% as fifty with no level.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 50%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 45%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 40%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusfifteen") == 1)
        {
                // fifteen alone: 15% at the else, 35% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 35%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 30%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 25%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 20%";
                }
                else
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 15%";
                }
        }
        else if (PlayerPrefs.GetInt("moneypersecondplusfive") == 1)
        {
                // five alone: 5% to 25%.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 25%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 20%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 15%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 10%";
                }
                else
                {
                    // Smallest keyed figure: five with a level of 0 or outside 1 to 4 gives 5%.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 5%";
                }
        }
        else
        {
                // No key is 1 at all, so the percentage comes from bongBarValue3 alone: 5 per
                // level, 20% at level 4.
                if (PlayerPrefs.GetInt("bongBarValue3") == 4)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 20%";

                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 3)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 15%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 2)
                {
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 10%";
                }
                else if (PlayerPrefs.GetInt("bongBarValue3") == 1)
                {
                    // Level 1 with nothing else gives 5%, the same text as five alone with no
                    // level.
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec + 5%";
                }
                else
                {
                    // This is the only branch without a percentage suffix. No key is 1 and
                    // bongBarValue3 is not 1 to 4, so the text ends after " / Sec" instead of
                    // showing " + 0%".
                    territoryLabel.text = "$ " + Calculations(territorytotal) + " / Sec";
                }
        }
    }
}
