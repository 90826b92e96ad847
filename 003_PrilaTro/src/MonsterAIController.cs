/*
 * Drives a computer-controlled opponent's dice turn: how many rerolls it makes, when it locks dice
 * and commits to an attack, and which member of the hero's party it targets.
 * SetUpAIControllerForNewRound picks the reroll count and clears TargettedEnemy.
 * UpdateAIController is then polled each frame and, each time its 0.7 second timer runs out,
 * reports through its out flags whether to lock dice and whether to attack. CheckAIIntelect
 * derives a fixed personality from MonsterArrayID, judges whether the current attack is lethal and
 * may record a preferred target. SelectTargetEnemy turns that preference into a targeted flag on
 * the hero or one pet, falling back to a random living target.
 */
using System;
using Microsoft.Xna.Framework;
namespace PrilaTro
{
    [Serializable]
    public class MonsterAIController
    {
        public bool UseTargetValue;
        public int TargetValue;

        /// <summary>
        /// Only heroes get random values in SetUpAIControllerForNewRound, so for other opponents
        /// these must already hold values when a round starts.
        /// </summary>
        public int MinNumberOfDiceRolls;
        public int MaxNumberOfDiceRolls;
        public int NumberOfDiceRollsToMake;
        private int[] HealthOfopponents;
        /// <summary>
        /// Party slot chosen by CheckAIIntelect: 0 is the hero, n is assigned pet slot n-1, and -1
        /// means no choice, which leaves SelectTargetEnemy to pick at random.
        /// </summary>
        private int TargettedEnemy;
        /// <summary>
        /// 0 aims at the weakest, 1 at the strongest, and 2 makes no lethal check.
        /// </summary>
        private int Target_Weakest_Strongest_Random;
        private float RollTimer;

        public MonsterAIController()
        {
            UseTargetValue = false;
        }

        public void SetUpAIControllerForNewRound(Random Rnd, bool IsHero)
        {
            if (IsHero)
            {

                // Heroes draw a minimum of 0 to 5 and a maximum from that minimum to 9, since
                // Random.Next excludes its upper bound.
                MinNumberOfDiceRolls = Rnd.Next(0, 6);
                MaxNumberOfDiceRolls = Rnd.Next(MinNumberOfDiceRolls, 10);
            }

            // The count falls between min and max-1, or is exactly min when the two are equal. For
            // example, min 2 and max 5 give 2, 3 or 4.
            NumberOfDiceRollsToMake = Rnd.Next(MinNumberOfDiceRolls, MaxNumberOfDiceRolls);
            SetRollTimer(Rnd);
            TargettedEnemy = -1;
        }

        public void UpdateAIController(float DeltaTime, Random Rnd, out bool LockDice, out bool CommitToAttack, Hero hero, int CurrentAttackValue, int CurrentPoisonAttackValue, int CurrentHealthBonusValue,int CurrentPersonalHealth,int PersonalMaxHealth, int MonsterArrayID)
        {
            // Both outputs default to false, so frames where the timer has not run out report
            // nothing.
            LockDice = false;
            CommitToAttack = false;

            // A negative count stops all action in this method.
            if (NumberOfDiceRollsToMake >= 0) //reroll value
            {
                RollTimer -= DeltaTime;

                if (RollTimer < 0)
                {
                //Back door to cheat Monsters rolls so AI asap dies in tutorial
                    bool CheatTutorialDeathHack=false;
                    // In the opening levels of the first area, with no tutorial running, the
                    // monster keeps rerolling while its attack exceeds the hero's health. The
                    // count is forced to 10 and drops by only one per step, so the reroll branch
                    // is taken for as long as that holds.
                    if ((Player.CompletedLevelsPerArea[0] == 0 && Player.UnlockedLevelsPerArea[0] == 1) || (Player.CompletedLevelsPerArea[0] == 1 && Player.UnlockedLevelsPerArea[0] == 2))
                    {
                        if (Game1.tutorialmode == ActiveTutorialMode.None)
                        {
                            if (hero.battledata.Health < CurrentAttackValue)
                            {
                                CheatTutorialDeathHack = true;
                                NumberOfDiceRollsToMake = 10; //Any number >0, cos it loops
                            }
                        }
                    }

                    // Each reroll step restarts the timer and asks the caller to lock dice. It may
                    // also commit early if CheckAIIntelect judges the attack lethal.
                    if (NumberOfDiceRollsToMake > 0 || CheatTutorialDeathHack==true)
                    {
                        SetRollTimer(Rnd);
                        LockDice = true;
                        NumberOfDiceRollsToMake--;
                        CommitToAttack = CheckAIIntelect(hero, CurrentAttackValue, CurrentPoisonAttackValue, CurrentHealthBonusValue,CurrentPersonalHealth,PersonalMaxHealth, MonsterArrayID, Rnd);
                    }
                    else //Auto attack
                    {
                        // When rerolls run out, an opponent of a hero below level 11 always
                        // attacks outside PVP. Otherwise it attacks only if the raw risky roll
                        // exceeds 20. If not, the count becomes 1 and, because the timer was not
                        // restarted, the next update takes one more reroll step.
                        if (hero.battledata.CurrentXPLevel < 11 && Game1.PVP_Active == false)
                        {
                            CommitToAttack = true;
                        }
                        else
                        {
                            if (AttackPowerCalculator.RiskyDiceRolledRawValue > 20)
                            {
                                CommitToAttack = true;
                                NumberOfDiceRollsToMake = 0;
                            }
                            else
                            {
                                NumberOfDiceRollsToMake = 1;
                            }
                        }
                    }
                }
            }
        }
        private bool CheckAIIntelect(Hero hero, int CurrentAttackValue,int CurrentPoisonAttackValue, int CurrentHealthBonusValue, int CurrentPersonalHealth, int PersonalMaxHealth, int MonsterArrayID, Random Rnd)
        {
            // Personality is fixed by MonsterArrayID. For example, ID 14 gives target mode 14%3 =
            // 2 and risk 14%4 = 2, and (14%9)%2 = 1 turns greedy cancelling off.
            Target_Weakest_Strongest_Random = MonsterArrayID%3;

            int RiskyValue = MonsterArrayID%4;

            int CanRemoveGreedyPlay = MonsterArrayID % 9;
            CanRemoveGreedyPlay = CanRemoveGreedyPlay % 2;


            // These steps only lower RiskyValue, as the hero's kill count grows or in the risky
            // tower, and cap it at 2.
            if (hero.Stat_EnemiesKilled > 400 && Target_Weakest_Strongest_Random == 2)
            {
                RiskyValue = 0;
            }           

            //Stop teh risky play for ai upper levels
            if(hero.Stat_EnemiesKilled>200 && RiskyValue>2)
            {
                RiskyValue = 0;
            }

            //Limit Risky -Greedyness Upperlimits
            if(RiskyValue>2)
            {
                RiskyValue = 2;
            }

            if (hero.Stat_EnemiesKilled > 600 && RiskyValue == 1 && (MonsterArrayID % 5) > 2)
            {
                RiskyValue = 0;
            }

            if (Game1.RiskyTowerActive == true && RiskyValue > 1)
            {
                RiskyValue = 1;
            }

            //Random chance of over ride in simple battel
            if (Target_Weakest_Strongest_Random == 0)
            {
                // Rnd.Next(0, 0) returns 0, so the switch to mode 2 is possible only when
                // MonsterArrayID%5 is 3 or 4.
                int SimpleBattleTest = Rnd.Next(0,MonsterArrayID % 5);

                if (SimpleBattleTest >= 2)
                {
                    Target_Weakest_Strongest_Random = 2;
                }
            }
            else if (Target_Weakest_Strongest_Random == 1)
            {
                // Here the switch needs MonsterArrayID%6 to be 4 or 5, since the result must
                // exceed 2.
                int SimpleBattleTest = Rnd.Next(MonsterArrayID % 6);

                if (SimpleBattleTest > 2)
                {
                    Target_Weakest_Strongest_Random = 2;
                }
            }


            //rand risk checker
            if (RiskyValue == 1)
            {
                // Risk 1 becomes 0 one time in three and otherwise stays 1.
                RiskyValue = Rnd.Next(0, 3);
                if (RiskyValue > 0)
                {
                    RiskyValue = 1;
                }
            }


            bool CommitIsSafe = false;

            // Only risk 0 judges an early commit. Risk 1 or 2 returns false and leaves
            // TargettedEnemy as it was.
            if (RiskyValue == 0)
            {

                int CurrentHealthLow = hero.battledata.Health;
                int CurrentHealthHigh = hero.battledata.Health;

                // Scans the hero (slot 0) and each assigned living pet for the lowest and highest
                // health, storing a pet's slot as its index + 1. Ties keep the earlier slot, so
                // the hero wins ties. TargettedEnemy is set to the weakest in every mode and moves
                // to the strongest only if that branch commits.
                TargettedEnemy = 0;
                int HighHeathArraIndex = 0;
                int heartcounter = 1;

                for (int i = 0; i < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                {
                    if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                    {
                        if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health > 0)
                        {
                            heartcounter++;
                            if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health < CurrentHealthLow)
                            {
                                CurrentHealthLow = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health;
                                TargettedEnemy = i + 1;
                            }

                            if (hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health > CurrentHealthHigh)
                            {
                                CurrentHealthHigh = hero.PetMonsters[hero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health;
                                HighHeathArraIndex = i + 1;
                            }
                        }
                    }
                }

                //WEAKEST
                if (Target_Weakest_Strongest_Random == 0)
                {
                    // Lethal if the plain attack beats the target's health, or if the poison
                    // attack plus twice the hero's current poison does. For example, target health
                    // 12, attack 10, poison attack 4 and hero poison 5 give 4+10 = 14 > 12, so it
                    // commits.
                    if (CurrentAttackValue > CurrentHealthLow || CurrentPoisonAttackValue + (hero.battledata.CurrentPoisonValue * 2) > CurrentHealthLow)
                    {
                        CommitIsSafe = true;
                    }
                }

                //STRONGEST
                if (Target_Weakest_Strongest_Random == 1)
                {
                    if (CurrentAttackValue > CurrentHealthHigh || CurrentPoisonAttackValue + (hero.battledata.CurrentPoisonValue * 2) > CurrentHealthHigh)
                    {
                        CommitIsSafe = true;
                        TargettedEnemy = HighHeathArraIndex;
                    }
                }

                // Cancels a commit against a pet when the monster is below half health, its greedy
                // bit is 0 and the attack is under 25.
                if (CommitIsSafe == true && TargettedEnemy != 0 && CurrentPersonalHealth < PersonalMaxHealth * 0.5f && CanRemoveGreedyPlay == 0 && CurrentAttackValue < 25) //Can Be Reduced
                {
                    CommitIsSafe = false;
                }
            }


            return CommitIsSafe;
        }

        public void SelectTargetEnemy(Random Rnd, Hero thisHero)
        {
            // Starts at 1 for the hero and counts each assigned pet that has a template index and
            // health left. The flags on the hero and every assigned pet are cleared first.
            int biggestvalue = 1;
            thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = false;
            for (int i = 0; i < thisHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    if (thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.TemplateCharacterArrayIndexID > -1 && thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health > 0)
                    {
                        biggestvalue++;
                        thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = false;
                    }
                    else
                    {
                        thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = false;
                    }
                }
            }


            // Health list with the hero first, then the living pets in slot order.
            HealthOfopponents = new int[biggestvalue];
            HealthOfopponents[0] = thisHero.battledata.Health;

            int x = 0;
            for (int i = 0; i < thisHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
            {
                if (thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                {
                    if (thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.TemplateCharacterArrayIndexID > -1 && thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health > 0)
                    {
                        HealthOfopponents[x + 1] = thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health;
                        x++;
                    }

                }
            }

            int AllMonstersLowestLevel = -1;

            // A choice from CheckAIIntelect is applied directly; slot n flags pet slot n-1.
            if (TargettedEnemy != -1)
            {
                if (TargettedEnemy == 0)
                {
                    thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;
                }
                else
                {
                    bool monsterchoosen = false;

                    for (int i = 0; i < thisHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                    {
                        if (thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                        {
                            if (TargettedEnemy - 1 == i)
                            {
                                thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;
                                monsterchoosen = true;
                            }
                        }
                    }

                    if (!monsterchoosen)
                    {
                        thisHero.PetMonsters[1000000].MaxHealth = 100;//easter egg
                    }
                }
            }
            else
            {
                // Without a choice, the pick is uniform among the hero and living pets. For
                // example, with two living pets, Next(0,3) gives 0 for the hero, or 1 or 2 for the
                // first or second living pet.
                if (biggestvalue == 1)
                {
                    thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;
                }
                else
                {
                    int mosnter = Rnd.Next(0, biggestvalue);

                    if (mosnter == 0)
                    {
                        thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;
                    }
                    else
                    {
                        mosnter--;
                        int cnt = 0;
                        thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = false;
                        for (int i = 0; i < thisHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                        {
                            if (thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                            {
                                if (thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.Health > 0)
                                {
                                    if (cnt == mosnter)
                                    {
                                        thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;

                                       
                                        AllMonstersLowestLevel = thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.CurrentXPLevel;
                                    }
                                    cnt++;
                                }
                            }
                        }
                    }
                }
            }


            //EASTE R EGG MAKE low porweer moster more likely to be targeted if all the monsters are lowpower as Previous monsster failed

            if (AllMonstersLowestLevel < 3 && AllMonstersLowestLevel != -1)
            {
                // If the random pick fell on a pet below level 3, then nine times in ten every pet
                // flag is cleared and the hero is targeted instead.
                int LowerOddsOfTargetingLevel1 = Game1.Rnd.Next(0, 10);

                if (LowerOddsOfTargetingLevel1 != 0)
                {
                    for (int i = 0; i < thisHero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                    {
                        if (thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i] > -1)
                        {
                            thisHero.PetMonsters[thisHero.PetMonstersAssignToParty_IndexFromPetMonsters[i]].petmonster.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = false;
                        }
                    }

                    thisHero.battledata.HasBeenTargettedForAttack_CurrentlyOnlyUsedForEnemyV_Player = true;
                }
            }
        }


        private void SetRollTimer(Random Rnd)
        {
            // Random.Next(7, 7) returns 7, so every delay is 0.7 seconds.
            RollTimer = (float)Rnd.Next(7, 7);

            RollTimer *= 0.1f;
        }
    }
}
