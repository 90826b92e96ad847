/*
 * Shows an animated on-screen status message while a purchase or restore is pending, then shows a
 * success or failure result. A Start method shows the object and resets the animation, and the
 * matching Stop method records the outcome. A per-frame update steps through four "attempt" texts
 * while waiting, then hides the object about two seconds after an outcome is set. The draw method
 * picks the text and colour from the same frame and outcome state that the update advances.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


namespace PrilaTro
{
    class PurchasingDelay : GameObject
    {
        float FrameTimer = 0;   //Time left for current frame being shown.
        float DefaultFrameTime = 0.3f;  //How long a frame should be shown for, by default.
        int Frame = 0;
        /// <summary>
        /// Start methods reset this to 0 and Stop methods set it to 1 or 2; both the update and
        /// draw methods branch on it.
        /// </summary>
        int Restore_Wait_Sucess_Fail = 0; //0 = waiting, 1 = found stuff, 2 = nuthin found

        bool RestoreActive = false;

        public void StartRestoreMessage()
        {
            // bActive is set along with RestoreActive so update and draw run for a restore.
            RestoreActive = true;
            bActive = true;
            FrameTimer = 0;
            Frame = 0;
            Restore_Wait_Sucess_Fail = 0;
            SetAlpha(false, 0.3f, 1.0f, 0.2f);
        }
        /// <summary>
        /// Does not clear bActive; it only switches to the result state, and UpdatePurchaseMessage
        /// hides the message later. If no Start call made the object active, nothing is drawn.
        /// </summary>
        public void StopRestoreMessage(bool Success)
        {
            if(Success == true)
            {
                Restore_Wait_Sucess_Fail = 1;
            }
            else
            {
                Restore_Wait_Sucess_Fail = 2;
            }
        }

        /// <summary>
        /// Does the same reset as StartRestoreMessage except that it leaves RestoreActive
        /// unchanged.
        /// </summary>
        public void StartPurchaseMessage()
        {
            bActive = true;
            FrameTimer = 0;
            Frame = 0;
            Restore_Wait_Sucess_Fail = 0;
            SetAlpha(false, 0.3f, 1.0f, 0.2f);
        }
        /// <summary>
        /// Sets the outcome the same way as StopRestoreMessage.
        /// </summary>
        public void StopPurchaseMessage(bool Success)
        {
            if (Success == true)
            {
                Restore_Wait_Sucess_Fail = 1;
            }
            else
            {
                Restore_Wait_Sucess_Fail = 2;
            }
        }

        public void UpdatePurchaseMessage(float DeltaTime)
        {
            if (bActive)
            {
                UpdateColours(DeltaTime);
                // The timer is not reset when an outcome is set, so the two-second hold below
                // starts from whatever time is left over from the waiting animation.
                FrameTimer += DeltaTime;
                if (Restore_Wait_Sucess_Fail == 0)
                {
                    if (FrameTimer > DefaultFrameTime) //Go to next frame
                    {
                        // Subtracting keeps the overshoot: at 0.35 the timer drops to 0.05, so the
                        // next frame change comes after another 0.25 seconds.
                        FrameTimer -= DefaultFrameTime;
                        Frame++;
                        SetAlpha(false, 0.3f, 1.0f, 0.8f);
                        // Frames cycle 0, 1, 2, 3, 0, giving a full loop every 1.2 seconds at the
                        // default frame time.
                        if (Frame > 3)
                        {
                            Frame = 0;
                        }
                    }
                }
                else //stop message
                {
                    // If the outcome arrives when FrameTimer is 0.2, the result stays on screen
                    // for about 1.8 more seconds before the object hides itself.
                    if (FrameTimer > 2)
                    {
                        FrameTimer = 0;
                        bActive = false;
                    }
                }
            }
        }
        public void DrawPurchseMessage( SpriteFont GameFont, SpriteBatch spritebatch)
        {
            if (bActive)
            {
                // Every message is drawn at this fixed position.
                Vector2 vStartMessagePos = new Vector2(20, 20);
                if (Restore_Wait_Sucess_Fail == 0)//Still going
                {
                    // Each frame value from 0 to 3 selects one of the four attempt texts.
                    if (Frame == 0)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Attempt1, 4.0f, vStartMessagePos, Color.White, fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                    else if (Frame == 1)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Attempt2, 4.0f, vStartMessagePos, Color.White, fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                    else if (Frame == 2)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Attempt3, 4.0f, vStartMessagePos, Color.White, fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                    else if (Frame == 3)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Attempt4, 4.0f, vStartMessagePos, Color.White, fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                }
                else
                {
                    // Success is drawn in a green tint and failure in a light red tint, both using
                    // the faded fAlpha.
                    if(Restore_Wait_Sucess_Fail == 1)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Complete, 4.0f, vStartMessagePos, new Color(0.5f, 1.0f, 0.5f), fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                    else if (Restore_Wait_Sucess_Fail == 2)
                    {
                        TextFunctions.DrawTextWithDropShadow(AllGameText.PurchasingDelay_Failed, 4.0f, vStartMessagePos, new Color(1.0f, 0.8f, 0.8f), fAlpha, GameFont, spritebatch, Game1.ReferenceScreenRes, true, false, true, 1.0f, 2);
                    }
                }
            }
        }
}
}
