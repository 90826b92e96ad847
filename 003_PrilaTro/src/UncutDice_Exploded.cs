/*
 * Builds one DiceShard per entry of ShardTypes and, for each shard, a vector from
 * MathStuff.GetRadianToVector at its angle around a circle. ShardTypes must be set before
 * BeginDiceExplode runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class UncutDice_Exploded
    {
        DiceShardType[] ShardTypes;

        DiceShard[] explodedshards;

        Vector2[] CircleZoomArray;

        public void BeginDiceExplode()
        {
            explodedshards = new DiceShard[ShardTypes.Length];

            for (int u = 0; u < explodedshards.Length; u++)
            {
                explodedshards[u] = new DiceShard();
                explodedshards[u].SetDiceShardType(ShardTypes[u]);
            }

            //Setup where each shatter is going to land
            //Circle Zoom
            CircleZoomArray = new Vector2[explodedshards.Length];
            // Angles step by TwoPi / (count + 1): with 3 shards they are 0, a quarter turn and a
            // half turn.
            float Centeral = 1f / (explodedshards.Length + 1f);

            for (int u = 0; u < explodedshards.Length; u++)
            {
                CircleZoomArray[u] = MathStuff.GetRadianToVector(Centeral * MathHelper.TwoPi * u);
            }
        }

        public void UpdateDiceExplode()
        {
        }

        public void DrawDiceExplode()
        {
        }
    }
}
