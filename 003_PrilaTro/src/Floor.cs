/*
 * Enumerates settings for building a dungeon scene: dispenser tiers, grass draw order, theme, far
 * background, sky features, walls, decorations and floor. Most of these enums start at None = 0
 * and end with a length member. Length equals the number of distinct values before it, so the
 * range from 0 up to length covers every value.
 */
using System;
using Microsoft.Xna.Framework;
using System.Xml.Serialization;


namespace PrilaTro
{
     /// <summary>
     /// This enum has no access modifier, so it is internal to the assembly; the digit in each name
     /// equals its value, from Red_0 at 0 to Diamond_4 at 4.
     /// </summary>
     enum Dispensertype
    {
        Red_0,
        Bronze_1,
        Silver_2,
        Gold_3,
        Diamond_4
    }

    public enum GrassState
    {
        None=0,
        Draw_NormalGrassInfront,
        DrawNormalGrassBehind,
        /// <summary>
        /// length is 3, one past DrawNormalGrassBehind at 2.
        /// </summary>
        length
    };

    #region DUNGEON THEME DATA

    public enum DungeonTheme
    {
        None=0,
        Random,
        Custom,
        Forest,
        Sewer,
        Arches,
        /// <summary>
        /// length is 6, so a range up to length includes None, Random and Custom as well as the
        /// three named themes.
        /// </summary>
        length, 
    }

    public enum DungeonFarBackgroundType
    {
        None=0,
        Mountains,
        Hills,
        BlockTowers,
        StainedGlass,
        HousesOnHills,
        Street,
        Scarytrees,
        StarsAndMoon,
        Cave,
        DenseForest,
        GloomyForest,
        Ruins,
        FloatingIslands,
        CrashSite,
        Thurston,
        /// <summary>
        /// This alias reuses 15 instead of taking a new value, so Sun continues from 15 and is 16.
        /// The later alias likewise shares 20, which leaves 29 names but only 27 distinct values,
        /// and length is 27.
        /// </summary>
        Qualetix = Thurston,
		Sun,
        LavaMountains,
        RockyMountains,
        Sea,
        HiraganaPixelPartyTrees,
        LorbeTiaTrees = HiraganaPixelPartyTrees,
        GiantMushrooms,
        Hell,
        ScaryTreesAndFog,
        AncientRuins,
        Atlantis,
        SnowMountains,
        length
    }

    public enum SkyFeatureType
    {
        None=0,
        Clouds1,
        HiraganaClouds,
        StormClouds,
        Fish,
        FloatingIslands,

        /// <summary>
        /// length is 6: None plus five sky features.
        /// </summary>
        length,
    }

    public enum DungeonWallType
    {
        None= 0,
        WallAndBricks,
        Grass,
        Moss,        
        Bricks,
        DullWall,
        MouldyTiles,
        OrangeBricks,
        DetailedBricks_WithSomeDullWall,
        VeryMouldyWalls,
        Marble,
        MarbleSquareGrey,
        LightBricks,
        BookShelfBackground,
        MouldyBrick,
        MouldyStones,
        Skulls,
        Forest,
        BrickWithWindow,
        /// <summary>
        /// Snow is 19, so length is 20.
        /// </summary>
        Snow,
        length
    }

    public enum DungeonFeatureType
    {
        None=0,
        BookShelf,
        BookShelfAndClayPillars,
        SmallTree,
        BigTree,
        BigTree_Shrines_And_StoneTablets,
        MetalGrating,
        OriginalPillar,
        ClayPillar,
        SandySharpRocks,
        PillarWithArch,
        SewageOutflow,
        Shrine,
        StoneTablets,
        Gravestone,
        BigFaceStatue,
        FlamingTorches,
        ChurchArch,
        StreetLight,
        SewageOutflowAndMetalgrating,
        StandingTorches,
        GoldenStatues,
        BurningHouses,
        Plants,
        Ruins,
        GloomyTree,
        Jungle,
        CrashSite,
        SmallTreeRed,
        Lava,
        BubblesAndFishes,
        Smoke,
        TallGrass,
        Mangrove,
        Skeletons,
        CoconutTrees,
        SnowFlakes,
        CastleWallAndTrees,
        CastleArchAndVines,
        CastleWallAndWindows,
        CastleBalcony,
        /// <summary>
        /// length is 41: None plus 40 feature kinds, with CastleBalcony at 40.
        /// </summary>
        length
    }

    public enum DungeonFloorType
    {
        None=0,
        LargeTiles,
        Dirt,
        ArchwayBases,
        BlueMarble,
        SoilAndBoulders,
        Sand,
        WoodenSlats,
        UndergroundPipes,
        JungleFloor,
        WaterBelow,
        Lava,
        Riverside,
        FrozenLake,
        /// <summary>
        /// FrozenLake is 13 and length is 14.
        /// </summary>
        length
    }

    #endregion
}
