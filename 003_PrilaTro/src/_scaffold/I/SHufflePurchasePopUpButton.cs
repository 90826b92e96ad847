// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_Criticals
{
    public class SHufflePurchasePopUpButton
    {
        public void SetUpShufflePopUp(Player p0) { }
        public void UpdateShufflePopUp(Vector2[] p0, float p1, Player p2, SpriteFont p3) { }
    }
}
