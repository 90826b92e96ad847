// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Overworld_ModeManager
    {
        public Overworld_ModeManager(Player localplayer, SpriteFont GameFont, ref int SelectedPlayerID) { }
        public void DrawOverWorldManager(SpriteBatch pointspritebatch, Texture2D OverWorldSheet, Vector2 p2, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet) { }
        public void UpdateOverworld(float DeltaTime, Vector2 p1, Vector2[] MultitouchTapArray, Player localplayer, SpriteFont GameFont, bool DragActive, ref Vector2 DragVectorThisFrame, Vector2[] ReleaseTapArray, Vector2[] MultTouchTouchLocations, ref int SelectedPlayerID, Vector2 TouchStartLocation, Game1 Game1Instance) { }
    }
}
