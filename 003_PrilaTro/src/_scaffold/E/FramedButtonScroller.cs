// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FramedButtonScroller
    {
        public void DrawScrollingFramedButtons(List<FramedButton> clanFramedButtons, SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont gameFont, SpriteBatch p4, Vector2 offset, bool p6, object p7, Player localplayer, Texture2D SpriteSheet, MenuState menustate = default, object p11 = default) { }
        public Vector2[] GetTapArrayForScroller(Vector2[] ReleaseTapArray) { return default; }
        public void SetNewScrollWindow(Rectangle p0) { }
        public void UpdateScroller(List<FramedButton> clanFramedButtons, bool DragActive, Vector2 DragVectorThisFrame) { }
    }
}
