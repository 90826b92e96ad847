// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.CinemaUI.CineamView
{
    public class RedemtionCoin
    {
        public void DrawRedemtionCoin(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 k) { }
        public void UpdateRedemtionCoin(float DeltaTime) { }
    }
}
