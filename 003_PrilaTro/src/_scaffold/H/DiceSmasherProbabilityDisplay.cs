// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public static class DiceSmasherProbabilityDisplay
    {
        public static void AddDiceToFrame() { }
        public static void DrawDiceSmasherProbability(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Vector2 p4) { }
        public static void RemoveDiceFromFrame() { }
        public static void SetUpScreen() { }
        public static void UpdateDiceSmasherProbability(float DeltaTime) { }
    }
}
