namespace PrilaTro
{
    /// <summary>
    /// The conversations of the story room; StoryCheck picks one, StoryCueSheet holds its lines.
    /// </summary>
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
