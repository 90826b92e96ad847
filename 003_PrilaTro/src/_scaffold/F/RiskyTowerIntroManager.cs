// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.RiskyTower
{
    public class RiskyTowerIntroManager
    {
        public RiskyTowerIntroManager(Hero p0) { }
        public void UpdateRiskyTowerIntroManager(float DeltaTime, Hero p1, Vector2[] MultiTouchTapArray, Game1 p3) { }
        public void DrawRiskyTowerIntroManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer) { }
    }
}
