/*
 * Two loaders rebuild a player's progress, shard and item inventory, heroes, pets and sound
 * settings from the isolated-storage file "highscore", which holds one unlabelled value per text
 * line. Reads run strictly in order, and many loop counts come from the player's array lengths at
 * load time, so changing an array size or the order of reads shifts every later value.
 * SaveVersion_0_3 reads the same sequence as SaveVersion_0_2 with one extra count after the first
 * line. SaveVersion_0_2 forces the first 60 item values after reading them.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace PrilaTro.SaveSystem
{
	/// <summary>
	/// Reader for the older layout, which lacks the uncut dice count that SaveVersion_0_3 reads as
	/// its second line.
	/// </summary>
	class SaveVersion_0_2
	{
		/// <summary>
		/// Loads version 0.2 of save.cs.
		/// </summary>
		/// <param name="localplayer">Localplayer.</param>
		public static void LoadVersion_0_2(Player localplayer)
		{
			string _filename = "highscore";
			// The nested using blocks dispose the reader, stream and store in turn, even if a
			// conversion below throws.
			using (IsolatedStorageFile _isoStore = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform ())
			{
				// When the file is absent nothing is read, so the player keeps whatever values it
				// already held.
				if(_isoStore.FileExists(_filename))
				{
					using(IsolatedStorageFileStream _isoStream = new IsolatedStorageFileStream(_filename, FileMode.Open, _isoStore))
					{
						using(StreamReader _txtReader = new StreamReader(_isoStream ))
						{
							string _line;
							DailyDungeon.DailyDungeonString = _txtReader.ReadLine();


							// One line per entry, so the number of lines read follows the array's
							// current length; the same holds for every loop bound taken from a
							// Length below.
							for(int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
							{
								localplayer.MonstersSeenOrCaptured[i] = Convert.ToInt32(_txtReader.ReadLine());
							}

							// Seven shard counts in this fixed order: normal, rare, health, fire,
							// forest, water, very rare.
							localplayer.DiceShardInventory.NormalShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.RareShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.HealthShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.FireShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.ForestShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.WaterShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.VeryRareShardCount = Convert.ToInt32(_txtReader.ReadLine());

							for(int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
							{
								string _itemstring = _txtReader.ReadLine();
								// The line is parsed before the override below so it is consumed
								// either way and later fields stay aligned; Convert.ToSByte throws
								// OverflowException outside -128 to 127.
								localplayer.ItemsCollected_Unassigned[i] = Convert.ToSByte(_itemstring);
								// For indices below 60 the saved value is replaced: index 0
								// becomes 0 and indices 1 to 59 become 1, so a saved 0 at index 5
								// loads as 1, while from index 60 on the saved value is kept.
								if(i < 60)
								{
									localplayer.ItemsCollected_Unassigned[i] = 1;
									if (i == 0)
										localplayer.ItemsCollected_Unassigned[i] = 0;
								}
							}

							localplayer.Stat_TotalEnemiesKilled = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.Stat_TotalDiceRolled = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.Stat_TimesDied = Convert.ToInt32(_txtReader.ReadLine());

							// Each hero takes 24 fixed lines (6 colour, 4 dice, 4 items, 2 XP,
							// unlocked dice, max health, 6 stats), plus two per sDiceStatus entry,
							// one per party slot, then one block per pet.
							for(int i = 0; i < localplayer.heroes.Length; i++)
							{
								// The colour is reset first, then each component is parsed as a
								// double and narrowed to float.
								localplayer.heroes[i].battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
								localplayer.heroes[i].battledata.SecondaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.SecondaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.SecondaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());

								localplayer.heroes[i].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
								localplayer.heroes[i].TertiaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].TertiaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].TertiaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());


								// Exactly four dice are written into the hero's existing
								// ActiveDiceList, so that array must already hold at least four
								// entries; pets below get a fresh four-entry array instead.
								for(int j = 0; j < 4; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.ActiveDiceList[j] = (DiceType)Convert.ToInt32(_line);
								}
								// Two lines per slot: the status as an integer cast to DiceStatus,
								// then the slot it is assigned to.
								for(int j = 0; j < localplayer.heroes[i].battledata.sDiceStatus.Length; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.sDiceStatus[j].dicestatus = (DiceStatus)Convert.ToInt32(_line);
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.sDiceStatus[j].SlotAssignedTo = Convert.ToInt32(_line);
								}
								for(int j = 0; j < 4; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.itemsheld.items[j].ItemID = Convert.ToInt32(_line);
									// SetUpItem is called right after each ItemID is assigned, so
									// it works from the loaded ID.
									localplayer.heroes[i].battledata.itemsheld.items[j].SetUpItem();
								}
								localplayer.heroes[i].battledata.CurrentXPLevel = Convert.ToInt32(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(_txtReader.ReadLine());
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].battledata.NumberOfUnlockedDice = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].battledata.MaxHealth = Convert.ToInt32(_line);
								// The health bar is rebuilt from the MaxHealth just read, so this
								// must stay after that read.
								localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_DiceRolled = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_EnemiesKilled = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_EnemiesCaptured = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_MultiplayerBattles = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_RollingRoundsCompleted = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_TotalATtackPointsRolled = Convert.ToInt32(_line);
								// CalculateStats runs once the hero's own fields are loaded and
								// before any of its pets are read.
								localplayer.heroes[i].CalculateStats();

								// One line per party slot, stored as an integer.
								for(int j = 0; j < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[j] = Convert.ToInt32(_line);
								}

								// Each pet takes 16 fixed lines (3 colour, 2 XP, MonsterID,
								// MaxHealth, unlocked dice, 4 dice, 4 items) plus two per
								// sDiceStatus entry.
								for(int j = 0; j < localplayer.heroes[i].PetMonsters.Length; j++)
								{
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());

									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPLevel = Convert.ToInt32(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(_txtReader.ReadLine());
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].PetMonsters[j].MonsterID = Convert.ToInt32(_line);
									localplayer.heroes[i].PetMonsters[j].MaxHealth = Convert.ToInt32(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.NumberOfUnlockedDice = Convert.ToInt32(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList = new DiceType[4];
									for(int g = 0; g < 4; g++)
									{
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList[g] = (DiceType)Convert.ToInt32(_txtReader.ReadLine());
									}
									for(int g = 0; g < localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus.Length; g++)
									{
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[g].dicestatus = (DiceStatus)Convert.ToInt32(_line);
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[g].SlotAssignedTo = Convert.ToInt32(_line);
									}
									for(int g = 0; g < 4; g++)
									{
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[g].ItemID =Convert.ToInt32(_line);
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[g].SetUpItem();
									}

									// A MonsterID of -1 skips setup, yet the slot's lines were
									// read all the same, so the stream stays in step for the next
									// pet.
									if(localplayer.heroes[i].PetMonsters[j].MonsterID != -1)
									{
										localplayer.heroes[i].PetMonsters[j].SetMonstersUpAfterDataLoad();
									}
								}
							}
							_line = _txtReader.ReadLine();
							// LevelsPlayed and CompletedLevelsPerArea are static on Player, so
							// they are shared state rather than fields of localplayer.
							Player.LevelsPlayed = Convert.ToInt32(_line);
							for(int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
							{
								// Convert.ToByte throws OverflowException for values outside 0 to
								// 255.
								Player.CompletedLevelsPerArea[i] = Convert.ToByte(_txtReader.ReadLine());
							}
							_line = _txtReader.ReadLine();
							localplayer.HighestLevelReachedInRiskyTower = Convert.ToInt32(_line);
							// Exactly 15 lines are read here, whatever the length of
							// CurentlyAvailableLevels.
							for(int i = 0; i < 15; i++)
							{
								_line = _txtReader.ReadLine();
								localplayer.CurentlyAvailableLevels[i] = Convert.ToInt32(_line);
							}
							_line = _txtReader.ReadLine();
							localplayer.Coins =Convert.ToInt32(_line);

							_line = _txtReader.ReadLine();
							// Volumes are saved as whole tenths: a stored 7 becomes 0.7f.
							Game1.MusicVolume = Convert.ToInt32(_line) * 0.1f;
							_line = _txtReader.ReadLine();
							Game1.SFXVolume = Convert.ToInt32(_line) * 0.1f;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Reader for the newer layout; it matches LoadVersion_0_2 line for line except for the uncut
	/// dice count after the first line, and it keeps every item value as saved.
	/// </summary>
	class SaveVersion_0_3
	{
		/// <summary>
		/// Loads version 0.3 of save.cs.
		/// </summary>
		/// <param name="localplayer">Localplayer.</param>
		public static void LoadVersion_0_3(Player localplayer)
		{
			// Both loaders open the same file and neither checks which layout it holds, so a 0.2
			// file read here would put its first MonstersSeenOrCaptured value into UncutDiceCount
			// and shift every later field by one line.
			string _filename = "highscore";
			using (IsolatedStorageFile _isoStore = SaveLoad.GetUserStoreAsAppropriateForCurrentPlatform ())
			{
				if(_isoStore.FileExists(_filename))
				{
					using(IsolatedStorageFileStream _isoStream = new IsolatedStorageFileStream(_filename, FileMode.Open, _isoStore))
					{
						using(StreamReader _txtReader = new StreamReader(_isoStream ))
						{
							string _line;
							DailyDungeon.DailyDungeonString = _txtReader.ReadLine();


							// The one field missing from the older layout; every read after it
							// sits one line later than in LoadVersion_0_2.
							Player.UncutDiceCount = Convert.ToInt32(_txtReader.ReadLine());

							for(int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
							{
								localplayer.MonstersSeenOrCaptured[i] = Convert.ToInt32(_txtReader.ReadLine());
							}

							localplayer.DiceShardInventory.NormalShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.RareShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.HealthShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.FireShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.ForestShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.WaterShardCount = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.DiceShardInventory.VeryRareShardCount = Convert.ToInt32(_txtReader.ReadLine());

							// Unlike LoadVersion_0_2, every saved item value is kept, including
							// indices below 60.
							for(int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
							{
								string _itemstring = _txtReader.ReadLine();
								localplayer.ItemsCollected_Unassigned[i] = Convert.ToSByte(_itemstring);
							}

							localplayer.Stat_TotalEnemiesKilled = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.Stat_TotalDiceRolled = Convert.ToInt32(_txtReader.ReadLine());
							localplayer.Stat_TimesDied = Convert.ToInt32(_txtReader.ReadLine());

							for(int i = 0; i < localplayer.heroes.Length; i++)
							{
								localplayer.heroes[i].battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
								localplayer.heroes[i].battledata.SecondaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.SecondaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.SecondaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());

								localplayer.heroes[i].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
								localplayer.heroes[i].TertiaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].TertiaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
								localplayer.heroes[i].TertiaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());


								for(int j = 0; j < 4; j++)
								{
									_line = _txtReader.ReadLine();
									// The hero's existing ActiveDiceList is filled in place, so it
									// needs at least four entries.
									localplayer.heroes[i].battledata.ActiveDiceList[j] = (DiceType)Convert.ToInt32(_line);
								}
								for(int j = 0; j < localplayer.heroes[i].battledata.sDiceStatus.Length; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.sDiceStatus[j].dicestatus = (DiceStatus)Convert.ToInt32(_line);
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.sDiceStatus[j].SlotAssignedTo = Convert.ToInt32(_line);
								}
								for(int j = 0; j < 4; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].battledata.itemsheld.items[j].ItemID = Convert.ToInt32(_line);
									localplayer.heroes[i].battledata.itemsheld.items[j].SetUpItem();
								}
								localplayer.heroes[i].battledata.CurrentXPLevel = Convert.ToInt32(_txtReader.ReadLine());
								localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(_txtReader.ReadLine());
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].battledata.NumberOfUnlockedDice = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].battledata.MaxHealth = Convert.ToInt32(_line);
								// Must follow the MaxHealth read, since the bar is built from that
								// value.
								localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_DiceRolled = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_EnemiesKilled = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_EnemiesCaptured = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_MultiplayerBattles = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_RollingRoundsCompleted = Convert.ToInt32(_line);
								_line = _txtReader.ReadLine();
								localplayer.heroes[i].Stat_TotalATtackPointsRolled = Convert.ToInt32(_line);
								// Stats are recalculated before the pet blocks, from the hero
								// fields just loaded.
								localplayer.heroes[i].CalculateStats();

								for(int j = 0; j < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
								{
									_line = _txtReader.ReadLine();
									localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[j] = Convert.ToInt32(_line);
								}

								for(int j = 0; j < localplayer.heroes[i].PetMonsters.Length; j++)
								{
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.X = (float)Convert.ToDouble(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Y = (float)Convert.ToDouble(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Z = (float)Convert.ToDouble(_txtReader.ReadLine());

									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPLevel = Convert.ToInt32(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPProgressInToThisLevel = Convert.ToInt32(_txtReader.ReadLine());
									_line = _txtReader.ReadLine();
									// MonsterID is read in the middle of the pet block, after
									// colour and XP, and decides at the end whether setup runs.
									localplayer.heroes[i].PetMonsters[j].MonsterID = Convert.ToInt32(_line);
									localplayer.heroes[i].PetMonsters[j].MaxHealth = Convert.ToInt32(_txtReader.ReadLine());
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.NumberOfUnlockedDice = Convert.ToInt32(_txtReader.ReadLine());
									// A new four-entry array replaces the pet's list before
									// filling, so its earlier size does not matter.
									localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList = new DiceType[4];
									for(int g = 0; g < 4; g++)
									{
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList[g] = (DiceType)Convert.ToInt32(_txtReader.ReadLine());
									}
									for(int g = 0; g < localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus.Length; g++)
									{
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[g].dicestatus = (DiceStatus)Convert.ToInt32(_line);
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[g].SlotAssignedTo = Convert.ToInt32(_line);
									}
									for(int g = 0; g < 4; g++)
									{
										_line = _txtReader.ReadLine();
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[g].ItemID =Convert.ToInt32(_line);
										localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[g].SetUpItem();
									}

									// An empty slot marked -1 gets no setup, but all its lines
									// have already been consumed.
									if(localplayer.heroes[i].PetMonsters[j].MonsterID != -1)
									{
										localplayer.heroes[i].PetMonsters[j].SetMonstersUpAfterDataLoad();
									}
								}
							}
							_line = _txtReader.ReadLine();
							// From here the tail matches the older layout: levels played, one byte
							// per area, tower record, 15 available levels, coins, then two
							// volumes.
							Player.LevelsPlayed = Convert.ToInt32(_line);
							for(int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
							{
								Player.CompletedLevelsPerArea[i] = Convert.ToByte(_txtReader.ReadLine());
							}
							_line = _txtReader.ReadLine();
							localplayer.HighestLevelReachedInRiskyTower = Convert.ToInt32(_line);
							for(int i = 0; i < 15; i++)
							{
								_line = _txtReader.ReadLine();
								localplayer.CurentlyAvailableLevels[i] = Convert.ToInt32(_line);
							}
							_line = _txtReader.ReadLine();
							localplayer.Coins =Convert.ToInt32(_line);

							_line = _txtReader.ReadLine();
							Game1.MusicVolume = Convert.ToInt32(_line) * 0.1f;
							_line = _txtReader.ReadLine();
							// Sound effects use the same tenths scale as music: a stored 10 gives
							// 1.0f.
							Game1.SFXVolume = Convert.ToInt32(_line) * 0.1f;
						}
					}
				}
			}
		}
	}
}
