// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class DiceRolling_HUD
    {
        public void SetDiceRollingHUDClr(bool p0, bool p1) { }
    }
}
