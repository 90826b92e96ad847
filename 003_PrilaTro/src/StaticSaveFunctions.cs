using System;

namespace PrilaTro
{
	/// <summary>
	/// The blocks of the save file, shared by the loaders from 1151 on. Each reads its fields at the
	/// reader's position, so the loaders' call order is the file layout, and SaveLoad writes the
	/// blocks in the same order.
	/// </summary>
	public static class StaticSaveFunctions
	{
		public static void LoadUncutDiceCount(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.UncutDiceCount = reader.ReadInt32();
		}


		/// <summary>
		/// The timestamp is stored as the Int64 from DateTime.ToBinary, so FromBinary restores both
		/// the ticks and the DateTimeKind.
		/// </summary>
		public static void LoadDateTime(System.IO.BinaryReader reader, Player localplayer)
		{
			var saveDateTime = reader.ReadInt64();
			Game1.SaveTimeStamp = DateTime.FromBinary(saveDateTime);
		}

		/// <summary>
		/// When loading from a cloud save, the flag and sign-in type are still read to keep the
		/// stream aligned, but they are discarded so the device's current sign-in state is kept.
		/// </summary>
		public static void LoadSignInType(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
			Player.HasUsedCloudSave = reader.ReadBoolean();

			if (calledFromCloudSave == false)
			{
				Player.IsLoggedInToGameCenterAndKongregate = reader.ReadBoolean();
				SignInController.mInstance.LoadSignInType(reader.ReadString());
			}
			else
			{
				reader.ReadBoolean();
				reader.ReadString();
			}
		}

		/// <summary>
		/// In a cloud load the four strings are also kept as the "original" IDs through the SetOri
		/// setters before being applied. A local load applies them directly. Both paths read
		/// exactly four strings.
		/// </summary>
		public static void LoadPlayerID(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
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

		/// <summary>
		/// The three quests use identical four-Int32 blocks in the order level, progress, target,
		/// type, for 48 bytes after the UID string.
		/// </summary>
		public static void LoadMetrics_UIDAndQuestData(System.IO.BinaryReader reader, Player localplayer)
		{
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

		public static void LoadDailyDungeonString(System.IO.BinaryReader reader, Player locaplayer)
		{
			DailyDungeon.DailyDungeonString = reader.ReadString();
		}

		/// <summary>
		/// The counts come from the sizes of the arrays already allocated on localplayer, not from
		/// the file, so the arrays must have the same lengths as when the save was written.
		/// </summary>
		public static void LoadMonsterSeenOrCaptured(System.IO.BinaryReader reader, Player localplayer)
		{
			for (int i = 0; i < localplayer.MonstersSeenOrCaptured.Length; i++)
			{
				localplayer.MonstersSeenOrCaptured[i] = reader.ReadInt32();
			}

			for (int i = 0; i < localplayer.MonsterStickersCollected.Length; i++)
			{
				localplayer.MonsterStickersCollected[i] = reader.ReadSByte();
			}
		}

		public static void LoadDiceShardInventory(System.IO.BinaryReader reader, Player localplayer)
		{
			localplayer.DiceShardInventory.NormalShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.RareShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.HealthShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.FireShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.ForestShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.WaterShardCount = reader.ReadInt32();
			localplayer.DiceShardInventory.VeryRareShardCount = reader.ReadInt32();
		}

		public static void LoadStats(System.IO.BinaryReader reader, Player localplayer)
		{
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
			// Stored as a double and narrowed to float, so precision beyond float is lost on load.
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


			for (int i = 0; i < localplayer.ItemsCollected_Unassigned.Length; i++)
			{
				localplayer.ItemsCollected_Unassigned[i] = reader.ReadSByte();
			}

			// These two arrays are sized from a count stored in the file. ReadElementCount rejects
			// a negative count or one larger than the bytes left before anything is allocated.
			var getLoadArrayLength = ReadElementCount(reader, sizeof(bool));
			Player.RiskyTowerFlags_PerHero_HasDiedInThisTower = new bool[getLoadArrayLength];

			for (int i = 0; i < Player.RiskyTowerFlags_PerHero_HasDiedInThisTower.Length; i++)
			{
				Player.RiskyTowerFlags_PerHero_HasDiedInThisTower[i] = reader.ReadBoolean();
			}

			getLoadArrayLength = ReadElementCount(reader, sizeof(byte));
			Player.RiskyTowerFlags_LevelsForEachSpecial = new byte[getLoadArrayLength];

			for (int i = 0; i < Player.RiskyTowerFlags_LevelsForEachSpecial.Length; i++)
			{
				Player.RiskyTowerFlags_LevelsForEachSpecial[i] = reader.ReadByte();
			}

			Player.RiskyTowerFlagPosition = reader.ReadInt32();

			Player.ArenaHasBeenRevealed = reader.ReadBoolean();
			Player.RiskyTowerRevealed = reader.ReadBoolean();


			localplayer.Stat_TotalEnemiesKilled = reader.ReadInt32();
			localplayer.Stat_TotalDiceRolled = reader.ReadInt32();
			localplayer.Stat_TimesDied = reader.ReadInt32();


		}

		public static void LoadPlayerTutorialProgres(System.IO.BinaryReader reader, Player localplayer)
		{
			for (int i = 0; i < Player.TutorialsCompletedArray.Length; i++)
			{
				Player.TutorialsCompletedArray[i] = reader.ReadBoolean();
			}
		}


		public static void LoadDataForMonsterCatcherAndBuldings(System.IO.BinaryReader reader, Player localplayer)
		{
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
			// Each stored monster takes 4 + 3*8 = 28 bytes, which is used to bound the count
			// against the remaining stream.
			var MonsterCatcherMonstersStoredCount = ReadElementCount(reader, sizeof(int) + 3 * sizeof(double));
			Player.MonsterCatcherMonstersStored = new System.Collections.Generic.List<MonsterHunterMonster>();
			for (int i = 0; i < MonsterCatcherMonstersStoredCount; i++)
			{
				MonsterHunterMonster mTemp = new MonsterHunterMonster();
				mTemp.MonsterID = reader.ReadInt32();
				// The -1 components are overwritten immediately by the three reads below.
				mTemp.SecondaryColour = new Microsoft.Xna.Framework.Vector3(-1, -1, -1);
				mTemp.SecondaryColour.X = (float)reader.ReadDouble();
				mTemp.SecondaryColour.Y = (float)reader.ReadDouble();
				mTemp.SecondaryColour.Z = (float)reader.ReadDouble();
				Player.MonsterCatcherMonstersStored.Add(mTemp);
			}

		}

		/// <summary>
		/// Reads an Int32 element count. It throws InvalidDataException when the count is negative,
		/// and EndOfStreamException on a seekable stream when count * bytesPerElement exceeds the
		/// remaining bytes. Dividing the remaining length instead of multiplying the count avoids
		/// overflow.
		/// </summary>
		static int ReadElementCount(System.IO.BinaryReader reader, int bytesPerElement)
		{
			var count = reader.ReadInt32();
			if (count < 0)
				throw new System.IO.InvalidDataException();

			var stream = reader.BaseStream;
			if (stream.CanSeek && count > (stream.Length - stream.Position) / bytesPerElement)
				throw new System.IO.EndOfStreamException();

			return count;
		}

		/// <summary>
		/// The uncut dice validator as saved; Player.VallidateStaticVariables checks the count
		/// against it once the load is done.
		/// </summary>
		public static void LoadVallidators(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.UncutDiceVallidator = reader.ReadInt32();
		}

		/// <summary>
		/// The buildings and monster catcher data of the saves before 1155, in the same layout as
		/// the current reader.
		/// </summary>
		public static void LoadDataForMonsterCatcherAndBuldingsDepricated(System.IO.BinaryReader reader, Player localplayer)
		{
			LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
		}

		/// <summary>
		/// The stats of the saves before 1156, in the same layout as LoadStats.
		/// </summary>
		public static void LoadStatsDepricated(System.IO.BinaryReader reader, Player localplayer)
		{
			LoadStats(reader, localplayer);
		}

		/// <summary>
		/// The monster hunter keeps no predictions in the player's data, so this part of the file
		/// is empty.
		/// </summary>
		public static void LoadMonsterHunterPredictions(System.IO.BinaryReader reader, Player localplayer)
		{
		}

		/// <summary>
		/// Stamina and battle timers, then every hero with its pet monsters. The per-hero block
		/// repeats heroes.Length times and the inner counts come from the live arrays, so they must
		/// have the lengths they had when the file was written.
		/// </summary>
		public static void LoadHeroes(System.IO.BinaryReader reader, Player localplayer)
		{
			// The stored byte is always read, even when stamina is disabled, so the stream stays
			// aligned. The value is then overridden with the full life count.
			Player.StaminaLifeCount_SinglePlayer = reader.ReadByte();
			if (Game1.g_isStaminaEnabled == false)
			{
				Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
			}

			localplayer.TimeLastBattleEnded = DateTime.FromBinary(reader.ReadInt64());
			localplayer.TimeSinceLastPVPBattle = DateTime.FromBinary(reader.ReadInt64());

			Player.RiskyTowerMonsterCatcherLevel = reader.ReadInt32();
			Player.RiskyTowerRewardCurrency = reader.ReadInt32();

			for (int i = 0; i < localplayer.heroes.Length; i++)
			{
				Hero hero = localplayer.heroes[i];
				hero.RiskyTowerProgress = reader.ReadInt32();
				hero.AdventureProgress = reader.ReadInt32();
				hero.AdventureRewards = reader.ReadInt32();
				hero.AdventureRewardCurrency = reader.ReadInt32();
				hero.skin_Appearance = reader.ReadByte();
				hero.battledata.CaptureDice = reader.ReadInt32();
				hero.PremiumMonsterSlotsPurchased = reader.ReadInt32();

				hero.battledata.SecondaryColour = ReadColour(reader);
				hero.TertiaryColour = ReadColour(reader);

				hero.IsUnlocked = reader.ReadBoolean();

				for (int n = 0; n < 4; n++)
				{
					hero.battledata.ActiveDiceList[n] = (DiceType)reader.ReadInt32();
				}

				// Hero dice status entries hold two Int32s each, pet monster entries four.
				for (int n = 0; n < hero.battledata.sDiceStatus.Length; n++)
				{
					hero.battledata.sDiceStatus[n].dicestatus = (DiceStatus)reader.ReadInt32();
					hero.battledata.sDiceStatus[n].SlotAssignedTo = reader.ReadInt32();
				}

				for (int n = 0; n < 4; n++)
				{
					hero.battledata.itemsheld.items[n].ItemID = reader.ReadInt32();
					hero.battledata.itemsheld.items[n].SetUpItem();
				}

				hero.battledata.CurrentXPLevel = reader.ReadInt32();
				hero.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
				hero.battledata.NumberOfUnlockedDice = reader.ReadInt32();
				hero.battledata.MaxHealth = reader.ReadInt32();
				hero.battledata.characterhealthbar = new CharacterHealthBar(hero.battledata.MaxHealth);

				hero.Stat_DiceRolled = reader.ReadInt32();
				hero.Stat_EnemiesKilled = reader.ReadInt32();
				hero.Stat_EnemiesCaptured = reader.ReadInt32();
				hero.Stat_MultiplayerBattles = reader.ReadInt32();
				hero.Stat_RollingRoundsCompleted = reader.ReadInt32();
				hero.Stat_TotalATtackPointsRolled = reader.ReadInt32();

				hero.CalculateStats();

				for (int n = 0; n < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; n++)
				{
					hero.PetMonstersAssignToParty_IndexFromPetMonsters[n] = reader.ReadInt32();
				}

				for (int n = 0; n < hero.PetMonsters.Length; n++)
				{
					Hero_PetMonsterController pet = hero.PetMonsters[n];
					pet.petmonster.battledata.MonsterGrowthScale = (float)reader.ReadDouble();
					pet.petmonster.battledata.CaptureDice = reader.ReadInt32();
					pet.petmonster.battledata.SecondaryColour = ReadColour(reader);
					pet.petmonster.battledata.CurrentXPLevel = reader.ReadInt32();
					pet.petmonster.battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
					pet.MonsterID = reader.ReadInt32();
					pet.MaxHealth = reader.ReadInt32();
					pet.petmonster.battledata.NumberOfUnlockedDice = reader.ReadInt32();

					pet.petmonster.battledata.ActiveDiceList = new DiceType[4];
					for (int q = 0; q < 4; q++)
					{
						pet.petmonster.battledata.ActiveDiceList[q] = (DiceType)reader.ReadInt32();
					}

					for (int q = 0; q < pet.petmonster.battledata.sDiceStatus.Length; q++)
					{
						pet.petmonster.battledata.sDiceStatus[q].dicestatus = (DiceStatus)reader.ReadInt32();
						pet.petmonster.battledata.sDiceStatus[q].SlotAssignedTo = reader.ReadInt32();
						pet.petmonster.battledata.sDiceStatus[q].DiceLevel = reader.ReadInt32();
						pet.petmonster.battledata.sDiceStatus[q].DiceXP_ThisLevel = reader.ReadInt32();
					}

					for (int q = 0; q < 4; q++)
					{
						pet.petmonster.battledata.itemsheld.items[q].ItemID = reader.ReadInt32();
						pet.petmonster.battledata.itemsheld.items[q].SetUpItem();
					}

					pet.petmonster.Rank_WorstZero_S5 = reader.ReadInt32();

					// A MonsterID of -1 marks an empty pet slot: read to keep the stream aligned,
					// but not set up.
					if (pet.MonsterID != -1)
					{
						pet.SetMonstersUpAfterDataLoad();
					}
					else
					{
						pet.petmonster.battledata.MaxHealth = 0;
					}
				}

				hero.SetUpUnlocksAfterLoad();
			}
		}

		/// <summary>
		/// Levels played, the completed and unlocked levels of each area, the risky tower record,
		/// the 15 available levels and the coins.
		/// </summary>
		public static void loadLevelProgression(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.loadLevelProgression(reader, localplayer);
		}

		/// <summary>
		/// Volumes are stored as integer tenths: a stored 7 gives 0.7f.
		/// </summary>
		public static void LoadAudioLevel(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadAudioLevel(reader, localplayer);
		}

		public static void LoadBattleRecords(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveRevengeBattles.LoadRevengeBattles(reader);
		}

		public static void LoadV116Variables(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();
			Player.Stat_QuestsCompleted = reader.ReadInt32();
		}

		public static void LoadTownCinema(System.IO.BinaryReader reader, Player localplayer)
		{
			Game1.CinemaStampsCollected = reader.ReadInt32();
		}

		/// <summary>
		/// The costumes bought, stored with their count.
		/// </summary>
		public static void LoadClothingPurchased(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.CostumesPurchased = new bool[ReadElementCount(reader, sizeof(bool))];
			for (int i = 0; i < Player.CostumesPurchased.Length; i++)
			{
				Player.CostumesPurchased[i] = reader.ReadBoolean();
			}
		}

		/// <summary>
		/// The 1156 layout added nothing here beyond the blocks read before it.
		/// </summary>
		public static void Load1156(System.IO.BinaryReader reader, Player localplayer)
		{
		}

		/// <summary>
		/// A colour stored as three doubles, narrowed to float.
		/// </summary>
		static Microsoft.Xna.Framework.Vector3 ReadColour(System.IO.BinaryReader reader)
		{
			return new Microsoft.Xna.Framework.Vector3((float)reader.ReadDouble(), (float)reader.ReadDouble(), (float)reader.ReadDouble());
		}
	}
}
