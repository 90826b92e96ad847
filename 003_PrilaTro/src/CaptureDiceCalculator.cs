using System.Linq;

namespace PrilaTro
{
    /// <summary>
    /// Computes the upper limit of capture dice from a character's XP level.
    /// </summary>
    class CaptureDiceCalculator
    {
        /// <summary>
        /// Called from Player-SRC.
        /// </summary>
        /// <param name="CharacterXPLevel"></param>
        /// <param name="IsHero"></param>
        /// <returns></returns>
        internal static int GetMaxCaptureDiceForThisLevel(int CharacterXPLevel, bool IsHero)// Taken from BattleDataDynamicMonster.
        {
            //===  X  Level  alg  EQU /competitor original
            //Y =

            //Normal 

            //Level 1-50     DONE!![For Level 1-83] Y = X*2 + 2 )  }

            //Level 50-100 DONE!![For Level 1-83]  Y = 98 + (X-49) }

            //Level 100+ GOOD!![For level 99-182!]    98 + 50 + (1, ( X   49))//

            int returnvalue = 2;

            // Below level 50 the cap is 2 + 2 × level. For example, level 10 gives 22 and level 49
            // gives 100.
            if (CharacterXPLevel < 50)
            {
                returnvalue = returnvalue + (CharacterXPLevel * 2);
            }
            else
            {
                returnvalue = returnvalue + 98;
            }

            if (CharacterXPLevel > 49 && returnvalue < 100)
            {
                returnvalue = returnvalue + CharacterXPLevel - 49;
            }
            else if (CharacterXPLevel > 49)
            {
                // From level 50 the cap becomes 100 + 50 = 150. Level 50 therefore jumps from 100
                // to 150.
                returnvalue = returnvalue + 50;
            }

            if (CharacterXPLevel > 99)
            {
                // Above level 99, one die is added for every two levels, using integer division.
                // Level 101 gives 151 and level 199 gives 200.
                returnvalue = returnvalue + ((CharacterXPLevel - 99) / 2);
            }


            // Any value over 200 becomes 400, so level 201 gives 400 rather than 201.
            if (returnvalue > 200)
            {
                returnvalue = 400;
            }

            if (IsHero == false)
            {
                // Non-heroes get half the cap, with the fraction truncated. For example, 151
                // becomes 75.
                returnvalue = (int)((float)returnvalue * 0.5f);
            }

            return returnvalue;
        }
    }
}
