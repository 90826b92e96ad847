// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TrophyDice : GameObject
    {
        public TrophyDice() { }
        public TrophyDice(bool p0, Vector2 p1, float p2) { }
        public void DrawTrophyDice(SpriteBatch p0, Texture2D p1) { }
        public void SetToBonusTrophy() { }
        public void UpdateTrophyDice() { }
        public void WorldDrawAsLoot(Vector2 p0, SpriteBatch pointspritebatch, Texture2D SpriteSheet, float scale, float fAlpha) { }
    }
}
