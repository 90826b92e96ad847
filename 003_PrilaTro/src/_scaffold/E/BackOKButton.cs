// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class BackOKButton
    {
        public BackOKButton(Player p0) { }
        public void BackOKButtonForGetDIceSaleShop(Player p0) { }
        public void BackOKButtonForInteriors(Player p0) { }
        public void BackOKButtonForOK(Player p0) { }
        public void BackOKButtonForTyrantQuest(Player p0) { }
        public void BackOKButtonForWeeklyMonsters(Player p0) { }
        public FramedButton Back_OKButton;
        public void DrawBackOKButton(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3) { }
        public void SetArrow(Player p0) { }
        public void SetUpAltBB(Player p0) { }
        public bool UpdateBackOKButton(Vector2[] p0, float p1, Vector2 p2 = default) { return default; }
    }
}
