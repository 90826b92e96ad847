// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceShard : GameObject
    {
        public DiceShard() { }
        public static Rectangle LightRays01;
        public void SetDiceShardType(DiceShardType p0) { }
        public void UpdateDiceShard(float DeltaTime) { }
        public void WorldDrawAsLootDrop(Vector2 p0, SpriteBatch p1, Texture2D p2, float p3, float p4) { }
    }
}
