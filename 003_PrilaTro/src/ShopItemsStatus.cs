/*
 * Declares a class with only an empty constructor.
 */
namespace PrilaTro
{
    class ShopItemsStatus
    {
        public ShopItemsStatus()
        {
        }
    }
}
