using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The backdrop a new monster or hero is revealed on: the screen in deep blue with light rays
    /// spinning from its centre.
    /// </summary>
    public class NameThatPokemansBackGround : GameObject
    {
        SpinningRays rays;

        public NameThatPokemansBackGround()
        {
            rays = new SpinningRays();
            rays.vLocation = Game1.ReferenceScreenRes * 0.5f;
            SetAllColours(0.1f, 0.15f, 0.4f);
        }

        /// <summary>
        /// FadeIn brings the backdrop up from nothing over half a second; otherwise it shows at once.
        /// </summary>
        public void SetUpNewPokemansBackGround(bool FadeIn)
        {
            SetAlpha(false, 0.5f, FadeIn ? 0f : 1f, 1f);
        }

        public void UpdatePokemansBaxckground(float DeltaTime)
        {
            UpdateColours(DeltaTime);
            rays.UpdateSpinningRay(DeltaTime);
        }

        public void DrawPokemansBackGround(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteBatch spritebatch)
        {
            Draw(pointspritebatch, SpriteSheet, Vector2.Zero, Game1.ReferenceScreenRes, 0, false, Game1.WhitePixelRect, fAlpha, GetColour());
            rays.Draw(spritebatch, SpriteSheet, rays.vLocation, rays.scale, rays.Rotation, true, rays.DrawRect, fAlpha * 0.4f, Color.White);
        }
    }
}
