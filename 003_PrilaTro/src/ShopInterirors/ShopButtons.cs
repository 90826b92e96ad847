/*
 * Holds no fields and no behaviour; constructing it does nothing.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;


namespace PrilaTro.ShopInterirors
{
    class ShopButtons
    {
        #region Constructor and Vars
        public ShopButtons()
        {
        }
        #endregion
    }
}
