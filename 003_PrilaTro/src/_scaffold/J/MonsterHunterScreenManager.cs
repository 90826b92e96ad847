// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro.MonsterHunter
{
    public class MonsterHunterScreenManager
    {
        public void SetUpMonsterHunterScreenManager(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateMonsterHunterScreenManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawMonsterHunterScreenManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
