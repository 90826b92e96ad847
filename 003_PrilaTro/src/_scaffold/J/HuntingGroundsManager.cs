// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class HuntingGroundsManager
    {
        public static HuntingGroundsMode NextHuntingGroundsMode;
        public static bool WaitingForLeaderBoards;
        public static bool WaitingForServerToRetrieveDiceCount;
        public static HuntingGroundsMode huntingGroundMode;
    }
}
