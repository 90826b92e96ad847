// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.DiceOPedia
{
    public static class DicopediaButton
    {
        public static Vector2 VerticalDiceopediaOffset;
    }
}
