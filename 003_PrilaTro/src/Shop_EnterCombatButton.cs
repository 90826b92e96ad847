/*
 * Declares an internal class holding only an empty constructor, so its instances hold nothing.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

namespace PrilaTro

{
    class Shop_EnterCombatButton
    {
        public Shop_EnterCombatButton()
        {

        }
    }
}
