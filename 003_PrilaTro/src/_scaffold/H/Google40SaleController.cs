// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.GoogleSummerSaleSplash
{
    public class Google40SaleController
    {
        public Google40SaleController(Texture2D googleSaleSplash, SpriteFont GameFont) { }
        public bool UpdateGoogle40SaleController(float DeltaTime, Vector2 p1, SpriteFont GameFont) { return default; }
    }
}
