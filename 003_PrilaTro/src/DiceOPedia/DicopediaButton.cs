using Microsoft.Xna.Framework;

namespace PrilaTro.DiceOPedia
{
    /// <summary>
    /// The Dice-o-pedia button's vertical offset, which the capture dice slot beside it follows.
    /// </summary>
    public static class DicopediaButton
    {
        public static Vector2 VerticalDiceopediaOffset;
    }
}
