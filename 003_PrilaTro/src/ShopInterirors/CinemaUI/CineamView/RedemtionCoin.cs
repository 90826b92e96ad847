/*
 * Draws a spinning coin for the cinema view. UpdateRedemtionCoin adds each frame's DeltaTime to
 * Timer, and DrawRedemtionCoin turns Timer into a horizontal squeeze of the sprite, so the coin
 * keeps turning only while update is called each frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI.CineamView
{
    /// <summary>
    /// The cinema's redemption coin, turning on the spot.
    /// </summary>
    public class RedemtionCoin : GameObject
    {
        /// <summary>
        /// The total of all DeltaTime passed in; it is never reset.
        /// </summary>
        float Timer;

        public RedemtionCoin()
        {
            DrawRect = new Rectangle(640, 400, 24, 24);
            SetDrawOriginToCentre();
            scale = Game1.PixelScale * 2;
            // Placed at 70% of the reference screen width; the draw call's Offset shifts it from
            // there.
            vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 300);
        }

        public void UpdateRedemtionCoin(float DeltaTime)
        {
            Timer += DeltaTime;
        }

        /// <summary>
        /// Turning is drawn by squeezing the coin's width.
        /// </summary>
        public void DrawRedemtionCoin(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset)
        {
            // The width factor is |cos(2·Timer)|, floored at 0.1 so the coin never shrinks to
            // nothing. At Timer 0 it is full width, near Timer 0.785 it is 0.1, and the cycle
            // repeats every π/2 ≈ 1.57 of Timer.
            float turn = System.Math.Max(0.1f, System.Math.Abs((float)System.Math.Cos(Timer * 2)));
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation + Offset, new Vector2(scale * turn, scale), 0, true, DrawRect, fAlpha, GetColour());
        }
    }
}
