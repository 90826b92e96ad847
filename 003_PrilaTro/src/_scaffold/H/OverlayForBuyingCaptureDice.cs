// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class OverlayForBuyingCaptureDice
    {
        public void SetUpOverlayForBuyingCaptureDice(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateOverlayForBuyingCaptureDice(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawOverlayForBuyingCaptureDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
