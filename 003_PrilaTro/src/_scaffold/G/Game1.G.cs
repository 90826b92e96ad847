// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public partial class Game1
    {
        public void SetCustomizationHUD(bool p0, bool p1, bool p2) { }
        public void SetMenuHero_ScaleAndOffset(bool p0, bool p1, UpgradeBtnResult p2, bool p3, int SelectedLocalPlayerID, bool p5) { }
        public void SetUpCustomizableDiceList() { }
        public void SwitchToBondedMonsterView(bool MonsterBonded) { }
    }
}
