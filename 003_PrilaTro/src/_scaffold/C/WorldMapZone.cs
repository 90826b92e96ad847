// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum WorldMapZone
    {
        Arena,
        CavesofHotFire,
        DailyDungeon,
        ForestofTrees,
        Lake,
        MonsterIsland,
        NearbyVillage,
        RiskyTower,
        ValleyofTombs,
    }
}
