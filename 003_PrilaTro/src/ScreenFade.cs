using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The full-screen fade used between screens. BeginFade(true) fades the screen out to black;
    /// FadeToBlackComplete is set once it is fully covered, and FadeActive stays set until
    /// BeginFade(false) has faded the screen back in.
    /// </summary>
    public class ScreenFade : GameObject
    {
        /// <summary>
        /// Draws the fade black whatever colour it has been given; cleared when a fade back in
        /// completes.
        /// </summary>
        internal static bool ForceColorToBlack;

        public bool FadeActive;
        public bool FadeToBlackComplete;

        bool FadingOut;
        const float FadeTime = 0.4f;

        public ScreenFade()
        {
            SetAllColours(0f, 0f, 0f);
            SetAlpha(false, 0f, 0f, 0f);
        }

        /// <summary>
        /// directionIsIn true covers the screen; false uncovers it.
        /// </summary>
        public void BeginFade(bool directionIsIn)
        {
            FadingOut = directionIsIn;
            FadeActive = true;
            FadeToBlackComplete = false;
            SetAlpha(true, FadeTime, fAlpha, directionIsIn ? 1f : 0f);
        }

        /// <summary>
        /// Jumps straight to fully covered (true) or fully clear (false).
        /// </summary>
        public void InstantFade(bool directionIsIn)
        {
            FadingOut = directionIsIn;
            SetAlpha(false, 0f, directionIsIn ? 1f : 0f, directionIsIn ? 1f : 0f);
            FadeActive = directionIsIn;
            FadeToBlackComplete = directionIsIn;
        }

        public void UpdateScreenFade(float DeltaTime)
        {
            UpdateColours(DeltaTime);
            if (FadeActive)
            {
                if (FadingOut && fAlpha == 1f)
                {
                    FadeToBlackComplete = true;
                }
                else if (!FadingOut && fAlpha == 0f)
                {
                    FadeActive = false;
                    ForceColorToBlack = false;
                }
            }
        }

        public void DrawScreenFade(SpriteBatch spritebatch, Texture2D SpriteSheet)
        {
            if (fAlpha > 0f)
            {
                Draw(spritebatch, SpriteSheet, Vector2.Zero, Game1.ReferenceScreenRes, 0f, false, Game1.WhitePixelRect, fAlpha, ForceColorToBlack ? Color.Black : GetColour());
            }
        }

        /// <summary>
        /// Darkens the whole screen by Alpha, for overlays that dim what is behind them.
        /// </summary>
        internal static void ForceDrawFade(SpriteBatch spritebatch, Texture2D SpriteSheet, float Alpha)
        {
            spritebatch.Draw(SpriteSheet, new Rectangle(0, 0, (int)Game1.ReferenceScreenRes.X, (int)Game1.ReferenceScreenRes.Y), Game1.WhitePixelRect, Color.Black * Alpha);
        }
    }
}
