namespace PrilaTro
{
    /// <summary>
    /// The leaderboard tiers, from 0 (Ultimate, the top) down to 5 (Wood), and the trophy dice
    /// each one starts at.
    /// </summary>
    public static class LeaderBoardEntryManager
    {
        public static int CurrentLeaderboardTier;

        static readonly int[] TrophyDiceForTier = { 1000, 600, 300, 150, 50, 0 };

        internal static int GetTierForTrophyDice(int TrophyDice)
        {
            int tier = 0;
            while (TrophyDice < TrophyDiceForTier[tier])
            {
                tier++;
            }
            return tier;
        }

        /// <summary>
        /// Trophy dice still needed for the next tier up; -1 in the top tier.
        /// </summary>
        internal static int GetDiceRequiredForNextRank(int TrophyDice)
        {
            int tier = GetTierForTrophyDice(TrophyDice);
            return tier == 0 ? -1 : TrophyDiceForTier[tier - 1] - TrophyDice;
        }
    }
}
