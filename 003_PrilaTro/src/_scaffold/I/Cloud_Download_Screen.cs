// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Cloud_Download_Screen
    {
        public void Draw(SpriteBatch p0, SpriteBatch p1, Texture2D p2, Texture2D p3, SpriteFont p4) { }
        public bool IsComplete() { return default; }
        public void Setup(Player p0, SpriteFont p1) { }
        public void Update(float p0, Vector2[] p1) { }
        public static Cloud_Download_Screen mInstance;
        public bool mIsCloudFile;
    }
}
