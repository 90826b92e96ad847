namespace PrilaTro
{
    /// <summary>
    /// The look of the daily dungeon: its name, its pieces and its colours, as indexes into
    /// ColourConverter.
    /// </summary>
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
