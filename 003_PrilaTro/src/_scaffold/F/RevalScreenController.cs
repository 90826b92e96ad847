// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.Pokemans_revealScreen
{
    public class RevalScreenController
    {
        public void SetUpPokemansRevealScreen(bool p0) { }
        public void UpdatePokemansScreen(Vector2[] p0, float p1, Game1 p2) { }
        public static GameState nextgamestatetogto;
    }
}
