// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class PurchaseSomethingForUncutDiceManager
    {
        public void SetUpPurchaseSomethingForUncutDice(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID, bool PVPStamina) { }
        public void UpdatePurchaseSomethingForUncutDice(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawPurchaseSomethingForUncutDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
