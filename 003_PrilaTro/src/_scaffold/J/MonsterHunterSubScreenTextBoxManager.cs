// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MonsterHunterSubScreenTextBoxManager
    {
        public MonsterHunterSubScreenTextBoxManager(bool HasFreeSlots, SpriteFont GameFont, bool p2) { }
        public void DrawMonsterTextBox(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, float p3) { }
        public void UpdateMonsterTextBox(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer) { }
    }
}
