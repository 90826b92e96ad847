// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;
using PrilaTro.Overworld;

namespace PrilaTro
{
    class CharacterSpeechBubble
    {
        public CharacterSpeechBubble(CharacterForBuilding p0) { }
        public void Activate(NPCCharacterType p0, int p1, CharacterHintData p2) { }
        public void Deactivate() { }
        public void DrawSpeechBubble(Vector2 p0, SpriteBatch p1, Texture2D p2, Texture2D p3, SpriteFont p4) { }
        public void UpdateSpeechBubble(float p0) { }
    }
}
