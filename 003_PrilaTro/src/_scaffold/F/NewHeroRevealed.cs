// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro.Pokemans_revealScreen
{
    public static class NewHeroRevealed
    {
        public static bool CheckForNewHeroUnlocked(Player localplayer) { return default; }
    }
}
