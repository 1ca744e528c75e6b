/*
 * Builds the two farm summary labels from values saved in PlayerPrefs. The one method reads the
 * saved earned, capacity and per-hour strings and passes each through Calculations. It writes the
 * results into the farmTotalCapacity and farmTotalHours text fields. Each label gets a percentage
 * suffix, chosen first by which upgrade flag is set to 1 and then by a level read from
 * bongBarValue1 or bongBarValue2. Nothing is written back to PlayerPrefs, so the method can be
 * called again at any time to refresh both labels after those keys change.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{


    /// <summary>
    /// Refreshes both labels in two independent passes. The capacity pass reads the
    /// operationCapacity flags and bongBarValue1, and the hours pass reads the operationPerHour
    /// flags and bongBarValue2. The suffix is display text only: the values returned by
    /// Calculations are not scaled by it here. Every path assigns to both farmTotalCapacity and
    /// farmTotalHours, so both fields must reference text objects before this is called.
    /// </summary>
    public void commonlabeloperationvalues()
    {
        // Flags are tested from the largest bonus down, so only the first one equal to 1 decides
        // the tier. If operationCapacityplussixtyfive and operationCapacityplusfifty are both 1,
        // the sixty-five tier wins and the fifty flag is never read. A key that was never saved
        // reads as 0 through GetInt, which passes the check on to the next tier.
        if (PlayerPrefs.GetInt("operationCapacityplussixtyfive") == 1)
        {
            // Within a tier, levels 4, 3, 2 and 1 are matched one by one. Any other value,
            // including 0, a negative number or one above 4, falls to the final else and shows the
            // tier's base percentage. Here level 4 gives 85, which is the tier's 65 plus 20.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                // This layout is shared by every capacity branch: a dollar sign, the formatted
                // earned value, a slash, the formatted total capacity, then the bonus, all on one
                // line with a trailing space. Only the percentage number differs between branches,
                // so a change to the layout has to be repeated in each of them.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 85 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 80 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 75 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 70 % ";



            }
            else
            {
                // Level 0 or any unmatched level shows the bare tier bonus of 65.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 65 % ";



            }
        }

        else if (PlayerPrefs.GetInt("operationCapacityplusfifty") == 1)
        {
            // The fifty tier uses the same 5-point ladder as sixty-five: levels 4 to 1 show 70,
            // 65, 60 and 55, and any other level shows 50.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 70 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 65 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 60 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 55 % ";



            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 50 % ";



            }
        }

        else if (PlayerPrefs.GetInt("operationCapacityplusthirty") == 1)
        {
            // The thirty tier's ladder is not even. Level 4 shows 55 and level 3 shows 45, then
            // levels 2 and 1 show 40 and 35, with 30 for any other level. Editing one step here
            // does not carry over to the other tiers.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 55 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 45 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 40 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 35 % ";



            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 30 % ";



            }
        }

        else if (PlayerPrefs.GetInt("operationCapacityplusfifteen") == 1)
        {
            // For the fifteen tier, levels 4 to 1 show 35, 30, 25 and 20; any other level shows
            // 15.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 35 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 30 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 25 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";



            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";



            }
        }

        else if (PlayerPrefs.GetInt("operationCapacityplusfive") == 1)
        {
            // For the five tier, levels 4 to 1 show 25, 20, 15 and 10; any other level shows 5.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 25 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";



            }
            else
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";



            }
        }

        else
        {
            // This branch is reached when no capacity flag is 1, which includes a save where none
            // of those keys exist. Only the bongBarValue1 level adds a bonus here, 5 points per
            // step, from 5 at level 1 to 20 at level 4.
            if (PlayerPrefs.GetInt("bongBarValue1") == 4)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 20 % ";

            }

            else if (PlayerPrefs.GetInt("bongBarValue1") == 3)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 15 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 2)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 10 % ";



            }
            else if (PlayerPrefs.GetInt("bongBarValue1") == 1)
            {
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity")) + " + 5 % ";



            }
            else
            {
                // With no flag and no matched level there is no bonus, so the suffix is left off
                // entirely rather than shown as + 0 %.
                farmTotalCapacity.text = "$ " + Calculations(PlayerPrefs.GetString("earnedvalue")) + " / " + Calculations(PlayerPrefs.GetString("totalcapacity"));



            }
        }






        // The hours pass always runs after the capacity pass, whichever capacity branch was taken.
        // It has its own flag chain, again tested from the largest tier down. That chain has six
        // tiers against five for capacity: eighty-five, sixty-five and forty-five replace
        // sixty-five and fifty, and thirty, fifteen and five are shared.
        if (PlayerPrefs.GetInt("operationPerHourpluseightyfive") == 1)
        {
            // Levels here come from bongBarValue2, not bongBarValue1, so the two labels can show
            // different level bonuses. In every hours tier the ladder adds 5 per level on top of
            // the tier value. For example, levels 4 to 1 give 105, 100, 95 and 90 here, and a
            // level outside 1 to 4 gives 85.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                // The per-hour label puts the rate and /Hr on the first line and the percentage on
                // a second line after the newline, unlike the single-line capacity label. It reads
                // only totalhrs, so no capacity value appears in it.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 105 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 100 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 95 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 90 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 85 %";



            }
        }

        else if (PlayerPrefs.GetInt("operationPerHourplussixtyfive") == 1)
        {
            // For the sixty-five tier, levels 4 to 1 show 85, 80, 75 and 70, and any other level
            // shows 65. Its level-4 value equals the base value of the eighty-five tier above it.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 85 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 80 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 75 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 70 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 65 %";



            }
        }

        else if (PlayerPrefs.GetInt("operationPerHourplusfortyfive") == 1)
        {
            // For the forty-five tier, levels 4 to 1 show 65, 60, 55 and 50, and any other level
            // shows 45.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 65 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 60 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 55 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 50 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 45 %";



            }
        }

        else if (PlayerPrefs.GetInt("operationPerHourplusthirty") == 1)
        {
            // For the thirty tier, levels 4 to 1 show 50, 45, 40 and 35, and any other level shows
            // 30. Unlike the capacity thirty tier, the step from level 3 to level 4 is 5 points
            // here.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 50 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 45 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 40 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 35 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 30 %";



            }
        }

        else if (PlayerPrefs.GetInt("operationPerHourplusfifteen") == 1)
        {
            // For the fifteen tier, levels 4 to 1 show 35, 30, 25 and 20, and any other level
            // shows 15.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 35 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 30 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 25 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 20 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 15 %";



            }
        }

        else if (PlayerPrefs.GetInt("operationPerHourplusfive") == 1)
        {
            // For the five tier, levels 4 to 1 show 25, 20, 15 and 10, and any other level shows
            // 5.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 25 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 20 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 15 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 10 %";



            }
            else
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 5 %";



            }
        }
        else
        {
            // When no per-hour flag is 1, the bonus comes only from the bongBarValue2 level, from
            // 5 at level 1 up to 20 at level 4.
            if (PlayerPrefs.GetInt("bongBarValue2") == 4)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 20 %";

            }

            else if (PlayerPrefs.GetInt("bongBarValue2") == 3)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 15 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 2)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 10 %";



            }
            else if (PlayerPrefs.GetInt("bongBarValue2") == 1)
            {
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr\n+ 5 %";



            }
            else
            {
                // With no flag and no matched level, only the rate and /Hr are shown, with no
                // newline or second line. The label is therefore one line shorter than in every
                // other case, which matters if its layout depends on a fixed height.
                farmTotalHours.text = "$ " + Calculations(PlayerPrefs.GetString("totalhrs")) + "/Hr";



            }
        }
    }

}
