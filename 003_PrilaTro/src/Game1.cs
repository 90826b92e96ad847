/*
 * Declares the state of the Game1 game class, which derives from the framework's Game type. That
 * state covers sub-screen and manager objects, store product identifiers with fixed prices, dice
 * and attack totals, camera and HUD offsets, touch and gamepad input, feature and platform flags,
 * sprite batches and sound effects. The fields carry no logic of their own. C# merges every
 * partial declaration of Game1 into one class, so any method of that class can read or write them.
 * Instance fields belong to one Game1 object, while the many static fields are shared across the
 * process and keep their values until some code changes them. Fields without an initializer start
 * at null, zero or false.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Xamarin.InAppBilling;

namespace PrilaTro
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {

        /// <summary>
        /// These screen and manager fields are plain references that stay null until assigned.
        /// Calling a method on one before then throws a NullReferenceException.
        /// </summary>
        private SingleSignInPopUpScreen singleSignInScreen;

        private TipScreen.TipScreenController tipscreencontroller;

        private StickerCollectionScreen.rev_StickerCollectionManager stickerviewer;

        private WheelOfFortune.WheelOfFortuneManager wheeloffortune;

        private ShopController shopcontroller;

        /// <summary>
        /// A compile-time constant of 1.7. A const is implicitly static and cannot change at run
        /// time, so a different rate needs a rebuild.
        /// </summary>
        const float mLerpSpeed = 1.7f;

        /// <summary>
        /// The first of six uncut-dice pack identifiers, Lvl1 to Lvl6. As internal const strings,
        /// they can be read from any class in the assembly, and the compiler copies each literal
        /// into every place that uses it.
        /// </summary>
        internal const string IdentifierUncutDice_Pack_Lvl1 = "com.kongregate.mobile.tinydicedungeon.google.t02_hard";

        internal const string IdentifierUncutDice_Pack_Lvl2 = "com.kongregate.mobile.tinydicedungeon.google.t05_hard";

        internal const string IdentifierUncutDice_Pack_Lvl3 = "com.kongregate.mobile.tinydicedungeon.google.t10_hard";

        internal const string IdentifierUncutDice_Pack_Lvl4 = "com.kongregate.mobile.tinydicedungeon.google.t20_hard";
        internal const string IdentifierUncutDice_Pack_Lvl5 = "com.kongregate.mobile.tinydicedungeon.google.t50_hard";
        internal const string IdentifierUncutDice_Pack_Lvl6 = "com.kongregate.mobile.tinydicedungeon.google.t60_hard";

        //MONSTER BARGAIN
        internal const string IdentifierMonsterBargain_01 = "com.kongregate.mobile.tinydicedungeon.google.t05_nbp";
        /// <summary>
        /// The second of the two monster bargain identifiers. Their fixed prices, 4.99 and 6.99,
        /// are held in Identifier_MonsterBargain_01_price and Identifier_MonsterBargain_02_price
        /// further down.
        /// </summary>
        internal const string IdentifierMonsterBargain_02 = "com.kongregate.mobile.tinydicedungeon.google.t07_nbp";



        /// <summary>
        /// A single static instance shared by all code in the assembly. It is null until some code
        /// assigns it.
        /// </summary>
        internal static PurchasingDelay PDelay;


        public Player localplayer;

        /// <summary>
        /// Starts at zero, so there is no offset until something writes a non-zero vector. It is
        /// public, so any holder of the Game1 can set it.
        /// </summary>
        public Vector2 CameraShakeOffset = Vector2.Zero;


        internal static ActiveTutorialMode tutorialmode;

        private TeleText DungeonRoomNumberTeleText;
        private GameObject DungeonRoomNumberGameObject;

        public GraphicsDeviceManager graphics;
        public SpriteBatch spriteBatch;

        /// <summary>
        /// A public static flag that defaults to false. Like every static flag in this class,
        /// constructing a new Game1 does not reset it.
        /// </summary>
        public static bool MonsterRoomActiveNow = false;


        /// <summary>
        /// An instance counter that starts at 0 for each new Game1.
        /// </summary>
        int CurrentNumberOfMonstersAlive = 0;

        public SpriteFont GameFont;

        ResultsScreenController resultsscreencontroller;

        public int SelectedLocalPlayerID = 0;


        RiskyTowerResultsManager riskytowerresultsmanager;
        bool ShownStartIntroForHuntingGrounds;

        /// <summary>
        /// Only an array reference. It is null until an array is allocated, and its length is
        /// whatever that allocation chooses.
        /// </summary>
        Dice[] Gamedice;


        DailyDungeon dailydungeon;
        internal static IAP_OverLayController iapoverlay;

        /// <summary>
        /// Static, so the level chosen here is visible to every class and survives the creation of
        /// a new Game1.
        /// </summary>
        public static int ActiveLevel = 0;




        public static int ActiveLevelAreaModifier;

        SplashScreen splashscreen;


        internal static bool SpeedUpAvctive = false;
        Preview preview;

        /// <summary>
        /// DateTime is a value type, so this field and LastCloudSaveDateTime start at
        /// DateTime.MinValue rather than null. Any comparison made before a real time is stored
        /// sees that minimum.
        /// </summary>
        internal static DateTime SaveTimeStamp;
        
        internal static DateTime LastCloudSaveDateTime;
        internal SignInChange SignInChanger;
        internal version_number_force_update versionnumber_forceupdate;

        PrilaTro.Pokemans_revealScreen.RevalScreenController PokemansRevaelaScreen;

        PrilaTro.RiskyTower.RiskyTowerIntroManager riskytowerintro;

        PrilaTro.Quests.QuestResultsScreen.QuestResultsScreenManager questresultsscreen;

        internal PrilaTro.MonsterIsland.MonsterIslandMainPage monsterIsland;

        PrilaTro.GoogleSummerSaleSplash.GoogleSummerSaleController googlesplash;

        PrilaTro.MigrationManager.MigrationRewardScreen migrationScreen;

        PrilaTro.GoogleSummerSaleSplash.Google40SaleController google40Splash;


        Texture2D googleSaleSplash;

        /// <summary>
        /// A static client reference shared by the whole program, null until assigned.
        /// </summary>
        public static Android.Gms.Common.Apis.IGoogleApiClient GClient;

       

        public LoadingContent loadContentDele;

        /// <summary>
        /// Five static arrays of DungeonDefiniton, one for each area named. Each stays null until
        /// filled, and all code in the program shares them.
        /// </summary>
        public static DungeonDefiniton[] DungeonDataArray_NearbyVillage;
        public static DungeonDefiniton[] DungeonDataArray_ValleyOfTombs;
        public static DungeonDefiniton[] DungeonDataArray_ForestOfTrees;
        public static DungeonDefiniton[] DungeonDataArray_Lake;
        public static DungeonDefiniton[] DungeonDataArray_CavesofHotFire;

     

        bool Rerolled = false;
        /// <summary>
        /// Set from ReRollTimerStart when each Game1 is created. A field initializer may only read
        /// static members, so ReRollTimerStart must be static or const.
        /// </summary>
        float ReRollTimer = ReRollTimerStart;
        int SpecialLevelOfMonsterJustCaptured;

        /// <summary>
        /// Built once, when the Game1 type is first initialised and before any instance exists. All
        /// instances share it.
        /// </summary>
        internal static PrilaTro.Quests.QuestTrackintVessel QuestTracker = new PrilaTro.Quests.QuestTrackintVessel();

        PrilaTro.PVP_BattleIntro.PVP_BattleIntroManager stakesmanager;

        PrilaTro.Specials.SpecialController specials_ontroller;

        bool PVP_LocksJustBroken;
        PrilaTro.PVP_Criticals.SHufflePurchasePopUpButton ShufflePopUp;

        TutorialHand tutorialhand;


        /// <summary>
        /// Fixed prices for the six pack tiers, from 1.99 up to 99.99, numbered like the Lvl1 to
        /// Lvl6 identifiers. A float cannot hold most of these exactly: 1.99f is stored as about
        /// 1.99000001, so showing it with two decimals rounds it back to 1.99.
        /// </summary>
        private const float IdentifierUncutDice_Pack_hardcoded_price1 = 1.99f;

        private const float IdentifierUncutDice_Pack_hardcoded_price2 = 4.99f;

        private const float IdentifierUncutDice_Pack_hardcoded_price3 = 9.99f;

        private const float IdentifierUncutDice_Pack_hardcoded_price4 = 19.99f;

        private const float IdentifierUncutDice_Pack_hardcoded_price5 = 49.99f;

        private const float IdentifierUncutDice_Pack_hardcoded_price6 = 99.99f;




        /// <summary>
        /// Private, so only Game1 code can read these bargain prices. The identifier strings they
        /// go with are internal.
        /// </summary>
        private const float Identifier_MonsterBargain_01_price = 4.99f;

        private const float Identifier_MonsterBargain_02_price = 6.99f;


        PrilaTro.PVP_Criticals.PVP_EarnTrophyDiceRewardDisplay gettrophydicedisplay;
        PrilaTro.PVP_Criticals.PVP_Trophychest_Manager pvp_trphyChestManager;
        PrilaTro.PVP_Criticals.PVP_Critical_Manager pvp_criticalManager;

        GameLoopCoinCounter gameloopcoincounter;
        /// <summary>
        /// A static list reference, null until a list is created, and shared by every class.
        /// </summary>
        internal static List<Vector2> HealthBarLocations;

        internal static PrilaTro.RiskyDice.RiskyDiceController riskydicecontroller;

        #region extra defs
        internal static PoisonDeathEffect poisoneffect;


        bool SlotFullMessageDisplayed;
        PheonixUpPopUpButton pheonixUpPopUp;
        PauseManager pausemanager;
        GameOverEvent gameoverevent;
        /// <summary>
        /// Static, so a pause set through any class is seen everywhere, and it stays set across
        /// Game1 instances until cleared.
        /// </summary>
        internal static bool GamePaused;
        int ChestCoinSpawnOneframeLimit;
        public GameOverlayController gameOverlaycontroller;
        bool RolledAOneSpeedUpActivated = false;

        internal static TutorialArrow CharacterPointer;

        /// <summary>
        /// An instance counter that starts at 0.
        /// </summary>
        int CascadeCoinsWaitingToBeSpawned = 0;


        Vector2 ActiveChestLocation;


        CapturedEnemySequence capturedenemysequence;

        /// <summary>
        /// Starts true, so a fresh process begins with this flag set. Being static, its current
        /// value carries over to later Game1 instances.
        /// </summary>
        public static bool PlayerTakingTurn = true;
        bool PlayerKilledAnEnemy_WaitForEnemyToBeDeleted;
        internal static string CurrentAttackingMonsterName;

        /// <summary>
        /// Created once when the type is initialised. The reference is public and not readonly, so
        /// any code can replace the shared object.
        /// </summary>
        public static GameRoundState gameroundstate = new GameRoundState();

        internal static bool WaitForFadeBeforeGoingToDungeonIntroSetUp=false;
        internal static int CurrentRoom = 0;
        /// <summary>
        /// The defaults are 3, 1 and 2. These are static fields rather than const, so other code
        /// can change them at run time, and the change stays in place for later Game1 instances.
        /// </summary>
        internal static int MaximumRoomsOnThisLevel=3;
        internal static int MinMonstersPerRoom = 1;
        internal static int MaxMOnstersPerRoom = 2;

        bool GameLoop_SetUpNewMonsters = false;
        /// <summary>
        /// Two declarations share this line: the monsters array and the int NumberOfMonsters. The
        /// count is a separate field, not the array's Length, so the two can differ.
        /// </summary>
        public SmartObject[] monsters; int NumberOfMonsters;
        private Dungeon dungeon;
        #endregion
        #region static const defs

        bool RiskyDiceCollectionModeIsQuick_CycletoPlayerTurnSetUp;
        #endregion
        #region textures

        public Texture2D DungeonTiles;
        public Texture2D HUDSheet;
        #endregion

        DeathSkull deathskull;

        float TimeAfterMonsterTransition = 0;
        float TimerForCaptured = 0;

        /// <summary>
        /// A public static array holding 6, 7 and 11. It is not readonly, so any code can replace
        /// the array or overwrite an element, and every reader sees the change.
        /// </summary>
        public static int[] TreasureRoomIndexes = { 6, 7, 11 };



        float WaitTimer;
        public bool GameOverFromPoisonDamage;
        bool MonstersOn;

        /// <summary>
        /// Static, so despite its name it keeps its contents across Game1 instances unless some
        /// code clears it.
        /// </summary>
        static internal List<int> MonsterCaughtinOrderDuringThisGame = new List<int>();
       
       
        internal List<Coins> coins;
        HealthUpEffect healthupeffect;



        /// <summary>
        /// Three slots, each starting at -1. This array, the next one and the two lists that follow
        /// all have three entries, so any index from 0 to 2 fits each of them.
        /// </summary>
        int[] MonstersCapturedThisRound_Temp = { -1, -1, -1 };

        int[] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp = { -1, -1, -1 };

        /// <summary>
        /// Three equal colours, each component 20f / 255, about 0.0784. The f suffix makes this
        /// float division; integer 20 / 255 would give 0 and produce black.
        /// </summary>
        List<Vector3> MonstersCapturedSecondaryColours_Temp = new List<Vector3> { new Vector3(20f / 255, 20f / 255, 20f / 255), new Vector3(20f / 255, 20f / 255, 20f / 255), new Vector3(20f / 255, 20f / 255, 20f / 255) };

        /// <summary>
        /// A List rather than an array, so its length can change through Add and Remove. It starts
        /// with three -1 entries.
        /// </summary>
        List<int> IDForMonstersCaptured_SecondaryColour = new List<int> { -1, -1, -1 };

        public int[] MonstersSeenThisRound_Temp = { -1, -1, -1 };

        /// <summary>
        /// PVP_Active, StickerBattleActive and FreedomRoomActive are separate static flags. Nothing
        /// here stops more than one of them from being true at once.
        /// </summary>
        internal static bool PVP_Active = false;

        internal static bool StickerBattleActive = false;

        internal static bool FreedomRoomActive = false;


        int MonsterID_ForMonsterinCapture;

        SmartObject[] PlayerTeam;
        SmartObject[] EnemyTeam;

        StorySceneManager storymanager;

        FreedomRoomController freedomeroommanager;

        InGamePremiumPurchase ingame_uncutdice_premiumpurchase;

        GameLoop_TurnSkip turnskip;
       
       



        bool ZoomSet = false;
        TreasureRoom treasureroom;
        public bool TreasureRoomActiveNow = false;
        internal static bool StoryRoomActiveNow = false;
        public static bool BossActiveNow = false;


        /// <summary>
        /// Starts just above zero, at 0.01, rather than at the default 0.
        /// </summary>
        float DungeonIntroTimer = 0.01f;

        internal static int OpponentLevel = 0;


        public static bool usePauseScreenSpeedUp = false;



        #region Attack lookups

        public int CurrentAttackValue = 0;

        /// <summary>
        /// Unlike the rolling totals around it, this value is static. Other classes share it, and a
        /// new Game1 does not clear it.
        /// </summary>
        internal static int CurrentDiceThatCanRollAOneValue = 0;
        /// <summary>
        /// For each stat, the dice-only total and the with-items total are separate ints, all
        /// starting at 0. Writing one leaves its partner unchanged.
        /// </summary>
        int CurrentRollingAttackDiceValue_JustDice = 0;

        int CurrentRollingElementalDiceValue_JustDice = 0;

        int CurrentRollingAttackValue_WithItems = 0;

        int CurrentRollingPoisonValue_WithItems = 0;
        int CurrentRollingElementalValue_WithItems = 0;

        int CurrentHealthBonusValue = 0;
        int CurrentRollingHealthValue_WithItems = 0;
        int CurrentRollingHealthBonusValue_JustDice = 0;
        bool MultiTargetDiceForHealth;

        /// <summary>
        /// MultiTargetDiceAttack and MultiTargetDicePoison are static, while
        /// MultiTargetDiceForHealth above is an instance field. The health flag therefore resets
        /// with a new Game1 and the other two do not.
        /// </summary>
        internal static bool MultiTargetDiceAttack = false;
        internal static bool MultiTargetDicePoison = false;
               
        public int CurrentPoisonAttackValue = 0;


        int GamePadTrackerDIceRollingCounter;

        int CurrentRollingPoisonDiceValue_JustDice = 0;
        bool RollComplete = false;
        int NumberOfDiceRolling = 0;

        bool MonsterSelected = false;

        #endregion

        #region Interpolated_pan world variables
        /// <summary>
        /// Private static but not const or readonly, so Game1 code could change these rates at run
        /// time and the change would apply to every instance.
        /// </summary>
        private static float WorldOriginEaseOutSpeed = 2.8f;
        private static float WorldOriginEaseInSpeed = 1.6f;

        bool DiceTransitionActive;

        #endregion

        #region attack and defence for various things

        float ForestAttackMultiplier;
        float FireAttackModifier;
        float WaterAttackModifier;

        float PhoenixUpReturnPointX_worldOrigin;
        float NeutralAttackModifier;
        float PoisonAttackModifier;

        
        #endregion
        #region extra defs2
        bool rollAllDice = false;
        int counter = 0;
        private PheonixUp_RebirthEffect pheonixebirthFX;
       #endregion

        TreasureChest[] treasurechests;
        #region tutorial defs
        int tutorialIndex = 0;

        TutorialBox tutorialbox;
        float TutorialTimer = 0;
        bool SpeedUp = false;
        bool DrawTutorialArrow;

        /// <summary>
        /// Three TutorialArrow objects, built with 1, 2 and 3, are created each time a Game1 is
        /// constructed, before the constructor body runs. The static CharacterPointer is a separate
        /// arrow shared across instances.
        /// </summary>
        List<TutorialArrow> tutorialarrows = new List<TutorialArrow>
        {
            new TutorialArrow(1),
            new TutorialArrow(2),
            new TutorialArrow(3)
        };
        /// <summary>
        /// Starts true, unlike most bool fields here, which start false.
        /// </summary>
        bool DrawTutorialBox = true;
        #endregion

        List<DicePoints> dicepoints;
        #region defining hud textures
        HudFrame HUDFrame;

        GameObject Sword;

        GameObject SwordOverLay;

        GameObject GreenFlashing;

        GameObject ReRollButton;
        GameObject AttackButtonHighLight;
        GameObject ConfirmAttackHighlight;

        GameObject AttackHUD;

        /// <summary>
        /// A private static field, so every Game1 instance draws from the same object.
        /// </summary>
        static GameObject ObjectiveBar;

        Vector2 DiceHudOffset = Vector2.Zero;
        Vector2 AttackHudOffset = Vector2.Zero;

        Vector2 DiceHudTargetOffset = Vector2.Zero;
        Vector2 AttackHudTargetOffset = Vector2.Zero;

        float AttackHuDLerpTimer = 0;
        float DiceHUDLerpTimer = 0;
        #endregion



        public bool DrawItemsForPlayer;
        public bool DrawSplitForPlayer;
        public bool DrawItemsForMoneters;

        bool DiceRolling = false;
        public bool drawattack = false;
        #region CameraOriginTargetring
        TurnBanners turnbanner;

        public Vector2 EnemyTurnOffSet = Vector2.Zero;
        #endregion
        GameObject EnemyTakingTurnObject;

        GameObject RollAllButton;



        #region feature flags
        /// <summary>
        /// Feature switches read across the game. All are static, so a change takes effect
        /// everywhere at once. Most default to false, meaning the feature is on.
        /// Fature_MinerForUncutDiceHasBeenNotBeenFoundYet defaults to true.
        /// </summary>
        internal static bool Feature_CharacterSelectIconsDisabled_OnlyDrawHeroNoClickAllowed = false;
        internal static bool Feature_Customization_DiceCustomizationDisabled = false;
        internal static bool Feature_Customization_DiceSmasherDisabled = false;
        internal static bool Feature_Customization_ItemCustomiation_Disabled = false;
        internal static bool Feature_Customization_CaptureDiceDisabled = false;
        internal static bool Feature_MenuStatusBarFullyDisabled = false;
        internal static bool Fature_MinerForUncutDiceHasBeenNotBeenFoundYet = true;
        internal static bool Feature_ArchitectsOfficeIsDisabled = false;
        internal static bool feature_KongButtonDisabled = false;

        internal static bool Feature_MenuStatusBarFullyDisabled_ShowingPhoenixAndCoins = false;

        internal static bool Feature_TrainShopIsDisabled = false;

        internal static bool OLD_Feature_MonsterHunterDisabled = false;

        internal static bool MonsterHunterBuildingDisabled = false;

        internal static bool Feature_ZangiefAutoHintButtonInLevelSelectDisabled = false;

        internal static bool Feature_MonsterFreedom_releasesystemDisabled = false;

        internal static bool Feature_HypperMonstersDisabled = false;

        internal static bool Features_DiceSmashingDisabled = false;

        internal static bool Feature_RiskyDiceDisabled = false;

        internal static bool Feature_Enhance_FuseDisabled = false;

        internal static bool Feature_TownMapDisabled = false;

        internal static bool Feature_TownHintUIDisabled = false;

        #endregion

        #region Menu System defs
        private float MenuTimer = 0;

        #endregion
        #region menu defs

        internal MenuStatusBar menustatusbar;

        FramedButton[] MonsterSwapButtons;

        GameObject Logo;


        ScrollingBackground scrollingbackgroundformenu;



        public int CurrentlySelectedMonsterIDFromMonsterPedia = 0;
        #endregion
        #region menudefs_pages2

        FramedButton[] MonsterpediaButtons;

        ResultsScreen resultsScreenObject;

       public TitleScreen titlescreen;
                
       internal WorldMap worldmap;

       internal static bool CameFromResultsScreen;

       internal PartyPortraits partyportraits;
       

#region generic menu stuff
       #region defines for the screen header

        internal static ScreenHeadingController ScreenHeading;
               
       #endregion

       public int MenuTutorialCounter = 0;
       float ScreenFadeForceDrawAlphaForMenuTutorials = 0f;

       public bool DrawCustomizationName = false;
       public bool DrawDiceDescriptions = false;

       public bool BlockDiceSwapTaps;

       TutorialCharacterForTown tutorialcharacter;
       bool DrawTutorialCharacter = false;

       MenuTutorialFingerSwipeExample fingerswipeexample;

       public bool DrawFingerSwipe = false;

       internal static bool WillZoonOutToMapAfterThisTutorialIsComplete;

       float TotalDistanceMen8uDragged;

       /// <summary>
       /// Calling new Vector2() on a struct gives (0, 0), the same value as Vector2.Zero used
       /// elsewhere.
       /// </summary>
       internal Vector2 ScrollerOffsetForTransitions = new Vector2();
       internal Vector2 ScrollerOffsetForTransitionsTarget;
       float ScrollerOffsetForLerpTimer=0;
       #endregion

       #region Defines for the framed buttons scroller

       /// <summary>
       /// Static GameObjects shared by all menus. Changing one, for example its position, affects
       /// every place that draws it.
       /// </summary>
       internal static GameObject GreyCrown;
       internal static GameObject GoldCrown;
       internal static GameObject GreyTick;
                    

        
        internal List<FramedButton> framedbuttons;

        internal List<FramedButton> submenubuttons;

        internal 
            FramedButtonScroller submenuscroller;
        #endregion

        
        bool ScrollerActive = false;

        


        /// <summary>
        /// Array references only, null until allocated. Their lengths are set by whatever code
        /// creates them.
        /// </summary>
        float[] LevelUnlocksPercentComplete;

        int[] Levels_new_AllMonstersSeen_AllMonstersCaptured;

         public int ActiveMenuDice_Player_Monster_MonsterSelect = 0;


        FramedButton[] PerksButtons;

    
        UpgradeButton[] upgradebuttons;
        UpgradeOverlay upgradeoverlay;

        Vector2 Customization_VerticalOffset = Vector2.Zero;
        Vector2 Customization_VerticalOffsetTarget = Vector2.Zero;
        float Customization_VerticalOffsetLerpTimer = 0;

        GameObject[] GameobjectsForTextAlpha;

        Dice[] CustomDiceListForSelectedCharacter;

        Menu_MonsterSlots[] menumonsterslots;

        MonsterCustomizationController[] monstercustomizationControler;

        GameObject MiniDiceFrame;
        GameObject MiniDiceSwapTextBox;

        public bool AllowVerticalHUDToAutoReturn = false;

        public bool BlockTapsOnDiceSlots = false;
              

        GameObject BlandCharacter;
        
        bool HeroSelectedAndTransitionComplete = true;
        bool HeroCustomizationActive;
        public float HeroLocationandScaleLerpTimer;

        bool Menu_MonsterPartyCharacterSwapActive;

        /// <summary>
        /// This field and SelectedMonsterSlot start at -1, a value outside any 0-based array index.
        /// The fields around them start at 0.
        /// </summary>
        public int MonsterSlotThatMonsterWasJustBondedTo = -1;

        public int SelectedMonsterSlot = -1;
        #endregion
        #region story section defs
        Vector2 LogoPosTarget;
        float LogoLerpTimer = 0;

        #endregion
        #region place defs for knowing what monsters are in what slots of the arrays

        /// <summary>
        /// A rectangular two-dimensional array: every row has the same length, and it is indexed as
        /// Monsters[row, column].
        /// </summary>
        internal Monster[,] Monsters;
        #endregion
      
        bool DoNotResetMonsterPediaViewOnStartPage =false;

        int MonsterpediaSelectionOverrideValue=0;

        bool MonstersLerping = false;
        float MonsterMenuOffsetX;
        float MonsterMenuOffsetLerpTimer;
        float MonsterMenuTargetX;
        public bool DiceLerpingToChangeDiceForMonsterInPartySelect = false;
        public bool DiceLerpingToChangeToSelectedPlayerOrMonsterInParty = false;

        /// <summary>
        /// Both selections start at -1, which no 0-based index can equal.
        /// </summary>
        public int MonsterID_SelectedInPartSwapViewer = -1;
        public int MinsterIndex_FromPetMonsterList_SelectedinSwapViewer = -1;

        public int MonsterPageOffset_NumberOfMonstersInArrayToOffsetBy = 0;

        public int CurrentMonsterPage = 0;

        FramedButton[] MonsterpediaPageSelectButtons;

        public int MonsterPediaHowingAllMonsters_SeenMonsters_OrCapturedMonsters = 0;


        MonsterPedia monsterpedia;


        bool SHowingMonsterHunterScreen = false;

        MonsterHunterManager monsterhuntermanager;



        #region game services

        #region UIButton and Toggle Buttons
        UIButton mAchievement;
        TweakButton mSoundFX;
        TweakButton mMusicFX;
        UIButton mCloud;
        UIButton mSupport;
        UIButton mCredits;
        UIButton mLeaderBoard;
        UIButton mManual;
        #endregion

        #region GooglePlay Sign in Button
        GooglePlaySignInButton googlePlayButton;
        GooglePlaySignInButton googleAchievementsButton;
        GooglePlaySignInButton googleLeaderboardsButton;
        LerpHandler_Float lerpForGoogleButton;
        LerpHandler_Float lerpForGoogleExtraButtons;
        #endregion

        #region New Game Button Callback System
        /// <summary>
        /// A parameterless void delegate type. Each of the two fields below holds one method, or
        /// several if combined with +=.
        /// </summary>
        public delegate void CallbackFunc();

        /// <summary>
        /// Invoking either delegate while it is null throws a NullReferenceException, so it must be
        /// assigned or checked before being called.
        /// </summary>
        private CallbackFunc mDelegateUpdateFunc;
        private CallbackFunc mDelegateDrawFunc;
        #endregion

        #region New Features
        private PrilaTro.WeeklyMonsters.WeeklyMonstersManager weeklymonstermanager;
        
        private PrilaTro.ShopInterirors.ShopInteriorManager shopinteriormanager;

        PrilaTro.MonsterHunter.MonsterHunterScreenManager monsterhunterscreenmanager;


        PrilaTro.CloudSaveReminder.CloudSaveReminderScreen cloudSaveReminerScreen;

        PrilaTro.WebBuild.KeyboardControlsLayout keyboardcontrols;

        PrilaTro.AutoHint.AutoHintHintScreen autohintscreen;

        HuntingGroundsIntro huntinggroundsintro;

        MonsterPediaFusionManager fusionmanager;

        internal static string AmazonErrorString = "";
       

        #endregion
        #endregion

        Lerp_OffsetManager lerpmanager;
        /// <summary>
        /// A static flag shared across classes, false until set.
        /// </summary>
        internal static bool OverlayExiting = false;

        DiceSmasher diceSmasher;
        ErrorScreenController errorscreencontroller;

        internal PurchaseSomethingForUncutDiceManager StaminaResetManager;

        InfoOverlay infooverlay;
        OverlayForBuyingCaptureDice buyCaptureDiceOverLay;

        OverlayForBuyingMonsterSlotInDiceCustomizationScreen Buying_PremiumMonsterSlot;
        Texture2D CharacterSheet;

        #region results screen draw offsets etc
        float ResultsTimer;
        internal static bool LevelFailed;
#region for gamecenter and amazon stats
        /// <summary>
        /// Per-round counters and averages. As instance fields they start at 0 for each new Game1,
        /// but within one instance they keep their values until code resets them.
        /// </summary>
        int EnemiesKilledThisRound;
        int DiceRolledThisRound;
        int EnemiesCapturedThisRound;
        int NewEnemiesEncounteredThisRound;
        float AverageAttackValue;
        int AttackPointsRolledThisRound;
        float AverageEnemyAttackValue;

        #endregion
        #endregion

        internal static bool FromChanceScreen;

        float AdvertRefreshTimer;


        public static Vector2 ScreenRatioUpwardsMultiplier;
        public static Vector2 ScreenRationReductionMultiplier;


        #region Platform specific Flags

        /// <summary>
        /// Static platform flags, all false until set. Every class in the assembly sees the same
        /// values.
        /// </summary>
        internal static bool Platform_IsMobile;
        internal static bool Platform_AdvertsEnabled;
        internal static bool Platform_AchievementsEnabled;
        internal static bool Platform_OnlineScoresEnabled;
        internal static bool Platform_LinksToStoreEnabled;
        internal static bool Platform_InAppPurchasesEnabled;
        internal static bool Platform_GamePadSupported;
        internal static bool Platform_Amazon;
        internal static bool Platform_Nook;



        internal static bool Platform_WP7;


        #endregion

        internal static Vector2 ScreenResolution;
        #region Timer
        /// <summary>
        /// A public float that starts at 0 and is written by whichever code updates it.
        /// </summary>
        public float DeltaTime;

        #endregion
        internal static float VerticulOrigingHeightOffset;

         /// <summary>
         /// One shared Random for the whole process. System.Random is not safe to use from several
         /// threads at once.
         /// </summary>
         internal static Random Rnd = new Random();

#region sprite sheets
        Texture2D SpriteSheet;
        Texture2D OverWorldSheet;
        Texture2D TowerSheet;

        #endregion


#region Sound Effects

        /// <summary>
        /// Three separate ContentManager instances. Unloading one releases only the assets it
        /// loaded itself and leaves the other two untouched.
        /// </summary>
        public ContentManager MusicMngr;
        public ContentManager SFXMngr;
        public ContentManager SplashMngr;

#region SpriteBatch    
     /// <summary>
     /// Extra SpriteBatch fields besides spriteBatch. Each keeps its own Begin/End state: Begin
     /// must come before Draw, and End must come before the same batch is begun again.
     /// </summary>
     public SpriteBatch spritebatchtoplayer;
     public SpriteBatch pointspritebatch;
     public SpriteBatch pointspritebatchtoplayer;
     public SpriteBatch blendbatch;
     public SpriteBatch pointspritebacthHUDlayer;
     public SpriteBatch pointblendbatch;

#endregion

        internal static bool CameFromCloud = false;
        /// <summary>
        /// A static origin that every class reads and writes. It starts at (0, 0).
        /// </summary>
        public static Vector2 WorldOrigin;
        public static float MusicVolume;
        public static float SFXVolume;

        public static Vector3 TargetWorldOriginandScale;
        /// <summary>
        /// This field and TargetWorldOriginandScale are static Vector3 values, both starting at
        /// zero.
        /// </summary>
        public static Vector3 WorldOriginandScale;
        public static Vector2 ZoomOrigin;

        
#endregion

      

        #region Touch Variables

        Vector2 GestureTapLocation;

        Vector2 TouchStartLocation;


        float TouchHistoryTimer;
        bool waitaframetoslearhistory;
        int releasecounter;

        bool mouseButtonDown;

        Vector2 TouchLocation;

        bool TapOnRelease;
        float TouchTimeStamp;

        bool SwipeUp = false;
        bool SwipeRight = false;
        bool SwipeDown = false;
        bool SwipeLeft = false;
        float TotalDragLength;

        #region xna engine defs
        bool DebugMouseCanClick = false;
       
        /// <summary>
        /// Static, so clearing input through any class is seen by all of them.
        /// </summary>
        internal static bool InputHasBeenCleared = false;

        int TouchCounter;

        Vector2 DragVector;

        public Vector2 DragVectorThisFrame;

        public bool DragActive;

        bool DragDraged;
        bool DragUsedAsSwipe=false;
        bool mousedownlastframe;
        float DragSpeed;
        bool DragHasCollided;

        Vector2 TouchLocationLastFrame;

        Vector2[] MultiTouchTapArray;
        /// <summary>
        /// A static array reference, null until allocated. Its length limits how many touch
        /// locations can be stored.
        /// </summary>
        internal static Vector2[] MultTouchTouchLocations;
        public static int CurrentNumberofTouchesThisFrame;

        /// <summary>
        /// The instance count from the previous frame, kept beside the static count for the current
        /// frame.
        /// </summary>
        int NumberOftouchesLastFrame;

        int TapLocationCounter = 0;
        int Touchlocationcntr = 0;


        #endregion
        #endregion


        #region Gamepad button states
        /// <summary>
        /// Static arrays of gamepad states, null until created, and shared by every class that
        /// reads input.
        /// </summary>
        public static GamePadState_PreMap[] gamepadstates_premapped;
        public static MobileButtonState_PreMap Mobile_Buttonstate;        
        public static GamePadState_PreMap[] gamepadstates_premapped2;
        public static MobileButtonState_PreMap Mobile_Buttonstate2;
        #endregion

        #region sound fx defs:

       /// <summary>
       /// Starts at -1 rather than 0. Being static, one timer serves the whole game.
       /// </summary>
       static float CoinTriggerTimer = -1;
       
       static float CoinBounceTimer;
       
       /// <summary>
       /// Every SoundEffect field is static, so one loaded instance of each is shared by all Game1
       /// objects. Each stays null until loaded, and playing a null one throws.
       /// </summary>
       static SoundEffect SFX_Money;
       static SoundEffect SFX_BTN_Back;
       static SoundEffect SFX_BTN_Nav;
        
       static SoundEffect SFX_BTN_Conf;
       static SoundEffect SFX_BTN_Wrong;
        static SoundEffect SFX_BTN_MicroConfirm;
        static SoundEffect SFX_BTN_MicroCancel;
        static SoundEffect SFX_BTN_Prev;
        static SoundEffect SFX_BTN_Next;

        static SoundEffect SFX_BTN_Smash;


        static SoundEffect SFX_BTN_Kaching;


       static SoundEffect SFX_LevelUp;
       static SoundEffect SFX_Revive;
       
       static SoundEffect SFX_Defeated;

       static SoundEffect SFX_Dice_1;
       static SoundEffect SFX_Dice;
       static SoundEffect SFX_DiceSix;

       static SoundEffect SFX_AIDice;

       static SoundEffect SFX_Select;

       static SoundEffect SFX_InGame_MonsterDead;

        static SoundEffect SFX_InGame_MonsterDead2;

        static SoundEffect SFX_InGameMonsterDeadFlare;

        static SoundEffect SFX_InGame_MonsterDead3;

        static SoundEffect SFX_InGame_MonsterDead4;

        static SoundEffect SFX_InGame_MonsterDead5;

        static SoundEffect SFX_InGame_MonsterDead6;

        static SoundEffect SFX_InGame_MonsterDead7;

        static SoundEffect SFX_InGame_MonsterDead8;

        static SoundEffect SFX_InGame_MonsterDead9;

        static SoundEffect SFX_InGame_MonsterDead10;

        static SoundEffect SFX_InGame_MonsterDead11;

        static SoundEffect SFX_BossLand;



        static SoundEffect SFX_InGame_Subdue;
        static SoundEffect SFX_InGame_MonsterCaptured;

        static SoundEffect SFX_Ingame_PoisonDamage;

        static SoundEffect SFX_CaptureDice_Stop;

       static SoundEffect SFX_ATK_Boulder;
       static SoundEffect SFX_ATK_Sword;
       static SoundEffect SFX_ATK_FireBall;
       static SoundEffect SFX_WobbleFireballAttack;
       static SoundEffect SFX_ATK_SpinnyThing;
       static SoundEffect SFX_ATK_StartMeteorShower;
       static SoundEffect SFX_ATK_Spikes_UpwardsAttack;

       static SoundEffect SFX_Attack_Drip;
       static SoundEffect SFX_Attack_Splash;


       static SoundEffect SFX_ATKStart_BoulderJump;
       static SoundEffect SFX_AttkBoulderLand;
       static SoundEffect SFX_ATKStart_Sword;
       static SoundEffect SFX_ATKStart_FireBall;
       static SoundEffect SFX_WobbleFireballAttackStart;
       static SoundEffect SFX_ATKStart_SpinnyThings;

       static SoundEffect SFX_ATK_MeteorShower;

       static SoundEffect SFX_ATK_Lightning;

       static SoundEffect SFX_PVP_BreakLock;

       static SoundEffect SFX_PVP_OpenCrate;

        static SoundEffect SFX_CycleCriticle;

       static SoundEffect SFX_Double;

       static SoundEffect SFX_New_DiceMoveBuilder;
       static SoundEffect SFX_New_DiceBeginSpin;
       static SoundEffect SFX_New_DiceBuil1;
       static SoundEffect SFX_DiceBirth2;

       static SoundEffect CoinBounce;

       static SoundEffect TreasureChestOpen;
       static SoundEffect SFX_TreasureChestNoiseOpen;

       static SoundEffect RepairBuilding;
       static SoundEffect SwipeToTown;

#endregion


        public bool IsGamerSignedIn;
        /// <summary>
        /// A public AsyncCallback, null until assigned. Any holder of the Game1 can replace it.
        /// </summary>
        public System.AsyncCallback SignInSuccess;


        private string _categoryOrLeaderBoardID;
        



        internal static bool ForceIgnoreHeroSelectInRiskyTower;
        internal static int DiceSlotToAutoSelect;


       /// <summary>
       /// A static billing connection shared across the program, null until created.
       /// </summary>
       public static InAppBillingServiceConnection ServiceConnection;




        /// <summary>
        /// Three instance purchase flags, false for each new Game1.
        /// </summary>
        bool Pack1Purchased;
        bool Pack2Purchased;
        bool Pack3Purchased;


        /// <summary>
        /// A static observer reference, null until assigned.
        /// </summary>
        public static InAppPurchaseObserver purchaseObserver;
      

        internal static bool HasComeFromWorldMap_NewTrophyDiceReveal;
        



        /// <summary>
        /// A static auto-property with a public setter, so any code can replace the shared
        /// instance.
        /// </summary>
        public static GameCenterManager GameCenter { get; set; }



        float SCreenTimer;

        /// <summary>
        /// Static flags, all false by default. Every Game1 instance and every other class reads and
        /// writes the same values.
        /// </summary>
        internal static bool WaitingForServerTimeStamp;
        internal static bool WaitingForLocalPlayerPublicTrohyDice;
        internal static bool WaitingForLocalPlayerPrivateTrophyDice;
        internal static bool WaitingForLocalPlayerFrozenTrophyDiceCount;
        internal static bool WaitingForLocalPlayerLastPlayedTimeStamp;
    }
}
