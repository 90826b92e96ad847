// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public static class DiceSmasherProbabilityDisplay
    {
        public static void AddDiceToFrame() { }
        public static void DrawDiceSmasherProbability(SpriteBatch p0, Texture2D p1, Texture2D p2, SpriteFont p3, Vector2 p4) { }
        public static void RemoveDiceFromFrame() { }
        public static void SetUpScreen() { }
        public static void UpdateDiceSmasherProbability(float p0) { }
    }
}
