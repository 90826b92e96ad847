namespace PrilaTro
{
    /// <summary>
    /// Risky Tower's treasure room: whether the room now playing is one, and the floor the tower's
    /// treasure and story rooms were last counted from (set again when a climb is resumed).
    /// </summary>
    public static class RiskyTowerTreasureRoom
    {
        public static bool RiskyTreasureRoomActive;
        public static int TreasureRoosVisitied;
    }
}
