/*
 * Reads the oldest save layout: a plain-text file named highscore in isolated storage, with one
 * value per line. The values are parsed in a fixed order straight into the player, its heroes and
 * their pet monsters, and a few static game settings. Only line breaks separate the fields, so the
 * read order here must match the order in which the file was written. Most loop counts come from
 * the sizes of the player's current arrays, so changing any array length shifts every later field.
 * When the file is missing, the method returns without changing anything.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace PrilaTro.SaveSystem
{
    class SaveVersion_0_1
    {
        public static void LoadVersion_0_1(Player localplayer)
        {
            String SavePath = "highscore";
            using (IsolatedStorageFile userStore = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform())
            {
                if (userStore.FileExists(SavePath))
                {
                    using (IsolatedStorageFileStream Instream = new IsolatedStorageFileStream(SavePath, FileMode.Open, userStore))
                    {
                        using (StreamReader reader = new StreamReader(Instream))
                        {
                            String text;

                            // The first line is taken as the daily dungeon string, unchanged.
                            DailyDungeon.DailyDungeonString = reader.ReadLine();

                            for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
                            {
                                localplayer.MonstersSeenOrCaptured[i] = Convert.ToInt32(reader.ReadLine());
                            }

                            for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
                            {
                                text = reader.ReadLine();
                                localplayer.ItemsCollected_Unassigned[i] = Convert.ToSByte(text);
                                // The first 60 entries are overwritten after being read: index 0
                                // becomes 0 and indexes 1 to 59 become 1, whatever the file held.
                                // For example, a stored -1 at index 5 ends up as 1. Later entries
                                // keep their stored values.
                                if (i <= 59)
                                {
                                    localplayer.ItemsCollected_Unassigned[i] = 1;
                                    if (i == 0)
                                    {
                                        localplayer.ItemsCollected_Unassigned[i] = 0;
                                    }
                                }
                            }
                            localplayer.Stat_TotalEnemiesKilled = Convert.ToInt32(reader.ReadLine());
                            localplayer.Stat_TotalDiceRolled = Convert.ToInt32(reader.ReadLine());
                            localplayer.Stat_TimesDied = Convert.ToInt32(reader.ReadLine());

                            for (int Companion = 0; Companion < localplayer.heroes.Length; Companion++)
                            {
                                // Each colour is reset to zero and then filled from three lines in
                                // X, Y, Z order.
                                localplayer.heroes[Companion].battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                                localplayer.heroes[Companion].battledata.SecondaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                                localplayer.heroes[Companion].battledata.SecondaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                                localplayer.heroes[Companion].battledata.SecondaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());
                                localplayer.heroes[Companion].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                                localplayer.heroes[Companion].TertiaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                                localplayer.heroes[Companion].TertiaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                                localplayer.heroes[Companion].TertiaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());
                                // Exactly four active-dice lines are read, then two lines per dice
                                // status entry: the status first, then the slot.
                                for (int i = 0; i < 4; i++)
                                {
                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].battledata.ActiveDiceList[i] = (DiceType)Convert.ToInt32(text);
                                }

                                for (int i = 0; i < localplayer.heroes[Companion].battledata.sDiceStatus.Length; i++)
                                {
                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].battledata.sDiceStatus[i].dicestatus = (DiceStatus)Convert.ToInt32(text);
                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].battledata.sDiceStatus[i].SlotAssignedTo = Convert.ToInt32(text);
                                }

                                for (int i = 0; i < 4; i++)
                                {
                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].battledata.itemsheld.items[i].ItemID = Convert.ToInt32(text);
                                    // Each item is set up right after its ID is assigned, so it
                                    // uses the loaded ID.
                                    localplayer.heroes[Companion].battledata.itemsheld.items[i].SetUpItem();
                                }

                                localplayer.heroes[Companion].battledata.CurrentXPLevel = Convert.ToInt32(reader.ReadLine());
                                localplayer.heroes[Companion].battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(reader.ReadLine());
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].battledata.NumberOfUnlockedDice = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].battledata.MaxHealth = Convert.ToInt32(text);
                                // The health bar is rebuilt here because it is sized from the
                                // MaxHealth just read.
                                localplayer.heroes[Companion].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[Companion].battledata.MaxHealth);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_DiceRolled = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_EnemiesKilled = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_EnemiesCaptured = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_MultiplayerBattles = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_RollingRoundsCompleted = Convert.ToInt32(text);
                                text = reader.ReadLine();
                                localplayer.heroes[Companion].Stat_TotalATtackPointsRolled = Convert.ToInt32(text);

                                // Runs only once the hero's level, dice, items, health and
                                // counters are all in place.
                                localplayer.heroes[Companion].CalculateStats();

                                // One line per party slot, each an index into this hero's
                                // PetMonsters.
                                for (int i = 0; i < localplayer.heroes[Companion].PetMonstersAssignToParty_IndexFromPetMonsters.Length; i++)
                                {
                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].PetMonstersAssignToParty_IndexFromPetMonsters[i] = Convert.ToInt32(text);
                                }

                                // Each pet reads its colour, XP level and progress, ID, health,
                                // unlocked dice, four dice, dice statuses and four items, in that
                                // order.
                                for (int i = 0; i < localplayer.heroes[Companion].PetMonsters.Length; i++)
                                {
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.SecondaryColour.X = (float)Convert.ToDouble(reader.ReadLine());
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.SecondaryColour.Y = (float)Convert.ToDouble(reader.ReadLine());
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.SecondaryColour.Z = (float)Convert.ToDouble(reader.ReadLine());

                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.CurrentXPLevel = Convert.ToInt32(reader.ReadLine());
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(reader.ReadLine());

                                    text = reader.ReadLine();
                                    localplayer.heroes[Companion].PetMonsters[i].MonsterID = Convert.ToInt32(text);

                                    // For pets, MaxHealth is set on the pet slot itself, not on
                                    // its battledata as it is for heroes.
                                    localplayer.heroes[Companion].PetMonsters[i].MaxHealth = Convert.ToInt32(reader.ReadLine());
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.NumberOfUnlockedDice = Convert.ToInt32(reader.ReadLine());

                                    // A fresh four-entry array replaces the pet's dice list,
                                    // whereas the hero loop writes into the existing one.
                                    localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.ActiveDiceList = new DiceType[4];
                                    for (int j = 0; j < 4; j++)
                                    {
                                        localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.ActiveDiceList[j] = (DiceType)Convert.ToInt32(reader.ReadLine());
                                    }

                                    for (int j = 0; j < localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.sDiceStatus.Length; j++)
                                    {
                                        text = reader.ReadLine();
                                        localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.sDiceStatus[j].dicestatus = (DiceStatus)Convert.ToInt32(text);
                                        text = reader.ReadLine();
                                        localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.sDiceStatus[j].SlotAssignedTo = Convert.ToInt32(text);
                                    }

                                    for (int j = 0; j < 4; j++)
                                    {
                                        text = reader.ReadLine();
                                        localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.itemsheld.items[j].ItemID = Convert.ToInt32(text);
                                        localplayer.heroes[Companion].PetMonsters[i].petmonster.battledata.itemsheld.items[j].SetUpItem();
                                    }

                                    // Slots whose MonsterID is -1 are still read in full, which
                                    // keeps later lines aligned, but they are not set up.
                                    if (localplayer.heroes[Companion].PetMonsters[i].MonsterID != -1)
                                        localplayer.heroes[Companion].PetMonsters[i].SetMonstersUpAfterDataLoad();
                                }
                            }
                            text = reader.ReadLine();
                            // After all heroes come the global progress values; LevelsPlayed and
                            // CompletedLevelsPerArea are static on Player.
                            Player.LevelsPlayed = Convert.ToInt32(text);

                            for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
                            {
                                Player.CompletedLevelsPerArea[i] = Convert.ToByte(reader.ReadLine());
                            }

                            text = reader.ReadLine();
                            localplayer.HighestLevelReachedInRiskyTower = Convert.ToInt32(text);

                            // Exactly 15 lines are read here, whatever the length of
                            // CurentlyAvailableLevels.
                            for (int i = 0; i < 15; i++)
                            {
                                text = reader.ReadLine();
                                localplayer.CurentlyAvailableLevels[i] = Convert.ToInt32(text);
                            }

                            text = reader.ReadLine();
                            localplayer.Coins = Convert.ToInt32(text);

                            text = reader.ReadLine();
                            // Volumes are stored as whole tenths, so a stored 7 gives 0.7f.
                            Game1.MusicVolume = (Convert.ToInt32(text) * 0.1f);
                            text = reader.ReadLine();
                            Game1.SFXVolume = (Convert.ToInt32(text) * 0.1f);

                        }
                    }
                }
            }
        }
    }
}
