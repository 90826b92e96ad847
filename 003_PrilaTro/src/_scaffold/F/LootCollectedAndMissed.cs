// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class LootCollectedAndMissed
    {
        public void DrawLootCOllectedAndMissed(SpriteBatch p0, Texture2D p1, SpriteFont p2, bool p3) { }
        public int NumberOfThings;
        public void SetUpLootCollectedAndMissed(int p0) { }
        public void UpdateLootCollectedAndMissed(float p0) { }
    }
}
