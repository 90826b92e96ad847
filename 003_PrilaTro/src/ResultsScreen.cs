namespace PrilaTro
{
    /// <summary>
    /// Holds the results screen's level-up record, which the XP bars' owners add to as
    /// characters level up.
    /// </summary>
    public class ResultsScreen
    {
        public static LevelUpScreen levelupscreen = new LevelUpScreen();
    }
}
