using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One dice shard: the sprite of its kind, a shard dropped as loot in the world, or one shown
    /// in the inventory.
    /// </summary>
    public class DiceShard : GameObject
    {
        /// <summary>
        /// The shards sit side by side on the sprite sheet in DiceShardType order; the light rays
        /// drawn behind rewards sit below them.
        /// </summary>
        static readonly Rectangle FirstShardRect = new Rectangle(418, 0, 9, 12);
        public static Rectangle LightRays01 = new Rectangle(418, 13, 32, 32);

        public DiceShardType diceshardtype;

        public DiceShard()
        {
            DrawtoRectangle = true;
        }

        public void SetDiceShardType(DiceShardType shardtype)
        {
            diceshardtype = shardtype;
            DrawRect = new Rectangle(FirstShardRect.X + (int)shardtype * (FirstShardRect.Width + 1), FirstShardRect.Y, FirstShardRect.Width, FirstShardRect.Height);
            SetDrawOriginToCentre();
        }

        public void UpdateDiceShard(float DeltaTime)
        {
            UpdateColours(DeltaTime);
        }

        /// <summary>
        /// Draws the shard at a place in the world, through the camera, at the loot's scale and
        /// alpha.
        /// </summary>
        public void WorldDrawAsLootDrop(Vector2 WorldLocation, SpriteBatch pointspritebatch, Texture2D SpriteSheet, float Scale, float Alpha)
        {
            vLocation = WorldLocation;
            scale = Scale;
            fAlpha = Alpha;
            WorldOffsetDraw(pointspritebatch, SpriteSheet);
        }
    }
}
