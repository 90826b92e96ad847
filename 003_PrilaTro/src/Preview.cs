using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The attract screen between the splash and the menu: five lines of the game's story fade in
    /// and out one after another over the title art. It may be skipped once the first line is up;
    /// Game1 moves on by itself after 18 seconds.
    /// </summary>
    public class Preview
    {
        /// <summary>
        /// Seconds this screen has been up.
        /// </summary>
        public float ScreenTimer;

        /// <summary>
        /// Set once the first line has come up; before that taps are ignored.
        /// </summary>
        public bool canskip;

        /// <summary>
        /// How long each line stays, in seconds; the five lines fill the 18 seconds.
        /// </summary>
        const float LineTime = 3.6f;

        Texture2D TitleArt;
        string[] Lines;
        GameObject LineText = new GameObject();
        int CurrentLine = -1;

        public Preview(ContentManager SplashMngr)
        {
            TitleArt = SplashMngr.Load<Texture2D>("TitleScreen");
            Lines = new string[] { AllGameText.Preview_World, AllGameText.Preview_Heroes, AllGameText.Preview_Battles, AllGameText.Preview_Bonds, AllGameText.Preview_Legends };
            LineText.SetAlpha(false, 0f, 0f, 0f);
        }

        public void UpdatePreview(float DeltaTime)
        {
            ScreenTimer += DeltaTime;

            int Line = (int)(ScreenTimer / LineTime);
            if (Line != CurrentLine && Line < Lines.Length)
            {
                CurrentLine = Line;
                LineText.SetAlpha(false, 0.6f, 0f, 1f);
            }
            else if (ScreenTimer - CurrentLine * LineTime > LineTime - 0.6f && LineText.fTargetAlpha == 1f && CurrentLine < Lines.Length - 1)
            {
                LineText.SetAlpha(true, 0.6f, 1f, 0f);
            }
            LineText.UpdateColours(DeltaTime);

            if (ScreenTimer > 1f)
            {
                canskip = true;
            }
        }

        public void DrawPreview(SpriteBatch spritebatch, SpriteBatch pointspritebatch, SpriteFont GameFont)
        {
            // The title art comes up under the last line.
            if (CurrentLine == Lines.Length - 1)
            {
                spritebatch.Draw(TitleArt, new Rectangle(0, 0, (int)Game1.ReferenceScreenRes.X, (int)Game1.ReferenceScreenRes.Y), Color.White * LineText.fAlpha);
            }
            if (CurrentLine >= 0)
            {
                TextFunctions.DrawJustifiedText(Lines[CurrentLine], 6f, Game1.ReferenceScreenRes * 0.5f, Color.White, LineText.fAlpha, GameFont, pointspritebatch, true, true);
            }
        }
    }
}
