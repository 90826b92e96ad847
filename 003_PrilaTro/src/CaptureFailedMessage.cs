using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Replaces the capture count over a monster once the roll has passed what a capture allows:
    /// "Over Roll" pops up in red and then fades.
    /// </summary>
    public class CaptureFailedMessage : GameObject
    {
        LerpHandler_Float scaler = new LerpHandler_Float();
        float Timer;

        public void SetUpCaptureFailedMessage()
        {
            Timer = 0f;
            scaler.SetLerp(true, 6f, 12f, 0.3f);
            SetColoursToXNAColours(false, Color.Red);
            SetAlpha(false, 0f, 1f, 1f);
        }

        public void UpdateCaptureFailedmessage(float DeltaTime)
        {
            Timer += DeltaTime;
            scaler.UpdateLerpHandler(DeltaTime);
            // Held for a second and a half, then faded out over half a second.
            if (Timer > 1.5f && fTargetAlpha != 0f)
            {
                SetAlpha(true, 0.5f, 1f, 0f);
            }
            UpdateColours(DeltaTime);
        }

        public void DrawCaptureFailedMessage(SpriteBatch poinspritebatchtoplayer, SpriteFont GameFont, Vector2 AboveHeadOrigin)
        {
            TextFunctions.DrawJustifiedText(AllGameText.InGame_CanCaptureOverRoll, scaler.Value, new Vector2(AboveHeadOrigin.X, AboveHeadOrigin.Y - 40f), GetColour(), fAlpha, GameFont, poinspritebatchtoplayer, true);
        }
    }
}
