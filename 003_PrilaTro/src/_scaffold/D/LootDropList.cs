// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;

namespace PrilaTro
{
    static class LootDropList
    {
        public static List<BuildingMaterial> CollectedBuildingMaterials;
        public static List<DiceShard> CollectedDiceShards;
        public static List<Item> CollectedItems;
        public static List<PhoenixUp_LootItem> CollectedPhoenixUps;
        public static List<TrophyDice> CollectedTrophyDice;
        public static List<UncutDice> CollectedUncutDice;
        public static void GivePlayerItemsFromList(Player localplayer) { }
        public static List<BuildingMaterial> MissedBuildingMaterials;
        public static List<DiceShard> MissedDiceShards;
        public static List<Item> MissedItems;
        public static List<PhoenixUp_LootItem> MissedPhoenixUps;
        public static List<TrophyDice> MissedTrophyDice;
        public static List<UncutDice> MissedUncutDice;
        public static void ResetLootDropResultsListForGame() { }
    }
}
