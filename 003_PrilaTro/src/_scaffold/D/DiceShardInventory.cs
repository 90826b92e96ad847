// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceShardInventory
    {
        public void DrawInvenmtroy(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3, Texture2D p4) { }
        public int FireShardCount;
        public int ForestShardCount;
        public int HealthShardCount;
        public int NormalShardCount;
        public int RareShardCount;
        public void SetUpForInventoryScreen() { }
        public void SetUpInventoryForPlayer(Player p0) { }
        public void UpdateInventory(float p0, Vector2[] p1, Vector2[] p2, Vector2 p3) { }
        public int VeryRareShardCount;
        public int WaterShardCount;
    }
}
