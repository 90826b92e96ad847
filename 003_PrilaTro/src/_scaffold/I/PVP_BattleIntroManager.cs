// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.PVP_BattleIntro
{
    public class PVP_BattleIntroManager
    {
        public bool UpdatePVPBattleIntro(float DeltaTime, Vector2[] MultiTouchTapArray) { return default; }
    }
}
