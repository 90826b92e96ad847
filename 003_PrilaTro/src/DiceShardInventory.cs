using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// How many dice shards of each kind the player holds (kept in the save), and the row of
    /// shards with their counts that the inventory screen shows.
    /// </summary>
    public class DiceShardInventory
    {
        public int NormalShardCount;
        public int RareShardCount;
        public int HealthShardCount;
        public int FireShardCount;
        public int ForestShardCount;
        public int WaterShardCount;
        public int VeryRareShardCount;

        DiceShard[] ShardsOnScreen;

        /// <summary>
        /// The count kept for a kind of shard.
        /// </summary>
        public ref int ShardCount(DiceShardType shardtype)
        {
            switch (shardtype)
            {
                case DiceShardType.rare: return ref RareShardCount;
                case DiceShardType.Health: return ref HealthShardCount;
                case DiceShardType.fire: return ref FireShardCount;
                case DiceShardType.Forest: return ref ForestShardCount;
                case DiceShardType.water: return ref WaterShardCount;
                case DiceShardType.Ultra_Rare: return ref VeryRareShardCount;
                default: return ref NormalShardCount;
            }
        }

        /// <summary>
        /// The screen shows the counts the player holds when it opens.
        /// </summary>
        public void SetUpInventoryForPlayer(Player localplayer)
        {
            for (DiceShardType shardtype = DiceShardType.normal; shardtype < DiceShardType.Count; shardtype++)
            {
                ShardCount(shardtype) = localplayer.DiceShardInventory.ShardCount(shardtype);
            }
        }

        /// <summary>
        /// One shard of each kind, in a row across the middle of the screen.
        /// </summary>
        public void SetUpForInventoryScreen()
        {
            ShardsOnScreen = new DiceShard[(int)DiceShardType.Count];
            for (int i = 0; i < ShardsOnScreen.Length; i++)
            {
                ShardsOnScreen[i] = new DiceShard();
                ShardsOnScreen[i].SetDiceShardType((DiceShardType)i);
                ShardsOnScreen[i].scale = 5f;
                ShardsOnScreen[i].vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.5f + (i - (ShardsOnScreen.Length - 1) * 0.5f) * 110f, 0f);
                ShardsOnScreen[i].SetAlpha(false, 0.5f, 0f, 1f);
            }
        }

        public void UpdateInventory(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, Vector2 Offset)
        {
            for (int i = 0; i < ShardsOnScreen.Length; i++)
            {
                ShardsOnScreen[i].UpdateDiceShard(DeltaTime);
            }
        }

        /// <summary>
        /// Each shard with its count under it; the row is drawn from Offset down.
        /// </summary>
        public void DrawInvenmtroy(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            for (int i = 0; i < ShardsOnScreen.Length; i++)
            {
                DiceShard shard = ShardsOnScreen[i];
                shard.Draw(pointspritebatch, SpriteSheet, shard.vLocation + Offset, shard.scale * Game1.ScreenRationReductionMultiplier.Y, 0f, true);
                TextFunctions.DrawJustifiedText("x" + ShardCount(shard.diceshardtype), 3f, shard.vLocation + Offset + new Vector2(0f, shard.DrawRect.Height * shard.scale * 0.5f + 25f), Color.White, shard.fAlpha, GameFont, pointspritebatch, true);
            }
        }
    }
}
