namespace PrilaTro
{
    /// <summary>
    /// Rolls the look of a dungeon that has no level of its own (PVP, the tower, the freedom room,
    /// the scrolling dungeon): a random wall, floor, feature and far background, each with a
    /// ColourConverter colour, and a sky half of the time.
    /// </summary>
    public static class randomdungeon_combinationmaker
    {
        /// <summary>
        /// The number of colours ColourConverter holds.
        /// </summary>
        const int ColourCount = 141;

        public static DungeonFarBackgroundType FarBackGroundType;
        public static int FeatureClr;
        public static DungeonFeatureType FeatureType;
        public static int FloorClr;
        public static DungeonFloorType FloorType;
        public static bool SkyACtive;
        public static int WallClr;
        public static DungeonWallType WallType;
        public static SkyFeatureType skytype;

        /// <summary>
        /// Every type is drawn from 1 up to its length, so none of them comes out None.
        /// </summary>
        public static void SetRandomDungeonElements()
        {
            WallType = (DungeonWallType)Game1.Rnd.Next(1, (int)DungeonWallType.length);
            FloorType = (DungeonFloorType)Game1.Rnd.Next(1, (int)DungeonFloorType.length);
            FeatureType = (DungeonFeatureType)Game1.Rnd.Next(1, (int)DungeonFeatureType.length);
            FarBackGroundType = (DungeonFarBackgroundType)Game1.Rnd.Next(1, (int)DungeonFarBackgroundType.length);

            WallClr = Game1.Rnd.Next(0, ColourCount);
            FloorClr = Game1.Rnd.Next(0, ColourCount);
            FeatureClr = Game1.Rnd.Next(0, ColourCount);

            SkyACtive = Game1.Rnd.Next(0, 2) == 0;
            skytype = (SkyFeatureType)Game1.Rnd.Next(1, (int)SkyFeatureType.length);
        }
    }
}
