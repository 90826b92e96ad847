namespace PrilaTro
{
    /// <summary>
    /// The names of the leaderboard tiers.
    /// </summary>
    public static class LeaderboardNameGenerator
    {
        /// <summary>
        /// A tier's name, as "Leaderboard: Gold- 1" with WithHeading; every tier but Ultimate is
        /// followed by its sub-rank, counted from 1.
        /// </summary>
        public static string GetLeadetrboardname(int Tier, int SubRank, bool WithHeading)
        {
            string name;
            switch (Tier)
            {
                case 0: name = AllGameText.LeaderboardNameGen_Wood; break;
                case 1: name = AllGameText.LeaderboardNameGen_Tin; break;
                case 2: name = AllGameText.LeaderboardNameGen_Bronze; break;
                case 3: name = AllGameText.LeaderboardNameGen_Silver; break;
                case 4: name = AllGameText.LeaderboardNameGen_Gold; break;
                default: name = AllGameText.LeaderboardNameGen_Ultimate; break;
            }
            if (Tier < LeaderBoardEntryManager.TopTier)
            {
                name += SubRank + 1;
            }
            return WithHeading ? AllGameText.LeaderboardNameGen_Leaderboard + name : name;
        }
    }
}
