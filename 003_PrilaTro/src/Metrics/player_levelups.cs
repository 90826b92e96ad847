namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "player_levelups": a hero, or one of the hero's pet monsters, reached a new
    /// level. The monster name is "null" for a hero.
    /// </summary>
    public static class player_levelups
    {
        public static void set_player_levelups(int Level, bool IsHero, string HeroName, string MonsterName)
        {
            KongregateApple.mInstance.KeenStart("player_levelups");
            KongregateApple.mInstance.KeenAddEvent("level", Level);
            KongregateApple.mInstance.KeenAddEvent("is_hero", IsHero);
            KongregateApple.mInstance.KeenAddEvent("hero", HeroName);
            KongregateApple.mInstance.KeenAddEvent("monster", MonsterName);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
