namespace PrilaTro
{
    /// <summary>
    /// One line of the PVP leaderboard: a player and their trophy dice.
    /// </summary>
    public class LeaderboardEntry
    {
        public string DisplayName;
        public int TrophyDice;

        public LeaderboardEntry(string _DisplayName, int _TrophyDice)
        {
            DisplayName = _DisplayName;
            TrophyDice = _TrophyDice;
        }
    }
}
