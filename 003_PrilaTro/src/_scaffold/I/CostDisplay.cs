// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class CostDisplay
    {
        public CostDisplay(int p0) { }
        public void DrawCostDisplay(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3) { }
        public void UpdateCost(float p0) { }
        public LerpHandler_Float lerper;
    }
}
