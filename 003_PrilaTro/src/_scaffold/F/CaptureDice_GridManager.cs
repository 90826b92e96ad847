// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CaptureDice_GridManager
    {
        public void DrawCatureDiceController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Game1 Game1Instance) { }
        public void SetUpCatureGridForPurchasePage(SmartObject CharacterBeingUpgraded) { }
        public void Updatecapturedicecontroller(float DeltaTime) { }
    }
}
