/*
 * Places the player's own leaderboard row among a fixed list of other rows, choosing its rank by
 * comparing the saved score against a ladder of hard-coded thresholds. The score is read from
 * PlayerPrefs under "gamescore" as a decimal string and parsed to BigInteger, since several
 * thresholds have far more digits than a long can hold. The first threshold the score meets sets
 * the player's rank r. The player's row, index 60 of LeaderBoardObjects, moves to slot r - 1; rows
 * before that slot keep their own slot and rank, and every later row is pushed one slot down.
 * Positions and the parallel rank labels are written in one pass, and only then is the coroutine
 * from UICenterOnChildfunction started.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Runs as one if/else-if chain. The stored score is parsed again for each condition tried, and
    /// the first branch whose threshold the score meets does all of the layout work. A slot s sits
    /// at local y = -140 * s with x and z at zero, so slots stack downward 140 units apart from y =
    /// 0. The stored string must parse as a decimal integer, because BigInteger.Parse throws
    /// otherwise; in that case no row moves and the coroutine at the end is not started. A negative
    /// score, or one below every threshold, reaches the final else and ranks 61st.
    /// </summary>
    private void leaderBoardCalculation()
    {

        // Rank 1 branch: only a score at or above this, the largest value in the chain, puts the
        // player first. The chain is tried top-down and stops at the first match, so a new
        // threshold has to be inserted in descending order. A larger value placed below a smaller
        // one could never be reached.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820100000000000000000000000000000000000000000000"))
        {

            // Rank 1 puts the player's row in slot 0, at y = -140 * 0 = 0, above every other row.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, 0.0f);
            // Label index 60 is written each time object index 60 moves, which keeps every label
            // paired with the object of the same index.
            leaderBoardRankLabels[60].text = "# 1";


            // With the player first, every other row moves down one slot. The bound Length - 1
            // stops at index Length - 2, so this loop does not touch index 60 when the array has
            // 61 entries, because 60 is then its last index.
            for (int i = 0; i < LeaderBoardObjects.Length - 1; i++)
            {
                // Row i lands in slot i + 1. For i = 0 that gives y = -140, and for i = 59 it
                // gives y = -8400.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                // The rank shown is slot + 1, so row 0 reads "# 2" and row 59 reads "# 61".
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25470000000000000000000000000000000000000000"))
        {

            // Rank 2 branch. This loop keeps row 0 in slot 0 as "# 1". Every rank-r branch below
            // it has the same shape, with a first-loop bound of r - 1.
            for (int i = 0; i < 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player takes slot 1: y = -140 * 1 = -140.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -140);
            leaderBoardRankLabels[60].text = "# 2";

            // Starts at index 1, where the first loop stopped, so no row is written twice and none
            // is skipped. Row 1 moves to slot 2 (y = -280) and reads "# 3".
            for (int i = 1; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }



        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1460000000000000000000000000000000"))
        {

            // Rank 3 branch: rows 0 and 1 keep slots 0 and 1, at y = 0 and y = -140.
            for (int i = 0; i <2; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // The player takes slot 2: -140 * 2 = -280. That is the y row 2 would hold if no row
            // were inserted.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -280);
            leaderBoardRankLabels[60].text = "# 3";

            // Rows 2 through Length - 2 shift down one slot. Row 2 goes to slot 3, at y = -420, as
            // "# 4".
            for (int i = 2; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("50000000000000000000000000000000"))
        {

            // Rank 4 branch: rows 0 to 2 stay in their own slots, labelled "# 1" to "# 3".
            for (int i = 0; i < 3; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 3 gives y = -420. In every branch, the player's y equals -140 times one less
            // than its rank.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -420);
            leaderBoardRankLabels[60].text = "# 4";

            // In every two-loop branch, this start index equals the first loop's bound, here 3.
            // Between them the two loops cover indices 0 to Length - 2 exactly once.
            for (int i = 3; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25070000000000000000000000000000"))
        {

            // Rank 5 branch: a score at or above this value but below the rank 4 threshold lands
            // here. Rows 0 to 3 keep slots 0 to 3.
            for (int i = 0; i < 4; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 4: -140 * 4 = -560.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -560);
            leaderBoardRankLabels[60].text = "# 5";

            // Row 4 moves to slot 5 (y = -700) as "# 6". The last row, Length - 2, moves to slot
            // Length - 1.
            for (int i = 4; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12300000000000000000000000000000"))
        {

            // Rank 6 branch: five rows stay above the player, at y = 0 down to y = -560.
            for (int i = 0; i < 5; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 5: -140 * 5 = -700.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -700);
            leaderBoardRankLabels[60].text = "# 6";

            for (int i = 5; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1250000000000000000000000000000"))
        {

            // Rank 7 branch: rows 0 to 5 keep slots 0 to 5, labelled "# 1" to "# 6".
            for (int i = 0; i < 6; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 6: -140 * 6 = -840.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -840);
            leaderBoardRankLabels[60].text = "# 7";

            for (int i = 6; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000000000000000000000000000"))
        {

            // Rank 8 branch: seven rows stay above the player.
            for (int i = 0; i < 7; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 7: -140 * 7 = -980.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -980);
            leaderBoardRankLabels[60].text = "# 8";

            for (int i = 7; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("280000000000000000000"))
        {

            // Rank 9 branch. This threshold, 280000000000000000000, already exceeds the largest
            // long, 9223372036854775807. Comparisons this large need BigInteger rather than a
            // 64-bit integer.
            for (int i = 0; i < 8; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 8: -140 * 8 = -1120.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1120);
            leaderBoardRankLabels[60].text = "# 9";

            for (int i = 8; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("150000000000"))
        {

            // Rank 10 branch. Thresholds from 150000000000 down would fit in a long. The stored
            // score is still parsed as BigInteger, so a score of any length compares correctly
            // against them.
            for (int i = 0; i < 9; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 9: -140 * 9 = -1260. Row 9 then drops to slot 10, at -1400.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1260);
            leaderBoardRankLabels[60].text = "# 10";

            for (int i = 9; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("77100000000"))
        {

            // Rank 11 branch: a score of 100000000000 fails the 150000000000 test above and passes
            // 77100000000, so it lands here.
            for (int i = 0; i < 10; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 10: -140 * 10 = -1400.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1400);
            leaderBoardRankLabels[60].text = "# 11";

            for (int i = 10; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("64000000000"))
        {

            // Rank 12 branch: eleven rows, indices 0 to 10, stay above the player.
            for (int i = 0; i < 11; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 11: -140 * 11 = -1540.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1540);
            leaderBoardRankLabels[60].text = "# 12";

            for (int i = 11; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("53800000000"))
        {

            // Rank 13 branch: rows 0 to 11 keep slots 0 to 11.
            for (int i = 0; i < 12; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 12: -140 * 12 = -1680.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1680);
            leaderBoardRankLabels[60].text = "# 13";

            for (int i = 12; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("46000000000"))
        {

            // Rank 14 branch. The comparison is inclusive, so a score of exactly 46000000000 lands
            // here, while 45999999999 falls through to rank 15.
            for (int i = 0; i < 13; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 13: -140 * 13 = -1820.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1820);
            leaderBoardRankLabels[60].text = "# 14";

            for (int i = 13; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("40600000000"))
        {

            // Rank 15 branch: fourteen rows stay above the player.
            for (int i = 0; i < 14; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 14: -140 * 14 = -1960.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -1960);
            leaderBoardRankLabels[60].text = "# 15";

            for (int i = 14; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("35000000000"))
        {

            // Rank 16 branch: rows 0 to 14 keep their slots and their labels "# 1" to "# 15".
            for (int i = 0; i < 15; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 15: -140 * 15 = -2100.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2100);
            leaderBoardRankLabels[60].text = "# 16";

            for (int i = 15; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("32400000000"))
        {

            // Rank 17 branch: sixteen rows stay above the player.
            for (int i = 0; i < 16; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 16: -140 * 16 = -2240.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2240);
            leaderBoardRankLabels[60].text = "# 17";

            for (int i = 16; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("29900000000"))
        {

            // Rank 18 branch: rows 0 to 16 keep slots 0 to 16.
            for (int i = 0; i < 17; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 17: -140 * 17 = -2380.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2380);
            leaderBoardRankLabels[60].text = "# 18";

            for (int i = 17; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("25800000000"))
        {

            // Rank 19 branch: eighteen rows, indices 0 to 17, stay above the player.
            for (int i = 0; i < 18; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 18: -140 * 18 = -2520.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2520);
            leaderBoardRankLabels[60].text = "# 19";

            for (int i = 18; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("21600000000"))
        {

            // Rank 20 branch: rows 0 to 18 keep their own slots.
            for (int i = 0; i < 19; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 19: -140 * 19 = -2660. Row 19 then moves to slot 20, at -2800, as "# 21".
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2660);
            leaderBoardRankLabels[60].text = "# 20";

            for (int i = 19; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("20100000000"))
        {

            // Rank 21 branch: twenty rows stay above the player.
            for (int i = 0; i < 20; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 20: -140 * 20 = -2800.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2800);
            leaderBoardRankLabels[60].text = "# 21";

            for (int i = 20; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("18100000000"))
        {

            // Rank 22 branch: rows 0 to 20 keep slots 0 to 20.
            for (int i = 0; i < 21; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 21: -140 * 21 = -2940.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -2940);
            leaderBoardRankLabels[60].text = "# 22";

            for (int i = 21; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("17400000000"))
        {

            // Rank 23 branch: a score of 17500000000 passes 17400000000 after failing 18100000000,
            // so it lands here.
            for (int i = 0; i < 22; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 22: -140 * 22 = -3080.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3080);
            leaderBoardRankLabels[60].text = "# 23";

            for (int i = 22; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("14700000000"))
        {

            // Rank 24 branch: twenty-three rows stay above the player.
            for (int i = 0; i < 23; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 23: -140 * 23 = -3220.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3220);
            leaderBoardRankLabels[60].text = "# 24";

            for (int i = 23; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13900000000"))
        {

            // Rank 25 branch: rows 0 to 23 keep their slots.
            for (int i = 0; i < 24; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 24: -140 * 24 = -3360.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3360);
            leaderBoardRankLabels[60].text = "# 25";

            for (int i = 24; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("12400000000"))
        {

            // Rank 26 branch: rows 0 to 24 keep slots 0 to 24.
            for (int i = 0; i < 25; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 25: -140 * 25 = -3500.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3500);
            leaderBoardRankLabels[60].text = "# 26";

            for (int i = 25; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("11200000000"))
        {

            // Rank 27 branch: twenty-six rows stay above the player.
            for (int i = 0; i < 26; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 26: -140 * 26 = -3640.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3640);
            leaderBoardRankLabels[60].text = "# 27";

            for (int i = 26; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10300000000"))
        {

            // Rank 28 branch: rows 0 to 26 keep their own slots and labels.
            for (int i = 0; i < 27; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 27: -140 * 27 = -3780.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3780);
            leaderBoardRankLabels[60].text = "# 28";

            for (int i = 27; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("9200000000"))
        {

            // Rank 29 branch: rows 0 to 27 stay above the player.
            for (int i = 0; i < 28; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 28: -140 * 28 = -3920.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -3920);
            leaderBoardRankLabels[60].text = "# 29";

            for (int i = 28; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("8200000000"))
        {

            // Rank 30 branch: twenty-nine rows keep their slots.
            for (int i = 0; i < 29; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 29: -140 * 29 = -4060. Row 29 then moves to slot 30, at -4200, as "# 31".
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4060);
            leaderBoardRankLabels[60].text = "# 30";

            for (int i = 29; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6900000000"))
        {

            // Rank 31 branch: rows 0 to 29 keep slots 0 to 29.
            for (int i = 0; i < 30; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 30: -140 * 30 = -4200.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4200);
            leaderBoardRankLabels[60].text = "# 31";

            for (int i = 30; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5700000000"))
        {

            // Rank 32 branch: thirty-one rows stay above the player.
            for (int i = 0; i < 31; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 31: -140 * 31 = -4340.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4340);
            leaderBoardRankLabels[60].text = "# 32";

            for (int i = 31; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4900000000"))
        {

            // Rank 33 branch: rows 0 to 31 keep their slots.
            for (int i = 0; i < 32; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 32: -140 * 32 = -4480.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4480);
            leaderBoardRankLabels[60].text = "# 33";

            for (int i = 32; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3900000000"))
        {

            // Rank 34 branch: a score of 4000000000 fails 4900000000 and passes 3900000000, so it
            // lands here.
            for (int i = 0; i < 33; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 33: -140 * 33 = -4620.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4620);
            leaderBoardRankLabels[60].text = "# 34";

            for (int i = 33; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("3400000000"))
        {

            // Rank 35 branch: rows 0 to 33 keep slots 0 to 33.
            for (int i = 0; i < 34; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 34: -140 * 34 = -4760.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4760);
            leaderBoardRankLabels[60].text = "# 35";

            for (int i = 34; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2880000000"))
        {

            // Rank 36 branch: thirty-five rows stay above the player.
            for (int i = 0; i < 35; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 35: -140 * 35 = -4900.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -4900);
            leaderBoardRankLabels[60].text = "# 36";

            for (int i = 35; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1800000000"))
        {

            // Rank 37 branch: rows 0 to 35 keep their own slots.
            for (int i = 0; i < 36; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 36: -140 * 36 = -5040.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5040);
            leaderBoardRankLabels[60].text = "# 37";

            for (int i = 36; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1200000000"))
        {

            // Rank 38 branch: rows 0 to 36 keep slots 0 to 36.
            for (int i = 0; i < 37; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 37: -140 * 37 = -5180.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5180);
            leaderBoardRankLabels[60].text = "# 38";

            for (int i = 37; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("820000000"))
        {

            // Rank 39 branch: thirty-eight rows stay above the player.
            for (int i = 0; i < 38; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 38: -140 * 38 = -5320.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5320);
            leaderBoardRankLabels[60].text = "# 39";

            for (int i = 38; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("600000000"))
        {

            // Rank 40 branch: rows 0 to 38 keep their slots.
            for (int i = 0; i < 39; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 39: -140 * 39 = -5460. Row 39 then moves to slot 40, at -5600, as "# 41".
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5460);
            leaderBoardRankLabels[60].text = "# 40";

            for (int i = 39; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("485000000"))
        {

            // Rank 41 branch: rows 0 to 39 keep slots 0 to 39.
            for (int i = 0; i < 40; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 40: -140 * 40 = -5600.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5600);
            leaderBoardRankLabels[60].text = "# 41";

            for (int i = 40; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("300000000"))
        {

            // Rank 42 branch: forty-one rows stay above the player.
            for (int i = 0; i < 41; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 41: -140 * 41 = -5740.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5740);
            leaderBoardRankLabels[60].text = "# 42";

            for (int i = 41; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("200000000"))
        {

            // Rank 43 branch: a score of exactly 200000000 meets this inclusive test and lands
            // here.
            for (int i = 0; i < 42; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 42: -140 * 42 = -5880.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -5880);
            leaderBoardRankLabels[60].text = "# 43";

            for (int i = 42; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("155000000"))
        {

            // Rank 44 branch: rows 0 to 42 keep slots 0 to 42.
            for (int i = 0; i < 43; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 43: -140 * 43 = -6020.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6020);
            leaderBoardRankLabels[60].text = "# 44";

            for (int i = 43; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("100000000"))
        {

            // Rank 45 branch: forty-four rows stay above the player.
            for (int i = 0; i < 44; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 44: -140 * 44 = -6160.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6160);
            leaderBoardRankLabels[60].text = "# 45";

            for (int i = 44; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("65000000"))
        {

            // Rank 46 branch: rows 0 to 44 keep their own slots.
            for (int i = 0; i < 45; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 45: -140 * 45 = -6300.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6300);
            leaderBoardRankLabels[60].text = "# 46";

            for (int i = 45; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("45000000"))
        {

            // Rank 47 branch: rows 0 to 45 keep slots 0 to 45.
            for (int i = 0; i < 46; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 46: -140 * 46 = -6440.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6440);
            leaderBoardRankLabels[60].text = "# 47";

            for (int i = 46; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("30000000"))
        {

            // Rank 48 branch: forty-seven rows stay above the player.
            for (int i = 0; i < 47; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 47: -140 * 47 = -6580.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6580);
            leaderBoardRankLabels[60].text = "# 48";

            for (int i = 47; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("23000000"))
        {

            // Rank 49 branch: rows 0 to 47 keep their slots.
            for (int i = 0; i < 48; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 48: -140 * 48 = -6720.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6720);
            leaderBoardRankLabels[60].text = "# 49";

            for (int i = 48; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("16000000"))
        {

            // Rank 50 branch: a score of 20000000 fails 23000000 and passes 16000000, so it lands
            // here.
            for (int i = 0; i < 49; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 49: -140 * 49 = -6860. Row 49 then moves to slot 50, at -7000, as "# 51".
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -6860);
            leaderBoardRankLabels[60].text = "# 50";

            for (int i = 49; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("13000000"))
        {

            // Rank 51 branch: rows 0 to 49 keep slots 0 to 49.
            for (int i = 0; i < 50; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 50: -140 * 50 = -7000.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7000);
            leaderBoardRankLabels[60].text = "# 51";

            for (int i = 50; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("10000000"))
        {

            // Rank 52 branch: fifty-one rows stay above the player.
            for (int i = 0; i < 51; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 51: -140 * 51 = -7140.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7140);
            leaderBoardRankLabels[60].text = "# 52";

            for (int i = 51; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("6800000"))
        {

            // Rank 53 branch: rows 0 to 51 keep their own slots.
            for (int i = 0; i < 52; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 52: -140 * 52 = -7280.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7280);
            leaderBoardRankLabels[60].text = "# 53";

            for (int i = 52; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("5100000"))
        {

            // Rank 54 branch: rows 0 to 52 keep slots 0 to 52.
            for (int i = 0; i < 53; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 53: -140 * 53 = -7420.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7420);
            leaderBoardRankLabels[60].text = "# 54";

            for (int i = 53; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4300000"))
        {

            // Rank 55 branch: fifty-four rows stay above the player.
            for (int i = 0; i <54; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 54: -140 * 54 = -7560.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7560);
            leaderBoardRankLabels[60].text = "# 55";

            for (int i = 54; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("4000000"))
        {

            // Rank 56 branch: rows 0 to 54 keep their slots.
            for (int i = 0; i < 55; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 55: -140 * 55 = -7700.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7700);
            leaderBoardRankLabels[60].text = "# 56";

            for (int i = 55; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("2000000"))
        {

            // Rank 57 branch: a score of 3000000 fails the 4000000 test above and passes 2000000.
            // Rows 0 to 55 then stay as "# 1" to "# 56".
            for (int i = 0; i < 56; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 56: -140 * 56 = -7840.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7840);
            leaderBoardRankLabels[60].text = "# 57";

            for (int i = 56; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000"))
        {

            // Rank 58 branch: rows 0 to 56 keep slots 0 to 56.
            for (int i = 0; i < 57; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 57: -140 * 57 = -7980.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -7980);
            leaderBoardRankLabels[60].text = "# 58";

            for (int i = 57; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("500000"))
        {

            // Rank 59 branch: fifty-eight rows stay above the player.
            for (int i = 0; i < 58; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

            // Slot 58: -140 * 58 = -8120. With 61 entries, only rows 58 and 59 are left for the
            // shifting loop below.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -8120);
            leaderBoardRankLabels[60].text = "# 59";

            for (int i = 58; i < LeaderBoardObjects.Length - 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * (i + 1)));
                leaderBoardRankLabels[i].text = "# " + (i + 2);
            }

        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("250000"))
        {

            // Rank 60 branch, the lowest threshold. A score of exactly 250000 still lands here,
            // while 249999 falls to the final else. Rows 0 to 58 keep slots 0 to 58.
            for (int i = 0; i < 59; i++)
            {

                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }
            // Slot 59: -140 * 59 = -8260.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0.0f, -8260);
            leaderBoardRankLabels[60].text = "# 60";
            // Only one row is left to shift, so row 59 is written directly into slot 60 (-140 * 60
            // = -8400) as "# 61". This gives the same result a second loop from 59 to Length - 2
            // would give when the array has 61 entries.
            LeaderBoardObjects[59].transform.localPosition = new Vector3(0.0f, -8400);
            leaderBoardRankLabels[59].text = "# 61";

        }
        else
        {

            // Below 250000, including negative scores, no row is displaced. The bound is Length,
            // not Length - 1, so index 60 is written too. With 61 entries, the player's row ends
            // last.
            for (int i = 0; i < LeaderBoardObjects.Length; i++)
            {


                // Every row sits in the slot equal to its index. Index 60 gets y = -140 * 60 =
                // -8400, the same spot row 59 takes in the rank 60 branch.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(
                    0.0f,
                    -(140 * i));
                // Index i is labelled i + 1, so the player's row at index 60 reads "# 61".
                leaderBoardRankLabels[i].text = "# " + (i + 1);
            }

        }


        // Reached only after whichever branch ran has written all of its positions and labels.
        // Unity runs a coroutine's code up to its first yield inside StartCoroutine, so even that
        // first part sees the new layout.
        StartCoroutine(UICenterOnChildfunction());
       

    }
}
