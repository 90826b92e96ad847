// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class LevelUnlockingCalculator
    {
        public enum SpecialLevelType
        {
            CaptureThisManyMonsters,
            CollectThisManyTrophyDice,
            CompleteThisManyQuests,
            PlayOnThisManyDifferentDays,
            RollThisManyDice,
        }
        public static bool CheckForAreanUnlocked(WorldMapZone worldmapzone, Player localplayer) { return default; }
        public static bool DoesThisZoneHaveANewLevel(bool p0, WorldMapZone worldmapzone, Player localplayer) { return default; }
        public static bool GetAreaUnlocked(out string TempVar, out string TempVar2, WorldMapZone p2) { TempVar = default; TempVar2 = default; return default; }
        public static void GetLockedAreaStrings(out string AreaName, out string AreaName2, WorldMapZone worldmapzone) { AreaName = default; AreaName2 = default; }
        public static int GetWorldZoneToInt(WorldMapZone worldmapzone) { return default; }
    }
}
