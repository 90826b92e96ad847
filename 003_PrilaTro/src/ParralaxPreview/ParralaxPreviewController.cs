/*
 * Declares an internal class with only an empty parameterless constructor, so creating one sets up
 * no state and runs no code.
 */
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using PrilaTro.Menus;

namespace PrilaTro.ParralaxPreview
{
    class ParralaxPreviewController
    {
        public ParralaxPreviewController()
        {

        }
    }
}
