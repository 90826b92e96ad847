namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "fight", sent as a battle room starts: the hero, the player's progress and
    /// the monsters met.
    /// </summary>
    public static class fight
    {
        public static void SetFight(Player localplayer, Hero hero, SmartObject[] monsters, bool SinglePlayer, bool PVP)
        {
            string[] monsterNames = new string[monsters.Length];
            int[] monsterLevels = new int[monsters.Length];
            for (int i = 0; i < monsters.Length; i++)
            {
                monsterNames[i] = monsters[i].CharacterName;
                monsterLevels[i] = monsters[i].battledata.CurrentXPLevel;
            }

            KongregateApple.mInstance.KeenStart("fight");
            KongregateApple.mInstance.KeenAddEvent("hero", hero.CharacterName);
            KongregateApple.mInstance.KeenAddEvent("hero_level", hero.battledata.CurrentXPLevel);
            KongregateApple.mInstance.KeenAddEvent("levels_played", Player.LevelsPlayed);
            KongregateApple.mInstance.KeenAddEvent("monsters", monsterNames);
            KongregateApple.mInstance.KeenAddEvent("monster_levels", monsterLevels);
            KongregateApple.mInstance.KeenAddEvent("single_player", SinglePlayer);
            KongregateApple.mInstance.KeenAddEvent("pvp", PVP);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
