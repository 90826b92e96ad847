// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum StoryElement
    {
        ActivistsUnlocked,
        ArchitectMet,
        BiologistMet,
        CaptureDiceGuyUnlocked,
        DiceRecipeGuyUnlocked,
        FirstLevelComplete,
        ItemsGuyUnlocked,
        KingdomOfCourageGuyFound,
        MinerGuyUnlocked,
        MonsterBargainPerson,
        RateOurGame,
        Risky_TowerStoreFirstFloor,
        Risky_TowerStoreFloor6,
        ShopGuyUnlocked,
    }
}
