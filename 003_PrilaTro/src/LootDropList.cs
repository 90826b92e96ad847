using System.Collections.Generic;

namespace PrilaTro
{
    /// <summary>
    /// The loot dropped in the current game: each drop joins its Missed list when it appears and
    /// moves to its Collected list when the player picks it up (Coins), so after the game the two
    /// lists hold what was collected and what was missed.
    /// </summary>
    static class LootDropList
    {
        public static List<Item> CollectedItems = new List<Item>();
        public static List<DiceShard> CollectedDiceShards = new List<DiceShard>();
        public static List<UncutDice> CollectedUncutDice = new List<UncutDice>();
        public static List<TrophyDice> CollectedTrophyDice = new List<TrophyDice>();
        public static List<PhoenixUp_LootItem> CollectedPhoenixUps = new List<PhoenixUp_LootItem>();
        public static List<BuildingMaterial> CollectedBuildingMaterials = new List<BuildingMaterial>();

        public static List<Item> MissedItems = new List<Item>();
        public static List<DiceShard> MissedDiceShards = new List<DiceShard>();
        public static List<UncutDice> MissedUncutDice = new List<UncutDice>();
        public static List<TrophyDice> MissedTrophyDice = new List<TrophyDice>();
        public static List<PhoenixUp_LootItem> MissedPhoenixUps = new List<PhoenixUp_LootItem>();
        public static List<BuildingMaterial> MissedBuildingMaterials = new List<BuildingMaterial>();

        public static void ResetLootDropResultsListForGame()
        {
            CollectedItems = new List<Item>();
            CollectedDiceShards = new List<DiceShard>();
            CollectedUncutDice = new List<UncutDice>();
            CollectedTrophyDice = new List<TrophyDice>();
            CollectedPhoenixUps = new List<PhoenixUp_LootItem>();
            CollectedBuildingMaterials = new List<BuildingMaterial>();

            MissedItems = new List<Item>();
            MissedDiceShards = new List<DiceShard>();
            MissedUncutDice = new List<UncutDice>();
            MissedTrophyDice = new List<TrophyDice>();
            MissedPhoenixUps = new List<PhoenixUp_LootItem>();
            MissedBuildingMaterials = new List<BuildingMaterial>();
        }

        /// <summary>
        /// Gives the player what is on the Collected lists; what was missed is lost. An item never
        /// found before (-1) counts as found with this one. Trophy dice are only listed here: the
        /// PVP results hand them over (PVP_GameManager).
        /// </summary>
        public static void GivePlayerItemsFromList(Player localplayer)
        {
            for (int i = 0; i < CollectedItems.Count; i++)
            {
                int ItemID = CollectedItems[i].ItemID;
                if (localplayer.ItemsCollected_Unassigned[ItemID] < 0)
                {
                    localplayer.ItemsCollected_Unassigned[ItemID] = 0;
                }
                localplayer.ItemsCollected_Unassigned[ItemID]++;
            }

            for (int i = 0; i < CollectedDiceShards.Count; i++)
            {
                localplayer.DiceShardInventory.ShardCount(CollectedDiceShards[i].diceshardtype)++;
            }

            Player.ShopItems_PhoenixUpItemsStored += CollectedPhoenixUps.Count;
            Player.NumberOfBuildingPiecesStored += CollectedBuildingMaterials.Count;

            // Last, as adding uncut dice also saves the game.
            if (CollectedUncutDice.Count > 0)
            {
                UncutDice.AddUncutDice(CollectedUncutDice.Count, localplayer);
            }
        }
    }
}
