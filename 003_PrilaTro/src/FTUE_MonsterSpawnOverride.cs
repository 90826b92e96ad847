/*
 * Overrides spawned monsters in one early-play case: active level 2 while area 0 has exactly one
 * completed and two unlocked levels. In that case a caller gets either a monster count (1, or 2 in
 * room 3) or a monster ID. IDs are drawn without repeats from four choices that reset in room 1.
 * In every other case the result is -1, meaning no override.
 */
namespace PrilaTro
{
    class FTUE_MonsterSpawnOverride
    {
        internal static bool OverrideMonsterSpawms;
        static internal int monstercounter = 0;
        internal static bool[] MutiChoiceBooleans;
        
        internal static void SetUpMonserSPawnOverried_CallAtSetUpGame()
        { 
            monstercounter = 0; 
        }

        internal static int CheckMonterOverridesForMonsterType(bool GetNumberOfMonstersNotID)
        {
            int ID = -1;

            if (Game1.ActiveLevel == 2)
            {
                if (Player.CompletedLevelsPerArea[0] == 1 && Player.UnlockedLevelsPerArea[0] == 2)
                {
                    if (GetNumberOfMonstersNotID)
                    {
                        ID = 1;
                        if (Game1.CurrentRoom == 3)
                        {
                            ID = 2;
                        }
                        return ID;
                    }
                    if (Game1.CurrentRoom == 1)
                    {
                        // A fresh array in room 1 clears the used choices; later rooms reuse it,
                        // so no choice repeats across the run of rooms.
                        MutiChoiceBooleans = new bool[4];
                    }
                    ID = GetCourtyardMonsterID();
                }
            }

            return ID;
        }

        private static int GetCourtyardMonsterID()
        {
            int ID = -1;

            bool GotMonster = false;
            int LoopCounter = 0;
            while (!GotMonster)
            {
                int value = Game1.Rnd.Next(0, 4);
                if (!MutiChoiceBooleans[value])
                {
                    GotMonster = true;
                    MutiChoiceBooleans[value] = true;
                    ID = value;
                }
                LoopCounter ++;
                // After more than 30 random draws without finding a free slot, the loop stops and
                // uses index 1, which maps to ID 2 below.
                if (LoopCounter > 30)
                {
                    GotMonster = true;
                    value = 1;
                    ID = value;
                }
            }
            // Maps the slot index to a monster ID; for example, slot 0 becomes 6 and slot 3
            // becomes 4.
            if (ID == 0)
            {
                ID = 6;
            }else if (ID == 1)
            {
                ID = 2;
            }else if (ID == 2)
            {
                ID = 3;
            }
            else if (ID == 3)
            {
                ID = 4;
            }
            return ID;
        }
    }
}
