// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class LeaderboardViewManager
    {
        public static void LeaderBoardsRetrieved(LeaderboardEntry[] LeaderboardEntries, int DiceRequiredForNextRank_MinusOneForTopTeir, int p2, int p3) { }
        public static void RequestingLeaderboards() { }
    }
}
