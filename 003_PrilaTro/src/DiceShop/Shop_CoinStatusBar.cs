/*
 * Declares an empty class with no fields or methods.
 */
using Microsoft.Xna.Framework;


namespace PrilaTro.DiceShop
{
    class Shop_CoinStatusBar 
    {
    }
}
