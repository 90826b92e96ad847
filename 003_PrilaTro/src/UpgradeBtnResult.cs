namespace PrilaTro
{
    /// <summary>
    /// What a customization upgrade button opens (none for no page).
    /// </summary>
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
