// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CaptureDice_GridManager
    {
        public void DrawCatureDiceController(SpriteBatch p0, Texture2D p1, SpriteFont p2, Game1 p3) { }
        public void SetUpCatureGridForPurchasePage(SmartObject p0) { }
        public void Updatecapturedicecontroller(float p0) { }
    }
}
