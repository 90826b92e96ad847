// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class WalkingCharacter
    {
        public void DrawWalkingCharacter(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public void SetTextAlphas(WalkingCharacter[] p0) { }
        public bool SpawnNewCharacterSimple() { return default; }
        public void UpdateWalkingCharacterSimple(float p0) { }
        public OpponentData currOpponent;
        public bool currentlyActive;
    }
}
