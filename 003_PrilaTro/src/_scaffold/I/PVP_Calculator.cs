// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class PVP_Calculator
    {
        public static void GetRevengeBattleValuesForWin() { }
    }
}
