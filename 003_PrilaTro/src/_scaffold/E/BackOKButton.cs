// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class BackOKButton
    {
        public BackOKButton(Player localplayer) { }
        public void BackOKButtonForGetDIceSaleShop(Player localplayer) { }
        public void BackOKButtonForInteriors(Player localplayer) { }
        public void BackOKButtonForOK(Player localplayer) { }
        public void BackOKButtonForTyrantQuest(Player localplayer) { }
        public void BackOKButtonForWeeklyMonsters(Player localplayer) { }
        public FramedButton Back_OKButton;
        public void DrawBackOKButton(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset) { }
        public void SetArrow(Player localplayer) { }
        public void SetUpAltBB(Player localplayer) { }
        public bool UpdateBackOKButton(Vector2[] MultiTouchTapArray, float DeltaTime, Vector2 OffsetFromZero = default) { return default; }
    }
}
