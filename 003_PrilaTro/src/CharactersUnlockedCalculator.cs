 /*
  * Tracks the goals that unlock heroes: each hero index from 1 to 7 has a fixed test on player
  * stats, and checking a goal can unlock the hero as a side effect. CreatePercentArray fills
  * shared static arrays of goal text and progress, including coming-soon entries.
  * CheckUplockedCharacters checks the locked heroes again. Both go through
  * GetStringAndCheckThisHeroForUnlock with unlocking on, so filling the display arrays can also
  * unlock heroes.
  */
 using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;
using System.Linq;

namespace PrilaTro
{
    static class CharactersUnlockedCalculator
    {
        /// <summary>
        /// Progress per hero slot, indexed like localplayer.heroes; null until CreatePercentArray
        /// runs.
        /// </summary>
        internal static float[] HeroUnlocksPercentComplete = null;
        /// <summary>
        /// Goal text per hero slot, with the same length and indexing.
        /// </summary>
        internal static string[] HeroObjectiveStrings = null;

        /// <summary>
        /// The arrays cover released heroes plus coming-soon ones, so localplayer.heroes must have
        /// at least that many entries.
        /// </summary>
        internal static void CreatePercentArray(Player localplayer)
        {
            HeroUnlocksPercentComplete = new float[Game1.TotalNumberOfHeroes + CharacterSelect.NumberOfComingSoonHeroes];
            HeroObjectiveStrings = new string[Game1.TotalNumberOfHeroes + CharacterSelect.NumberOfComingSoonHeroes];
            for (int i = 0; i < HeroObjectiveStrings.Length; i++)
            {
                float p = 0;
                bool WasUnlockedThisRandomWayThereShouldBeNoOldSaves = false;

                // Coming-soon slots get fixed text and no progress, and are forced locked even if
                // a save marked them unlocked.
                if (i >= Game1.TotalNumberOfHeroes)//hero coming soon, not unlocked and wont be unlocked until released.
                {
                    HeroObjectiveStrings[i] = AllGameText.ComingSoon;
                    HeroUnlocksPercentComplete[i] = 0;
                    localplayer.heroes[i].IsUnlocked = false;
                }
                else
                {
                    bool R;
                    // Unlocking is on here, so a met goal unlocks the hero while the text is
                    // built; the just-unlocked and ready flags are thrown away.
                    HeroObjectiveStrings[i] = CharactersUnlockedCalculator.GetStringAndCheckThisHeroForUnlock(i, localplayer, out WasUnlockedThisRandomWayThereShouldBeNoOldSaves, out p, true, out R);
                    HeroUnlocksPercentComplete[i] = p;
                }
            }
        }

        /// <summary>
        /// Unlocks any hero whose goal is met, through the check's side effect; returns true if any
        /// hero was just unlocked.
        /// </summary>
        internal static bool CheckUplockedCharacters(Player localplayer)
        {
            bool WasJustUnlocked = false;
            // Heroes that are already unlocked are skipped, and the goal text is not used.
            for (int i = 0; i < localplayer.heroes.Length; i++)
            {
                if (localplayer.heroes[i].IsUnlocked == false)
                {
                    bool WasJustUnlocked2 = false;
                    float p = 0;
                    bool R;
                    string UnlockString = CharactersUnlockedCalculator.GetStringAndCheckThisHeroForUnlock(i, localplayer, out WasJustUnlocked2, out p, true, out R);
                    WasJustUnlocked = WasJustUnlocked || WasJustUnlocked2;
                }
            }

            return WasJustUnlocked;
        }

        /// <summary>
        /// Returns the goal text and progress for one hero index. If the goal is met and
        /// UnlockNewCharacters is true, it also unlocks that hero and sets WasJustUnlocked.
        /// ReadyToUnlock is true when the goal is met but the hero is still locked, which happens
        /// only with unlocking off. Index 0 and any index above 7 return an empty string and 0
        /// progress.
        /// </summary>
        internal static string GetStringAndCheckThisHeroForUnlock(int HeroIndex, Player localplayer, out bool WasJustUnlocked, out float PercentComplete, bool UnlockNewCharacters, out bool ReadyToUnlock)
        {
            string ret = "";
            PercentComplete = 0;
            WasJustUnlocked = false;
            ReadyToUnlock = false;
            {       
                if (HeroIndex == 1)
                {
                    // Goal: levels played reaches the balancing value; progress is measured
                    // against 150.
                    if (Player.LevelsPlayed >= GameBalanceStats.Wizardunlockedafterbeatingthismanylevels)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        // Checked after the unlock step, so ReadyToUnlock stays false whenever the
                        // hero was just unlocked.
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    ret = AllGameText.PlayerUnlockString_1 + GameBalanceStats.Wizardunlockedafterbeatingthismanylevels +AllGameText.PlayerUnlockString_1B;
                    PercentComplete = MathStuff.GetPercent(Player.LevelsPlayed, 150);
                }
                if (HeroIndex == 2)
                {
                    // Goal: 2000 enemies killed in total; e.g. 1500 kills gives GetPercent(1500,
                    // 2000).
                    if (localplayer.Stat_TotalEnemiesKilled >= 2000)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    ret = AllGameText.PlayerUnlockString_2;
                    PercentComplete = MathStuff.GetPercent(localplayer.Stat_TotalEnemiesKilled, 2000);
                }
                if (HeroIndex == 3)
                {
                    // Goal: any pet monster of any hero reaching 250 max health; slots with no
                    // monster are skipped.
                    int HighestMaxHealth = 0;
                    for (int i = 0; i < localplayer.heroes.Length; i++)
                    {
                        for (int j = 0; j < localplayer.heroes[i].PetMonsters.Length; j++)
                        {
                            if (localplayer.heroes[i].PetMonsters[j].petmonster != null)
                            {
                                HighestMaxHealth = Math.Max(localplayer.heroes[i].PetMonsters[j].petmonster.battledata.MaxHealth, HighestMaxHealth);
                            }
                        }
                    }
                    if (HighestMaxHealth >= 250)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    ret = AllGameText.PlayerUnlockString_3;
                    PercentComplete = MathStuff.GetPercent(HighestMaxHealth, 250);
                }
                if (HeroIndex == 4)
                {
                    // Goal: hero 1's own kills reach 1000; progress stays 0 if hero 1 is null.
                    int Mage2Kills = 0;
                    if (localplayer.heroes[1] != null)
                    {
                        Mage2Kills = localplayer.heroes[1].Stat_EnemiesKilled;
                        if (localplayer.heroes[1].Stat_EnemiesKilled >= 1000)
                        {
                            if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                            {
                                if (UnlockNewCharacters)
                                {
                                    WasJustUnlocked = true;
                                    localplayer.heroes[HeroIndex].IsUnlocked = true;                                 
                                }
                            }
                            if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                            {
                                ReadyToUnlock = true;
                            }
                        }
                    }
                    // The goal text stays secret while hero 1 is locked.
                    if (localplayer.heroes[1].IsUnlocked)
                    {
                        ret = AllGameText.PlayerUnlockString_4;
                    }
                    else
                    {
                        ret = AllGameText.PlayerUnlockString_4_Secret;
                    }
                    PercentComplete = MathStuff.GetPercent(Mage2Kills, 1000);
                    
                }
                if (HeroIndex == 5)
                {
                    // Goal: 10000 dice rolled in total.
                    if (localplayer.Stat_TotalDiceRolled >= 10000)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    ret = AllGameText.PlayerUnlockString_5;
                    PercentComplete = MathStuff.GetPercent(localplayer.Stat_TotalDiceRolled, 10000);
                }
                if (HeroIndex == 6)
                {
                    // Goal: any hero's current battle health reaching 400; heroes with no battle
                    // data are skipped.
                    int HighestHeroHealth = 0;
                    for (int i = 0; i < localplayer.heroes.Length; i++)
                    {
                        if (localplayer.heroes[i].battledata != null)
                        {
                            HighestHeroHealth = Math.Max(HighestHeroHealth, localplayer.heroes[i].battledata.Health);
                        }
                    }
                    if (HighestHeroHealth >= 400)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    else
                    {
                        // Text and progress are set only while the goal is unmet, so once it is
                        // met this returns an empty string and 0 progress.
                        ret = AllGameText.PlayerUnlockString_6;
                        PercentComplete = MathStuff.GetPercent(HighestHeroHealth, 400);
                    }
                }
                if (HeroIndex == 7)
                {
                    // Goal: 10000 coins held; as with index 6, text and progress are filled only
                    // while below the goal.
                    if (localplayer.Coins >= 10000)
                    {
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            if (UnlockNewCharacters)
                            {
                                WasJustUnlocked = true;
                                localplayer.heroes[HeroIndex].IsUnlocked = true;                             
                            }
                        }
                        if (localplayer.heroes[HeroIndex].IsUnlocked == false)
                        {
                            ReadyToUnlock = true;
                        }
                    }
                    else
                    {
                        ret = AllGameText.PlayerUnlockString_7;
                        PercentComplete = MathStuff.GetPercent(localplayer.Coins, 10000);
                    }
                }
            }

            return ret;
        }
    }
}
