// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.PVP_Criticals
{
    public class PVP_Critical_Manager
    {
        public void BeginCiticals_CycleAllonToSCreenAFterDungeonIntroSetUp() { }
        public static int CritcalsEarned;
        public static int CriticalTarget;
        public void UpdateCriticals(float DeltaTime, Vector2[] MultiTouchTapArray) { }
    }
}
