// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class PVP_PauseScreen
    {
        public void DrawPVP_PauseSCreen(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID) { }
        public void UpdatePVP_PauseSCreen(float DeltaTime) { }
    }
}
