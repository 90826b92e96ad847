using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Darkens the screen with a waiting message while the server is slow to answer.
    /// </summary>
    public class TimeOutOverlay : GameObject
    {
        public TimeOutOverlay(Player localplayer)
        {
            SetAlpha(false, 0f, 0f, 0f);
        }

        /// <summary>
        /// Fades in while StillWaiting, and out again once it is not.
        /// </summary>
        public void UpdateTimeOutOverLay(float DeltaTime, bool StillWaiting, Vector2[] MultiTouchTapArray)
        {
            float Target = StillWaiting ? 0.7f : 0f;
            if (fTargetAlpha != Target)
            {
                SetAlpha(true, 0.5f, fAlpha, Target);
            }
            UpdateColours(DeltaTime);
        }

        public void DrawTimeOutOverLay(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            ScreenFade.ForceDrawFade(pointspritebatchtoplayer, SpriteSheet, fAlpha);
            TextFunctions.DrawJustifiedText(AllGameText.WaitingMessage, 5f, Game1.ReferenceScreenRes * 0.5f, Color.White, fAlpha / 0.7f, GameFont, pointspritebatchtoplayer, true, true);
        }
    }
}
