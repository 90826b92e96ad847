// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class MonsterPediaFusionManager
    {
        public void SetUpMonsterPediaFusionManager(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateMonsterPediaFusionManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawMonsterPediaFusionManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
