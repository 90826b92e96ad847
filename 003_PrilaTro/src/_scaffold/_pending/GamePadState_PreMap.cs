// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
// PENDING: stands in for a declaration of the core branch until it lands; delete this file then.

namespace PrilaTro
{
    public class GamePadState_PreMap
    {
        public bool A_buttonPressed;
        public bool B_buttonPressed;
        public bool BackButtonIsHeld;
        public bool BackButtonIsReleased;
        public bool BackButtonIsTapped;
        public bool DPad_L_Pressed;
        public bool DPad_R_Pressed;
    }
}
