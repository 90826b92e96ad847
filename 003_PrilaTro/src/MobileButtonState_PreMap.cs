namespace PrilaTro
{
    /// <summary>
    /// The phone's own back button for this frame: Tapped the frame it goes down, Held while it
    /// is down, Released the frame it comes up.
    /// </summary>
    public class MobileButtonState_PreMap
    {
        public bool MobileBackButtonIsTapped;
        public bool MobileBackButtonIsHeld;
        public bool MobileBackButtonIsReleased;

        /// <summary>
        /// Call once per frame with whether the back button is down (on Android it arrives as the
        /// first gamepad's Back button).
        /// </summary>
        public void MapBackButton(bool BackButtonDown)
        {
            MobileBackButtonIsTapped = BackButtonDown && !MobileBackButtonIsHeld;
            MobileBackButtonIsReleased = !BackButtonDown && MobileBackButtonIsHeld;
            MobileBackButtonIsHeld = BackButtonDown;
        }
    }
}
