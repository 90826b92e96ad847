// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public static class TextFunctions
    {
        public static void DrawJustifiedText(string p0, float p1, Vector2 p2, Color p3, float p4, SpriteFont p5, SpriteBatch p6, bool p7 = default, bool p8 = default, string playerBoxFontScalar = default, bool JustCalculateDontDraw = default) { }
        public static void DrawTextWithDropShadow(string p0, float p1, Vector2 p2, Color p3 = default, float p4 = default, SpriteFont p5 = default, SpriteBatch p6 = default, Vector2 p7 = default, bool p8 = default, bool p9 = default, bool p10 = default, float p11 = default, int p12 = default) { }
        public static float GetStringPercentageReScaledToSpecificLength(string p0, string p1, SpriteFont p2, bool p3) { return default; }
    }
}
