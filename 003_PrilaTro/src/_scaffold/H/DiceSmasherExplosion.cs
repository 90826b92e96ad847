// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class DiceSmasherExplosion
    {
        public void DrawDiceSmasherExplosion(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont) { }
        public void SetUp() { }
        public void UpdateDiceSmasherExplosions(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer) { }
    }
}
