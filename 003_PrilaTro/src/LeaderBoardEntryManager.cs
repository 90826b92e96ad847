namespace PrilaTro
{
    /// <summary>
    /// The leaderboard tiers, from 0 (Wood, where every player starts) up to Ultimate, and the
    /// trophy dice each one starts at.
    /// </summary>
    public static class LeaderBoardEntryManager
    {
        public static int CurrentLeaderboardTier;

        static readonly int[] TrophyDiceForTier = { 0, 50, 150, 300, 600, 1000 };
        internal static readonly int TopTier = TrophyDiceForTier.Length - 1;

        internal static int GetTierForTrophyDice(int TrophyDice)
        {
            int tier = TopTier;
            while (tier > 0 && TrophyDice < TrophyDiceForTier[tier])
            {
                tier--;
            }
            return tier;
        }

        /// <summary>
        /// Trophy dice still needed for the next tier up; -1 in the top tier.
        /// </summary>
        internal static int GetDiceRequiredForNextRank(int TrophyDice)
        {
            int tier = GetTierForTrophyDice(TrophyDice);
            return tier == TopTier ? -1 : TrophyDiceForTier[tier + 1] - TrophyDice;
        }
    }
}
