// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class LootCollectedAndMissed
    {
        public void DrawLootCOllectedAndMissed(SpriteBatch PoinstSpriteBatch, Texture2D SpriteSheet, SpriteFont GameFont, bool p3) { }
        public int NumberOfThings;
        public void SetUpLootCollectedAndMissed(int p0) { }
        public void UpdateLootCollectedAndMissed(float DeltaTime) { }
    }
}
