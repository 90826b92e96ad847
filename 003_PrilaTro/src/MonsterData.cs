/*
 * Holds shared static monster tables and lists the monsters whose appearance level equals a given
 * level.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    static partial class MonsterData 
    {
        public static MonsterDataObject[] monstersdataobjects;
        public static int[][] MonsterIndexesByLevel;
        public static MonsterDataObject NullMonster;

        /// <summary>
        /// Returns indexes into monstersdataobjects in ascending order, or an empty list if none
        /// match; the array must be assigned first or reading Length throws.
        /// </summary>
        internal static List<int> GetMonstersForNewXPLevelReached(int NewXPLevelReached)
        {
            List<int> m = new List<int>();
            for (int i = 0; i < monstersdataobjects.Length; i++)
            {
                // An exact match, so a monster is reported at one level only, not at every higher
                // level.
                if (monstersdataobjects[i].XPLevelRequiredToAppear == NewXPLevelReached)
                {
                    m.Add(i);
                }
            }
            return m;
        }


    }
}
