// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class PaintedCharacters_ForCharacterSelect
    {
        public void SetUpPaintedCharacter(HeroType p0, bool p1) { }
    }
}
