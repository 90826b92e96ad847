/*
 * Picks a dice shard type from a 0 to 249 roll: under 5 gives Ultra_Rare (2 percent), 5 to 74
 * gives rare (28 percent), then Health, fire, Forest and water get 20 values or 8 percent each,
 * and 155 to 249 stay normal (38 percent).
 */
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class GameBalancing_DiceShardDrop
    {
        public static DiceShardType GetRandomDiceShard(bool UseStaminaMod, int HeroStaminaMod)
        {
            DiceShardType StatOnDrop = DiceShardType.normal;
            int rndstat = Game1.Rnd.Next(0, 250);

            if (rndstat < 5)
            {
                StatOnDrop = DiceShardType.Ultra_Rare;
            }
            else if (rndstat < 75)
            {
                StatOnDrop = DiceShardType.rare;
            }
            else if (rndstat < 95)
            {
                StatOnDrop = DiceShardType.Health;
            }
            else if (rndstat < 115)
            {
                StatOnDrop = DiceShardType.fire;
            }
            else if (rndstat < 135)
            {
                StatOnDrop = DiceShardType.Forest;
            }
            else if (rndstat < 155)
            {
                StatOnDrop = DiceShardType.water;
            }
            return StatOnDrop;
        }

    }
}
