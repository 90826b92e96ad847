// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class DailyDungeonStringConverter
    {
        public static int DungeonColour;
        public static string DungeonName;
        public static int SkyColour;
        public static int SkyColourBase;
        public static DungeonFeatureType dungeonFeatureType;
        public static DungeonFloorType dungeonFloorType;
        public static DungeonWallType dungeonWallType;
    }
}
