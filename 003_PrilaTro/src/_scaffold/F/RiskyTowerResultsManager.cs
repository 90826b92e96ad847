// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class RiskyTowerResultsManager
    {
        public RiskyTowerResultsManager(CharacterSelect p0, Player p1, ref int p2, ScrollingBackground p3, SpriteFont p4) { }
        public void SetToTowerFloorView(ScrollingBackground p0, Player p1) { }
        public void updateriskytowerresultsmanager(float p0, Vector2[] p1, ScrollingBackground p2, Game1 p3) { }
    }
}
