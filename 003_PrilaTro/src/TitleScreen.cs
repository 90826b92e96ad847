using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The menu's first page: the title art with a flashing "tap to play". A tap, once the page has
    /// been up a moment, opens the world map.
    /// </summary>
    public class TitleScreen
    {
        /// <summary>
        /// Loaded by the splash, which shows it too.
        /// </summary>
        public static Texture2D TitleScreenImage;

        GameObject TapToPlay = new GameObject();
        float ScreenTimer;

        public TitleScreen()
        {
            TapToPlay.SetAlpha(false, 0.8f, 0f, 1f);
        }

        /// <summary>
        /// True on the frame the player taps (or presses back) to go on.
        /// </summary>
        public bool UpdateTitleScreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            ScreenTimer += DeltaTime;
            if (TapToPlay.fAlpha == TapToPlay.fTargetAlpha && ScreenTimer > 0.8f)
            {
                TapToPlay.AlphaCycle(0.6f, 1f, 0.3f);
            }
            TapToPlay.UpdateColours(DeltaTime);

            if (ScreenTimer < 0.5f)
            {
                return false;
            }
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                    return true;
                }
            }
            return false;
        }

        public void DrawTitleScreen(SpriteBatch spritebatch, SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            if (TitleScreenImage != null)
            {
                spritebatch.Draw(TitleScreenImage, new Rectangle(0, 0, (int)Game1.ReferenceScreenRes.X, (int)Game1.ReferenceScreenRes.Y), Color.White);
            }
            TextFunctions.DrawJustifiedText(AllGameText.TitleScreen_TapToPlay, 5f, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y * 0.85f), Color.White, TapToPlay.fAlpha, GameFont, pointspritebatch, true, true);
        }
    }
}
