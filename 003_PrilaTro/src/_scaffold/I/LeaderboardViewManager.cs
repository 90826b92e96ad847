// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class LeaderboardViewManager
    {
        public static void LeaderBoardsRetrieved(LeaderboardEntry[] p0, int p1, int p2, int p3) { }
        public static void RequestingLeaderboards() { }
    }
}
