/*
 * Shows the button of an InternetErrorButton as a "Locations" button near the bottom right, using
 * the base class's update and off-screen lerp.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The monsterpedia's button that opens the selected monster's locations, rising from the
    /// bottom right; it leaves when the monster is deselected.
    /// </summary>
    internal class LocationsButton : InternetErrorButton
    {
        public LocationsButton(Player localplayer)
        {
            // Placed 160 in from the right edge of the reference resolution, at y 710.
            ErrorBuuton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X - 160, 710), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, false, false, false, false, localplayer);
            ErrorBuuton.SetToAlternateButtonSize(1);
            ErrorBuuton.SetButtonText(false, "Locations", "");
        }

        public bool UpdateLocationsButton(Vector2[] MultiTouchTapArray, float DeltaTime)
        {
            // Delegates to the base class's back-button update; its result is this button's tap
            // result.
            return UpdateBackButton(MultiTouchTapArray, DeltaTime);
        }

        public void LerpOff()
        {
            LerpOffScreen();
        }

        public void DrawLocationsButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 TrasitionToInfoOffset)
        {
            ErrorBuuton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, TrasitionToInfoOffset);
        }
    }
}
