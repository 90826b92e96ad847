/*
 * Draws the cinema ticket rocking from side to side. UpdateTicket turns the accumulated DeltaTime
 * into a rotation that DrawTicket applies, and the constructor greys the ticket once when no movie
 * can be watched.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI.CineamView
{
    /// <summary>
    /// The cinema ticket, bobbing gently; it is greyed out when no movie can be watched.
    /// </summary>
    public class Ticket : GameObject
    {
        float Timer;

        public Ticket(bool CanWatchMovie)
        {
            DrawRect = new Rectangle(600, 400, 40, 24);
            SetDrawOriginToCentre();
            scale = Game1.PixelScale * 2;
            vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 300);
            // The grey tint is set only here, so a ticket built with CanWatchMovie false stays
            // grey even if a movie becomes available later.
            if (!CanWatchMovie)
                SetAllColours(0.4f, 0.4f, 0.4f);
        }

        public void UpdateTicket(float DeltaTime)
        {
            Timer += DeltaTime;
            // Rotation swings between −0.1 and 0.1 with a period of π ≈ 3.14 of Timer, starting at
            // 0 when Timer is 0.
            Rotation = 0.1f * (float)System.Math.Sin(Timer * 2);
        }

        public void DrawTicket(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset)
        {
            // Scale is passed as one number, so the ticket keeps its proportions, unlike the
            // coin's squeezed width.
            Draw(pointspritebatchtoplayer, SpriteSheet, vLocation + Offset, scale, Rotation, true, DrawRect, fAlpha, GetColour());
        }
    }
}
