/*
 * Sends one "release_captured_monster" analytics event with the released monster's name and level,
 * the loot it left and the player's running count of released monsters. KeenStart names the event,
 * each KeenAddEvent attaches one named value, and KeenClose finishes it, so new fields must be
 * added between those two calls.
 */
namespace PrilaTro.Metrics
{
    /// <summary>
    /// Analytics event "release_captured_monster": a captured monster set free, and the loot it
    /// left.
    /// </summary>
    public static class release_captured_monster
    {
        public static void Set_release_captured_monster(Player localplayer, string FreeMonsterName_ForMetrics, int Loot_Coins_ForMetrics, int Loot_UncutDice_ForMetrics, int Loot_DIceShard_ForMetrics, int Loot_PheonixUps_ForMetrics, int MonsterLevel_ForMetrics)
        {
            KongregateApple.mInstance.KeenStart("release_captured_monster");
            KongregateApple.mInstance.KeenAddEvent("monster", FreeMonsterName_ForMetrics);
            KongregateApple.mInstance.KeenAddEvent("monster_level", MonsterLevel_ForMetrics);
            KongregateApple.mInstance.KeenAddEvent("loot_coins", Loot_Coins_ForMetrics);
            KongregateApple.mInstance.KeenAddEvent("loot_uncut_dice", Loot_UncutDice_ForMetrics);
            KongregateApple.mInstance.KeenAddEvent("loot_dice_shards", Loot_DIceShard_ForMetrics);
            KongregateApple.mInstance.KeenAddEvent("loot_phoenix_ups", Loot_PheonixUps_ForMetrics);
            // The released-monster total is read from the static Player stat, not from the
            // localplayer instance passed in.
            KongregateApple.mInstance.KeenAddEvent("monsters_released", Player.StatNumberOfMonstersSetFree_Released);
            KongregateApple.mInstance.KeenClose();
        }
    }
}
