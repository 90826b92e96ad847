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
			SaveSystem.SaveVersion__115.LoadUncutDiceCount(reader, localplayer);
		}

		public static void LoadDateTime(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadDateTime(reader, localplayer);
		}

		public static void LoadSignInType(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
			SaveSystem.SaveVersion__115.LoadSignInType(reader, localplayer, calledFromCloudSave);
		}

		public static void LoadPlayerID(System.IO.BinaryReader reader, Player localplayer, bool calledFromCloudSave)
		{
			SaveSystem.SaveVersion__115.LoadPlayerID(reader, localplayer, calledFromCloudSave);
		}

		public static void LoadMetrics_UIDAndQuestData(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadMetrics_UIDAndQuestData(reader, localplayer);
		}

		public static void LoadDailyDungeonString(System.IO.BinaryReader reader, Player locaplayer)
		{
			SaveSystem.SaveVersion__115.LoadDailyDungeonString(reader, locaplayer);
		}

		public static void LoadMonsterSeenOrCaptured(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadMonsterSeenOrCaptured(reader, localplayer);
		}

		public static void LoadDiceShardInventory(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadDiceShardInventory(reader, localplayer);
		}

		public static void LoadStats(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadStats(reader, localplayer);
		}

		public static void LoadPlayerTutorialProgres(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadPlayerTutorialProgres(reader, localplayer);
		}

		public static void LoadDataForMonsterCatcherAndBuldings(System.IO.BinaryReader reader, Player localplayer)
		{
			SaveSystem.SaveVersion__115.LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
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
			Player.CostumesPurchased = new bool[SaveSystem.SaveVersion__115.ReadElementCount(reader, sizeof(bool))];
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
