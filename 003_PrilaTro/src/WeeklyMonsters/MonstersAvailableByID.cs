/*
 * Picks the weekly set of available monsters from the server time. It counts how many whole
 * seven-day periods have ended since a fixed starting week, reduces that count modulo 7, and uses
 * the result to choose one of seven pairs of monster ids and rarities. The result is kept in
 * static fields, together with the time the current set ends. If the server time has not been
 * received yet, the call changes nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using System;

namespace PrilaTro.WeeklyMonsters
{
    class MonstersAvailableByID
    {
        /// <summary>
        /// Five monster ids per set. The entry at the same index in MonstersAvailableRarity gives
        /// each one's rarity.
        /// </summary>
        internal static int[] MonstersAvailable;
        internal static int[] MonstersAvailableRarity;
        /// <summary>
        /// End of the week the current set belongs to, found by the loop below.
        /// </summary>
        internal static DateTime TimeThisSetWillEnd;
        /// <summary>
        /// The server time of the last SetMonsters, its two-digit year moved on to 20xx.
        /// </summary>
        internal static DateTime MinDate;

        internal static void SetMonsters()
        {
            // A default server time means none has been received. All fields then keep their
            // earlier values, and the arrays stay null if no set was ever chosen.
            if (ServerDateTime.ServerDataTime != default(DateTime))
            {
                // Rebuilt from its date and time parts, so any fraction of a second in the server
                // time is dropped.
                MinDate = new DateTime(ServerDateTime.ServerDataTime.Year, ServerDateTime.ServerDataTime.Month,
                    ServerDateTime.ServerDataTime.Day, ServerDateTime.ServerDataTime.Hour, ServerDateTime.ServerDataTime.Minute,
                    ServerDateTime.ServerDataTime.Second);

                if (MinDate.Year < 2000)
                {
                    MinDate = MinDate.AddYears(2000);
                }

                DateTime InitialWeeksEnd = new DateTime(2014, 07, 31);

                TimeThisSetWillEnd = default(DateTime);

                TimeThisSetWillEnd = InitialWeeksEnd;

                bool Calculated = false;
                int DivisbyModuloNumber = 0;
                // Steps a week at a time from 2014-07-31 until the end date passes MinDate,
                // counting each week already over. Example: for 2014-08-10, 08-07 is not later, so
                // the count becomes 1. 08-14 is later, so the loop stops with the count at 1 and
                // the end at 08-14. The number of passes grows with the weeks elapsed.
                while (!Calculated)
                {
                    TimeThisSetWillEnd = TimeThisSetWillEnd.AddDays(7);

                    if (MinDate < TimeThisSetWillEnd)
                    {
                        Calculated = true;
                    }
                    else
                    {
                        DivisbyModuloNumber++;
                    }
                }

                int XnoOfSets = 7;

                // Every seven weeks the sets repeat. Count 1 selects case 1, and count 8 selects
                // case 1 again.
                DivisbyModuloNumber = DivisbyModuloNumber % XnoOfSets;

                switch (DivisbyModuloNumber)
                {
                    case 0:
                        {
                            // Every set follows the same pattern: two rarity-0 monsters, then one
                            // each of rarity 1, 2 and 3.
                            MonstersAvailable = new int[] { 233, 255, 257, 260, 259 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 1:
                        {
                            MonstersAvailable = new int[] { 252, 267, 254, 263, 265 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 2:
                        {
                            MonstersAvailable = new int[] { 249, 272, 156, 271, 274 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 3:
                        {
                            MonstersAvailable = new int[] { 171, 278, 277, 160, 270 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 4:
                        {
                            MonstersAvailable = new int[] { 167, 262, 253, 268, 279 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 5:
                        {
                            MonstersAvailable = new int[] { 149, 273, 276, 151, 264 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    case 6:
                        {
                            MonstersAvailable = new int[] { 261, 269, 146, 275, 266 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                    default:
                        {
                            MonstersAvailable = new int[] { 233, 255, 257, 260, 259 };
                            MonstersAvailableRarity = new int[] { 0, 0, 1, 2, 3 };
                            break;
                        }
                }
            }
        }
    }
}
