/*
 * Draws a black band over the lower half of the reference screen. SetupPVPOverlay builds a
 * white-pixel GameObject tinted black, and DrawPVPOverlay stretches it to full width and half
 * height, placed at half the screen height. Setup must run before the first draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class PVPOverlay
    {
        GameObject skybox;
        public void SetupPVPOverlay()
        {
            skybox = new GameObject();
            skybox.DrawRect = Game1.WhitePixelRect;
            skybox.SetAllColours(0f, 0f, 0f);

        }

        public void DrawPVPOverlay(SpriteBatch pointspritebatch, Texture2D SpriteSheet)
        {
            skybox.Draw(pointspritebatch,
              SpriteSheet,
              new Vector2(skybox.vLocation.X, Game1.ReferenceScreenRes.Y * 0.5f),
              new Vector2(Game1.ReferenceScreenRes.X, Game1.ReferenceScreenRes.Y * 0.5f),
              0, true,
              skybox.DrawRect,
              1f,
              skybox.GetColour());
        }
    }
}
