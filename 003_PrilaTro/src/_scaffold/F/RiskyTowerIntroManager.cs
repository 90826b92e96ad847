// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.RiskyTower
{
    public class RiskyTowerIntroManager
    {
        public RiskyTowerIntroManager(Hero p0) { }
        public void UpdateRiskyTowerIntroManager(float p0, Hero p1, Vector2[] p2, Game1 p3) { }
    }
}
