// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class UpgradeButton : GameObject
    {
        public float ClrUpdateDelay;
        public void FadeAlphaBackUp() { }
        public bool updateUpgradeButtons(float p0, Vector2 p1, Vector2[] p2, Vector2 p3) { return default; }
        public UpgradeBtnResult upgradebtnresult;
    }
}
