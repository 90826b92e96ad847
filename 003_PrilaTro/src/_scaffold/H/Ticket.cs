// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI.CineamView
{
    public class Ticket
    {
        public Ticket(bool CanWatchMovie) { }
        public void DrawTicket(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 k) { }
        public void UpdateTicket(float DeltaTime) { }
    }
}
