// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CostDisplay
    {
        public CostDisplay(int Cost) { }
        public void DrawCostDisplay(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 HorizontalOffset) { }
        public void UpdateCost(float DeltaTime) { }
        public LerpHandler_Float lerper;
    }
}
