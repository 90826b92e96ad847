using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.MonsterHunter
{
    /// <summary>
    /// The hunt button of the weekly monster hunter's screen, shown once the server has answered;
    /// pressing it takes the player to this week's monsters.
    /// </summary>
    public class GoHuntingScreen
    {
        FramedButton huntbutton;

        public GoHuntingScreen(Player localplayer)
        {
            huntbutton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 620), false, 1, 5f, false, 0, false, false, false, false, localplayer);
            huntbutton.DrawRect.Width = 60;
            huntbutton.SetButtonText(false, AllGameText.MonsterPedia_Hunt, "");
            huntbutton.SetToGreen();
            huntbutton.FlashingText = true;
        }

        /// <summary>
        /// XOffset is where the whole screen has slid to; returns true on a press.
        /// </summary>
        public bool UpdateGoHuntingScreen(Vector2[] MultiTouchTapArray, float DeltaTime, float XOffset)
        {
            huntbutton.UpdateColours(DeltaTime);
            bool Pressed = huntbutton.UpdateButton(MultiTouchTapArray, DeltaTime, new Vector2(XOffset, 0));
            if (Pressed)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
            }
            return Pressed;
        }

        public void DrawGoHuntingScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, float XOffset)
        {
            huntbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, new Vector2(XOffset, 0));
        }
    }
}
