/*
 * Decides whether a killed enemy drops loot, and which kind, from one random roll checked against
 * rising thresholds. A static counter of consecutive empty rolls fixes the roll range once it
 * passes a limit. ResetLootList starts a fresh per-battle list and resets the game's drop results
 * list.
 */
using System;
using System.Collections.Generic;
namespace PrilaTro
{ 
	class GameBalancing_LootDrop
	{
		#region "Fields"
		/// <summary>
		/// Counts empty rolls in a row and is set back to 0 on any drop; ResetLootList does not
		/// clear it.
		/// </summary>
		private static int NumberOfLootDropsSkippedInA_Row;
		static List<LootObject> LootObjectsCollectedThisBattle;
		#endregion
		#region "Public Functions"
		internal static void ResetLootList()
		{
			LootObjectsCollectedThisBattle = new List<LootObject>();
			LootDropList.ResetLootDropResultsListForGame();
		}

		public static bool GenerateLootDrop(SmartObject KilledEnemy, Player localplayer, int SelectedLocalPlayerID, ref LootObject lootitem, Game1 Game1Instance)
		{

			bool LootDroped = false;

			/* Get enemy health */
			float level = KilledEnemy.battledata.Health;

			/* Get enemy type */
			if (KilledEnemy is Monster)
			{
				int rarity = MonsterData.monstersdataobjects[KilledEnemy.TemplateCharacterArrayIndexID].Rarity;
			}



			/* Get stamina multiper from player */
			float StaminaMultiplerForTextDIsplayAndChanceMod = localplayer.heroes[SelectedLocalPlayerID].StaminaMultiplerForTextDIsplayAndChanceMod;

			/* Set the minium to 100 */
			StaminaMultiplerForTextDIsplayAndChanceMod = System.Math.Max(100.0f, StaminaMultiplerForTextDIsplayAndChanceMod);

			/* Invert so if the stamina mult is low, the chance is low, and if the stamina mult is high, the chance is high */
			StaminaMultiplerForTextDIsplayAndChanceMod = 100.0f / StaminaMultiplerForTextDIsplayAndChanceMod;

			// The stamina multiplier is floored at 100 and inverted to 100 / value, giving a
			// factor of at most 1. A multiplier of 200 halves the roll range, and 50 is raised to
			// 100, which leaves the range whole.
			int NumberForChance = (int)(GameBalanceStats.ChanceOfMidBattleLootDrop * StaminaMultiplerForTextDIsplayAndChanceMod);

			if (NumberOfLootDropsSkippedInA_Row > GameBalanceStats.LootDropForcedDropValue)
			{
				// A long enough dry streak fixes the range at 0 to 999, which cannot reach the
				// building-material band that starts at 1000.
				NumberForChance = 1000;
			}

			int chanceofItemDrop = Game1.Rnd.Next(0, NumberForChance);

			lootitem = new LootObject();


			// Thresholds are checked in order: 0 to 2 gives a multi uncut dice drop, up to 10 one
			// uncut dice, up to 400 a dice shard, below 800 a random item, and 1000 to 1099
			// building materials when allowed. Rolls of 800 to 999 and of 1100 or more give
			// nothing. CheckDrop may change the uncut dice and shard limits by reference.
			int MultiDropHealthDiceChance = 2;
			int UncutDiceChance = 10;
			int DiceShardChance = 400;

			/* Uncut Dice Drop chance increase */
			PrilaTro.PVP_UpgradeTree.PVP_UpgradeTree_EventChecker.CheckDrop(localplayer, Game1Instance,
				/* refUncut */ ref UncutDiceChance, /* refDice shards */ref DiceShardChance);


			/* Uncut Dice */
			/* Dice Shard */
			/* Random Item */

			if (chanceofItemDrop <= MultiDropHealthDiceChance)
			{
				lootitem.SetUpLootItem(LootType.UncutDice, -1, DiceShardType.Count, Game1.Rnd.Next(GameBalanceStats.MultiLootDropUncutDiceShardsMin, GameBalanceStats.MultiLootDropUncutDiceShardsMax));

				LootDroped = true;

			}
			else if (chanceofItemDrop <= UncutDiceChance)
			{
				lootitem.SetUpLootItem(LootType.UncutDice, -1, DiceShardType.Count, 1);

				LootDroped = true;
			}
			else if (chanceofItemDrop <= DiceShardChance)
			{
				lootitem.SetUpLootItem(LootType.DiceShard, -1, GameBalancing_DiceShardDrop.GetRandomDiceShard(true,
					localplayer.heroes[SelectedLocalPlayerID].StaminaMultiplerForTextDIsplayAndChanceMod), 1);

				LootDroped = true;
			}

			else if (chanceofItemDrop < 800)
			{
				lootitem.SetUpLootItem(LootType.Item, GameBalancing_RandomItems.GetRandomItem(RarityOfItemToFind.Any_StaminaModified,
					localplayer.heroes[SelectedLocalPlayerID].StaminaMultiplerForTextDIsplayAndChanceMod, true), DiceShardType.Count, 1);

				LootDroped = true;
			}


			else if(chanceofItemDrop >= 1000 && chanceofItemDrop < 1100)
			{

				if (Architect_BuildingAvailable.CanSpawnBuildingMaterials())
				{
					lootitem.SetUpLootItem(LootType.BuildingMaterials, -1, DiceShardType.Count, 1);

					LootDroped = true;
				}
			}

			/* If we didn't get a loot drop */
			if(LootDroped == false)
			{
				NumberOfLootDropsSkippedInA_Row ++;
			}
			else
			{
				NumberOfLootDropsSkippedInA_Row = 0;
			}
			return LootDroped;
		}

		#endregion
	}
}
