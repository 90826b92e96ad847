namespace PrilaTro
{
    /// <summary>
    /// Whether the hunting grounds lobby has the screen again; a screen opened from it (the upgrade
    /// tree) sets this when the player leaves it.
    /// </summary>
    public static class HuntingGrounds_RoundSelectMode
    {
        public static bool isAtHuntingGrounds;
    }
}
