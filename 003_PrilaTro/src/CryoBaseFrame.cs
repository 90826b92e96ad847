using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The icy band across the bottom of the cryo room's swap screen, over the frozen monsters.
    /// It rises from below as the screen opens.
    /// </summary>
    public class CryoBaseFrame
    {
        GameObject band = new GameObject();

        public void DrawCryoBaseFrame(SpriteBatch pointspritebatch, Texture2D SpriteSheet, float VerticalOffset)
        {
            band.Draw(pointspritebatch, SpriteSheet, new Vector2(0, Game1.ReferenceScreenRes.Y - 200 + VerticalOffset), new Vector2(Game1.ReferenceScreenRes.X, 200), 0, false, Game1.WhitePixelRect, 0.85f, new Color(0.4f, 0.65f, 0.9f));
        }
    }
}
