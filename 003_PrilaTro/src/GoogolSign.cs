using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The sale camp's sign, swinging gently on its post; on leaving it drops away. Its owner
    /// places it (vLocation, DrawOrigin) before drawing.
    /// </summary>
    public class GoogolSign : GameObject
    {
        LerpHandler_Float exitlerper;
        float SwingTimer;

        public GoogolSign()
        {
            DrawRect = new Rectangle(700, 400, 48, 40);
            scale = Game1.PixelScale;
            exitlerper = new LerpHandler_Float();
        }

        public void Exit()
        {
            exitlerper.SetLerp(false, Game1.ReferenceScreenRes.Y, 0, 3);
        }

        public void UpdateGoogolSign(float DeltaTime)
        {
            SwingTimer += DeltaTime;
            Rotation = 0.03f * (float)System.Math.Sin(SwingTimer * 1.5f);
            exitlerper.UpdateLerpHandler(DeltaTime);
        }

        public void DrawGoogolSign(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet)
        {
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation + new Vector2(0, exitlerper.Value), scale, Rotation, true);
        }
    }
}
