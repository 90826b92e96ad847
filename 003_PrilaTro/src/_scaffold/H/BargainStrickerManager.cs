// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.IAP
{
    public class BargainStrickerManager
    {
        public BargainStrickerManager(Table_Entry[] p0) { }
        public void DrawBargainStrickerManager(SpriteBatch p0, Texture2D p1, Vector2 p2, SpriteFont p3) { }
        public void UpdateBargainSticker(float p0) { }
    }
}
