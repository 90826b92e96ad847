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
        public static bool CheckForAreanUnlocked(WorldMapZone p0, Player p1) { return default; }
        public static bool DoesThisZoneHaveANewLevel(bool p0, WorldMapZone p1, Player p2) { return default; }
        public static bool GetAreaUnlocked(out string p0, out string p1, WorldMapZone p2) { p0 = default; p1 = default; return default; }
        public static void GetLockedAreaStrings(out string p0, out string p1, WorldMapZone p2) { p0 = default; p1 = default; }
        public static int GetWorldZoneToInt(WorldMapZone p0) { return default; }
    }
}
