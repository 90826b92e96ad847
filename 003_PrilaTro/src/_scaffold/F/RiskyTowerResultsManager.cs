// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class RiskyTowerResultsManager
    {
        public RiskyTowerResultsManager(CharacterSelect p0, Player localplayer, ref int SelectedLocalPlayerID, ScrollingBackground scrollingbackgroundformenu, SpriteFont GameFont) { }
        public void SetToTowerFloorView(ScrollingBackground scrollingbackgroundformenu, Player localplayer) { }
        public void updateriskytowerresultsmanager(float DeltaTime, Vector2[] MultiTouchTapArray, ScrollingBackground scrollingbackgroundformenu, Game1 p3) { }
        public void drawriskytowerresultsmanager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
