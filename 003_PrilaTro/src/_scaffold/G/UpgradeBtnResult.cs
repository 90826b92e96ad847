// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum UpgradeBtnResult
    {
        AssignBondedMonsters,
        BondNewMonster,
        Items,
        SelectedDice,
        SpendMoneyOnHealth,
        SwapExistingMonster,
        none,
    }
}
