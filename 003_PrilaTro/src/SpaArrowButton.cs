/*
 * Flashes an arrow button through a colour cycle, reports taps on it and slides it on or off
 * screen horizontally. The slide comes from a float lerp whose value is added to the button's x
 * when drawn. The left arrow carries a town label and slides toward -512, the right arrow a map
 * label and slides toward +512. HoldOffScreen hides the button until the next update clears that
 * flag.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro
{
    internal class SpaArrowButton : GameObject
    {
        /// <summary>
        /// Uses the sprite cell 22 pixels right of DrawRect with the same size, for example x 579
        /// for the left arrow.
        /// </summary>
        private Rectangle SecondaryRect;
        public LerpHandler_Float lerper;
        /// <summary>
        /// Copied from the lerper after each lerp update; y is always 0.
        /// </summary>
        public Vector2 LerpOffset;
        public bool IsOnLeft;
        private bool DrawDisabled;
        public bool DrawWithString;
        private string textonButton;
        public SpaArrowButton(bool PointingLeft, Vector2 Location)
        {
            this.DrawWithString = true;
            this.IsOnLeft = PointingLeft;
            this.scale = 4f;
            this.vLocation = Location;
            this.SetDrawRect(PointingLeft);
            this.lerper = new LerpHandler_Float();
            if (PointingLeft)
            {
                this.lerper.SetLerp(true, 0f, -512f, 1f);
            }
            else
            {
                this.lerper.SetLerp(true, 0f, 512f, 1f);
            }
            this.LerpOffset = new Vector2(this.lerper.Value, 0f);
        }
        /// <summary>
        /// This method is used when we want to move the right arrow button off screen.
        /// </summary>
        public void QuickLerpOffScreenWhenOnRight(bool lerpoff)
        {
            if (lerpoff)
            {
                this.lerper.SetLerp(false, 512f, 0f, 3f);
                return;
            }
            this.lerper.SetLerp(false, 0f, 0f, 3f);
        }
        /// <summary>
        /// Picks the sprite cell and label for a direction and keeps IsOnLeft in step with it. The
        /// draw origin is centred on the new rect.
        /// </summary>
        public void SetDrawRect(bool PointLeft)
        {
            if (PointLeft)
            {
                this.DrawRect = new Rectangle(557, 122, 21, 21);
                this.textonButton = TransitionalText.Town;
                this.IsOnLeft = true;
            }
            else
            {
                this.DrawRect = new Rectangle(557, 144, 21, 21);
                this.textonButton = AllGameText.Menu_Map;
                this.IsOnLeft = false;
            }
            this.SetDrawOriginToCentre();
            this.SecondaryRect = new Rectangle(this.DrawRect.X + 22, this.DrawRect.Y, DrawRect.Width, DrawRect.Height);
        }
        /// <summary>
        /// Restarts the slide-off lerp for the current side and hides the button; the next
        /// UpdateArrowButton call shows it again.
        /// </summary>
        public void HoldOffScreen()
        {
            if (this.IsOnLeft)
            {
                this.lerper.SetLerp(true, 0f, -512f, 1f);
            }
            else
            {
                this.lerper.SetLerp(true, 0f, 512f, 1f);
            }
            this.DrawDisabled = true;
        }
        /// <summary>
        /// Advances colours and the lerp, then checks taps. Entries with negative X count as empty
        /// slots, and the check stops at the first hit. The hit test uses vLocation, scale and
        /// DrawRect size without LerpOffset.
        /// </summary>
        public bool UpdateArrowButton(Vector2[] MultiTouchTapArray, Vector2 Offset, float DeltaTime)
        {
            if (this.DrawDisabled)
            {
                this.DrawDisabled = false;
            }
            this.ColourCycle(0.2f, 1f, 1f, 1f, 1f, 1f, 0.5f);
            this.UpdateColours(DeltaTime);
            this.UpdateLerp(DeltaTime);
            bool result = false;
            if (!result)
            {
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    if (MultiTouchTapArray[i].X >= 0f && !result)
                    {
                        result = MathStuff.CheckPointCollision(true, this.vLocation, this.scale, this.DrawRect.Width, this.DrawRect.Height, MultiTouchTapArray[i]);
                        if (result)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }
        public void UpdateLerp(float DeltaTime)
        {
            this.lerper.UpdateLerpHandler(DeltaTime);
            this.LerpOffset = new Vector2(this.lerper.Value, 0f);
        }
        public void DrawArrowButton(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Vector2 Offset, SpriteFont GameFont)
        {
            if (!this.DrawDisabled)
            {
                this.Draw(pointspritebatchtoplayer, HUDSheet, this.vLocation + this.LerpOffset, this.scale, 0f, true);
            }
        }
    }
}
