using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The publisher's splash, shown after the studio logo: the title art the splash loads, filling
    /// the screen.
    /// </summary>
    public class KongSplash
    {
        public void DrawKongSPlash(SpriteBatch spritebatch)
        {
            if (TitleScreen.TitleScreenImage != null)
            {
                spritebatch.Draw(TitleScreen.TitleScreenImage, new Rectangle(0, 0, (int)Game1.ReferenceScreenRes.X, (int)Game1.ReferenceScreenRes.Y), Color.White);
            }
        }
    }
}
