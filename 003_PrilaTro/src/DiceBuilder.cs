namespace PrilaTro
{
    /// <summary>
    /// The dice builder's rule: a die is built from dice shards of its kind (health shards for
    /// health dice, else those of the hero's element).
    /// </summary>
    public class DiceBuilder
    {
        /// <summary>
        /// Shards one die takes to build. The game's data holds no per-dice recipe, so every die
        /// costs the same.
        /// </summary>
        const int ShardsPerDice = 5;

        /// <summary>
        /// Whether the player holds the shards this die takes; shardsfordice says how many.
        /// </summary>
        public static bool DoesPlayerHaveEnoughShardsForThisDice_FromDiceType(Player localplayer, DiceType dicetype, Element_Or_AttackType element, out int shardsfordice)
        {
            shardsfordice = ShardsPerDice;
            return ShardsOfKind(localplayer.DiceShardInventory, dicetype, element) >= shardsfordice;
        }

        static int ShardsOfKind(DiceShardInventory shards, DiceType dicetype, Element_Or_AttackType element)
        {
            if (Dice.IsThisAHealthDice(dicetype)) return shards.HealthShardCount;
            switch (element)
            {
                case Element_Or_AttackType.Fire: return shards.FireShardCount;
                case Element_Or_AttackType.Water: return shards.WaterShardCount;
                case Element_Or_AttackType.Forest: return shards.ForestShardCount;
                default: return shards.NormalShardCount;
            }
        }
    }
}
