// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.Specials
{
    public class SpecialController
    {
        public SpecialController(Game1 p0) { }
        public static bool CheckSpecialsController(GameRoundState gameroundstate = default) { return default; }
        public static void OnDungeonSetUp() { }
        public void UpdateSpecialsController(float DeltaTime, Vector2[] MultiTouchTapArray, Game1 p2) { }
    }
}
