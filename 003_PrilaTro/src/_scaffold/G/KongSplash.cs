// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class KongSplash
    {
        public void DrawKongSPlash(SpriteBatch spritebatch) { }
    }
}
