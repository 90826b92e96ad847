namespace PrilaTro.Pokemans_revealScreen
{
    /// <summary>
    /// Whether a locked hero's unlock goal has been met, so that the hero can be revealed.
    /// </summary>
    public static class NewHeroRevealed
    {
        public static bool CheckForNewHeroUnlocked(Player localplayer)
        {
            return GetHeroReadyToUnlock(localplayer) > -1;
        }

        /// <summary>
        /// The first hero whose goal is met but who is still locked, or -1; nothing is unlocked.
        /// </summary>
        internal static int GetHeroReadyToUnlock(Player localplayer)
        {
            for (int i = 0; i < Game1.TotalNumberOfHeroes; i++)
            {
                bool WasJustUnlocked;
                float PercentComplete;
                bool ReadyToUnlock;
                CharactersUnlockedCalculator.GetStringAndCheckThisHeroForUnlock(i, localplayer, out WasJustUnlocked, out PercentComplete, false, out ReadyToUnlock);
                if (ReadyToUnlock)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
