/*
 * Game object showing the phoenix item sprite from PheonixUp.DrawRectangle, with its origin at the
 * centre.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro
{
    class PhoenixUp_LootItem : GameObject
    {
        public PhoenixUp_LootItem()
        {
            DrawRect = PheonixUp.DrawRectangle;
            SetDrawOriginToCentre();
        }
    }
}
