// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.IAP
{
    public class BargainStrickerManager
    {
        public BargainStrickerManager(Table_Entry[] TableentriesUncutDiceTab) { }
        public void DrawBargainStrickerManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 p2, SpriteFont GameFont) { }
        public void UpdateBargainSticker(float DeltaTime) { }
    }
}
