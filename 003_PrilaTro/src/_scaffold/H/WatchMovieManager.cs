// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CinemaUI;

namespace PrilaTro
{
    class WatchMovieManager
    {
        public WatchMovieManager(Player localplayer) { }
        public bool CanWatchMovie;
        public void ChangeAdSettings() { }
        public void DrawWatchMovieManager(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, bool Exiting) { }
        public void Exit() { }
        public bool UpdateWatchMovieManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, Game1 Game1Instance) { return default; }
        public mainCinemaViewManager cinemaviewmanager;
        public LerpHandler_Float overallscreenlerper;
    }
}
