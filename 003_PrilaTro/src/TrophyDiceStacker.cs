// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class TrophyDiceStacker
    {
        public void DrawTrophyDice(SpriteBatch p0, Texture2D p1, SpriteBatch p2, Vector2 p3) { }
        public void SetUpTrophyDiceForStack() { }
        public void UpdateTrophyDiceStack(float DeltaTime) { }
    }
}
