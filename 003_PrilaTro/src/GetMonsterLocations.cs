namespace PrilaTro
{
    /// <summary>
    /// Where a monster lives, for its monsterpedia page: the levels it is found in, one a line
    /// ("~"), each with its area.
    /// </summary>
    public static class GetMonsterLocations
    {
        /// <summary>
        /// capturemechanicspresent tells whether the monster is found in any level at all; one
        /// found in none only gets the keep-searching line.
        /// </summary>
        public static string GetMonsterLocationsAsString(int SelectedMonsterID, out bool capturemechanicspresent, Hero hero)
        {
            int[] LevelsFoundIn = MonsterData.monstersdataobjects[SelectedMonsterID].LevelsFoundIn;
            capturemechanicspresent = LevelsFoundIn.Length > 0;
            if (!capturemechanicspresent)
            {
                return AllGameText.MonsterpediaLocation_Location;
            }

            string Locations = "";
            for (int i = 0; i < LevelsFoundIn.Length; i++)
            {
                // Levels are numbered by area: 1 to 10 in the first, 101 to 110 in the second...
                WorldMapZone Area = (WorldMapZone)(LevelsFoundIn[i] / 100);
                Locations += Game1.GetLevelName(LevelsFoundIn[i] % 100 - 1, Area) + " (" + WorldMap.GetWorldMapZoneToString(Area) + ")~";
            }
            return Locations;
        }
    }
}
