// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class WalkingCharacter
    {
        public void DrawWalkingCharacter(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont) { }
        public void SetTextAlphas(WalkingCharacter[] walkingCharacters) { }
        public bool SpawnNewCharacterSimple() { return default; }
        public void UpdateWalkingCharacterSimple(float DeltaTime) { }
        public OpponentData currOpponent;
        public bool currentlyActive;
    }
}
