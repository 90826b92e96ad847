// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Glitter
    {
        public Glitter(bool p0) { }
        public void DrawGlitter(SpriteBatch p0, Texture2D p1, float p2, Vector2 p3, float p4) { }
        public bool SetUpNewGlitter(Vector2 p0) { return default; }
        public void UpdateGlitter(float p0) { }
    }
}
