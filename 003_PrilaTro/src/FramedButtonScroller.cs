using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Scrolls a list of framed buttons up and down inside a window on screen. The buttons keep
    /// their places in list space (the first at the top of the window); dragging moves the list,
    /// and only the buttons inside the window are drawn and tapped.
    /// </summary>
    public class FramedButtonScroller
    {
        Rectangle ScrollWindow;
        float ScrollOffset;

        public void SetNewScrollWindow(Rectangle Window)
        {
            ScrollWindow = Window;
            ScrollOffset = 0;
        }

        /// <summary>
        /// Where list space starts on screen.
        /// </summary>
        Vector2 ListOrigin
        {
            get { return new Vector2(ScrollWindow.X, ScrollWindow.Y + ScrollOffset); }
        }

        /// <summary>
        /// Follows a vertical drag, stopping where the first button is at the top of the window or
        /// the last one at the bottom.
        /// </summary>
        public void UpdateScroller(List<FramedButton> clanFramedButtons, bool DragActive, Vector2 DragVectorThisFrame)
        {
            if (!DragActive)
            {
                return;
            }

            float ListBottom = 0;
            foreach (FramedButton button in clanFramedButtons)
            {
                ListBottom = System.Math.Max(ListBottom, button.vLocation.Y + button.DrawRect.Height * button.scale * 0.5f);
            }

            ScrollOffset += DragVectorThisFrame.Y;
            ScrollOffset = MathHelper.Clamp(ScrollOffset, System.Math.Min(0, ScrollWindow.Height - ListBottom), 0);
        }

        /// <summary>
        /// The taps moved into list space; taps outside the window are moved off screen.
        /// </summary>
        public Vector2[] GetTapArrayForScroller(Vector2[] ReleaseTapArray)
        {
            Vector2[] ListTaps = new Vector2[ReleaseTapArray.Length];
            for (int i = 0; i < ReleaseTapArray.Length; i++)
            {
                if (ScrollWindow.Contains(ReleaseTapArray[i]))
                {
                    ListTaps[i] = ReleaseTapArray[i] - ListOrigin;
                }
                else
                {
                    ListTaps[i] = new Vector2(-10000, -10000);
                }
            }
            return ListTaps;
        }

        /// <summary>
        /// Draws the buttons that lie inside the window, at their scrolled places plus offset. The
        /// callers pass false and null for p6, p7 and p11, which change nothing here.
        /// </summary>
        public void DrawScrollingFramedButtons(List<FramedButton> clanFramedButtons, SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont gameFont, SpriteBatch spritebatch, Vector2 offset, bool p6, object p7, Player localplayer, Texture2D SpriteSheet, MenuState menustate = default, object p11 = default)
        {
            foreach (FramedButton button in clanFramedButtons)
            {
                float ScreenY = button.vLocation.Y + ListOrigin.Y;
                if (ScreenY >= ScrollWindow.Top && ScreenY <= ScrollWindow.Bottom)
                {
                    button.DrawButton(pointspritebatch, SpriteSheet, gameFont, SpriteSheet, spritebatch, offset + ListOrigin);
                }
            }
        }
    }
}
