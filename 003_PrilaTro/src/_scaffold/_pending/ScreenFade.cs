// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class ScreenFade
    {
        public void BeginFade(bool directionIsIn) { }
        public bool FadeActive;
        public bool FadeToBlackComplete;
        public static bool ForceColorToBlack;
        public static void ForceDrawFade(SpriteBatch p0, Texture2D p1, float p2) { }
        public void InstantFade(bool p0) { }
        public void SetAllColours(float p0, float p1, float p2) { }
        public int fAlpha;
    }
}
