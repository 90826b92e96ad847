// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class FreezeButton
    {
        public FreezeButton(string p0, bool NeedsFreezingButton) { }
        public void DrawFreezeButton(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 p4) { }
        public bool IsFreeze;
        public bool IsSwap;
        public bool IsUnfreeze;
        public bool UpdateFreeezeButton(float DeltaTime, Vector2[] MultiTouchTapArray) { return default; }
    }
}
