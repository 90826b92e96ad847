// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class randomdungeon_combinationmaker
    {
        public static DungeonFarBackgroundType FarBackGroundType;
        public static int FeatureClr;
        public static DungeonFeatureType FeatureType;
        public static int FloorClr;
        public static DungeonFloorType FloorType;
        public static void SetRandomDungeonElements() { }
        public static bool SkyACtive;
        public static int WallClr;
        public static DungeonWallType WallType;
        public static SkyFeatureType skytype;
    }
}
