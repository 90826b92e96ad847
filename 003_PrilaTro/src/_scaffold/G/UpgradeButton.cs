// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class UpgradeButton : GameObject
    {
        public float ClrUpdateDelay;
        public void FadeAlphaBackUp() { }
        public bool updateUpgradeButtons(float DeltaTime, Vector2 ScrollerOffsetForTransitions, Vector2[] MultiTouchTapArray, Vector2 Customization_VerticalOffset) { return default; }
        public UpgradeBtnResult upgradebtnresult;
    }
}
