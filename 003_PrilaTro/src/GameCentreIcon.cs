/*
 * Exposes three static 32-by-32 Rectangle fields, all on row Y 992, in a GameObject subclass with
 * no other members.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
namespace PrilaTro
{
    class GameCentreIcon:GameObject
    {
        internal static Rectangle KongRectangle = new Rectangle(987, 992, 32, 32);
        internal static Rectangle GameCenterIconClassic = new Rectangle(954, 992, 32, 32);
        internal static Rectangle GameCentarIconNew = new Rectangle(822, 992, 32, 32);

    }
}
