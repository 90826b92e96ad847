/*
 * Reads a version-115 binary save into Player statics, the local Player instance, the sign-in
 * controller and other game singletons. LoadVersion115 is the entry point and calls the section
 * loaders in a fixed order; the per-hero block is read inline. BinaryReader has no field markers,
 * so every read must match the writer's order and width exactly, and one wrong read misaligns all
 * later fields. Most arrays are filled to their current in-memory length, so they must already
 * have the writer's size. Variable-length data has an Int32 count checked by ReadElementCount, and
 * calledFromCloudSave only changes how the sign-in fields are applied.
 */
using System;

namespace PrilaTro.SaveSystem
{
	internal class SaveVersion__115
	{
		internal static void LoadUncutDiceCount(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.UncutDiceCount = reader.ReadInt32();
		}


		internal static void LoadDateTime(System.IO.BinaryReader reader, Player localplayer)
		{
			var saveDateTime = reader.ReadInt64();
			// DateTime.FromBinary reverses DateTime.ToBinary, so the Int64 carries both the ticks
			// and the DateTimeKind.
			Game1.SaveTimeStamp = DateTime.FromBinary(saveDateTime);
		}

		internal static void LoadSignInType(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
			// This flag is applied in both modes.
			Player.HasUsedCloudSave = reader.ReadBoolean();

			if (calledFromCloudSave == false)
			{
				Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
				SignInController.mInstance.LoadSignInType(reader.ReadString());
			}
			else
			{
				// For a cloud save, the sign-in flag and string are still read, so the stream
				// stays aligned, but their values are dropped.
				reader.ReadBoolean();
				reader.ReadString();
			}
		}

		internal static void LoadPlayerID(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
			// Both branches read four strings in the same order: ID, display name, secondary ID,
			// secondary display name. The cloud branch also passes each one to the matching SetOri
			// setter before loading it.
			if (calledFromCloudSave == true)
			{
				var originalPlayerID = reader.ReadString();
				var originalDisplayName = reader.ReadString();
				var originalSecondaryPlayerId = reader.ReadString();
				var originalSecondaryDisplayName = reader.ReadString();

				SignInController.mInstance.SetOriPlayerID(originalPlayerID);
				SignInController.mInstance.SetOriDisplayName(originalDisplayName);
				SignInController.mInstance.SetOriSecondaryPlayerID(originalSecondaryPlayerId);
				SignInController.mInstance.SetOriSecondaryDisplayName(originalSecondaryDisplayName);

				SignInController.mInstance.LoadPlayerID(originalPlayerID);
				SignInController.mInstance.LoadDisplayName(originalDisplayName);
				SignInController.mInstance.LoadSecondaryID(originalSecondaryPlayerId);
				SignInController.mInstance.LoadSecondaryDisplayName(originalSecondaryDisplayName);
			}
			else
			{
				SignInController.mInstance.LoadPlayerID(reader.ReadString());
				SignInController.mInstance.LoadDisplayName(reader.ReadString());
				SignInController.mInstance.LoadSecondaryID(reader.ReadString());
				SignInController.mInstance.LoadSecondaryDisplayName(reader.ReadString());
			}
		}

		internal static void LoadMetrics_UIDAndQuestData(System.IO.BinaryReader reader, Player localplayer)
		{
			// A string, followed by twelve Int32 values: four per quest, in the order level,
			// progress, target and type.
			Player.Metrics_UID = reader.ReadString();

			PrilaTro.Quests.QuestManager.Quest1_Level = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest1_ObjectiveProgressValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest1_ObjectiveTargetValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest1_ObjectiveType = reader.ReadInt32();

			PrilaTro.Quests.QuestManager.Quest2_Level = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest2_ObjectiveProgressValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest2_ObjectiveTargetValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest2_ObjectiveType = reader.ReadInt32();

			PrilaTro.Quests.QuestManager.Quest3_Level = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest3_ObjectiveProgressValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest3_ObjectiveTargetValue = reader.ReadInt32();
			PrilaTro.Quests.QuestManager.Quest3_ObjectiveType = reader.ReadInt32();

		}

		internal static void LoadDailyDungeonString(System.IO.BinaryReader reader, Player locaplayer)
		{
			DailyDungeon.DailyDungeonString = reader.ReadString();
		}

		internal static void LoadMonsterSeenOrCaptured(System.IO.BinaryReader reader, Player localplayer)
		{
			// Both counts come from the existing array lengths; stickers take one signed byte
			// each.
			for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
			{
				localplayer.MonstersSeenOrCaptured[i] = reader.ReadInt32();
			}

			for (int i = 0; i < localplayer.MonsterStickersCollected.Length; i++)
			{
				localplayer.MonsterStickersCollected[i] = reader.ReadSByte();
			}
		}

		internal static void LoadDiceShardInventory(System.IO.BinaryReader reader, Player localplayer)
		{
			// Seven Int32 shard counts, in a fixed order that must match the writer.
			localplayer.DiceShardInventory.NormalShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.RareShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.HealthShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.FireShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.ForestShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.WaterShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.VeryRareShardCount = reader.ReadInt32();
		}

		internal static void LoadStats(System.IO.BinaryReader reader, Player localplayer)
		{
			// A long mixed run, where the widths matter: Int32 by default, bytes for the PVP
			// ladder, an Int64 for LastUniqueDay, and a double for the shift progress.
			Player.LastRecievedLeaderboardTier = reader.ReadInt32();
			Player.PlayerTutorialsComplete = reader.ReadInt32();

			Player.StaminaTutorialComplete = reader.ReadBoolean();
			Player.AchievementReached_TrainMonsterToLevel30 = reader.ReadBoolean();

			Player.ShopItems_PheonixUp_UpgradeLevelLevel = reader.ReadInt32();
			Player.ShopItems_PhoenixUpItemsStored = reader.ReadInt32();
			Player.ShopItems_MonsterCatcher_UpgradeLevelLevel = reader.ReadInt32();

			Player.TrophyDiceCount = reader.ReadInt32();
			Player.ConsecutivePVPWins = reader.ReadInt32();
			Player.Stat_AllTime_TotalTrophieDiceStolenFromLocalPlayer = reader.ReadInt32();
			Player.Stat_AllTime_TotalTrophieDiceStolenFromOpponentPlayers = reader.ReadInt32();
			Player.MonstersCaught_AllTimeCount = reader.ReadInt32();
			Player.Stat_AllTime_MultiplayerGamesWon = reader.ReadInt32();
			Player.Stat_AllTime_MultiplayerGamesLost = reader.ReadInt32();


			Player.Stat_UniqueDaysLoggedIn = reader.ReadInt32();
			Player.StatNumberOfMonstersSetFree_Released = reader.ReadInt32();
			Player.LastUniqueDay = DateTime.FromBinary(reader.ReadInt64());
			Player.Stat_HighestAttackValue = reader.ReadInt32();

			Player.Stat_AllTime_MultiplayerGamesPlayed = reader.ReadInt32();
			Player.Stat_TrohyDiceGained = reader.ReadInt32();
			Player.Stat_TrophyDceLost = reader.ReadInt32();

			Player.Progress_PVP_Tree_Ladder0 = reader.ReadByte();
			Player.Progress_PVP_Tree_Ladder1 = reader.ReadByte();
			Player.Progress_PVP_Tree_Ladder2 = reader.ReadByte();
			Player.Progress_PVP_Tree_Ladder3 = reader.ReadByte();
			// Stored as a double and narrowed to float.
			Player.LeaderboardShiftProgress = (float)reader.ReadDouble();


			Player.Stat_AllTimeDiceBuilt = reader.ReadInt32();
			Player.Stat_AllTimeSoftCurrencyCollected = reader.ReadInt32();
			Player.Stat_AllTimeSoftCurrencySpent = reader.ReadInt32();
			Player.Stat_AllTimeSoftCurrencypurchased = reader.ReadInt32();
			Player.Stat_SoftCurrencyPurchased = reader.ReadInt32();

			Player.stat_total_spent_in_usd = reader.ReadInt32();
			Player.Stat_NumberOfTimesEnhanced = reader.ReadInt32();
			Player.Stat_NumberOfTimesSameMonsterEnhanced = reader.ReadInt32();

			Player.Stat_HighestLevelMonsterTrainedTo = reader.ReadInt32();
			Player.Stat_NumSmashDice = reader.ReadInt32();

			Player.Stat_UncutDicePurchasedWithIAP = reader.ReadInt32();
			Player.Stat_UncutDiceAllTimeSpent = reader.ReadInt32();

			Player.Stat_AllTime_SinglePlayerGamesPlayed = reader.ReadInt32();
			Player.Stat_AllTime_SinglePlayerGamesLost = reader.ReadInt32();
			Player.Stat_AllTime_SinglePlayerGamesWon = reader.ReadInt32();


			// Filled to the array's current length, with one signed byte per entry.
			for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
			{
				localplayer.ItemsCollected_Unassigned[i] = reader.ReadSByte();
			}

			// Length-prefixed: the stored count replaces the array with a new one of that size, so
			// a count of 3 means three booleans follow.
			var getLoadArrayLength = ReadElementCount(reader, sizeof(bool));
			Player.RiskyTowerFlags_PerHero_HasDiedInThisTower = new bool[getLoadArrayLength];

			for (int i = 0; i < Player.RiskyTowerFlags_PerHero_HasDiedInThisTower.Length; i++)
			{
				Player.RiskyTowerFlags_PerHero_HasDiedInThisTower[i] = reader.ReadBoolean();
			}

			// sizeof(byte) is 1, so the count may be at most the number of bytes left in a
			// seekable stream.
			getLoadArrayLength = ReadElementCount(reader, sizeof(byte));
			Player.RiskyTowerFlags_LevelsForEachSpecial = new byte[getLoadArrayLength];

			for (int i = 0; i < Player.RiskyTowerFlags_LevelsForEachSpecial.Length; i++)
			{
				Player.RiskyTowerFlags_LevelsForEachSpecial[i] = reader.ReadByte();
			}

			Player.RiskyTowerFlagPosition = reader.ReadInt32();

			Player.ArenaHasBeenRevealed = reader.ReadBoolean();
			Player.RiskyTowerRevealed = reader.ReadBoolean();


			// These three counters go on the instance, unlike the statics above.
			localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
			localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
			localplayer.Stat_TimesDied = reader.ReadInt32();


		}

		internal static void LoadPlayerTutorialProgres(System.IO.BinaryReader reader, Player localplayer)
		{
			// One boolean per entry, in the order of the TutorialType values that
			// TutorialArrayConverter uses as indexes.
			for (int i = 0; i < Player.TutorialsCompletedArray.Length; i++)
			{
				Player.TutorialsCompletedArray[i] = reader.ReadBoolean();
			}
		}

		/// <summary>
		/// Reads every section in the writer's order; moving any call shifts all later fields.
		/// </summary>
		public static void LoadVersion115(Player localplayer, System.IO.BinaryReader reader, bool calledFromCloudSave = false, int FileToRead = 0)
		{
			LoadUncutDiceCount(reader, localplayer);
			LoadDateTime(reader, localplayer);

			{
				LoadSignInType(reader, localplayer, calledFromCloudSave);
			}

			LoadPlayerID(reader, localplayer, calledFromCloudSave);

			LoadMetrics_UIDAndQuestData(reader, localplayer);

			LoadDailyDungeonString(reader, localplayer);
			// The building and monster-catcher block sits between the daily dungeon string and the
			// seen-monster data.
			LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
			LoadMonsterSeenOrCaptured(reader, localplayer);
			LoadDiceShardInventory(reader, localplayer);
			LoadStats(reader, localplayer);
			LoadPlayerTutorialProgres(reader, localplayer);
			{
				// The stamina byte is always consumed, but when stamina is disabled the value is
				// replaced with GameBalanceStats.StaminaLives.
				Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
				if (Game1.g_isStaminaEnabled == false)
				{
					Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
				}
			}
			localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
			localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());

			Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
			Player.RiskyTowerRewardCurrency = reader.ReadInt32();

			{
				// Each hero has a fixed layout: progress and rewards, skin, capture dice, slots,
				// two colours, dice, items, XP and stats, party indexes, and then every pet
				// monster slot.
				for (int i = 0; i < localplayer.heroes.Length; i++)
				{
					localplayer.heroes[i].RiskyTowerProgress = reader.ReadInt32();
					localplayer.heroes[i].AdventureProgress = reader.ReadInt32();
					localplayer.heroes[i].AdventureRewards = reader.ReadInt32();
					localplayer.heroes[i].AdventureRewardCurrency = reader.ReadInt32();

					localplayer.heroes[i].skin_Appearance = reader.ReadByte();
					localplayer.heroes[i].battledata.CaptureDice = reader.ReadInt32();
					localplayer.heroes[i].PremiumMonsterSlotsPurchased = reader.ReadInt32();

					//float colour code
					localplayer.heroes[i].battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
					// Each colour is three doubles narrowed to float, written into a freshly
					// zeroed vector.
					localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
					localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
					localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

					//float colour code
					localplayer.heroes[i].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
					localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
					localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
					localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();

					// Exactly four active dice per hero, each stored as an Int32 enum value, so
					// ActiveDiceList must already have at least four entries.
					for (int j = 0; j < 4; j++)
					{
						localplayer.heroes[i].battledata.ActiveDiceList[j] = (DiceType)reader.ReadInt32();
					}

					// A hero dice-status entry is two Int32 values; a pet monster's entry is four.
					for (int j = 0; j < localplayer.heroes[i].battledata.sDiceStatus.Length; j++)
					{
						localplayer.heroes[i].battledata.sDiceStatus[j].dicestatus = (DiceStatus)reader.ReadInt32();
						localplayer.heroes[i].battledata.sDiceStatus[j].SlotAssignedTo = reader.ReadInt32();
					}


					for (int k = 0; k < 4; k++)
					{
						localplayer.heroes[i].battledata.itemsheld.items[k].ItemID = reader.ReadInt32();
						// SetUpItem runs right after each ID is read, for each of the four held
						// items.
						localplayer.heroes[i].battledata.itemsheld.items[k].SetUpItem();
					}



					localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
					localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
					localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
					localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();
					// The health bar is rebuilt from the MaxHealth just read.
					localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);

					localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();
					localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();
					localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
					localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
					localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
					localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();

					// CalculateStats runs after the hero's own fields are loaded but before its
					// pet monsters are read.
					localplayer.heroes[i].CalculateStats();

					for (int j = 0; j < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
					{
						// Party indexes point into this hero's PetMonsters array, one Int32 per
						// party slot.
						localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters[j] = reader.ReadInt32();
					}

					for (int j = 0; j < localplayer.heroes[i].PetMonsters.Length; j++)
					{
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CaptureDice = reader.ReadInt32();

						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.X = (float)reader.ReadDouble();
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Y = (float)reader.ReadDouble();
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.SecondaryColour.Z = (float)reader.ReadDouble();

						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();

						localplayer.heroes[i].PetMonsters[j].MonsterID = reader.ReadInt32();
						localplayer.heroes[i].PetMonsters[j].MaxHealth = reader.ReadInt32();

						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();
						// Unlike the hero's list, the pet's ActiveDiceList is reallocated with
						// four entries before it is filled.
						localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList = new DiceType[4];
						for (int k = 0; k < 4; k++)		//4 slots per monster
						{
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.ActiveDiceList[k] = (DiceType)reader.ReadInt32();
						}

						for (int k = 0; k < localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus.Length; k++)
						{
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[k].dicestatus = (DiceStatus)reader.ReadInt32();
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[k].SlotAssignedTo = reader.ReadInt32();
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[k].DiceLevel = reader.ReadInt32();
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.sDiceStatus[k].DiceXP_ThisLevel = reader.ReadInt32();
						}

						for (int k = 0; k < 4; k++)
						{
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[k].ItemID = reader.ReadInt32();
							localplayer.heroes[i].PetMonsters[j].petmonster.battledata.itemsheld.items[k].SetUpItem();
						}
						localplayer.heroes[i].PetMonsters[j].petmonster.Rank_WorstZero_S5 = reader.ReadInt32();


						// Slots with MonsterID -1 still consume their full byte layout above, but
						// skip the post-load setup.
						if (localplayer.heroes[i].PetMonsters[j].MonsterID != -1)
						{
							//calculate pet monster fully here for its max health stat..... ect...
							localplayer.heroes[i].PetMonsters[j].SetMonstersUpAfterDataLoad();
						}
					}

					// Runs after all of this hero's pet monster slots are loaded.
					localplayer.heroes[i].SetUpUnlocksAfterLoad();
				}
			}


			// The tail of the save is level progression, audio, revenge battles, and then the
			// first-time buyer flag.
			loadLevelProgression(reader, localplayer);
			LoadAudioLevel(reader, localplayer);

			SaveRevengeBattles.LoadRevengeBattles(reader);
			Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();



			if (Game1.g_isStaminaEnabled == true)
			{
				// The single-player stamina flag is cleared only when stamina is enabled, while
				// the PVP flag is always cleared.
				Game1.Feature_SP_Stamina_Disabled = false;
			}
			Game1.Feature_PVP_Stamina_Dasabled = false;

		}


		internal static void LoadDataForMonsterCatcherAndBuldings(System.IO.BinaryReader reader, Player localplayer)
		{
			// Fixed-length sections are sized by the existing arrays, followed by one
			// length-prefixed list.
			for (int i = 0; i < Player.BuildingConstructionLevel.Length; i++)
			{
				Player.BuildingConstructionLevel[i] = reader.ReadInt32();
			}
			Player.NumberOfBuildingPiecesStored = reader.ReadInt32();

			for (int i = 0; i < Player.MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased.Length; i++)
			{
				Player.MonsterCatcher_MonsterIDs_beingHunted_FlipToNegativeForPurchased[i] = reader.ReadInt32();
			}

			for (int i = 0; i < Player.MonsterCatcher_MonstersHuntedSuccessfullySoFar.Length; i++)
			{
				Player.MonsterCatcher_MonstersHuntedSuccessfullySoFar[i] = reader.ReadInt32();
			}
			// Each stored monster takes 4 + 3 × 8 = 28 bytes: an Int32 ID and three doubles, which
			// is the element size passed to the count check.
			var MonsterCatcherMonstersStoredCount = ReadElementCount(reader, sizeof(int) + 3 * sizeof(double));
			// The list is always replaced, so any previously stored monsters are discarded.
			Player.MonsterCatcherMonstersStored = new System.Collections.Generic.List<MonsterHunterMonster>();
			for (int i = 0; i < MonsterCatcherMonstersStoredCount; i++)
			{
				MonsterHunterMonster mTemp = new MonsterHunterMonster();
				mTemp.MonsterID = reader.ReadInt32();
				mTemp.SecondaryColour = new Microsoft.Xna.Framework.Vector3(-1, -1, -1);
				mTemp.SecondaryColour.X = (float)reader.ReadDouble();
				mTemp.SecondaryColour.Y = (float)reader.ReadDouble();
				mTemp.SecondaryColour.Z = (float)reader.ReadDouble();
				Player.MonsterCatcherMonstersStored.Add(mTemp);
			}

		}

		/// <summary>
		/// Reads an Int32 count. A negative count throws InvalidDataException. On a seekable
		/// stream, a count larger than the remaining bytes divided by bytesPerElement throws
		/// EndOfStreamException before any array is allocated. For example, with 100 bytes left and
		/// 28 bytes per element the limit is 3, so a count of 4 throws. On non-seekable streams
		/// only the sign is checked.
		/// </summary>
		internal static int ReadElementCount(System.IO.BinaryReader reader, int bytesPerElement)
		{
			var count = reader.ReadInt32();
			if (count < 0)
				throw new System.IO.InvalidDataException();

			var stream = reader.BaseStream;
			if (stream.CanSeek && count > (stream.Length - stream.Position) / bytesPerElement)
				throw new System.IO.EndOfStreamException();

			return count;
		}

		internal static void loadLevelProgression(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.LevelsPlayed = reader.ReadInt32();

			// Both byte arrays are filled to their current lengths.
			for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
			{
				Player.CompletedLevelsPerArea[i] = reader.ReadByte();
			}

			for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; i++)
			{
				Player.UnlockedLevelsPerArea[i] = reader.ReadByte();
			}
			localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

			// Always reads exactly 15 Int32 values, whatever CurentlyAvailableLevels' length is.
			for (int i = 0; i < 15; i++)
			{
				localplayer.CurentlyAvailableLevels[i] = reader.ReadInt32();
			}

			localplayer.Coins = reader.ReadInt32();
		}

		internal static void LoadAudioLevel(System.IO.BinaryReader reader, Player localplayer)
		{
			// Volumes are stored as integer tenths, so a stored 7 becomes 0.7.
			Game1.MusicVolume = ((float)reader.ReadInt32()) * 0.1f;
			Game1.SFXVolume = ((float)reader.ReadInt32()) * 0.1f;
		}
	}
}
