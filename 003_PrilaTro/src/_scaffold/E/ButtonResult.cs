// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum ButtonResult
    {
        None,
        CancelSwitchMonster,
        ConfirmSwitchMonster,
        FilterArmy,
        GoBack,
        GoBackFromCustomzeCharacter,
        InventorySmashDice,
        Inventory_Close,
        Inventory_NoUncutDice,
        ManageArmy,
        MonsterPediaHaveNotCaughtInfo,
        MonsterPediaSellCapturedMonster,
        MonsterPedia_AllMonsters,
        MonsterPedia_AskHunterToHuntSpecificMonster,
        MonsterPedia_BuyMonster,
        MonsterPedia_CollectedMonsters,
        MonsterPedia_FuseMonster,
        MonsterPedia_NextPage,
        MonsterPedia_PreviousPage,
        MonsterPedia_SeenMonsters,
        MonsterPedia_SubdueMonster,
        OK,
        OK_FromAddHealth,
        OK_FromDiceCustomization,
        PemiumMonsterSlot,
        PurchaseScreeb_Confirm,
        PurchaseScreen_Cancel,
        SelectMonster,
        StartHuntingGroundsMode,
        SwapMonster,
        TappedArmyMember,
        UnassignMonster,
        UploadParty,
    }
}
