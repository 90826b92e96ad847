/*
 * Declares an internal class whose constructor body is empty, so its instances carry no fields and
 * no behaviour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.PreGameShop
{
    class ShopController
    {
        public ShopController()
        {

        }
    }
}
