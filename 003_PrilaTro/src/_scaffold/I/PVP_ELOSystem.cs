// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class PVP_ELOSystem
    {
        public static void GetDiceFromLocalWin() { }
        public static int GetHeroesUnlocked(Player localplayer) { return default; }
        public static void GetTrophyDiceFromLocalLoss() { }
    }
}
