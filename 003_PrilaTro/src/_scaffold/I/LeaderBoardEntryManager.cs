// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class LeaderBoardEntryManager
    {
        public static int CurrentLeaderboardTier;
    }
}
