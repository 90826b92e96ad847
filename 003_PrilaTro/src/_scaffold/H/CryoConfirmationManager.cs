// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CryoConfirmationManager
    {
        public void ActivateCryoConfirmationManager(Player localplayer, FreezeButton freezebutton, int SelectedLocalPlayerID, int p3) { }
        public bool DidConfirmPurchase;
        public void DrawCryoConfirmationManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, FreezeButton freezebutton) { }
        public bool IsActive;
        public bool IsShowingConfirmNerfMonster;
        public bool UpdateCryoConfirmationManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, FreezeButton freezebutton) { return default; }
        public SwitchHeroDisplay switchherodisplay;
    }
}
