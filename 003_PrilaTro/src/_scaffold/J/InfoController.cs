// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen.Info
{
    public class InfoController
    {
        public InfoController(Player p0, SpriteFont p1) { }
        public void DrawInfo(SpriteBatch p0, SpriteFont p1, Texture2D p2, Texture2D p3) { }
        public static bool ForceCompleteSetInfo;
        public static bool InfoScreenActive;
        public void UpdateInfoController(float p0, Vector2[] p1, SpriteFont p2, Game1 p3) { }
    }
}
