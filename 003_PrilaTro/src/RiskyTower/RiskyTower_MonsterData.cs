/*
 * Keeps a static table of risky-tower boss entries and draws one unused boss at random for the
 * current room. It then turns the chosen entry into an index in MonsterData.monstersdataobjects.
 * SetUpRiskyTowerMonsterData fills the table and must run before the other methods, which read
 * RiskyTowerMonsterData without a null check. GetBaseMonsterIDFromRiskyTowerBossMonster filters
 * entries by room range and by their HasAppearedInThisTower flag, picks one, flags it, and hands
 * its index to GetBaseIDForThisMonster, which finds the base monster by name.
 * ResetRiskyTowerMonsterArray clears every flag so a new run can draw each boss again, then resets
 * MiniTowerProgressRecorder.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;

namespace PrilaTro.RiskyTower
{
    /// <summary>
    /// Static-only holder. The table and the appearance flags inside its entries are shared by
    /// every caller and persist from one draw to the next until they are cleared or the table is
    /// rebuilt.
    /// </summary>
    class RiskyTower_MonsterData
    {

        /// <summary>
        /// Null until SetUpRiskyTowerMonsterData assigns it. A position in this array is the value
        /// reported through the out parameter of GetBaseMonsterIDFromRiskyTowerBossMonster, so
        /// reordering entries changes the indexes callers see. It also changes which boss a given
        /// random draw selects, because the draw counts candidates in index order.
        /// </summary>
        internal static RiskyTowerMonsterDataObject[] RiskyTowerMonsterData;

        /// <summary>
        /// Call at the start of each tower run. Without it, bosses flagged in an earlier run stay
        /// out of every later draw, and a room whose candidates have all been used finds no boss
        /// and falls back to entry 0.
        /// </summary>
        internal static void ResetRiskyTowerMonsterArray()
        {
            // Walks the whole table and dereferences each slot, so every slot must hold an object.
            // SetUpRiskyTowerMonsterData assigns all 80.
            for (int i = 0; i < RiskyTower_MonsterData.RiskyTowerMonsterData.Length; i++)
            {
                RiskyTower_MonsterData.RiskyTowerMonsterData[i].HasAppearedInThisTower = false;

            }
            // Called only after every flag has been cleared, so the boss pool is fully open again
            // by the time the recorder is reset.
            MiniTowerProgressRecorder.ResetTower();

        }


        /// <summary>
        /// Returns an index into MonsterData.monstersdataobjects and reports, through the out
        /// parameter, which table entry it used. The call has a side effect: the chosen entry is
        /// flagged as appeared, so repeated calls in one run do not return the same entry twice
        /// until ResetRiskyTowerMonsterArray runs. Game1Instance is read only for its
        /// TreasureRoomActiveNow flag. The room number and the random source come from static
        /// members of Game1.
        /// </summary>
        internal static int GetBaseMonsterIDFromRiskyTowerBossMonster(out
            int CurrentIDFromRiskyTowerMonsterArray,
            Game1 Game1Instance)
        {
            int CurrentRoom = Game1.CurrentRoom;
            // Set first so the out value is defined on every path. In story or treasure rooms, and
            // when no entry qualifies, it stays 0, and the lookup at the end then resolves entry
            // 0's boss name.
            CurrentIDFromRiskyTowerMonsterArray = 0;
            int TestMonsterDataArrayLength = RiskyTowerMonsterData.Length;

            int SelectNextBossMonster = Game1.Rnd.Next(0, TestMonsterDataArrayLength);

            bool FoundMonsterToAppear = false;

            int EligibleBossPosition = 0;

            // Story and treasure rooms skip the draw entirely. No entry is flagged and the result
            // falls back to entry 0.
            if (!Game1.StoryRoomActiveNow && !Game1Instance.TreasureRoomActiveNow)
            {

                // First pass only counts candidates. An entry qualifies when the current room lies
                // within its inclusive range, both ends included, and it has not yet been flagged
                // in this run. Example: if eight entries have ranges that include the room and two
                // of them are already flagged, the count ends at 6.
                for (int i = 0; i < RiskyTowerMonsterData.Length; i++)
                {
                    if (RiskyTowerMonsterData[i].LowestLevelCanAppear <= Game1.CurrentRoom &&
                        Game1.CurrentRoom <= RiskyTowerMonsterData[i].HighestLevelCanAppear)
                    {
                        if (RiskyTowerMonsterData[i].HasAppearedInThisTower == false)
                        {
                            // A count here, then a 1-based position after the random draw.
                            EligibleBossPosition++;
                        }
                    }
                }

                // Draws a value from 0 to count minus 1 and turns it into a 1-based position among
                // the candidates. Continuing the example, a draw of 2 becomes position 3, which
                // selects the third unflagged candidate in index order. Each possible draw maps to
                // a different candidate.
                EligibleBossPosition = Game1.Rnd.Next(0, EligibleBossPosition);
                // The shift is needed because the countdown below decrements before it tests for
                // zero. A starting position of 0 would step straight past the first candidate into
                // negative values and never select anything.
                EligibleBossPosition++;

                // Second pass walks the table in index order and counts the position down on each
                // matching unused entry. The entry where it reaches 0 is the chosen boss. Its
                // condition is the same floor range test as the first pass.
                for (int i = 0; i < RiskyTowerMonsterData.Length; i++)
                {
                    // This test must match the first pass exactly. If the two filters differ, the
                    // position can point past the last match and nothing is chosen, or it can pick
                    // an entry the count never included.
                    if (RiskyTowerMonsterData[i].LowestLevelCanAppear <= Game1.CurrentRoom &&
                        Game1.CurrentRoom <= RiskyTowerMonsterData[i].HighestLevelCanAppear)
                    {
                        if (RiskyTowerMonsterData[i].HasAppearedInThisTower == false)
                        {
                            EligibleBossPosition--;
                            if (EligibleBossPosition == 0)
                            {
                                // Flagging here removes the entry from later draws in the same
                                // run, which is what keeps a boss from repeating within a tower.
                                RiskyTowerMonsterData[i].HasAppearedInThisTower = true;
                                // The out value is the table position, not the base monster index.
                                // Callers get both, one through the parameter and one through the
                                // return value.
                                CurrentIDFromRiskyTowerMonsterArray = i;

                                FoundMonsterToAppear = true;
                                // Leaves at once. Later matches could not bring the position back
                                // to zero, so this only skips the rest of the scan and keeps the
                                // recorded index on this entry.
                                break;
                            }

                        }
                    }
                }

                // Reached when the count was 0. No decrement happens, so the position stays at
                // least 1 and never hits zero. Only a console message records the failure. The out
                // value remains 0 and the method still returns a base ID, the one for entry 0.
                if (!FoundMonsterToAppear)
                {
                    System.Console.WriteLine("THINGS HAVE GONE BAD MONSTER SPAWN WISE");
                }
            }


            // Runs on every path, including skipped and failed draws, so the caller always
            // receives some base index.
            int FoundBaseMonsterID = GetBaseIDForThisMonster(CurrentIDFromRiskyTowerMonsterArray);

            return FoundBaseMonsterID;
        }

        /// <summary>
        /// Linear search by name. The first entry in MonsterData.monstersdataobjects whose Name
        /// equals the chosen entry's BossName wins. With no match it returns 0, the first base
        /// monster, instead of signalling an error, so a BossName missing from the base table maps
        /// to index 0.
        /// </summary>
        private static int GetBaseIDForThisMonster( int CurrentIDFromRiskyTowerMonsterArray)
        {
            int FoundBase = 0;
            int TestMonsterDataArrayLength = MonsterData.monstersdataobjects.Length;

            for (int g = 0; g < TestMonsterDataArrayLength; g++)
            {
                // The argument is not range-checked and must be a valid position in
                // RiskyTowerMonsterData. The only caller passes either 0 or an index taken from
                // its scan of that array.
                if (MonsterData.monstersdataobjects[g].Name == RiskyTower_MonsterData.RiskyTowerMonsterData[CurrentIDFromRiskyTowerMonsterArray].BossName)
                {
                    FoundBase = g;
                    // Setting g to the length ends the loop after the first match, so a later
                    // entry with the same name never overrides it.
                    g = TestMonsterDataArrayLength;
                }
            }
            return FoundBase;
        }

        /// <summary>
        /// Builds all 80 entries in a local array and publishes them with one assignment at the
        /// end, so RiskyTowerMonsterData never refers to a partly filled table. Calling this again
        /// replaces every entry with a new object, which discards the HasAppearedInThisTower flags
        /// set on the old entries.
        /// </summary>
        internal static void SetUpRiskyTowerMonsterData() {

            // The size and the highest index filled below must agree. Slots 0 to 79 are all
            // assigned here. Adding an entry needs a larger size, or its assignment throws
            // IndexOutOfRangeException, and leaving a slot empty makes the loops in this class
            // dereference null.
            RiskyTowerMonsterDataObject[] array = new RiskyTowerMonsterDataObject[80];

            // Each entry takes a name from AllGameText, a number, a dice array, an int array, and
            // then three more numbers. Entry 0 is also the fallback: story rooms, treasure rooms
            // and empty draws all resolve to its boss. Its dice array uses default(DiceType), the
            // enum's zero value, in two of its four slots.
            array[0] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_MicroDestruktor, 
            2500, 
            new DiceType[]{ default(DiceType),
                            DiceType.PoisonDice,
                            default(DiceType),
                            DiceType.Attack_Multiplier1_2 },new int[]{10, 11},
            5,
            0,
            5);

            // Dice arrays are not all four long. This one holds three, as do entries 35, 36, 37,
            // 50 and 57.
            array[1] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_AirTuatara, 
            2000, 
            new DiceType[]{ DiceType.PoisonDieceTimesSix,
                            DiceType.PoisonDice,
                            default(DiceType) },new int[]{15, 20},
            5,
            0,
            5);

            array[2] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_AncientSentinal, 
            1500, 
            new DiceType[]{ DiceType.AttackDiceTimesSix ,
                            DiceType.AttackDiceTimesThree ,
                            DiceType.AttackDiceTimestwo ,
                            DiceType.AttackDiceTimesThree    },new int[]{35},
            5,
            0,
            5);

            // Each entry's boss must have a matching Name in MonsterData.monstersdataobjects.
            // GetBaseIDForThisMonster compares BossName against those names, and an entry without
            // a match resolves to base index 0.
            array[3] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_EyeTower, 
            3000, 
            new DiceType[]{    DiceType.AttackDiceTimesSix      ,
                               DiceType.Attack_Multiplier1_4      ,
                                DiceType.Health_GreaterThanThree  ,
                                DiceType.HealthMult1_4          },new int[]{32},
            5,
            0,
            5);

            array[4] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_BellCurve, 
            2800, 
            new DiceType[]{   DiceType.AttackDiceTimesThree  ,
                              DiceType.PoisonDiceTimesFour   ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Health_GreaterThanThree   },new int[]{12, 17},
            5,
            0,
            5);

            // From this entry on, every entry passes an empty int array. Only entries 0 to 4
            // supply values there.
            array[5] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_ElfSapling, 
            1800, 
            new DiceType[]{    DiceType.AttackDiceTimesThree  ,
                               DiceType.AttackDiceTimesThree      ,
                               DiceType.Attack_Multiplier1_3     ,
                               DiceType.AttackDiceTimesThree          },new int[]{},
            5,
            0,
            5); 

            // Starts with default(DiceType), like entries 0 and 33, so the enum's zero value
            // appears as a real slot value in this table.
            array[6] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_SlimeCreeper, 
            800,
            new DiceType[]{    default(DiceType),
                            DiceType.Attack_Multiplier1_5,
                                DiceType.Attack_Multiplier1_3  ,
                                DiceType.Attack_Multiplier1_4      },new int[]{},
            5,
            0,
            5);

			array[7] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_HorrorBeast, 
            2700, 
            new DiceType[]{   DiceType.PoisonDiceTimesTwo,
                              DiceType.PoisonDiceTimesTwo,
                              DiceType.PoisonDiceTimesThree ,
                              DiceType.PoisonDiceTimesFour   },new int[]{},
            5,
            0,
            5);

			// The final pair of numbers changes here from 0 and 5 to 6 and 10. Up to entry 71,
			// entries come in runs of eight that share a pair, and the runs are ordered by that
			// pair.
			array[8] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Zemog, 
            3500,
            new DiceType[]{ DiceType.AttackDiceTimesThree,
                            DiceType.Attack_GreaterThanThree,
                            DiceType.AttackDiceTimesThree ,   
                            DiceType.Attack_Multiplier1_6      },new int[]{},
            5,
            6, 
            10);

			array[9] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Neopolitan, 
            3700, 
            new DiceType[]{ DiceType.AttackDiceTimesThree ,
                            DiceType.AttackDiceTimesFour ,
                            DiceType.PoisonDieceTimesSix ,
                            DiceType.PoisonDieceTimesSix       },new int[]{},
            5,
            6, 
            10);

			array[10] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_TheEyesHaveIt, 
            4000, 
            new DiceType[]{ DiceType.AttackDiceTimesThree,
                            DiceType.Attack_Multiplier1_2,
                            DiceType.Attack_Multiplier1_3 ,
                            DiceType.PoisonDice       },new int[]{},
            5,
            6, 
            10);

			// Within a run the numbers before the final pair vary from entry to entry. The order
			// inside a run still matters, because the random draw selects candidates in index
			// order.
			array[11] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Furnier, 
            4500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix         ,
                            DiceType.Health_GreaterThanThree      ,
                            DiceType.HealthMult1_5             ,
                            DiceType.Attack_Multiplier1_5       },new int[]{},
            6,
            6, 
            10);

			array[12] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Orion, 
            4800, 
            new DiceType[]{   DiceType.AttackDiceTimestwo  ,
                              DiceType.AttackDiceTimesFive  ,
                              DiceType.Attack_Multiplier1_3 ,
                              DiceType.Attack_Multiplier1_2       },new int[]{},
            8,
            6, 
            10);

            array[13] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Polytron, 
            2000, 
            new DiceType[]{   DiceType.AttackDiceTimesFour,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3 ,
                              DiceType.AttackDiceTimesFour       },new int[]{},
            9,
            6, 
            10);

            array[14] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Ikhwan, 
            5500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix        ,
                              DiceType.Attack_Multiplier1_2        ,
                              DiceType.Attack_Multiplier1_2 ,
                              DiceType.Attack_Multiplier1_2      },new int[]{},
            9,
            6, 
            10);

            array[15] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Yellulon, 
            6500, 
            new DiceType[]{   DiceType.AttackDiceTimesFour     ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.AttackDiceTimesFour    ,
                              DiceType.Attack_Multiplier_GreaterThanOne  },new int[]{},
            9,
            6, 
            10);

            // Next run of eight, with the pair 11 and 15.
            array[16] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Hannya, 
            6000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDiceTimesFour  ,
                              DiceType.Health_GreaterThanThree      },new int[]{},
            7,
            11, 
            15);

            array[17] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Quelyn, 
            7500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.Health_GreaterThanThree      },new int[]{},
            5,
            11, 
            15);

            array[18] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_BinaryCavity, 
            7000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Health_GreaterThanThree  ,
                              DiceType.HealthMult_GreaterThanThree  ,
                              DiceType.Attack_Multiplier1_5      },new int[]{},
            5,
            11, 
            15);

            array[19] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Sluggle, 
            8000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix        ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Attack_Multiplier1_4 ,
                              DiceType.AttackDiceTimesThree      },new int[]{},
            7,
            11, 
            15);

            array[20] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Monorpheous, 
            6450, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Health_GreaterThanThree      },new int[]{},
            5,
            11, 
            15);

            array[21] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Mascis, 
            7800, 
            new DiceType[]{   DiceType.AttackDiceTimesThree  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_4      },new int[]{},
            6,
            11, 
            15);

            array[22] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_TriEye, 
            8500, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix        ,
                              DiceType.PoisonDieceTimesSix        ,
                              DiceType.Health_GreaterThanThree  ,
                              DiceType.HealthMult_GreaterThanThree      },new int[]{},
            9,
            11, 
            15);

            array[23] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Oculus, 
            8200, 
            new DiceType[]{   DiceType.AttackDiceTimesFive        ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.Attack_GreaterThanThree  ,
                              DiceType.Attack_Multiplier_GreaterThanOne  },new int[]{},
            9,
            11, 
            15);

            // Next run of eight, with the pair 16 and 20.
            array[24] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_GravityHook, 
            9000, 
            new DiceType[]{   DiceType.AttackDiceTimesFive      ,
                              DiceType.Attack_Multiplier_GreaterThanOne  ,
                              DiceType.Attack_Multiplier1_4 ,
                              DiceType.PoisonDiceTimesThree      },new int[]{},
            8,
            16, 
            20);

            array[25] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Cruelien, 
            8750, 
            new DiceType[]{   DiceType.AttackDiceTimesSix        ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix              },new int[]{},
            6,
            16, 
            20);

            array[26] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Bloat, 
            9100, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                              DiceType.AttackDiceTimesSix    ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            5,
            16, 
            20);

            array[27] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Ricochet, 
            9200, 
            new DiceType[]{   DiceType.AttackDiceTimesSix    ,
                              DiceType.AttackDiceTimesSix    ,
                              DiceType.AttackDiceTimesSix    ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            5,
            16, 
            20);

            array[28] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Hayter, 
            9150, 
            new DiceType[]{   DiceType.PoisonDiceTimesTwo  ,
                              DiceType.AttackDiceTimesFive  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Attack_Multiplier_GreaterThanTwo              },new int[]{},
            7,
            16, 
            20);

            array[29] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Octo, 
            8900, 
            new DiceType[]{   DiceType.AttackDiceTimesFour  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            6,
            16, 
            20);

            array[30] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_TheCustodian, 
            8500, 
            new DiceType[]{  DiceType.PoisonDieceTimesSix    ,
                             DiceType.AttackDiceTimesSix    ,
                             DiceType.Attack_Multiplier_GreaterThanTwo  ,
                             DiceType.AttackDiceTimesSix              },new int[]{},
            5,
            16, 
            20);

            // The last entry of the 16-to-20 run. Its first number, 5000, is lower than those of
            // its neighbours; the table is not sorted by that column.
            array[31] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_NanoBee, 
            5000, 
            new DiceType[]{   DiceType.AttackDiceTimesThree ,
                              DiceType.Attack_Multiplier1_3,
                              DiceType.Attack_Multiplier1_3,
                              DiceType.Attack_Multiplier1_3             },new int[]{},
            9,
            16, 
            20);

            // Next run of eight, with the pair 21 and 25.
            array[32] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_SpiderOfEvil, 
            9500, 
            new DiceType[]{   DiceType.AttackDiceTimesFive      ,        
                              DiceType.Attack_GreaterThanThree    ,
                              DiceType.Attack_Multiplier_GreaterThanThree,
                              DiceType.Attack_Multiplier1_2             },new int[]{},
            7,
            21, 
            25);

            // Its first dice slot is default(DiceType), the third entry in the table to use the
            // enum's zero value.
            array[33] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_DareDevilSpider, 
            9500, 
            new DiceType[]{   default(DiceType) ,
                              DiceType.Attack_Multiplier_GreaterThanThree,
                              DiceType.Attack_Multiplier1_2,
                              DiceType.Attack_Multiplier1_2             },new int[]{},
            8,
            21, 
            25);

			array[34] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_SepticSnail,
            9650,
            new DiceType[]{   DiceType.PoisonDiceTimesFour  ,
                              DiceType.PoisonDiceTimesThree  ,
                              DiceType.PoisonDiceTimesFour  ,
                              DiceType.PoisonDiceTimesThree              },new int[]{},
            7,
            21, 
            25);

			// This entry and the next one carry identical numbers and dice, each with three dice.
			// Only the name differs.
			array[35] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_AquiousSnail,
            9650, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Attack_Multiplier1_3          },new int[]{},
            7,
            21, 
            25);

			array[36] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_FireSnail, 
            9650, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Attack_Multiplier1_3          },new int[]{},
            7,
            21, 
            25);

			// Another three-dice entry.
			array[37] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_ResidentEye, 
            9100, 
            new DiceType[]{   DiceType.AttackDiceTimesSix,
                              DiceType.Attack_Multiplier_GreaterThanThree,
                              DiceType.Attack_Multiplier_GreaterThanThree      },new int[]{},
            8,
            21, 
            25);

			array[38] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_FlamingiBall, 
            9100, 
            new DiceType[]{   DiceType.AttackDiceTimesThree,
                              DiceType.Attack_Multiplier1_3,
                              DiceType.Attack_Multiplier1_3,
                              DiceType.AttackDiceTimesThree          },new int[]{},
            8,
            21, 
            25);

			array[39] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_DemonWing, 
            9100, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.PoisonDieceTimesSix          },new int[]{},
            9,
            21, 
            25);

			// Next run of eight, with the pair 26 and 30.
			array[40] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Houdini, 
            10000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.Health_GreaterThanThree  ,
                              DiceType.HealthMult1_6                           },new int[]{},
            9,
            26, 
            30);

			array[41] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_UltraHexagon, 
            12000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix ,
                              DiceType.Attack_Multiplier_GreaterThanThree,
                              DiceType.AttackDiceTimesThree,
                              DiceType.PoisonDiceTimesFour   },new int[]{},
            10,
            26, 
            30);

			array[42] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Soylent, 
            13500, 
            new DiceType[]{   DiceType.PoisonDiceTimesFour  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanOne              },new int[]{},
            8,
            26, 
            30);

			array[43] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Gorgle, 
            14000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Health_GreaterThanThree              },new int[]{},
            9,
            26, 
            30);

			array[44] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Hybernocturn, 
            15000, 
            new DiceType[]{   DiceType.AttackDiceTimestwo  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_5              },new int[]{},
            8,
            26, 
            30);

			array[45] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Ligon, 
            15500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix    ,
                              DiceType.Attack_Multiplier1_2  ,
                              DiceType.Attack_Multiplier1_2              },new int[]{},
            10,
            26, 
            30);

			array[46] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_SideJaw, 
            17000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix        ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.AttackDiceTimesThree ,
                              DiceType.Attack_Multiplier1_3              },new int[]{},
            9,
            26, 
            30);

			array[47] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Kojima, 
            17500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesFive  ,
                              DiceType.AttackDiceTimesFive  ,
                              DiceType.Attack_Multiplier1_3              },new int[]{},
            11,
            26, 
            30);

			// Next run of eight, with the pair 31 and 35.
			array[48] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_HeartBeater, 
            15000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDiceTimesFour  ,
                              DiceType.PoisonDiceTimesThree              },new int[]{},
            9,
            31, 
            35);

			array[49] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Oblong, 
            18750, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.Attack_GreaterThanTwo              },new int[]{},
            10,
            31, 
            35);

			// Three dice, all of the same kind.
			array[50] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Combly, 
            20000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix      ,
                              DiceType.PoisonDieceTimesSix    ,
                              DiceType.PoisonDieceTimesSix              },new int[]{},
            12,
            31, 
            35); 

			array[51] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Terrornator, 
            21000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix      ,
                              DiceType.PoisonDieceTimesSix    ,
                              DiceType.Health_GreaterThanThree    ,
                              DiceType.HealthMult1_5              },new int[]{},
            9,
            31, 
            35); 

			array[52] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Shatner, 
            21500, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix      ,
                              DiceType.PoisonDieceTimesSix    ,
                              DiceType.PoisonDiceTimesThree    ,
                              DiceType.PoisonDiceTimesTwo              },new int[]{},
            8,
            31, 
            35); 

			array[53] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Myopia, 
            22220, 
            new DiceType[]{   DiceType.PoisonDiceTimesFour ,
                              DiceType.PoisonDiceTimesFive  ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.AttackDiceTimesFour              },new int[]{},
            10,
            31, 
            35); 

			array[54] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Vert, 
            18000, 
            new DiceType[]{   DiceType.PoisonDiceTimesFive      ,
                              DiceType.PoisonDiceTimesFive  ,
                              DiceType.PoisonDiceTimesFive  ,
                              DiceType.PoisonDiceTimesFive              },new int[]{},
            9,
            31, 
            35); 

			array[55] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Gobble, 
            15000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix  ,
                              DiceType.PoisonDieceTimesSix              },new int[]{},
            11,
            31, 
            35); 

			// Next run of eight, with the pair 36 and 40.
			array[56] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Hankor, 
            23000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3              },new int[]{},
            9,
            36, 
            40);

			// A three-dice entry. Its name member carries a digit.
			array[57] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Patch14, 
            21000, 
            new DiceType[]{   DiceType.AttackDiceTimesFive  ,
                              DiceType.Attack_Multiplier_GreaterThanTwo  ,
                              DiceType.Attack_Multiplier_GreaterThanTwo              },new int[]{},
            8,
            36, 
            40); 

			array[58] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Liveevil, 
            19500, 
            new DiceType[]{   DiceType.AttackDiceTimesFive  ,
                              DiceType.AttackDiceTimesFour ,
                              DiceType.Attack_Multiplier1_4 ,
                              DiceType.Attack_Multiplier1_4          },new int[]{},
            12,
            36, 
            40);

		  array[59] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Anguloid, 
            22000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                               DiceType.AttackDiceTimesFive ,
                               DiceType.AttackDiceTimesFour ,
                              DiceType.Attack_Multiplier_GreaterThanThree        },new int[]{},
            9,
            36, 
            40);

		  array[60] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_DeathKiss, 
            23500, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                               DiceType.AttackDiceTimesSix  ,
                               DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Attack_Multiplier1_3          },new int[]{},
            8,
            36, 
            40);

		  array[61] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Rawr, 
            18000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier1_3  ,
                              DiceType.Attack_Multiplier_GreaterThanThree            },new int[]{},
            10,
            36, 
            40);

		  array[62] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_OpticRims, 
            20000, 
            new DiceType[]{   DiceType.AttackDiceTimestwo  ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.Attack_Multiplier1_5              },new int[]{},
            9,
            36, 
            40);

		  array[63] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Capy, 
            16000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanThree              },new int[]{},
            11,
            36, 
            40);

		  // The last full run of eight, with the pair 41 and 45.
		  array[64] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Jubokko, 
            24000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Health_GreaterThanThree      ,
                              DiceType.HealthMult_GreaterThanThree      },new int[]{},
            9,
            41, 
            45);

		  array[65] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Quadipus, 
            24500, 
            new DiceType[]{   DiceType.AttackDiceTimesFour        ,
                              DiceType.Attack_Multiplier_GreaterThanTwo  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            8,
            41, 
            45);

		  array[66] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Oscilla, 
            19500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_3              },new int[]{},
            12,
            41, 
            45);

		  array[67] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Hoggly, 
            25000, 
            new DiceType[]{   DiceType.AttackDiceTimestwo  ,
                                          DiceType.Attack_Multiplier_GreaterThanOne  ,
                                          DiceType.Attack_Multiplier_GreaterThanTwo  ,
                              DiceType.Attack_Multiplier_GreaterThanThree              },new int[]{},
            9,
            41, 
            45);

		  array[68] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Wail, 
            26000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Health_GreaterThanThree              },new int[]{},
            8,
            41, 
            45);

		  array[69] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_JetRock, 
            25500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            10,
            41, 
            45);

		  array[70] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_KinoHikigaeru, 
            26700, 
            new DiceType[]{   DiceType.AttackDiceTimesFour  ,
                              DiceType.Attack_Multiplier1_5  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_5              },new int[]{},
            9,
            41, 
            45);

		  array[71] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_PuddleOfMystery, 
            25800, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                               DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Attack_Multiplier1_2            },new int[]{},
            11,
            41, 
            45);

		  // Seven entries share the pair 46 and 48, one fewer than each earlier run.
		  array[72] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Jienbug, 
            27000, 
            new DiceType[]{   DiceType.PoisonDieceTimesSix  ,
                               DiceType.Attack_Multiplier_GreaterThanThree  ,
                               DiceType.PoisonDieceTimesSix  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            9,
            46, 
            48);

		  array[73] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Danzer, 
            27500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_2              },new int[]{},
            8,
            46, 
            48);

		  array[74] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_SeaAll, 
            29500, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier_GreaterThanThree  ,
                              DiceType.Health_GreaterThanThree      ,
                              DiceType.HealthMult_GreaterThanThree      },new int[]{},
            12,
            46, 
            48);

		  array[75] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_KloppyKat, 
            26000, 
            new DiceType[]{   DiceType.AttackDiceTimesFive        ,
                                                    DiceType.Attack_Multiplier_GreaterThanOne  ,
                              DiceType.Attack_Multiplier_GreaterThanTwo  ,
                              DiceType.Attack_Multiplier1_6            },new int[]{},
            9,
            46, 
            48);

		  array[76] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Lwo, 
            28000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_4  ,
                              DiceType.Attack_Multiplier1_5              },new int[]{},
            8,
            46, 
            48);

		  array[77] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_DizzyBee, 
            28850, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                               DiceType.AttackDiceTimesSix  ,
                               DiceType.Attack_Multiplier1_6  ,
                              DiceType.AttackDiceTimesSix              },new int[]{},
            10,
            46, 
            48);

		  array[78] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_GreenTerror, 
            29500, 
            new DiceType[]{   DiceType.AttackDiceTimestwo  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Attack_Multiplier1_6              },new int[]{},
            9,
            46, 
            48);

		  // The last entry, alone with the pair 49 and 50 and holding the largest value in each of
		  // its numeric columns. A room whose only candidate is a single entry has a pool of one
		  // per run: once it is flagged, later draws in such a room fall back to entry 0 until the
		  // reset.
		  array[79] = new RiskyTowerMonsterDataObject(AllGameText.MonsterName_Buzzo, 
            30000, 
            new DiceType[]{   DiceType.AttackDiceTimesSix  ,
                              DiceType.AttackDiceTimesSix  ,
                              DiceType.Attack_Multiplier1_6  ,
                              DiceType.Attack_Multiplier1_6              },new int[]{},
            30,
            49, 
            50);

			// Published only after every slot is filled. Readers before this line see null on the
			// first call, or the previous table on a later call.
			RiskyTowerMonsterData = array;

        }
        
    }
}
