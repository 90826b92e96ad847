// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class GameObject
    {
        public void AlphaCycle(float p0, float p1, float p2) { }
        public void ColourCycle(float p0, float p1, float p2, float p3, float p4, float p5, float p6) { }
        public void Draw(SpriteBatch p0, Texture2D p1, Vector2 p2 = default, object p3 = default, float p4 = default, bool p5 = default, Rectangle p6 = default, float p7 = default, Color p8 = default, Vector2 p9 = default) { }
        public void DrawCustomColourNonUniform(SpriteBatch p0, Texture2D p1, Vector2 p2, Vector2 p3, Color p4, float p5, float p6 = default, bool p7 = default, Rectangle p8 = default) { }
        public void DrawFlipHorizontally(SpriteBatch p0, Texture2D p1, Vector2 p2, float p3, float p4, bool p5, Rectangle p6, float p7, Color p8, Vector2 p9) { }
        public Vector2 DrawOrigin;
        public Rectangle DrawRect;
        public bool DrawtoRectangle;
        public Color GetColour() { return default; }
        public float Rotation;
        public void SetAllColours(float p0, float p1, float p2) { }
        public void SetAlpha(bool p0, float p1, float p2, float p3) { }
        public void SetColours(bool p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7) { }
        public void SetColoursToXNAColours(bool p0, Color p1) { }
        public void SetDefaults() { }
        public void SetDrawOriginToCentre() { }
        public void UpdateColours(float p0) { }
        public void WorldOffsetDraw(SpriteBatch p0, Texture2D p1, Vector2 p2 = default, object p3 = default, float p4 = default, bool p5 = default, Rectangle p6 = default, float p7 = default, Color p8 = default) { }
        public void WorldOffsetDrawCustomWorldScale(Vector2 p0, float p1, float p2, SpriteBatch p3, Texture2D p4) { }
        public bool bActive;
        public float fAlpha;
        public float fBlue;
        public float fColourTransitionTime;
        public float fGreen;
        public float fRed;
        public float fTargetAlpha;
        public float fTargetBlue;
        public float fTargetGreen;
        public float fTargetRed;
        public float scale;
        public Vector2 vLocation;
    }
}
