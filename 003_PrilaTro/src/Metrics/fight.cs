/*
 * Sends one "fight" analytics event with the hero's name and level, the player's levels played and
 * the names and levels of the monsters.
 */
namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "fight": the hero, the player's progress and the monsters met, as a battle
    /// room starts (or ends).
    /// </summary>
    public static class fight
    {
        public static void SetFight(Player localplayer, Hero hero, SmartObject[] monsters, bool FightStart, bool FightEnd)
        {
            // Names and levels go into two parallel arrays, so index i of each describes
            // monsters[i]; an empty monsters array sends two empty arrays.
            string[] monsterNames = new string[monsters.Length];
            int[] monsterLevels = new int[monsters.Length];
            for (int i = 0; i < monsters.Length; i++)
            {
                monsterNames[i] = monsters[i].CharacterName;
                monsterLevels[i] = monsters[i].battledata.CurrentXPLevel;
            }

            // The event is opened, filled field by field, then closed, and must keep that order.
            KongregateApple.mInstance.KeenStart("fight");
            KongregateApple.mInstance.KeenAddEvent("hero", hero.CharacterName);
            KongregateApple.mInstance.KeenAddEvent("hero_level", hero.battledata.CurrentXPLevel);
            KongregateApple.mInstance.KeenAddEvent("levels_played", Player.LevelsPlayed);
            KongregateApple.mInstance.KeenAddEvent("monsters", monsterNames);
            KongregateApple.mInstance.KeenAddEvent("monster_levels", monsterLevels);
            // Both flags are sent as given, so a caller may mark start, end, both or neither.
            KongregateApple.mInstance.KeenAddEvent("fight_start", FightStart);
            KongregateApple.mInstance.KeenAddEvent("fight_end", FightEnd);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
