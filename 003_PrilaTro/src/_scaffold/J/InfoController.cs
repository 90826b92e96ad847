// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen.Info
{
    public class InfoController
    {
        public InfoController(Player localplayer, SpriteFont GameFont) { }
        public void DrawInfo(SpriteBatch p0, SpriteFont p1, Texture2D p2, Texture2D p3) { }
        public static bool ForceCompleteSetInfo;
        public static bool InfoScreenActive;
        public void UpdateInfoController(float DeltaTime, Vector2[] MultiTouchTapArray, SpriteFont GameFont, Game1 Game1Instance) { }
    }
}
