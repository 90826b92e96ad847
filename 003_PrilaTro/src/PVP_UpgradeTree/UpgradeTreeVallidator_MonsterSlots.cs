/*
 * Decides whether one entry of a twenty-step ladder (entry levels 0 to 19) is unlocked, and can
 * optionally grant it. It compares the PremiumMonsterSlotsPurchased counts of heroes 0 to 3
 * against thresholds set for each entry. Every entry follows the same pattern. If the thresholds
 * are already met, the entry counts as unlocked and the shared static
 * Player.Progress_PVP_Tree_Ladder2 moves up by one, but only when it sits exactly on the previous
 * step. Otherwise, if UnlockEntry is true, the slot counts are raised to the thresholds and the
 * ladder is lifted to at least the step after this entry. Checking entries in ascending order
 * therefore lets the ladder climb one step per confirmed entry.
 */
namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeTreeVallidator_MonsterSlots
    {
        /// <summary>
        /// Returns true only when the stored counts already met the thresholds at the time of the
        /// call. The grant branch changes counts and progress but leaves returnstate Locked, so a
        /// call that grants an entry returns false and a second call with the same level then
        /// returns true. Entry levels outside 0 to 19 change nothing and give false. Entries index
        /// up to heroes[3], so localplayer.heroes must hold at least four heroes.
        /// </summary>
        internal static bool CheckMonsterSlot_OrApply(int _EntryLevel, Player localplayer, bool UnlockEntry)
        {
            // Only the branches where thresholds are met set this to Unlockd; every branch returns
            // the comparison with Unlockd.
            UpgradeTree_EntryState returnstate = UpgradeTree_EntryState.Locked;

            // Entry 0 needs hero 0 to have at least one premium monster slot.
            if (_EntryLevel == 0)
            {
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 1)
                {
                    // When thresholds are met, the grant branch is skipped even if UnlockEntry is
                    // true. So an already-met entry never raises a ladder that is more than one
                    // step behind it.
                    returnstate = UpgradeTree_EntryState.Unlockd;

                    // Progress advances only from the step just before this entry, so a confirmed
                    // entry never moves the ladder backwards or skips steps. For example, progress
                    // 0 becomes 1, but progress 3 stays 3.
                    if (Player.Progress_PVP_Tree_Ladder2 == 0)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 1;
                    }
                }
                else if (UnlockEntry == true)
                {
                    // Here the count is already known to be below 1, so this always sets it to 1.
                    // The less-than guard matches the other entries, where a count is only ever
                    // raised and never lowered.
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 1)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 1;
                    }

                    // Entry 0 is the only grant path that lifts the ladder from exactly 0. Later
                    // entries lift it from any lower value.
                    if (Player.Progress_PVP_Tree_Ladder2 == 0)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 1;
                    }
                }

                return returnstate == UpgradeTree_EntryState.Unlockd;            
            } 
            else if (_EntryLevel == 1)
            {
                // Entry 1 needs hero 0 to have at least two slots. Confirming it moves the ladder
                // from 1 to 2 only.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 2)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;

                    if (Player.Progress_PVP_Tree_Ladder2 == 1)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 2;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 2)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 2;
                    }

                    // Using less-than lets a grant jump earlier steps: a ladder at 0 becomes 2 in
                    // one call. A ladder already above 2 is left as is.
                    if (Player.Progress_PVP_Tree_Ladder2 < 2)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 2;
                    }
                }

                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 2)
            {
                // Entry 2 needs heroes 1 and 3 to each have at least one slot. Confirming it moves
                // the ladder from 2 to 3.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 1 && localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 1)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;

                    if (Player.Progress_PVP_Tree_Ladder2 == 2)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 3;
                    }
                }
                else if (UnlockEntry == true)
                {
                    // In the grant path one of the two heroes may already meet its threshold, so
                    // each count is raised separately and never reduced. For example, hero 1 at 3
                    // and hero 3 at 0 end as 3 and 1.
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 1)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 1;
                    }

                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 1)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 1;
                    }


                    if (Player.Progress_PVP_Tree_Ladder2 < 3)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 3;
                    }
                }

                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 3)
            {
                // Entry 3 needs hero 0 to have at least three slots. Confirming it moves the
                // ladder from 3 to 4; granting it lifts any lower ladder to 4.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 3)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;

                    if (Player.Progress_PVP_Tree_Ladder2 == 3)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 4;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 3)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 3;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 4)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 4;
                    }
                }

                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 4)
            {
                // Entry 4 needs hero 1 to have at least two slots. For example, with hero 1 at 2
                // and the ladder at 4, the ladder becomes 5 and the call returns true. With the
                // ladder at 2 it stays 2 but the call still returns true.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 2)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 4)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 5;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 2)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 2;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 5)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 5;
                    }
                }
                
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 5)
            {
                // Entry 5 needs hero 3 to have at least two slots. Confirming it moves the ladder
                // from 5 to 6; granting it lifts any lower ladder to 6.
                if (localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 2)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 5)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 6;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 2)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 2;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 6)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 6;
                    }
                }
                
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 6)
            {
                // Entry 6 needs hero 2 to have at least two slots. Confirming it moves the ladder
                // from 6 to 7.
                if (localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 2)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 6)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 7;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 2)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 2;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 7)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 7;
                    }
                }
                
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 7)
            {
                // Entry 7 needs hero 1 to have at least three slots. Confirming it moves the
                // ladder from 7 to 8.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 3)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 7)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 8;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 3)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 3;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 8)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 8;
                    }
                }
                
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 8)
            {
                // Entry 8 needs hero 3 to have at least three slots. Confirming it moves the
                // ladder from 8 to 9.
                if (localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 3)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 8)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 9;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 3)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 3;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 9)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 9;
                    }
                }
                
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 9)
            {
                // Entry 9 needs hero 0 to have at least four slots. Confirming it moves the ladder
                // from 9 to 10.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 4)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 9)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 10;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 4)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 4;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 10)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 10;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 10)
            { 
                // Entry 10 needs hero 2 to have at least three slots. Confirming it moves the
                // ladder from 10 to 11.
                if (localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 3)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 10)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 11;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 3)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 3;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 11)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 11;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 11)
            { 
                // Entry 11 needs hero 2 to have at least four slots, one more than entry 10.
                // Confirming it moves the ladder from 11 to 12.
                if (localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 4)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 11)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 12;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 4)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 4;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 12)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 12;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 12)
            {
                // Entry 12 needs heroes 1 and 3 to each have at least four slots. Confirming it
                // moves the ladder from 12 to 13.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 4 && localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 4)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 12)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 13;
                    }
                }
                else if (UnlockEntry == true)
                {
                    // Each of the two heroes is raised to 4 only if it is below, so a hero with
                    // more slots keeps its count.
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 4)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 4;
                    }

                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 4)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 4;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 13)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 13;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 13)
            {
                // Entry 13 needs all four heroes to have at least five slots. Confirming it moves
                // the ladder from 13 to 14.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 5 &&
                    localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 5
                    && localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 5
                    && localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 5)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 13)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 14;
                    }
                }
                else if (UnlockEntry == true)
                {
                    // The grant raises only the heroes that are below 5. For example, counts 6, 4,
                    // 5 and 2 for heroes 0, 1, 3 and 2 become 6, 5, 5 and 5.
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 5)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 5;
                    }

                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 5)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 5;
                    }

                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 5)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 5;
                    }

                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 5)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 5;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 14)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 14;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 14)
            { 
                // Entry 14 needs heroes 0 and 3 to each have at least six slots. Confirming it
                // moves the ladder from 14 to 15.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 6
                    && localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 6)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 14)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 15;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 6)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 6;
                    }

                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 6)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 6;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 15)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 15;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 15)
            { 
                // Entry 15 needs hero 1 to have at least six slots. Confirming it moves the ladder
                // from 15 to 16.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 6)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 15)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 16;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 6)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 6;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 16)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 16;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 16)
            {
                // Entry 16 needs hero 3 to have at least seven slots and hero 2 at least six.
                // Confirming it moves the ladder from 16 to 17.
                if (localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 7 &&
                    localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 6)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 16)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 17;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 7)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 7;
                    }

                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 6)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 6;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 17)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 17;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 17)
            {
                // Entry 17 needs hero 0 to have at least seven slots. Confirming it moves the
                // ladder from 17 to 18.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 7)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 17)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 18;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 7)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 7;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 18)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 18;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 18)
            {
                // Entry 18 needs hero 1 to have at least six slots, the same as entry 15, and hero
                // 2 at least seven. Once entry 15 is met, only hero 2 decides this entry.
                // Confirming it moves the ladder from 18 to 19.
                if (localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 6 &&
                    localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 7)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 18)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 19;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 6)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 6;
                    }

                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 7)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 7;
                    }

                    if (Player.Progress_PVP_Tree_Ladder2 < 19)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 19;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }
            else if (_EntryLevel == 19)
            {
                // Entry 19 needs all four heroes to have at least eight slots. Confirming it moves
                // the ladder from 19 to 20, the highest value any branch here sets.
                if (localplayer.heroes[0].PremiumMonsterSlotsPurchased >= 8 &&
                    localplayer.heroes[1].PremiumMonsterSlotsPurchased >= 8 &&
                    localplayer.heroes[3].PremiumMonsterSlotsPurchased >= 8 &&
                    localplayer.heroes[2].PremiumMonsterSlotsPurchased >= 8)
                {
                    returnstate = UpgradeTree_EntryState.Unlockd;
                    if (Player.Progress_PVP_Tree_Ladder2 == 19)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 20;
                    }
                }
                else if (UnlockEntry == true)
                {
                    if (localplayer.heroes[0].PremiumMonsterSlotsPurchased < 8)
                    {
                        localplayer.heroes[0].PremiumMonsterSlotsPurchased = 8;
                    }

                    if (localplayer.heroes[1].PremiumMonsterSlotsPurchased < 8)
                    {
                        localplayer.heroes[1].PremiumMonsterSlotsPurchased = 8;
                    }

                    if (localplayer.heroes[3].PremiumMonsterSlotsPurchased < 8)
                    {
                        localplayer.heroes[3].PremiumMonsterSlotsPurchased = 8;
                    }

                    if (localplayer.heroes[2].PremiumMonsterSlotsPurchased < 8)
                    {
                        localplayer.heroes[2].PremiumMonsterSlotsPurchased = 8;
                    }

                    // This grant is the last one in the chain and lifts any lower ladder straight
                    // to 20.
                    if (Player.Progress_PVP_Tree_Ladder2 < 20)
                    {
                        Player.Progress_PVP_Tree_Ladder2 = 20;
                    }
                }
                return returnstate == UpgradeTree_EntryState.Unlockd;            
            }


            // This line is reached only for entry levels outside 0 to 19. returnstate is still
            // Locked, so the result is false.
            return returnstate == UpgradeTree_EntryState.Unlockd;
    }
}
}
