/*
 * Declares a static, parameterless `GoToFreeKredsOffer` method with an empty body, so calling it
 * has no effect.
 */
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.Template;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WebBuild
{
    class WebFreeKreds
    {
        internal static void  GoToFreeKredsOffer( )
        {
        }
    }
}
