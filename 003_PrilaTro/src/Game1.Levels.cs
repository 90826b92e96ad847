/*
 * Looks up a level's display name. Each story zone has a table of ten text entries, and any index
 * outside the table, or any zone with no table, falls back to the zone's name followed by the
 * level number counted from one.
 */
namespace PrilaTro
{
    public partial class Game1
    {
        /// <summary>
        /// The name of level LevelIndex + 1 of a story area, from the text table, which names
        /// ten levels per area; any other level is called by its area's name and number.
        /// </summary>
        public static string GetLevelName(int LevelIndex, WorldMapZone worldmapzone)
        {
            // Starts empty, so a zone with no case has no names and every index falls through to
            // the fallback.
            string[] LevelNames = new string[0];
            switch (worldmapzone)
            {
                case WorldMapZone.NearbyVillage:
                    LevelNames = new string[] { AllGameText.A001_lvl01, AllGameText.A001_lvl02, AllGameText.A001_lvl03, AllGameText.A001_lvl04, AllGameText.A001_lvl05,
                        AllGameText.A001_lvl06, AllGameText.A001_lvl07, AllGameText.A001_lvl08, AllGameText.A001_lvl09, AllGameText.A001_lvl10 };
                    break;
                case WorldMapZone.ValleyofTombs:
                    LevelNames = new string[] { AllGameText.A002_lvl01, AllGameText.A002_lvl02, AllGameText.A002_lvl03, AllGameText.A002_lvl04, AllGameText.A002_lvl05,
                        AllGameText.A002_lvl06, AllGameText.A002_lvl07, AllGameText.A002_lvl08, AllGameText.A002_lvl09, AllGameText.A002_lvl10 };
                    break;
                case WorldMapZone.CavesofHotFire:
                    LevelNames = new string[] { AllGameText.A003_lvl01, AllGameText.A003_lvl02, AllGameText.A003_lvl03, AllGameText.A003_lvl04, AllGameText.A003_lvl05,
                        AllGameText.A003_lvl06, AllGameText.A003_lvl07, AllGameText.A003_lvl08, AllGameText.A003_lvl09, AllGameText.A003_lvl10 };
                    break;
                case WorldMapZone.ForestofTrees:
                    LevelNames = new string[] { AllGameText.A004_lvl01, AllGameText.A004_lvl02, AllGameText.A004_lvl03, AllGameText.A004_lvl04, AllGameText.A004_lvl05,
                        AllGameText.A004_lvl06, AllGameText.A004_lvl07, AllGameText.A004_lvl08, AllGameText.A004_lvl09, AllGameText.A004_lvl10 };
                    break;
                case WorldMapZone.Lake:
                    LevelNames = new string[] { AllGameText.A005_lvl01, AllGameText.A005_lvl02, AllGameText.A005_lvl03, AllGameText.A005_lvl04, AllGameText.A005_lvl05,
                        AllGameText.A005_lvl06, AllGameText.A005_lvl07, AllGameText.A005_lvl08, AllGameText.A005_lvl09, AllGameText.A005_lvl10 };
                    break;
            }
            // Index 3 in NearbyVillage gives A001_lvl04. Index 12 is past the ten entries and
            // gives the zone name plus " 13". A negative index also falls back, so -1 gives " 0".
            if (LevelIndex >= 0 && LevelIndex < LevelNames.Length)
            {
                return LevelNames[LevelIndex];
            }
            // The number shown is LevelIndex + 1, so level numbers seen by the player start at 1.
            return WorldMap.GetWorldMapZoneToString(worldmapzone) + " " + (LevelIndex + 1);
        }
    }
}
