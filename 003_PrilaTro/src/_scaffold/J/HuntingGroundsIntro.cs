// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class HuntingGroundsIntro
    {
        public void SetUpHuntingGroundsIntro(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateHuntingGroundsIntro(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawHuntingGroundsIntro(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
