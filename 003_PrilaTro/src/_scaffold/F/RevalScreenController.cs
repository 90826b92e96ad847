// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.Pokemans_revealScreen
{
    public class RevalScreenController
    {
        public void SetUpPokemansRevealScreen(bool p0) { }
        public void UpdatePokemansScreen(Vector2[] MultiTouchTapArray, float DeltaTime, Game1 p2) { }
        public static GameState nextgamestatetogto;
        public void DrawPokemansScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
