using System;
using static PrilaTro.StaticSaveFunctions;

namespace PrilaTro.SaveSystem
{
	/// <summary>
	/// Reads one save file of format 115. Every Load step consumes a fixed sequence of fields from
	/// the same reader, so the call order in LoadVersion115 must match the writer byte for byte;
	/// one missing or extra read shifts every later field.
	/// </summary>
	internal class SaveVersion__115
	{
		/// <summary>
		/// Each step reads at the reader's current position, so this order is the file layout.
		/// FileToRead is not used here.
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
			// Buildings and monster-catcher data sit between the daily dungeon string and the
			// monster-seen arrays in the file.
			LoadDataForMonsterCatcherAndBuldings(reader, localplayer);
			LoadMonsterSeenOrCaptured(reader, localplayer);
			LoadDiceShardInventory(reader, localplayer);
			LoadStats(reader, localplayer);
			LoadPlayerTutorialProgres(reader, localplayer);
			{
				// The stored byte is always consumed. With stamina disabled it is then replaced by
				// the balance default, so that state never carries a saved life count.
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
					localplayer.heroes[i].battledata.SecondaryColour.X = (float)reader.ReadDouble();
					localplayer.heroes[i].battledata.SecondaryColour.Y = (float)reader.ReadDouble();
					localplayer.heroes[i].battledata.SecondaryColour.Z = (float)reader.ReadDouble();

					//float colour code
					localplayer.heroes[i].TertiaryColour = new Microsoft.Xna.Framework.Vector3(0, 0, 0);
					localplayer.heroes[i].TertiaryColour.X = (float)reader.ReadDouble();
					localplayer.heroes[i].TertiaryColour.Y = (float)reader.ReadDouble();
					localplayer.heroes[i].TertiaryColour.Z = (float)reader.ReadDouble();

					// Heroes always have exactly four active dice slots in the file, regardless of
					// unlocks.
					for (int j = 0; j < 4; j++)
					{
						localplayer.heroes[i].battledata.ActiveDiceList[j] = (DiceType)reader.ReadInt32();
					}

					// Hero dice status entries hold two Int32s each, while pet monster entries
					// hold four. The two loops are not interchangeable.
					for (int j = 0; j < localplayer.heroes[i].battledata.sDiceStatus.Length; j++)
					{
						localplayer.heroes[i].battledata.sDiceStatus[j].dicestatus = (DiceStatus)reader.ReadInt32();
						localplayer.heroes[i].battledata.sDiceStatus[j].SlotAssignedTo = reader.ReadInt32();
					}


					for (int k = 0; k < 4; k++)
					{
						localplayer.heroes[i].battledata.itemsheld.items[k].ItemID = reader.ReadInt32();
						localplayer.heroes[i].battledata.itemsheld.items[k].SetUpItem();
					}



					localplayer.heroes[i].battledata.CurrentXPLevel = reader.ReadInt32();
					localplayer.heroes[i].battledata.CurrentXPProgressInToThisLevel = reader.ReadInt32();
					localplayer.heroes[i].battledata.NumberOfUnlockedDice = reader.ReadInt32();
					localplayer.heroes[i].battledata.MaxHealth = reader.ReadInt32();
					// The health bar is rebuilt from the freshly read MaxHealth, so it must come
					// after that read.
					localplayer.heroes[i].battledata.characterhealthbar = new CharacterHealthBar(localplayer.heroes[i].battledata.MaxHealth);

					localplayer.heroes[i].Stat_DiceRolled = reader.ReadInt32();
					localplayer.heroes[i].Stat_EnemiesKilled = reader.ReadInt32();
					localplayer.heroes[i].Stat_EnemiesCaptured = reader.ReadInt32();
					localplayer.heroes[i].Stat_MultiplayerBattles = reader.ReadInt32();
					localplayer.heroes[i].Stat_RollingRoundsCompleted = reader.ReadInt32();
					localplayer.heroes[i].Stat_TotalATtackPointsRolled = reader.ReadInt32();

					// Stats are recalculated only after XP, dice, items and health are all read
					// for the hero.
					localplayer.heroes[i].CalculateStats();

					for (int j = 0; j < localplayer.heroes[i].PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
					{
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
						// A new four-slot array replaces whatever the pet monster had before being
						// filled.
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


						// A MonsterID of -1 marks an empty pet slot. Its fields are still read to
						// keep alignment, but it is not set up.
						if (localplayer.heroes[i].PetMonsters[j].MonsterID != -1)
						{
							//calculate pet monster fully here for its max health stat..... ect...
							localplayer.heroes[i].PetMonsters[j].SetMonstersUpAfterDataLoad();
						}
					}

					localplayer.heroes[i].SetUpUnlocksAfterLoad();
				}
			}


			loadLevelProgression(reader, localplayer);
			LoadAudioLevel(reader, localplayer);

			SaveRevengeBattles.LoadRevengeBattles(reader);
			Player.PlayerHasPurchasedFirstTimeBuyerPack = reader.ReadInt32();



			// Single-player stamina is re-enabled only when the global switch allows it. PVP
			// stamina is re-enabled unconditionally.
			if (Game1.g_isStaminaEnabled == true)
			{
				Game1.Feature_SP_Stamina_Disabled = false;
			}
			Game1.Feature_PVP_Stamina_Dasabled = false;

		}

		internal static void loadLevelProgression(System.IO.BinaryReader reader, Player localplayer)
		{
			Player.LevelsPlayed = reader.ReadInt32();

			for (int i = 0; i < Player.CompletedLevelsPerArea.Length; i++)
			{
				Player.CompletedLevelsPerArea[i] = reader.ReadByte();
			}

			for (int i = 0; i < Player.UnlockedLevelsPerArea.Length; i++)
			{
				Player.UnlockedLevelsPerArea[i] = reader.ReadByte();
			}
			localplayer.HighestLevelReachedInRiskyTower = reader.ReadInt32();

			// Exactly 15 Int32s are read whatever the array length. The array must hold at least
			// 15 entries.
			for (int i = 0; i < 15; i++)
			{
				localplayer.CurentlyAvailableLevels[i] = reader.ReadInt32();
			}

			localplayer.Coins = reader.ReadInt32();
		}

		internal static void LoadAudioLevel(System.IO.BinaryReader reader, Player localplayer)
		{
			// Volumes are stored as integer tenths, for example 7 becomes 0.7f.
			Game1.MusicVolume = ((float)reader.ReadInt32()) * 0.1f;
			Game1.SFXVolume = ((float)reader.ReadInt32()) * 0.1f;
		}
	}
}
