/*
 * Back button for the train shop. It can be slid off screen when the section is left without
 * pressing it. Taps are only accepted while the vertical offset is zero and no forced exit has
 * happened.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.Linq;

namespace PrilaTro.Shop_Equip
{
    class TrainShopBackButton
    {

        #region Variables
        FramedButton backbutton;

        /// <summary>
        /// Vertical offset added to the draw position. Button presses are only read while it is
        /// exactly 0.
        /// </summary>
        LerpHandler_Float verticalexitlerper;

        /// <summary>
        /// Set once by ForceExitButton and never cleared, so after a forced exit the button ignores
        /// taps for the rest of this instance's life.
        /// </summary>
        bool Exited;

        #endregion

        #region Constructor
        public TrainShopBackButton(
            Player localplayer)
        {
            verticalexitlerper = new LerpHandler_Float();

            // The scale is set to 5 first and then multiplied by the screen-ratio factor. The
            // button text is created before its own scale is multiplied, so both end up scaled the
            // same way.
            backbutton = new FramedButton(ButtonResult.None, new Vector2(104, 710),
               false, 0, 1.5f, true, 0, true, false, false, true, localplayer);
            backbutton.scale = 5;
            backbutton.DrawRect.Width = 35;
            backbutton.SetButtonType(true);
            backbutton.SetButtonText(false, AllGameText.Button_Back, "");
            backbutton.scale *= Game1.ScreenRationReductionMultiplier.Y;
            backbutton.ButtonText.scale *=  Game1.ScreenRationReductionMultiplier.Y;
        }

        #endregion

        #region Update
        public bool UpdateTrainShopBackButton(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            // The lerp advances every frame, even after an exit, so the slide still finishes.
            verticalexitlerper.UpdateLerpHandler(DeltaTime);
            bool Exit = false;

            // Taps during a slide or after a forced exit are ignored, and the method returns
            // false.
            if (!Exited && verticalexitlerper.Value == 0)
            {
                Exit = backbutton.UpdateButton(MultiTouchTapArray, DeltaTime);
            }

            return Exit;
        }


        /// <summary>
        /// used for when you exit out of the train shop section, from the top instead of by pressing the exit button
        /// </summary>
        public void ForceExitButton()
        {
            // The guard keeps repeated calls from restarting the slide.
            if (!Exited)
            {
                Exited = true;
                verticalexitlerper.SetLerp(true, 200, 0, 3);
            }
        }

        #endregion

        #region Drawing
        public void DrawTrainShopBackButton(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont,
            Texture2D SpriteSheet, Vector2 Offset)
        {
            // The vertical lerp offset is added to the caller's offset, so the button moves with
            // the slide.
            backbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer,
                 Offset + new Vector2(0, verticalexitlerper.Value));
        }
        #endregion
    }
}
