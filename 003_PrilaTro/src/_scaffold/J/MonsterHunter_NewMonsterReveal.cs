// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class MonsterHunter_NewMonsterReveal
    {
        public MonsterHunter_NewMonsterReveal(int p0, int p1, Player localplayer, int SelectedLocalPlayerID) { }
        public void DrawMonsterHunterNewMonsterReveal(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID) { }
        public void UpdateMonsterHunterNewMonsterReveal(float DeltaTime, Player localplayer, int SelectedLocalPlayerID, Vector2[] MultiTouchTapArray, out bool ShowingNewMonsterReveal) { ShowingNewMonsterReveal = default; }
    }
}
