using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A single framed OK button at a place of the caller's choosing, updated and drawn as the
    /// internet error button is; BackButton is the framed button, for the caller to give its text.
    /// </summary>
    internal class OKButton : InternetErrorButton
    {
        public FramedButton BackButton
        {
            get { return ErrorBuuton; }
        }

        /// <summary>
        /// With TransitionOnScreen the button slides in to Location, from the nearest side with
        /// SlideOnFromSide, else from the bottom.
        /// </summary>
        public void SetUpBackButton(Player localplayer, bool TransitionOnScreen, Vector2 Location, bool SlideOnFromSide)
        {
            ErrorBuuton = new FramedButton(ButtonResult.OK, Location, false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, TransitionOnScreen, 0, SlideOnFromSide, false, true, false, localplayer);
            ErrorBuuton.SetToAlternateButtonSize(2);
            ErrorBuuton.SetButtonText(false, AllGameText.Button_OK, "");
        }
    }
}
