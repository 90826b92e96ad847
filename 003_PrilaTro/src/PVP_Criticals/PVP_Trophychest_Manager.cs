// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.PVP_Criticals
{
    public class PVP_Trophychest_Manager
    {
        public void ActivatePVPTrophyView() { }
        public bool CheckForShowingChest(GameRoundState gameroundstate) { return default; }
        public void SetUpPVPTrophyView(SmartObject[] monsters) { }
        public void UpdateTrophyChestManager(float DeltaTime, Vector2[] MultiTouchTapArray, PoisonDeathEffect poisoneffect, PVP_Critical_Manager pvp_criticalManager, Game1 p4) { }
        public TreasureChest trophychest;
    }
}
