// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class RiskyTowerTreasureRoom
    {
        public static bool RiskyTreasureRoomActive;
        public static int TreasureRoosVisitied;
    }
}
