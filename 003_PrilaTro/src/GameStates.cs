/*
 * Enumerates the states of the top-level screen flow and of a battle round, together with
 * overlays, hunting-grounds modes, menu pages, results-screen steps, screen headings, portrait
 * modes, freedom-room steps and movie outcomes. Many screens come as a SetUp member paired with a
 * running member. The pairs are not always in SetUp-then-run order, so neither value can be found
 * from the other by adding or subtracting one. Every value is implicit except members set to 0 or
 * made equal to an earlier member.
 */
namespace PrilaTro
{
    public enum GameState
    {
        /// <summary>
        /// Initialize is 0, which is also the value of a default GameState; FirstLoop, the last
        /// member, is 52.
        /// </summary>
        Initialize = 0,
        SplashSetUp,
        Splash,
        forceupdate_setup,
        forceupdate,
        MenuSetUp,
        Menu,
        /// <summary>
        /// Here the running state comes first: HuntingGrounds is 7 and HuntingGroundsSetUp is 8,
        /// whereas MenuSetUp is 5 and Menu is 6.
        /// </summary>
        HuntingGrounds,
        HuntingGroundsSetUp,
        HuntingGroundsFirstRunSetUp,
        PreviewSetUp,
        Preview,
        StickerViewerSetUp,
        StickerViewer,
        SignInChangeSetUp,
        SignInChange,
        MonsterRevealedSetUp,
        MonsterRevealed,
        TipModeSetUp,
        TipMode,
        /// <summary>
        /// RiskyTowerRewardScreen (20) comes before its two SetUp steps (21 and 22); the
        /// HeroRevaled pair further down is also reversed.
        /// </summary>
        RiskyTowerRewardScreen,
        RiskyTowerRewardScreenSetUp,
        RiskyTowerRewardScreenSetUp_part2,
        TutorialSetUp,
        Tutorial,
        GameSetUp,
        Game,
        ResultsSetUp,
        Results,
        Outro,
        OutroSetup,
        ShopSetUp,
        Shop,
        WheelOfFortuneSetUp,
        WheelOfFortune,
        HeroRevaled,
        HeroRevaledSetUp,
        RiskyTowerIntroSetUp,
        RiskyTowerIntro,
        MonsterIslandSetUp,
        MonsterIslandTutorial,
        MonsterIsland,
        QuestResultsSetUp,
        QuestResults,
        WebSignInSetUp,
        WebSignIn,
        googlesplashsetup,
        googlesplash,
        serverMigrationSetUp,
        serverMigration,
        google40SplashSetUp,
        google40Splash,
        FirstLoop
    }

    public enum GameRoundState
    {
        /// <summary>
        /// Value 0 is WaitingForRoundToEndAFterPoisonMonsterDeath, so a default GameRoundState
        /// starts in that state rather than in DungeonIntroSetUp (4).
        /// </summary>
        WaitingForRoundToEndAFterPoisonMonsterDeath = 0,
        ActivateInGamePremiumPurchaseSetUp,
        ActivateInGamePremiumPurchase,
        GamePlayOverFromDeath,
        DungeonIntroSetUp,
        DungeonIntro,
        PlayerTurnSetUp,
        PlayerDiceRolling,
        /// <summary>
        /// PlayerAttackSetUp is 8 but PlayerAttack is 15, with the death and round-complete states
        /// in between.
        /// </summary>
        PlayerAttackSetUp,
        PlayerDeadFromHPSetUp,
        PlayerDead,
        PlayerDeadFromPoisonSetUp,
        PlayerDeadFromPoison,
        PlayerRoundCompleteFromAttacksSetUp,
        PlayerRoundComplete,
        PlayerAttack,
        PlayerRoundOverFromRollingOne,
        PlayerRoundOverUpdateUntilReady,
        PVP_ChestViewSetUp,
        PVP_ChestView,
        PVP_EarnedTrophiesSetUp,
        PVP_EarnedTrophies,
        PVP_DiceStakesSetUp,
        PVP_DiceStakes,
        AITurnSetUp,
        AIAttackingSetUp,
        /// <summary>
        /// AIDiceRolling (26) comes before AIDiceRollingSetUp (27), the reverse of most SetUp pairs
        /// here.
        /// </summary>
        AIDiceRolling,
        AIDiceRollingSetUp,
        AIAttacking,
        AIRoundOverSetUp,
        AIRoundOver,
        MonsterCapturedSetUp,
        MonsterCaptured,
        PheonixUpSetUp,
        PhoenixUp,
        ActivateShuffle_PurchaseSetUp,
        ActivateShuffle_Purchase,
        BetweenRoundsPostAISetUp,
        BetweenRoundsPostAI,
        BetweenRoundsPostPlayerSetUp,
        BetweenRoundsPostPlayer,
        BetweenAISetUp,
        BetweenAI,
        StoryRoomSetUp,
        StoryRoom,
        TreasureRoomSetUp,
        TreasureRoom,
        FreedomRoomSetUp,
        FreedomRoom,
        AISkippingTurnSetUp,
        AISkippingTurn,
        WaitForRsikyDiceSetUp,
        WaitForRsikyDice,
        SpecialsSetup,
        Specials
    }

    public enum GameLoopOverLayMode
    {
        None = 0,
        /// <summary>
        /// NoOverlay is another name for None, and both are 0, so a default value compares equal to
        /// either one.
        /// </summary>
        NoOverlay = None,
        CaptureMonsterGameSetUp,
        CaptureMonsterGame,
        TrophyDiceStolenSetUp,
        TrophyDiceStolen
    }

    public enum OverlayMode
    {
        /// <summary>
        /// Value 0 is BuyPremiumMonsterSlotSetUp, so a default OverlayMode is that state; None is
        /// last, at 43, and has to be assigned explicitly.
        /// </summary>
        BuyPremiumMonsterSlotSetUp = 0,
        BuyPremiumMonsterSlot,
        AutoHintSetUp,
        AutoHint,
        CloudSaveReminderSetUp,
        CloudSaveReminder,
        DiceBuilder,
        DiceBuilderReturn,
        DiceBuilder_SetUp,
        DiceShopSetUp,
        DiceShop,
        InventoryViewer,
        InvetoryViewerSetUp,
        DiceSmashingSetUp,
        DiceSmashing,
        IternetError_TryAgainLaterSetUp,
        InernetError_TryAgain,
        Error_LoadFailed_DataRetrievedSetUp,
        Error_LoadFailed_DataRetrieved,
        SignInTypeSelectionSetUp,
        SignInTypeSelection,
        OptionScreenSelectionSetUp,
        OptionScreenSelection,
        ResetMultiPlayerStaminaSetUp,
        ResetMultiPlayerStamina,
        ResetStaminaSetUp,
        ResetStamina,
        InfoAboutCaptureDiceSetUp,
        InfoAboutCaptureDice,
        BuyCaptureDiceSetUp,
        BuyCaptureDice,
        FusionSetUp,
        Fusion,
        HuntingGroundsIntroSetUp,
        HuntingGroundsIntro,
        /// <summary>
        /// BuildingInterior (35) comes before BuildingInteriorSetUp (36); InventoryViewer and
        /// DiceBuilder likewise come ahead of their SetUp members.
        /// </summary>
        BuildingInterior,
        BuildingInteriorSetUp,
        MonsterHunterScreenSetUp,
        MonsterHunterScreen,
        WeeklyMonsterSetUp,
        WeeklyMonster,
        KeyboardControlsSetUp,
        KeyboardControls,
        None
    }

    public enum HuntingGroundsMode
    {
        WaitingForFrozenSetUp = 0,
        WaitingForFrozen,
        ModeSelectSetUp,
        ModeSelect,
        BattleRecordsViewerPreBattleSetUp,
        BattleRecordsViewerPreBattle
    }

    public enum MenuState
    {
        Quests = 0,
        Monsters,
        Heroes,
        Options,
        PlayerQuitGame,
        SetUpScreen,
        SelectHero,
        SelectMonster,
        TitleScreen,
        HuntingGrounds,
        ColourSett_ForResults,
        ReleaseMonster,
        ReleaseMonsterSetUp,
        Town
    }

    public enum ResultsScreenMode
    {
        ShowingLevelUp = 0,
        ShowingMonstersSeenoOrCaptured,
        ShowingPostTreasureRoom,
        ShowingMissionFailed,
        ShowHealthIncreaseSetUp,
        ShowHealthIncreaseSetUpWaitingForFramesToFadeOut,
        ShowHealthIncrease,
        ShowingNewSlotsUnlocked,
        ShowingMonsterSlotsUnlocked,
        SHowingNewHerosUnlocked,
        ShowingNewSlotsUnlockedSetUp,
        ShowingMonsterSlotsUnlockedSetUp,
        SHowingNewHerosUnlockedSetUp,
        ShowingNewMonstersFoundFromLevelUpSetUp,
        ShowingNewMonstersFoundFromLevelUp,
        MultiPlayerResultsSetUp,
        MultiplayerResultsView,
        LevelFailedSetUp,
        LevelFailedView,
        /// <summary>
        /// None is last, at 19, so a default ResultsScreenMode is ShowingLevelUp (0).
        /// </summary>
        None
    }

    public enum ScreenHeadingMode
    {
        Train_Shop = 0,
        /// <summary>
        /// Train_Store is an alias of Train_Shop at 0, so both names compare equal and Achievements
        /// is 1.
        /// </summary>
        Train_Store = Train_Shop,
        Achievements,
        CloudSave,
        DiceOPedia,
        Train_EnterBattle,
        FreeMonsters,
        SelectAHero,
        Manual,
        SelectAMonster,
        SelectDice,
        SelectItems,
        BuyCaptureDice,
        LevelSelect,
        MonsterPedia,
        Options,
        FuseMonsters,
        credits,
        PVPLobby,
        WorldMap,
        Stickers,
        HomeTown,
        BeforeBattle
    }

    /// <summary>
    /// PortraitScreenMode and FreedomState have no access modifier, so they are internal to the
    /// assembly.
    /// </summary>
    enum PortraitScreenMode
    {
        Results = 0,
        MissionSelect,
        HeroSelect,
        MonsterSelect,
        None
    }

    enum FreedomState
    {
        CharactersWalkinOn = 0,
        MonsterSpawnedMovingToEmotionPoint,
        MonsterPoignantPause,
        MonsterExit
    }

    public enum MOVIE_STATE
    {
        MOVIE_PLAYING = 0,
        MOVIE_ENDED_FAILED,
        MOVIE_ENDED_SUCCESSFUL,
        MOVIE_CAN_PLAY,
        MOVIE_CANT_PLAY,
        MOVIE_STILL_LOADING,
        MOVIE_AFTER_WATCHING,
        /// <summary>
        /// NONE is 7, after the seven playback outcomes, so a default MOVIE_STATE reads as
        /// MOVIE_PLAYING (0).
        /// </summary>
        NONE
    }
}
