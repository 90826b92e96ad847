// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceShardInventory
    {
        public void DrawInvenmtroy(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 p3, Texture2D HUDSheet) { }
        public int FireShardCount;
        public int ForestShardCount;
        public int HealthShardCount;
        public int NormalShardCount;
        public int RareShardCount;
        public void SetUpForInventoryScreen() { }
        public void SetUpInventoryForPlayer(Player localplayer) { }
        public void UpdateInventory(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, Vector2 p3) { }
        public int VeryRareShardCount;
        public int WaterShardCount;
    }
}
