// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CinemaUI;

namespace PrilaTro
{
    class WatchMovieManager
    {
        public WatchMovieManager(Player p0) { }
        public bool CanWatchMovie;
        public void ChangeAdSettings() { }
        public void DrawWatchMovieManager(SpriteBatch p0, Texture2D p1, SpriteFont p2, Texture2D p3, bool p4) { }
        public void Exit() { }
        public bool UpdateWatchMovieManager(float p0, Vector2[] p1, Player p2, SpriteFont p3, Game1 p4) { return default; }
        public mainCinemaViewManager cinemaviewmanager;
        public LerpHandler_Float overallscreenlerper;
    }
}
