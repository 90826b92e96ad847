// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class OverlayForBuyingMonsterSlotInDiceCustomizationScreen
    {
        public static bool ForceReturnFromIAP;
        public static bool PlayerPurchasedMonsterSlot;
        public void SetUpOverlayForBuyingMonsterSlot(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateOverlayForBuyingMonsterSlot(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawOverlayForBuyingMonsterSlot(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
