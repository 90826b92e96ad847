using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// "Please Wait..." across the screen while a screen that has to go online loads (the world
    /// map sets it on its way to the arena). Game1 draws it over everything; the screen it waited
    /// for clears it.
    /// </summary>
    public static class PleaseWaitMessage
    {
        public static bool DrawMessage;

        internal static void DrawPleaseWaitMessage(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont)
        {
            if (DrawMessage)
            {
                TextFunctions.DrawJustifiedText(AllGameText.PleaseWait, 5, Game1.ReferenceScreenRes * 0.5f, Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            }
        }
    }
}
