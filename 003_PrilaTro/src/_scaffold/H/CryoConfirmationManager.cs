// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CryoConfirmationManager
    {
        public void ActivateCryoConfirmationManager(Player p0, FreezeButton p1, int p2, int p3) { }
        public bool DidConfirmPurchase;
        public void DrawCryoConfirmationManager(SpriteBatch p0, Texture2D p1, SpriteFont p2, FreezeButton p3) { }
        public bool IsActive;
        public bool IsShowingConfirmNerfMonster;
        public bool UpdateCryoConfirmationManager(float p0, Vector2[] p1, Player p2, SpriteFont p3, FreezeButton p4) { return default; }
        public SwitchHeroDisplay switchherodisplay;
    }
}
