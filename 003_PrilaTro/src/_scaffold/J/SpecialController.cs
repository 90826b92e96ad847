// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.Specials
{
    public class SpecialController
    {
        public SpecialController(Game1 p0) { }
        public static bool CheckSpecialsController(GameRoundState p0 = default) { return default; }
        public static void OnDungeonSetUp() { }
        public void UpdateSpecialsController(float p0, Vector2[] p1, Game1 p2) { }
    }
}
