namespace PrilaTro
{
    /// <summary>
    /// The tower items in force for the climb. BlockMultiplier scales incoming non-poison attacks
    /// (0.75 lets three quarters through); MonsterMissAturnChancePercent is a fraction, 0.25 giving a
    /// monster a 25% chance to miss its turn.
    /// </summary>
    public static class RiskyTowerItems
    {
        public static bool BlockActive;
        public static float BlockMultiplier;
        public static bool MonsterMissATurnActive;
        public static float MonsterMissAturnChancePercent;
    }
}
