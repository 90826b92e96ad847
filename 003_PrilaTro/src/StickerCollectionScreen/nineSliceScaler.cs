/*
 * Declares a class with only an empty parameterless constructor and no state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro.StickerCollectionScreen
{
    class nineSliceScaler
    {
        public nineSliceScaler()
        {

        }
    }
}
