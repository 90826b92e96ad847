// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FramedButtonScroller
    {
        public void DrawScrollingFramedButtons(List<FramedButton> p0, SpriteBatch p1, Texture2D p2, SpriteFont p3, SpriteBatch p4, Vector2 p5, bool p6, object p7, Player p8, Texture2D p9, MenuState p10 = default, object p11 = default) { }
        public Vector2[] GetTapArrayForScroller(Vector2[] p0) { return default; }
        public void SetNewScrollWindow(Rectangle p0) { }
        public void UpdateScroller(List<FramedButton> p0, bool p1, Vector2 p2) { }
    }
}
