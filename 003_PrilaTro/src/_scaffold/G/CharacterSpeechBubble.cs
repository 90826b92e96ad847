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
        public void Activate(NPCCharacterType charactertype, int p1, CharacterHintData autohintforthecurrentlyselectedCharacter) { }
        public void Deactivate() { }
        public void DrawSpeechBubble(Vector2 OffsetInWorldSpace, SpriteBatch pointspritebatchtoplayer, Texture2D OverWorldSheet, Texture2D SpriteSheet, SpriteFont GameFont) { }
        public void UpdateSpeechBubble(float DeltaTime) { }
    }
}
