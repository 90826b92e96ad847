/*
 * Maps an attack index to a handler that builds an attack sequence. Heroes choose from four fixed
 * handlers by index. Enemies look up their monster data entry and use its sequence type as an
 * index into a fixed table of thirteen handlers.
 */
namespace PrilaTro.attack
{
    /// <summary>
    /// This class gets the corresponding attack type and returns the attack sequence (basically, a collection of
    ///attack effects).
    /// </summary>
    internal class GetAttackSequence
    {
        /// <summary>
        /// The order of this array must match the numeric values of the sequencetype read from
        /// MonsterData, since that value is used directly as the array index.
        /// </summary>
        private static AttackInitSequenceHandler[] EnemyAttacks =
        {
            MakeAttackSequence.BoulderStormAttackSequence,
            MakeAttackSequence.LinearFireBallAttackSequence,
            MakeAttackSequence.WaveFireBallAttackSequence,
            MakeAttackSequence.FireBallBarrageAttackSequence,
            MakeAttackSequence.FlameShurikenThrowAttackSequence,
            MakeAttackSequence.RazorLeafAttackSequence,
            MakeAttackSequence.SpearAttackSequence,
            MakeAttackSequence.FireBallSpitAttackSequence,
            MakeAttackSequence.RockThrowSpitAttackSequence,
            MakeAttackSequence.SharkFinThrowAttackSequence,
            MakeAttackSequence.MeteorShowerAttackSequence,
            MakeAttackSequence.RainShowerAttackSequence,
            MakeAttackSequence.MatrixAttackSequence
        };

        public static AttackInitSequenceHandler GetFromIndex(int index, bool isHero, bool isFlying, Element_Or_AttackType Element)
        {
            if (isHero)
            {
                switch (index)
                {
                    case 0:
                        return MakeAttackSequence.QuickMeleeAttackSequence;
                    case 1:
                        return MakeAttackSequence.ElectricAttackSequence;
                    case 2:
                        return MakeAttackSequence.ShurikenThrowAttackSequence;
                    case 3:
                        return MakeAttackSequence.AxeThrowAttackSequence;
                    // Any index outside 0 to 3, including a negative one, falls back to the quick
                    // melee handler.
                    default:
                        return MakeAttackSequence.QuickMeleeAttackSequence;
                }
            }
            else
            {
                // For enemies, index selects a monster entry rather than an attack. For example,
                // an entry whose sequencetype casts to 1 gets the linear fireball handler.
                var pEnemy = (int)MonsterData.monstersdataobjects[index].sequencetype;
                return EnemyAttacks[pEnemy];
            }
        }
    }
}
