// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public static class PleaseWaitMessage
    {
        public static bool DrawMessage;
        public static void DrawPleaseWaitMessage(SpriteBatch pointspritebatch, SpriteFont GameFont) { }
    }
}
