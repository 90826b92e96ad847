using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The icy band across the top of the cryo room's swap screen, over the hero's monsters. It
    /// slides down from above as the screen opens.
    /// </summary>
    public class CryoTopFrame
    {
        GameObject band = new GameObject();

        public void DrawCryoTopFrame(SpriteBatch pointspritebatch, Texture2D SpriteSheet, float VerticalOffset)
        {
            band.Draw(pointspritebatch, SpriteSheet, new Vector2(0, VerticalOffset), new Vector2(Game1.ReferenceScreenRes.X, 240), 0, false, Game1.WhitePixelRect, 0.85f, new Color(0.55f, 0.8f, 0.95f));
        }
    }
}
