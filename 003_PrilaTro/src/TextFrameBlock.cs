/*
 * A framed text panel that starts inactive, parked off-screen at (−1000, −1000). SetLerpLocations
 * places it at a start point, activates it, and sets a target it glides toward each update through
 * MathStuff.LerpVector. When TransitioningOffScreen is set, the panel deactivates on reaching its
 * target. Its text colour and alpha come from a separate GameObject, so the text can fade
 * independently of the frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class TextFrameBlock : GameObject
    {
        Vector2 TargetLocation;
        public string textstring;
        float lerptimer;
        public GameObject TextStringGameObject;
        public bool TransitioningOffScreen;
        public TextFrameBlock(string Text)
        {
            textstring = Text;
            DrawtoRectangle = true;
            DrawRect = new Rectangle(0, 600, 200, 70);
            bActive = false;
            TextStringGameObject = new GameObject();
            SetDrawOriginToCentre();
            vLocation = new Vector2(-1000, -1000);
            TargetLocation = vLocation;
        }
        public void SetLerpLocations(Vector2 start, Vector2 End)
        {
            TargetLocation = End;
            vLocation = start;
            // The lerp timer is reset so each new move starts its easing from the beginning.
            lerptimer = 0;
            bActive = true;
        }
        public void UpdateTextBlock(float DeltaTime)
        {
            if (bActive)
            {
                UpdateColours(DeltaTime);
                TextStringGameObject.UpdateColours(DeltaTime);
                MathStuff.LerpVector(DeltaTime, 0.3f, 0.3f, ref lerptimer, TargetLocation, ref vLocation);
                // Deactivation needs vLocation to equal TargetLocation exactly, and
                // TransitioningOffScreen must already be set.
                if (TransitioningOffScreen && TargetLocation == vLocation)
                {
                    bActive = false;
                }
            }
        }
        public void DrawTextBlock(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, SpriteFont GameFont)
        {
            Draw(pointspritebatchtoplayer, HUDSheet);
            // The text size is the string's fit percentage measured against a reference text, ×
            // 4.5 × the vertical screen ratio. It is drawn centred, nudged by (−1, −3) from the
            // frame. Drawing does not check bActive.
            TextFunctions.DrawJustifiedText(textstring, TextFunctions.GetStringPercentageReScaledToSpecificLength(textstring, AllGameText.TextFrameBlock_PlayerT, GameFont, true) * 4.5f * Game1.ScreenRationReductionMultiplier.Y, vLocation - new Vector2(1, 3), TextStringGameObject.GetColour(),
                TextStringGameObject.fAlpha, GameFont, pointspritebatchtoplayer, true, true);
        }
    }
}
