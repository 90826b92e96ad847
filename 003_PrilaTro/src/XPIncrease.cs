/*
 * Works out the health a character gains on levelling up, picking a base by level band and scaling
 * it by the given bonus factor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
    class XPIncrease
    {
        internal static int LevelUpHealthBonus(int Level, float HPBonusForLevelUp, ItemsHeldByCharacter itemsheld)
        {
            float returnvalue = 10;

            // Bases climb by bracket: 10 below level 10, then 15, 20, 25, 50, 60, 75, 80, 85 and
            // 90. Level 25 falls in the under-30 band, for example, and gets 20.
            if (Level >= 10)
            {
                if (Level < 20)
                    returnvalue = 15;
                else if (Level < 30)
                    returnvalue = 20;
                else if (Level < 40)
                    returnvalue = 25;
                else if (Level < 50)
                    returnvalue = 50;
                else if (Level < 60)
                    returnvalue = 60;
                else if (Level < 70)
                    returnvalue = 75;
                else if (Level < 80)
                    returnvalue = 80;
                else if (Level < 90)
                    returnvalue = 85;
                else if (Level < 99)
                    returnvalue = 90;
            }

            // The factor scales the base and the result is truncated, e.g. base 20 with 1.5 gives
            // 30, and base 15 with 1.1 gives 16.
            returnvalue *= HPBonusForLevelUp;

            return (int)returnvalue;
        }
    }
}
