namespace PrilaTro
{
    /// <summary>
    /// One per world map icon, in the icons' order: the five story areas first (area 0 to 4), then
    /// the Arena, the Risky Tower, the daily dungeon and Monster Island.
    /// </summary>
    public enum WorldMapZone
    {
        NearbyVillage,
        ValleyofTombs,
        CavesofHotFire,
        ForestofTrees,
        Lake,
        Arena,
        RiskyTower,
        DailyDungeon,
        MonsterIsland,
    }
}
