/*
 * Shows a confirmation overlay before a monster is released. ActivateReleaseOverLay copies the
 * monster's name and XP level and creates the buttons. UpdateReleaseOverLay runs each frame until
 * a button press starts the exit, and DrawReleaseOverLay renders the fade, the text and the
 * buttons, all shifted by a vertical lerp. The exit completes only once fAlpha sits exactly at 0
 * or 1 and the lerp value is below -400. UpdateReleaseOverLay returns true only on that frame, and
 * only if release was flagged.
 */
namespace PrilaTro.FreedomRoom
{
    class ConfirmMonsterReleaseOverLay : GameObject
    {
        public bool Active;

        Buttons_Confirm_Cancel confirmorcancelbuttons;
        LerpHandler_Float VerticalLerper; 

        /// <summary>
        /// Set on the first button press; later presses are ignored while the exit runs.
        /// </summary>
        bool Exiting;
        bool WillReleaseOnExit;

        string Name;
        int MonsterLevel;
        

        public void ActivateReleaseOverLay(Player localplayer, SmartObject MonsterBeingSetFree, Game1 Game1Instance)
        {
            WillReleaseOnExit = false;
            Exiting = false;

            confirmorcancelbuttons = new Buttons_Confirm_Cancel(localplayer);
            SetAlpha(false, 0.1f, 0.0f, 0.7f);

            VerticalLerper = new LerpHandler_Float();
            VerticalLerper.SetLerp(true, 0.0f, -768.0f, 2.0f);
            Active = true;
            vLocation = new Microsoft.Xna.Framework.Vector2(0.0f, VerticalLerper.Value);
            // Name and MonsterLevel are refreshed only when the template index is 0 or more;
            // otherwise the values from an earlier activation, or the field defaults, are drawn.
            if (MonsterBeingSetFree.TemplateCharacterArrayIndexID > -1)
            {
                Name = MonsterBeingSetFree.CharacterName;
                MonsterLevel = MonsterBeingSetFree.battledata.CurrentXPLevel;
            }
        }

        public bool UpdateReleaseOverLay(Microsoft.Xna.Framework.Vector2[] MultiTouchTapArray, Game1 Game1Instance, float DeltaTime, ScreenFade screenfade, Player localplayer)
        {
            bool ReturnValue = false;
            if (Active)
            {
                UpdateColours(DeltaTime);
                bool OKPressed = false;
                // A true result marks a button press this frame; OKPressed tells the two buttons
                // apart for the branch below.
                if (confirmorcancelbuttons.UpdateConfirmCanclButtons(DeltaTime, MultiTouchTapArray, out OKPressed, localplayer))
                {
                    if (!Exiting)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        // A press with OKPressed false flags the release and calls SetAlpha with 1
                        // as its final value. The other press passes 0. The exit check further
                        // down accepts either end value.
                        if (!OKPressed)
                        {
                            WillReleaseOnExit = true;
                            SetAlpha(true, 0.3f, 1f, 1f);
                        }
                        else
                        {
                            SetAlpha(true, 0.3f, 1f, 0f);

                        }
                        Exiting = true;
                        
                        // Restarts the lerp with the same two endpoints, but with the flag false
                        // and rate 3. Completion waits for its value to fall below -400.
                        VerticalLerper.SetLerp(false, -768.0f, 0.0f, 3.0f);
                        confirmorcancelbuttons.LerpOffScreen();
                    }
                }

                VerticalLerper.UpdateLerpHandler(DeltaTime);
                vLocation = new Microsoft.Xna.Framework.Vector2(0.0f, VerticalLerper.Value);
                // Runs after the buttons have read MultiTouchTapArray, on every frame the overlay
                // is active.
                Game1Instance.EmptyInput_EachFrame();

                if (Exiting)
                {

                    // Exact comparison: the fade must have reached its end value, and the lerp
                    // must be past -400, before Active is cleared and the release flag returned.
                    if (fAlpha == 0f || fAlpha == 1.0f)
                    {
                        if (VerticalLerper.Value < -400f)
                        {
                            Active = false;
                            ReturnValue = WillReleaseOnExit;
                        }
                    }
                }
            }
            return ReturnValue;
        }

        public void DrawReleaseOverLay(Microsoft.Xna.Framework.Graphics.SpriteBatch pointspritebatchTopLayer, Microsoft.Xna.Framework.Graphics.Texture2D spriteSheet, Microsoft.Xna.Framework.Graphics.SpriteFont GameFont)
        {
            if (Active)
            {
                
                // The fade is drawn with this overlay's own fAlpha, so it follows the values set
                // by SetAlpha in this class.
                ScreenFade.ForceDrawFade(pointspritebatchTopLayer, spriteSheet, fAlpha);


                // Every text line is centred on x 512 and adds vLocation, so the whole block
                // slides with VerticalLerper.
                TextFunctions.DrawJustifiedText(AllGameText.ConfirmRelease_AreYouSure, 6, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 130.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);
                TextFunctions.DrawJustifiedText(Name + AllGameText.ConfirmRelease_Free, 6, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 180.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);
                TextFunctions.DrawJustifiedText((AllGameText.ConfirmRelease_XPLevel + MonsterLevel + AllGameText.ConfirmRelease_QuestionMark), 6, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 230.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);

                TextFunctions.DrawJustifiedText(AllGameText.ConfirmRelease_Everything, 3, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 290.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);
                TextFunctions.DrawJustifiedText(AllGameText.ConfirmRelease_PermanentlyLost, 3, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 320.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);
                TextFunctions.DrawJustifiedText(AllGameText.ConfirmRelease_ReturnToInv, 3, new Microsoft.Xna.Framework.Vector2(512.0f + 0.0f, 350.0f) + vLocation, Microsoft.Xna.Framework.Color.White, 1.0f, GameFont, pointspritebatchTopLayer, false, true);
                confirmorcancelbuttons.DrawConfirmCancelButtons(pointspritebatchTopLayer, spriteSheet, GameFont);

            }
        }
    }
}
