/*
 * Picks a random monster ID for a DNA drop, or for a quest when FindMonsterForQuest is set, by
 * sampling IDs until one passes the acceptance rules. The rules loosen as tries pile up. Only
 * monsters not listed in level 0 are considered, and the player's seen or captured state, the boss
 * flag, rarity and the level list decide acceptance.
 */
namespace PrilaTro
{
    class GameBalancing_DNADrop
    {
        internal static int GetRandomDNA(Player localplayer, bool FindMonsterForQuest)
        {
            // Try thresholds: past the first, any common non-boss monster found in some level is
            // accepted, and past the second, any non-boss monster found in some level is accepted.
            // Quest searches wait longer (200 and 300 instead of 30 and 100) before relaxing.
            int CommonCapturedUpperBound = 30;
            int CommonNotSeenUpperBound = 100;

            if (FindMonsterForQuest)
            {
                CommonCapturedUpperBound = 200;
                CommonNotSeenUpperBound = 300;
            }
            int resultsID = -1;
            int CountTries = 0;

            // Find monster based on rarity: 2nd best is if it finds a common monster you've already captured. Subject to timeout limit to find least bad alternative
            while (resultsID == -1)
            {
                // Index 0 is never drawn because the lower bound is 1 and the upper bound is
                // exclusive.
                int TempMonsterID = Game1.Rnd.Next(1, MonsterData.monstersdataobjects.Length);

                bool NotFoundInStoryZone = true;

                for (int i = 0; i < MonsterData.monstersdataobjects[TempMonsterID].LevelsFoundIn.Length; i++)
                {
                    if (MonsterData.monstersdataobjects[TempMonsterID].LevelsFoundIn[i] == 0)
                    {
                        NotFoundInStoryZone = false;
                    }
                }



                // Candidates listed in level 0 are skipped without counting a try, so CountTries
                // grows only for monsters outside level 0.
                if (NotFoundInStoryZone)
                {
                    if (localplayer.MonstersSeenOrCaptured[TempMonsterID] >= (int)CapturedState.NotSeen && !MonsterData.monstersdataobjects[TempMonsterID].IsBoss)
                    {
                        if (FindMonsterForQuest)
                        {
                            // Quest picks also exclude the last ID and monsters with an empty
                            // level list.
                            if (TempMonsterID > -1 && TempMonsterID < MonsterData.monstersdataobjects.Length - 1 && MonsterData.monstersdataobjects[TempMonsterID].LevelsFoundIn.Length > 0)
                            {
                                resultsID = TempMonsterID;
                            }
                        }
                        else
                        {
                            resultsID = TempMonsterID;
                        }
                    }

                    CountTries++;

                    // Near timeout threshold
                    if (CountTries > CommonCapturedUpperBound && MonsterData.monstersdataobjects[TempMonsterID].LevelsFoundIn.Length > 0 && !MonsterData.monstersdataobjects[TempMonsterID].IsBoss
                        && MonsterData.monstersdataobjects[TempMonsterID].Rarity == (int)Rarity.Common)
                    {
                        resultsID = TempMonsterID;
                    }

                    // timeout
                    if (CountTries > CommonNotSeenUpperBound && MonsterData.monstersdataobjects[TempMonsterID].LevelsFoundIn.Length > 0 && !MonsterData.monstersdataobjects[TempMonsterID].IsBoss)
                    {
                        resultsID = TempMonsterID;
                    }
                }
            }

            return resultsID;
        }
    }
}
