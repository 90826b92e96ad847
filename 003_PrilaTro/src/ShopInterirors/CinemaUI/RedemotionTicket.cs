/*
 * Declares three empty classes with no members.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.ShopInterirors.CinemaUI
{
    class RedemotionTicket
    {
    }

    class RedemtionBooth
    {
    }

    class RedemtionButtons
    {
    }
}
