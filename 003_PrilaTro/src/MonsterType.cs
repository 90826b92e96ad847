/*
 * Numbers the capture-minigame states from IntroSetUp at 0 and the MonsterPedia page types from
 * AllMonsters at 0, in listed order.
 */
namespace PrilaTro
{
    public enum MonsterCaptureGameState
    {
        IntroSetUp,
        Intro,
        DefenceValueRoundSetUp,
        DefenceValueRound,
        FailSetUp,
        Victory,
        BringOnHUDSetUp,
        BringOnHUD,
        RoundsetUp,
        Round
    }

    public enum MonsterPediaPageType
    {
        AllMonsters,
        SeenMonsters,
        CapturedMonsters,
        DNAStore,
        None
    }
}
