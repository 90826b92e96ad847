// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.PVP_Criticals
{
    public class PVP_Trophychest_Manager
    {
        public void ActivatePVPTrophyView() { }
        public bool CheckForShowingChest(GameRoundState p0) { return default; }
        public void SetUpPVPTrophyView(SmartObject[] p0) { }
        public void UpdateTrophyChestManager(float p0, Vector2[] p1, PoisonDeathEffect p2, PVP_Critical_Manager p3, Game1 p4) { }
        public TreasureChest trophychest;
    }
}
