// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_Criticals
{
    public class SHufflePurchasePopUpButton
    {
        public void SetUpShufflePopUp(Player localplayer) { }
        public void UpdateShufflePopUp(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer, SpriteFont GameFont) { }
    }
}
