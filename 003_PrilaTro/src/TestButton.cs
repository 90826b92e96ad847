using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// Whether the device's back key may stand for a tap on a screen's back or cancel button.
    /// </summary>
    public static class TestButton
    {
        /// <summary>
        /// The back key presses a framed button (alone or inside a BackOKButton or an OK button)
        /// only while it is enabled and in its place on screen, or no more than 100 short of it and
        /// still heading there; not while it is held, sliding off or hidden. Other buttons take it
        /// at any time.
        /// </summary>
        public static bool canPressBackButton(object okbutton)
        {
            FramedButton button = okbutton as FramedButton;
            if (okbutton is BackOKButton)
            {
                button = ((BackOKButton)okbutton).Back_OKButton;
            }
            else if (okbutton is CharacterSelect_OKButton_NonStatic)
            {
                button = ((CharacterSelect_OKButton_NonStatic)okbutton).OKButton;
                if (button == null)
                {
                    return false;
                }
            }

            if (button == null)
            {
                return okbutton != null;
            }

            return button.enabled &&
                button.fAlpha > 0 &&
                button.ActiveTargetLocation == button.TargetLocation &&
                Vector2.Distance(button.vLocation, button.TargetLocation) <= 100f;
        }
    }
}
