// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI.CineamView
{
    public class Ticket
    {
        public Ticket(bool p0) { }
        public void DrawTicket(SpriteBatch p0, Texture2D p1, Vector2 p2) { }
        public void UpdateTicket(float p0) { }
    }
}
