/*
 * Holds one confirm button that slides on and off screen: the Activate and SetForItemsScreen
 * methods replace it with a new button at a given spot, UpdateOKButton passes taps to it each
 * frame, and IsOffScreen reports when a slide-off has finished.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    public class CharacterSelect_OKButton_NonStatic
    {
        /// <summary>
        /// Null until a creating method runs; IsOffScreen and LerpOffForNewButton expect it to
        /// exist.
        /// </summary>
        internal FramedButton OKButton = null;
        bool LerpingOffForNew = false;
        
        public void ActivateNewButton(Player localplayer)
        {
            // Default spot: x 120, and y 100 scaled by the screen's upward ratio.
            ActivateNewButton(localplayer, new Vector2(120, 100 * Game1.ScreenRatioUpwardsMultiplier.Y));
        }

        public void ActivateNewButton(Player localplayer, Vector2 NewLocation)
        {
            OKButton = new FramedButton(ButtonResult.ConfirmSwitchMonster, NewLocation, false, 1, 1f, true, 0, true, false, true, false, localplayer);
            OKButton.SetToAlternateButtonSize(0);
            OKButton.SetButtonText(false, AllGameText.OK, "");
            OKButton.LerpSpeedMultiplier = 2;
        }

        /// <summary>
        /// True only once the button has stopped moving (location equals target) and sits left of 0
        /// or right of the reference screen width.
        /// </summary>
        public bool IsOffScreen()
        {
            bool OffScreen = false;
            if (OKButton.ActiveTargetLocation == OKButton.vLocation)
            {
                if (OKButton.vLocation.X < 0 || OKButton.vLocation.X > Game1.ReferenceScreenRes.X)
                {
                    OffScreen = true;
                }
            }
            return OffScreen;
        }

        public void SetForItemsScreen(Player localplayer)
        {
            OKButton = new FramedButton(ButtonResult.ConfirmSwitchMonster, new Vector2(930, 50), false, 1, 1f, true, 0, true, false, true, false, localplayer);
            OKButton.SetToAlternateButtonSize(0);
            OKButton.SetButtonText(false, AllGameText.OK, "");
            OKButton.LerpSpeedMultiplier = 2;
        }

        /// <summary>
        /// Starts the slide-off; LerpingOffForNew is set only when the button is expected to come
        /// back.
        /// </summary>
        public void LerpOffForNewButton(bool LerpOffForever)
        {
            if (LerpOffForever == false)
            {                
                LerpingOffForNew = true;
            }
            OKButton.LerpOffScreen();
        }

        /// <summary>
        /// Returns true when the button used a tap this frame, and false when no button exists.
        /// </summary>
        public bool UpdateOKButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            bool BlockFurtherClicks = false;
            if (OKButton != null)
            {
                BlockFurtherClicks = OKButton.UpdateButton(MultiTouchTapArray, DeltaTime);

                if (BlockFurtherClicks)
                {
                    BlockFurtherClicks = BlockFurtherClicks;
                }

            }
            return BlockFurtherClicks;
        }

        public void DrawOKButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            if (OKButton != null)
            {
                OKButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
            }
        }
    }
}
