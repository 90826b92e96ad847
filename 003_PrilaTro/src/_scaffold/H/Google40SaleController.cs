// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.GoogleSummerSaleSplash
{
    public class Google40SaleController
    {
        public Google40SaleController(Texture2D p0, SpriteFont p1) { }
        public bool UpdateGoogle40SaleController(float p0, Vector2 p1, SpriteFont p2) { return default; }
    }
}
