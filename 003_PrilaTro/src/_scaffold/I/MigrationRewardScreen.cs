// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.MigrationManager
{
    public class MigrationRewardScreen
    {
        public MigrationRewardScreen(SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID) { }
        public bool UpdateMigrationRewardScreen(float DeltaTime, Vector2[] MultiTouchTapArray, bool p2, Player localplayer, Game1 p4, SpriteFont GameFont) { return default; }
        public void DrawMigrationRewardScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
