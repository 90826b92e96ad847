/*
 * Runs the game's per-frame flow as a state machine over gamestate. Update limits the frame time
 * and does the shared per-frame work, then walks a fixed chain of if-blocks, one per screen. Each
 * block pairs a SetUp state, which builds that screen's controller once, with a running state that
 * updates it every frame. Most screen changes set nextgamestate and start a fade to black; the
 * fade block near the top of Update makes the switch only under full black, then fades back in.
 * The blocks are plain ifs, not else-ifs, so a block that sets gamestate directly lets a later
 * block act on the new state in the same frame.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
using Android.Util;
using PrilaTro.Quests.QuestResultsScreen;
using System.Xml.Serialization;
using PrilaTro.MigrationManager;

namespace PrilaTro
{
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {


        #region Fields

        PurchaseScreen purchasescreen = new PurchaseScreen();

        HuntingGroundsManager huntinggroundsmanager = new HuntingGroundsManager();
        GameSpeedModifier gamespeedmodifier = new GameSpeedModifier();


        float PanSpeedMultiplier = 0.5f;

        LootObject LootObjForLootDrop = new LootObject();



        DiceRolling_HUD DiceRollingHUD = new DiceRolling_HUD();

        Vector2 OffScreenOffset = new Vector2(0, 520);
        Vector2 EnemyTurnOffsetDefaulValue = new Vector2(320, 0);

        public float HeroCustomizationDiceHudOffset = 160;

        PaintedCharacters_ForCharacterSelect paintedcharacter = new PaintedCharacters_ForCharacterSelect();
        internal Character_MonsterSelectSceen character_monsterSelectScreen = new Character_MonsterSelectSceen();


        public MenuState menustate = MenuState.TitleScreen;


        public Vector3 HeroTargetLocationandScale = Vector3.Zero;
        public Vector3 HeroLocationAndScale = Vector3.Zero;
        public Vector3 OriginalHeroLocationAndScale = Vector3.Zero;

        float HeroSmallButtonScale = 7;


        public float MiniDiceFrame_ScaleModifierForMonsters = 0.7f;

        public float HeroLerpMultiplier = 2;

        int RalleVelX = 7;
        int RalleVelY = 7;

        bool bringExtraButtonsOnFirstTime = true;

        Cloud_Viewer Cloudviewer = new Cloud_Viewer();
        Credits_Viewer Creditsviewer = new Credits_Viewer();
        Support_Viewer Supportviewer = new Support_Viewer();
        Leaderboard_Viewer Leaderboardviewer = new Leaderboard_Viewer();
        Manual_Viewer Manualviewer = new Manual_Viewer();


     
        DiceBuilder dicebuilder = new DiceBuilder();
        InventoryViewer inventoryviewer = new InventoryViewer();
        DiceShopController Diceshopcontroller = new DiceShopController();

        float defaultAdvertRefreshRate = 20;

        #endregion

        #region Properties


        public ScreenFade screenfade = new ScreenFade();



        #endregion


        Vector2[] TouchHistory = new Vector2[0];

        /// <summary>
        /// Holds a single slot. It is handed to the sticker viewer and to Monster Island next to
        /// MultiTouchTapArray, so those screens get release positions as well as taps.
        /// </summary>
        public Vector2[] ReleaseTapArray = new Vector2[1];


        /// <summary>
        /// This field initializer reads TouchLocationArrayLength, so that member must be a constant
        /// or static. C# does not let an instance field initializer read instance members.
        /// </summary>
        Vector2[] MultiTouchLocationsArrayLastFrame = new Vector2[TouchLocationArrayLength];

        public Game1()
        {
            // With the migration feature on, the migration version number replaces the fixed value
            // below, so both paths share one VersionNumber field.
            if(usingMigrationFeature == true)
            {
                VersionNumber = migrationVersionNumber;
            }else
            {
                VersionNumber = 1156f; //DO NOT CHANGE!! only change the migration number version instead
            }
          
            graphics = new GraphicsDeviceManager(this);
            // The instance is published globally right after the graphics manager exists and
            // before the managers below are built, so anything created from here on can reach the
            // game through GlobalInstances.
            PrilaTro.GlobalInstances.GameInstance = this;
            Content.RootDirectory = "Content";


            PrilaTro.ClearScreenColour.SetUp();

              // Both landscape orientations are allowed, so the device can flip 180 degrees while
              // the game never rotates into portrait.
              graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight; //would actially like to go back to portrait but w/e

            // Both managers get the game instance. The product description request starts in the
            // constructor, before Initialize or any content load.
            GameCenter = new GameCenterManager(this);
            purchaseObserver = new InAppPurchaseObserver(this);
            RetrieveProductDescription();

        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
       
           InitializeVariables();
       
           FlagSettings.SetFlags();

            // This first set of platform flags is partly overwritten by the block below. Later
            // assignments win, so the values that stand are: achievements, online scores, in-app
            // purchases and adverts off; store links on; Amazon and Nook off; mobile on.
            Platform_AchievementsEnabled = true;
            Platform_OnlineScoresEnabled = true;
            Platform_LinksToStoreEnabled = true;
            Platform_InAppPurchasesEnabled = true;
            Platform_Amazon = false;
            Platform_Nook = false;
            Platform_GamePadSupported = true;




            Platform_AchievementsEnabled = false;
            Platform_OnlineScoresEnabled = false;
            Platform_LinksToStoreEnabled = true;
            Platform_InAppPurchasesEnabled = false;
            Platform_AdvertsEnabled = false;

            Platform_Amazon = false;
            Platform_Nook = false;
            Platform_IsMobile = true;


            // In XNA, base.Initialize initializes components and calls LoadContent. LoadContent
            // therefore runs here, before the API init and the gamepad flag change below.
            base.Initialize();


           KongregateApple.mInstance.InitKongregateAPI();

           // Gamepad support is turned off only after base.Initialize, so it still reads true for
           // the whole of LoadContent.
           Platform_GamePadSupported = false;
        }

    

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // GameFont is assigned only after loadcontentvariables returns, on the next line.
            loadcontentvariables();


            GameFont = Content.Load<SpriteFont>("gamefont_revised");
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }


        #region Update Screen



        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {


            // A missing local player is only logged. Update does not return here, and the rest of
            // the frame still runs.
            if (localplayer == null)
            {
                Android.Util.Log.Debug("EGG", "NOOOOOOO CRASSSSHH NOOOOO LOCALLL PLAAAYYYEERR");
            }

            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed || PC_KeyState.Escape_Pressed == true)
            {

                //this means the developer is trying to force exit the game...
            }

       

            // ElapsedGameTime is converted to seconds once. Every state below reads this shared
            // DeltaTime instead of gameTime.
            DeltaTime = (float)gameTime.ElapsedGameTime.TotalSeconds;

            // Caps one frame's step at 0.2 s, so a stall does not push timers and motion through a
            // large jump. For example, a 0.5 s hitch is treated as 0.2 s.
            DeltaTime = MathHelper.Min(DeltaTime, 0.2f);


            if (DeathSkull.SpeedUpAcvtive == true)
            {

                // The speed-up multiplier is applied after the cap. With a multiplier of 3, a
                // capped 0.2 s frame advances 0.6 s, so the cap does not limit sped-up rounds.
                DeltaTime *= DeathSkull.RoundOverDeltaTimeMultiplier;

            }

            // These two calls run every frame, whatever gamestate is, and before any screen block
            // sees this frame's state.
            DoEveryLoop();


            UpdateForceMenuState();



            // The purchase overlay, when one exists, is updated on top of every state, with the
            // same tap array the screen blocks use later.
            if(iapoverlay!=null)
            {

                iapoverlay.UpdateIAP(DeltaTime, MultiTouchTapArray, this, GameFont);

            }



            // Central fade handler. Screens request a change by setting nextgamestate and calling
            // BeginFade(true); this block makes the switch once that fade reports
            // FadeToBlackComplete.
            if (screenfade.FadeActive == true)
            {
                // Input is cleared on every frame a fade runs, so taps cannot reach the screen
                // that is fading out or the one fading in.
                EmptyInput_EachFrame();
                // Dungeon intro path, used only while the game is not paused. It changes
                // gameroundstate, not gamestate, and clears its own flag so it fires only once per
                // request.
                if (WaitForFadeBeforeGoingToDungeonIntroSetUp == true && GamePaused == false)
                {
                    if (screenfade.FadeToBlackComplete == true)
                    {
                        gameroundstate = GameRoundState.DungeonIntroSetUp;

                        screenfade.BeginFade(false);

                        WaitForFadeBeforeGoingToDungeonIntroSetUp = false;
                    }
                    else
                    {
                        if(screenfade.FadeActive == false)
                        {

                            screenfade.BeginFade(true);

                            ScreenFade.ForceColorToBlack = true;
                        }
                      
                    }
                }
                else
                {
                    // The gamestate != nextgamestate test makes the switch happen once. Screens
                    // that set both fields to the same value skip this block and handle their own
                    // fade.
                    if (screenfade.FadeToBlackComplete == true && gamestate != nextgamestate)
                    {
                        screenfade.BeginFade(false);
                        // Coming back from the hunting grounds to the menu resets the clear colour
                        // and the menu's scrolling background under full black, before the fade
                        // back in shows them.
                        if (gamestate == GameState.HuntingGrounds && nextgamestate == GameState.Menu)
                        {
                            ClearScreenColour.SetForQuests(scrollingbackgroundformenu);
                            scrollingbackgroundformenu.UpdateColours(2);
                            PrilaTro.ClearScreenColour.UpdateColours(2);
                        }

                        // Leaving a freedom-room round for the menu gives out the loot list.
                        // FreedomRoomActive is cleared first, so the items are given once even
                        // though this block can run on later fade frames.
                        if (gameroundstate == GameRoundState.FreedomRoom && nextgamestate == GameState.Menu && gamestate != GameState.Menu && FreedomRoomActive == true)
                        {
                            FreedomRoomActive = false;
                            LootDropList.GivePlayerItemsFromList(localplayer);
                        }

                        // The state changes here, under black, after BeginFade(false) has started
                        // the fade back in. The new state's SetUp block runs later in this same
                        // frame.
                        gamestate = nextgamestate;
                        
                    }
                }
              
            }

            // One-time boot step on the first frame. It loads the core sprite sheets, sets up the
            // camera origins and buttons, then moves on to SplashSetUp. The splash block below
            // therefore runs in the same frame.
            if (gamestate == GameState.FirstLoop)
            {

               
                // The screen is forced out of any fade instantly, so the first splash frame is not
                // dimmed.
                screenfade.InstantFade(false);


                OnFirstLoopDoThis();

                Player.ResetStaticVariablesToDefaults();


                // PDelay is created here. The FirstLoop block comes before the PDelay update near
                // the end of Update, so the object exists by the time that update first runs.
                PDelay = new PurchasingDelay();

                SpriteSheet = Content.Load<Texture2D>("SpriteSheet");
                TowerSheet = Content.Load<Texture2D>("Tower");
                OverWorldSheet = Content.Load<Texture2D>("Overworld");
                // The sprite batches must be handed to SimpleSprite before the sheet is registered
                // under the name "SpriteSheet".
                SimpleSprite.InitSpriteBatches(pointspritebatch, pointblendbatch);
                SimpleSprite.AddSpriteSheet("SpriteSheet", SpriteSheet);
                gamestate = GameState.SplashSetUp;



                VerticulOrigingHeightOffset = 0.125f;

                // The world origin is lifted by a fraction of the reference height, and the zoom
                // origin is dropped below centre by the same amount. For a reference height of
                // 720, the offset 0.125 gives a target origin Y of -90 and a zoom origin Y of 360
                // + 90 = 450.
                TargetWorldOriginandScale.Y = (ReferenceScreenRes.Y * -1f) * VerticulOrigingHeightOffset;
                ZoomOrigin.Y = (ReferenceScreenRes.Y / 2f) + (ReferenceScreenRes.Y * VerticulOrigingHeightOffset);

                CreateAttackButton();
                if (useRollAllButton == true)
                {
                    CreateRollAllButton();
                }

                // The current origin is snapped to the target instead of easing toward it, so the
                // first frames do not show the camera sliding into place.
                WorldOriginandScale.Y = TargetWorldOriginandScale.Y;
                WorldOrigin.Y = TargetWorldOriginandScale.Y;

              

            }

            // Splash screen. SetUp loads sounds, tiles, the HUD sheet and the item table once; the
            // running state then updates the splash each frame and runs the background loads when
            // it reports completion.
            if (gamestate == GameState.SplashSetUp || gamestate == GameState.Splash)
            {


                if (gamestate == GameState.SplashSetUp)
                {

                    if(submenubuttons != null)
                    {
                        submenubuttons = new List<FramedButton>();
                    }

                    LoadSFX();




                    ClearScreenColour.SetColourForSplash();
                    DungeonTiles = Content.Load<Texture2D>("DungeonTiles");

                    HUDSheet = Content.Load<Texture2D>("HUDSheet");
                    splashscreen = new SplashScreen();
                    splashscreen.SetUpSplashScreen();
                   
                    gamestate = GameState.Splash;

                    // Items are set up and the priority load runs while the splash is being
                    // prepared, so both are ready before the splash first updates below.
                    ItemArray.SetUpItems();

                    PerformPriorityLoad();



                    gamestate = GameState.Splash;

                }

                

                

                bool splashcomplete = false;

                // The screen resolution is read again on every splash frame, not once.
                GetScreenResolution();

                bool firstprgw = false;
                //Gets screen resoloution here, in case there are any problems with it...

                splashcomplete = splashscreen.UpdateSplashScreen(DeltaTime, MultiTouchTapArray, screenfade, SplashMngr, out firstprgw, localplayer);

                if(splashcomplete == true)
                {
                    //Perform non-priority loads
                    PerformFirstEssentialLoadDuringSplash();
                    // These loads run on each frame in which UpdateSplashScreen returns true, not
                    // only on the first such frame.
                    PerformLoadDuringSplash();

                    if(usingMigrationFeature == true)
                    {
                        // The migration check runs only after the splash loads, and its result
                        // decides later whether the preview exits to the migration screen.
                        needToMigratePlayer = MigrationManager.MigrationManager.PlayerMigrationCheck(localplayer);
                    }
                    
                   
                }

                // Once the splash has faded fully to black, and the splash is not in AldeZoMode,
                // the next screen is picked. Both state fields are set to it, so the central fade
                // block does not switch a second time.
                if(screenfade.FadeToBlackComplete == true && splashscreen.AldeZoMode == false)
                {
                    if(FlagSettings.IsGoogleSummerSale == true)
                    {
                        nextgamestate = GameState.googlesplashsetup;
                        gamestate = GameState.googlesplashsetup;
                        
                    }else if(FlagSettings.IsGoogle40SummerSale == true)
                    {
                        nextgamestate = GameState.google40SplashSetUp;
                        gamestate = GameState.google40SplashSetUp;

                        // The 0.4.0 sale controller is built here, not in its SetUp block, so it
                        // exists before google40Splash is first updated.
                        google40Splash = new PrilaTro.GoogleSummerSaleSplash.Google40SaleController(googleSaleSplash, GameFont);

                    }
                    else
                    {
                        nextgamestate = GameState.PreviewSetUp;
                        gamestate = GameState.PreviewSetUp;
                    }
                 
                }

                // The no-sale path constructs the preview here. The Preview block below then
                // completes its setup in this same frame.
                if (gamestate == GameState.PreviewSetUp)
                {
                    
                       

                    screenfade.BeginFade(false);
                    ClearScreenColour.SetCOloursForDemonstrationScreen();
                    preview = new Preview(SplashMngr);

                    screenfade.BeginFade(false);


 
                }
            }

        

            // First sale splash. It is built once in SetUp, which also starts the fade in, then
            // updated every frame until it reports completion.
            bool googleSplashScreenComplete = false;
            if(gamestate == GameState.googlesplashsetup || gamestate == GameState.googlesplash)
            {
                if(gamestate == GameState.googlesplashsetup)
                {
                    googlesplash = new GoogleSummerSaleSplash.GoogleSummerSaleController(ref SplashMngr);
                    gamestate = GameState.googlesplash;
                    screenfade.BeginFade(false);
                }

                googleSplashScreenComplete = googlesplash.UpdateGoogleSummerSaleSplash(MultiTouchTapArray, DeltaTime);

                //hack but... god... this is so confusing!!!
                if (this.screenfade.fAlpha == 0 && this.preview == null)
                {
                     // The preview is built early, once the fade-in has fully cleared. When the
                     // fade to black later switches the state to PreviewSetUp, the Preview block
                     // below needs an existing preview, and the construction inside the splash
                     // block does not run on this path.
                     preview = new Preview(SplashMngr);
                }

                // Completion only queues PreviewSetUp and fades to black. The central fade block
                // makes the actual state change.
                if (googleSplashScreenComplete == true)
                {
                    nextgamestate = GameState.PreviewSetUp;
                    screenfade.BeginFade(true);
                }
            }


            // Second sale splash. Its controller was created where the splash picked this path, so
            // SetUp here only switches state and fades in.
            bool google40SplashScreenComplete = false;
            //GOOGLE 0.4.0 SUMMER SALE SPLASH SCREEN
            if (gamestate == GameState.google40SplashSetUp || gamestate == GameState.google40Splash)
            {
                if(gamestate == GameState.google40SplashSetUp)
                {
                    gamestate = GameState.google40Splash;

                    screenfade.BeginFade(false);
                }else if(gamestate == GameState.google40Splash && !screenfade.FadeActive)
                {
                    // The controller is updated only once no fade is running, so it cannot finish
                    // during its own fade-in. It receives only the first tap slot.
                    google40SplashScreenComplete = google40Splash.UpdateGoogle40SaleController(DeltaTime, MultiTouchTapArray[0], GameFont);


                    if(google40SplashScreenComplete == true)
                    {

                        // The preview must be created here, for the same reason as on the first
                        // sale splash path: the state reaches PreviewSetUp through the fade block,
                        // not through the splash block that would build it.
                        preview = new Preview(SplashMngr);
                        nextgamestate = GameState.PreviewSetUp;
                        screenfade.BeginFade(true);
                    }



                }


            }


            // Intro preview. SetUp starts the intro music and sets the hero draw rectangles. The
            // preview is then updated every frame and can be skipped.
            if (gamestate == GameState.PreviewSetUp || gamestate == GameState.Preview)
            {
                if (gamestate == GameState.PreviewSetUp)
                {



                gamestate = GameState.Preview;

                ClearScreenColour.SetForPreviewScreen();

                // Setting nextgamestate equal to the current state marks that no transition is
                // pending. The skip check below depends on this.
                nextgamestate = GameState.Preview;
                    MusicManager.playsong(SongTitle.IntroTrack, ref MusicMngr, true);

                    Hero.SetDrawRectanglesFrom(localplayer);

                }


                preview.UpdatePreview(DeltaTime);

               

                // Skipping is allowed only while no transition is pending. Once Go sets a new
                // nextgamestate, this check fails, so the fade and destination are not requested
                // again on later frames.
                if (preview.canskip == true && gamestate == nextgamestate)
                {

                    bool Go = false;

                    // Leaves automatically once preview.ScreenTimer passes 18, even with no input.
                    if (preview.ScreenTimer > 18)
                    {
                        Go = true;
                    }

                    if(localplayer.playerinput.BackbuttonPressed == true)
                    {
                        Go = true;

                        // The back press is consumed by clearing the flag, so the next screen does
                        // not see it again.
                        localplayer.playerinput.BackbuttonPressed = false;
                    }else
                    {
                        for (int i = 0; i < MultiTouchTapArray.Length; i ++)
                        {
                            // A tap slot with a negative X holds no tap, so any slot with X >= 0
                            // counts as a touch.
                            if (MultiTouchTapArray[i].X >= 0)
                            {
                                Go = true;
                            }
                        }
                    }


                   

                    
                if(Go == true)
                {
                    screenfade.BeginFade(true);

                    // The destination is picked when the fade starts. A web player not yet signed
                    // in goes to the sign-in screen. Otherwise it goes to the menu, or to the
                    // migration screen when the splash check found the player needs migrating.
                    if(Platform_WebPlayer == true && SignInController.mInstance.mIsSignInToKongregate == false)
                    {
                        nextgamestate = GameState.WebSignInSetUp;
                    }else
                    {
                        nextgamestate = GameState.MenuSetUp;

                        if(usingMigrationFeature == true && needToMigratePlayer == true)
                        {
                            nextgamestate = GameState.serverMigrationSetUp;
                        }

                    }
                }
                }
            }


            // Sign-in popup. It is built once, then updated every frame. Nothing in this block
            // changes gamestate.
            if (gamestate == GameState.WebSignInSetUp || gamestate == GameState.WebSignIn)
            {

                if (gamestate == GameState.WebSignInSetUp)
                {
                    gamestate = GameState.WebSignIn;

                    singleSignInScreen = new SingleSignInPopUpScreen(GameFont, localplayer);
                }

                singleSignInScreen.UpdateSingleSignInPopUpScreen(DeltaTime, MultiTouchTapArray, localplayer, this);

            }

            // Overlays are updated only on the menu and the hunting grounds. No other state
            // updates them here.
            if (gamestate == GameState.Menu || gamestate == GameState.HuntingGrounds)
            {
                UpdateOverlays();
            }


            // Main menu. SetUp resets shop transfers, music, fade colour and the daily counter,
            // then builds the menu. After that the menu updates every frame unless setup diverted
            // to the sticker viewer.
            if (gamestate == GameState.MenuSetUp || gamestate == GameState.Menu)
            {
                if (gamestate == GameState.MenuSetUp)
                {
                    Hero.SetDrawRectanglesFrom(localplayer);

                    // Configures which swipe directions are active for the menu. The first two
                    // flags are on and the last two off.
                    DisableOrEneableSwipes(true, true, false, false);
            
                    
              
                    
              
                    // The large character scale follows the screen reduction multiplier, so a Y
                    // multiplier of 0.5 gives 6.5.
                    CharacterSelect.Largescale = 13* ScreenRationReductionMultiplier.Y;

                    Shop_PurchasedItemsWaitingForTransfer.ResetItems();

                    GameSpeedModifier.Feature_SpeedUpButtonEnabled = false;
                    MusicManager.playsong(SongTitle.BocBoc, ref MusicMngr, false);
                

                    // The fade colour is forced to pure black before the menu is set up, whatever
                    // colour earlier screens used.
                    PrilaTro.ScreenFade.ForceColorToBlack = true;
                    screenfade.SetAllColours(0f, 0f, 0f);
                    TimeClockSystem.UptadeCurretTime();

                    

                    
                    // Counts a new day only when the last stamp is more than 24 hours old, not per
                    // calendar day. A stamp 23 hours old is not counted; one 25 hours old is
                    // counted, and the stamp moves to now.
                    if (Player.LastUniqueDay < TimeClockSystem.CurrentDateTime.AddDays(-1))
                    {
                        Player.LastUniqueDay = TimeClockSystem.CurrentDateTime;
                        Player.Stat_UniqueDaysLoggedIn++;
                    }

                    SetUpMenu();
                    gamestate = GameState.Menu;

                            SignInChange.CheckSignInForChange();

                            // Stickers collected in the last tower send the menu straight to the
                            // sticker viewer. The menu is still fully set up first, and the
                            // sticker viewer block later in this frame builds the viewer.
                            if(PrilaTro.StickerCollectionScreen.StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower != null && PrilaTro.StickerCollectionScreen.StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower.Count > 0)
                            {
                                gamestate = GameState.StickerViewerSetUp;
                            }

                            ServerDateTime.GetServerDateTime();
                }
                // UpdateMenu is skipped on the frame that hands off to the sticker viewer.
                if (gamestate != GameState.StickerViewerSetUp)
                {
                    UpdateMenu();
                }
              
            }




            // Hunting grounds, the player-versus-player lobby. Both SetUp variants build the
            // lobby; the first-run variant also sets two flags before it.
            if (gamestate == GameState.HuntingGroundsSetUp || gamestate == GameState.HuntingGroundsFirstRunSetUp || gamestate == GameState.HuntingGrounds)
            {
                if (gamestate == GameState.HuntingGroundsSetUp || gamestate == GameState.HuntingGroundsFirstRunSetUp)
                {

                    if (gamestate == GameState.HuntingGroundsFirstRunSetUp)
                    {

                        HasComeFromWorldMap_NewTrophyDiceReveal = true;
                        PVP_GameManager.ShowUpdatedFreezingMode = false;
                    }

                    // SetUpPVPLobby runs after the first-run flags are set, so it can see them.
                    // UpdatePVP_Lobby then runs in the same frame.
                    SetUpPVPLobby();

                    gamestate = GameState.HuntingGrounds;
                }

                UpdatePVP_Lobby();
                
            }


            // Monster reveal. It shares the PokemansRevaelaScreen field and controller type with
            // the hero reveal below; only the true argument to SetUpPokemansRevealScreen differs.
            if (gamestate == GameState.MonsterRevealedSetUp || gamestate == GameState.MonsterRevealed)
            {
                if (gamestate == GameState.MonsterRevealedSetUp)
                {
                    gamestate = GameState.MonsterRevealed;


                    PokemansRevaelaScreen = new Pokemans_revealScreen.RevalScreenController();
                    PokemansRevaelaScreen.SetUpPokemansRevealScreen(true);
                }

                PokemansRevaelaScreen.UpdatePokemansScreen(MultiTouchTapArray, DeltaTime, this);

            }

            // Risky tower results. There are two SetUp entries: the first builds a new manager,
            // while the second reuses the existing one and switches it to the tower floor view.
            if (gamestate == GameState.RiskyTowerRewardScreenSetUp || gamestate == GameState.RiskyTowerRewardScreen || gamestate == GameState.RiskyTowerRewardScreenSetUp_part2)
            {
                if (gamestate == GameState.RiskyTowerRewardScreenSetUp)
                {
                   riskytowerresultsmanager = new RiskyTowerResultsManager(character_monsterSelectScreen.characterselect, localplayer, ref SelectedLocalPlayerID, scrollingbackgroundformenu, GameFont);
                   
                    gamestate = GameState.RiskyTowerRewardScreen;
                }

                // The part2 entry assumes riskytowerresultsmanager was already built by the first
                // SetUp state.
                if (gamestate == GameState.RiskyTowerRewardScreenSetUp_part2)
                {
                    riskytowerresultsmanager.SetToTowerFloorView(scrollingbackgroundformenu, localplayer);

                    gamestate = GameState.RiskyTowerRewardScreen;
                }

                riskytowerresultsmanager.updateriskytowerresultsmanager(DeltaTime, MultiTouchTapArray, scrollingbackgroundformenu, this);

            }


            if (gamestate == GameState.HeroRevaled || gamestate == GameState.HeroRevaledSetUp)
            {
                if (gamestate == GameState.HeroRevaledSetUp)
                {
                  
                    PokemansRevaelaScreen = new Pokemans_revealScreen.RevalScreenController();
                    // The hero reveal sets up the shared reveal controller with false.
                    PokemansRevaelaScreen.SetUpPokemansRevealScreen(false);
                    gamestate = GameState.HeroRevaled;
                }

                PokemansRevaelaScreen.UpdatePokemansScreen(MultiTouchTapArray, DeltaTime, this);

            }

            // Wheel of fortune. This block updates the menu's scrolling background itself before
            // the wheel, so it keeps moving behind it.
            if (gamestate == GameState.WheelOfFortuneSetUp || gamestate == GameState.WheelOfFortune)
            {
                if (gamestate == GameState.WheelOfFortuneSetUp)
                {
                    gamestate = GameState.WheelOfFortune;
                    wheeloffortune = new WheelOfFortune.WheelOfFortuneManager(localplayer, SelectedLocalPlayerID, ref MusicMngr);
                }
                scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);

                wheeloffortune.UpdateWheelOfFortuneManager(DeltaTime, MultiTouchTapArray, screenfade, localplayer, this);
                      
            }


            // Shop. It is guarded by progress, may detour to the tip screen, and picks the next
            // state when the shop reports completion.
            if (gamestate == GameState.ShopSetUp || gamestate == GameState.Shop)
            {
                // Until the first level of area 0 is completed, the shop is skipped. Both states
                // jump to GameSetUp with no fade, and the game block below sets up the round in
                // this same frame.
                if (Player.CompletedLevelsPerArea[0] < 1)
                {
                Shop_PurchasedItemsWaitingForTransfer.ResetItems();

                    //YOU DO NOT HAVE ACCESS TO THE SHOP BEFORE YOU HAVE COMPELETED LEVEL 1!!
                    gamestate = GameState.GameSetUp;
                    nextgamestate = GameState.GameSetUp;
                }
                else
                {
                    if (gamestate == GameState.ShopSetUp)
                    {
                        // The tip check runs on every ShopSetUp, including the return from the tip
                        // screen. The tip block later in this frame builds the tip screen.
                        if (TipScreen.TipScreenController.CheckWhetherOrNotWeShouldACtivateTipScreen(localplayer, SelectedLocalPlayerID) == true)
                        {
                            gamestate = GameState.TipModeSetUp;
                        }
                        else
                        {
                            // The shop controller is created only on this path. GameState.Shop
                            // below always follows a pass through here.
                            ShopKeeperController.FirstMessageAfterSetUp = true;
                            MusicManager.playsong(SongTitle.Train, ref MusicMngr, true);
                            Shop_PurchasedItemsWaitingForTransfer.ResetItems();
                            gamestate = GameState.Shop;
                            shopcontroller = new ShopController();
                            shopcontroller.SetUpNewShop(localplayer, GameFont, SelectedLocalPlayerID);
                        }
                    }


                    if (gamestate == GameState.Shop)
                    {
                        bool EnterShop = false;

                        bool shopcontrollercompleted = shopcontroller.UpdateShopContreoller(MultiTouchTapArray, DeltaTime, GameFont, localplayer, this, MusicMngr, out EnterShop);

                        if (shopcontrollercompleted == true)
                        {
                            // The fade-active check keeps the sound and the fade from firing again
                            // on each frame the completed shop keeps reporting true while the fade
                            // runs.
                            if (screenfade.FadeActive == false)
                            {
                                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                                this.screenfade.BeginFade(true);

                                // The exit is chosen in order. EnterShop goes to the menu, an
                                // unresumed risky tower goes to its intro, and anything else
                                // starts a round.
                                if(EnterShop == true)
                                {
                                    nextgamestate = GameState.Menu;
                                }
                                else if (RiskyTowerActive == true && RiskyTowerResumed == false)
                                {

                                    nextgamestate = GameState.RiskyTowerIntroSetUp;

                                }
                                else
                                {
                                    nextgamestate = GameState.GameSetUp;//quest result screen will automatically jump here anyway
                                }
                            }
                        }
                    }
                }

                // In player-versus-player mode, any shop state is replaced by GameSetUp at the end
                // of the block, after the shop logic above has run. The round is then set up later
                // in this frame.
                if(PVP_Active == true)
                {
                    //does thhis mean we never really end up in the game screen... sigh... well strictly speaking the logic still happens so..
                    //for now its ok...
                    nextgamestate = GameState.GameSetUp;
                    gamestate = GameState.GameSetUp;
                }

            }


            // Tip screen. It is built once, and on completion it fades back to ShopSetUp, which
            // runs the tip check again.
            if (gamestate == GameState.TipModeSetUp || gamestate == GameState.TipMode)
            {
                

                if(gamestate == GameState.TipModeSetUp)
                {
                    tipscreencontroller = new TipScreen.TipScreenController(localplayer, GameFont, this);
                    gamestate = GameState.TipMode;
                }
            
                
                bool TipScreenCompleted = tipscreencontroller.UpdateTipScreenController(DeltaTime, MultiTouchTapArray, scrollingbackgroundformenu, this);

                if(TipScreenCompleted == true)
                {
                    screenfade.BeginFade(true);
                    nextgamestate = GameState.ShopSetUp;
                }
            }

            

            // Risky tower intro. The intro manager is built for, and updated with, the hero at
            // SelectedLocalPlayerID.
            if (gamestate == GameState.RiskyTowerIntroSetUp || gamestate == GameState.RiskyTowerIntro)
            {
                if (gamestate == GameState.RiskyTowerIntroSetUp)
                {
                    riskytowerintro = new RiskyTower.RiskyTowerIntroManager(localplayer.heroes[SelectedLocalPlayerID]);
                    gamestate = GameState.RiskyTowerIntro;
                }

                riskytowerintro.UpdateRiskyTowerIntroManager(DeltaTime, localplayer.heroes[SelectedLocalPlayerID], MultiTouchTapArray, this);

            }


            // Battle round. SetUp starts the music, with the sad tune in the freedom room and
            // battle music otherwise, then calls SetUpGame. UpdateGameLoop runs every frame,
            // including the setup frame.
            if (gamestate == GameState.GameSetUp || gamestate == GameState.Game)
            {



                if (gamestate == GameState.GameSetUp)
                {

                    if(FreedomRoomActive == true)
                    {
                        MusicManager.playsong(SongTitle.SadTune, ref MusicMngr, true);
                    }else
                    {
                        MusicManager.playsong(SongTitle.RandomBattleMusic, ref MusicMngr, true);
                    }


                    SetUpGame();


                    gamestate = GameState.Game;

                }

            

                UpdateGameLoop();
            }



            // End of a level. SetUp routes to the quest results screen or straight to
            // ResultsSetUp, and counts the level for the cloud save reminder.
            if (gamestate == GameState.QuestResultsSetUp || gamestate == GameState.QuestResults)
            {
                if (gamestate == GameState.QuestResultsSetUp)
                {


                    // Player-versus-player rounds always skip quest results.
                    if (PVP_Active == true)
                    {

                        gamestate = GameState.ResultsSetUp;
                    }
                    else if (Quests.QuestResultsScreen.QuestResultsScreenManager.CheckWhetherQuestsShouldShow() == true)
                    {

                        // Quest progress is checked before the results screen is built, so the new
                        // screen sees this level's outcomes.
                        QuestTracker.questtracker.LevelIsOverCheckQuests(localplayer, SelectedLocalPlayerID);

                        questresultsscreen = new Quests.QuestResultsScreen.QuestResultsScreenManager(GameFont, localplayer, SelectedLocalPlayerID);


                        gamestate = GameState.QuestResults;
                    }
                    else
                    {
                        gamestate = GameState.ResultsSetUp;
                    }

                    // Counted once per level end. When the check below fires, for example on the
                    // 10th level of a session, the counter resets to 0 and the reminder is
                    // flagged. Until index 2 of CompletedLevelsPerArea passes 0, the counter keeps
                    // growing without a reset.
                    LevelsBeatenSinceStartingThisSession++;

                    if(Player.CompletedLevelsPerArea[2] > 0 && LevelsBeatenSinceStartingThisSession >= 10)
                    {
                        LevelsBeatenSinceStartingThisSession = 0;
                        CloudSaveReminder.CloudSaveReminder.CloudSaveReminderReadyToDeploy = true;
                    }
                }


                if (gamestate == GameState.QuestResults)
                {
                    questresultsscreen.UpdateQuestResultsManager(DeltaTime, MultiTouchTapArray, this.screenfade, GameFont, localplayer, SelectedLocalPlayerID);
                }
            }

            // Round results. When QuestResultsSetUp routed here directly, this block runs in the
            // same frame.
            if (gamestate == GameState.ResultsSetUp || gamestate == GameState.Results)
            { 
        

                if (gamestate == GameState.ResultsSetUp)
                {
                    // Victory music fades in only if the selected hero survived and the victory
                    // tune is not already playing.
                    if (localplayer.heroes[SelectedLocalPlayerID].battledata.Health > 0 && MusicManager.CurrentlyPlayingSong != SongTitle.VictoryTune)
                    {
                        MusicManager.BeginFadeOut(0.5f, SongTitle.VictoryTune);
                    }



                    // The speed-up button is turned off before results are set up.
                    GameSpeedModifier.Feature_SpeedUpButtonEnabled = false;
                    SetUpResults();
                    gamestate = GameState.Results;



                    resultsscreencontroller = new ResultsScreenController();

                    // The score is submitted once per results screen, from SetUp.
                    SaveScoreToIosGameCenter();
                    

                    // The per-round temporary lists of seen, captured and overflow monsters are
                    // passed in here, so they must still hold this round's data when results
                    // start.
                    resultsscreencontroller.SetUpResultsController(localplayer.heroes[SelectedLocalPlayerID], MonstersSeenThisRound_Temp, MonstersCapturedThisRound_Temp, localplayer, scrollingbackgroundformenu, MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp, MonstersCapturedSecondaryColours_Temp, IDForMonstersCaptured_SecondaryColour, monsters, this);
                }
                // UpdateResults runs on every frame in this state, including the setup frame.
                UpdateResults();
            }

            // Sticker album. It is built once; each frame the world origin is updated first, then
            // the album, with drag, tap and release input.
            if (gamestate == GameState.StickerViewerSetUp || gamestate == GameState.StickerViewer)
            {
              


                if (gamestate == GameState.StickerViewerSetUp)
                {
                    gamestate = GameState.StickerViewer;

                    stickerviewer = new StickerCollectionScreen.rev_StickerCollectionManager(localplayer, scrollingbackgroundformenu, GameFont);
                }

                UpdateWorldOrigin();

               
                // The album is left by its back button, for the menu.
                if (stickerviewer.UpdateStickerCollectionManager(DeltaTime, DragActive, DragVectorThisFrame, MultiTouchTapArray, scrollingbackgroundformenu, this, ReleaseTapArray, GameFont, localplayer, MultTouchTouchLocations))
                {
                    // Leaving the album always goes back through MenuSetUp, so the menu is rebuilt
                    // after the fade.
                    nextgamestate = GameState.MenuSetUp;
                    screenfade.BeginFade(true);
                }

             
            }



     
            // Forced update sign. It can be reached before the menu, so it creates the scrolling
            // background when none exists. Nothing in this block changes gamestate.
            if (gamestate == GameState.forceupdate || gamestate == GameState.forceupdate_setup)
            {


                if(gamestate == GameState.forceupdate_setup)
                {
                    versionnumber_forceupdate = new version_number_force_update();

                    versionnumber_forceupdate.SetUpSignforce_update(GameFont);
                    if (scrollingbackgroundformenu == null)
                    {
                        scrollingbackgroundformenu = new ScrollingBackground(Rnd);
                    }

                   

                    gamestate = GameState.forceupdate;
                }

                versionnumber_forceupdate.Updateforce_update(DeltaTime, scrollingbackgroundformenu, MultiTouchTapArray);




            }


            // When Monster Island is disabled, neither of its states is updated here.
            if (Feature_MonsterIslandDisabled == false)
            {
                if (gamestate == GameState.MonsterIsland || gamestate == GameState.MonsterIslandSetUp)
                {


                    if (gamestate == GameState.MonsterIslandSetUp)
                    {
                        // The scrolling background is created here if no earlier screen made one,
                        // since it is updated every frame below.
                        monsterIsland = new MonsterIsland.MonsterIslandMainPage(localplayer);
                        if (scrollingbackgroundformenu == null)
                        {
                            scrollingbackgroundformenu = new ScrollingBackground(Rnd);
                        }

                        monsterIsland.SetUpMonsterIslandMainPage();

                        gamestate = GameState.MonsterIsland;
                    }

                    scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);

                    monsterIsland.UpdateMonsterIslandMainPage(DeltaTime, MultiTouchTapArray, ReleaseTapArray, screenfade, worldmap, this, localplayer, partyportraits, DragActive, DragVectorThisFrame, ScrollerActive);

                }
            }



            // Migration reward screen. It runs only with the migration feature on, and it sets
            // both state fields at the end, so the central fade block does not switch again.
            if (usingMigrationFeature == true)
            {
                if (gamestate == GameState.serverMigrationSetUp || gamestate == GameState.serverMigration)
                {
                    if (gamestate == GameState.serverMigrationSetUp)
                    {
                        migrationScreen = new MigrationManager.MigrationRewardScreen(GameFont, localplayer, SelectedLocalPlayerID);
                        if (scrollingbackgroundformenu == null)
                        {
                            scrollingbackgroundformenu = new ScrollingBackground(Rnd);
                        }

                        gamestate = GameState.serverMigration;
                    }

                    scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);

                    // The false argument is passed on every frame. Completion starts the fade to
                    // black, but the state changes only once that fade is done and
                    // MigrationComplete is set.
                    bool migrationRewardScreenComplete = migrationScreen.UpdateMigrationRewardScreen(DeltaTime, MultiTouchTapArray, false, localplayer, this, GameFont);


                    if (migrationRewardScreenComplete == true)
                    {
                        screenfade.BeginFade(true);
                    }

                    // Both fields are set to MenuSetUp, so the menu setup block runs in the next
                    // frame's pass.
                    if (screenfade.FadeToBlackComplete == true && MigrationManager.MigrationManager.MigrationComplete == true)
                    {
                        nextgamestate = GameState.MenuSetUp;
                        gamestate = GameState.MenuSetUp;
                    }


                }
            }
            

     

            // Sign-in change screen. It is built once with the scrolling background, created if
            // missing, and updated every frame. Nothing in this block changes gamestate.
            if (gamestate == GameState.SignInChangeSetUp || gamestate == GameState.SignInChange)
            {


                if (gamestate == GameState.SignInChangeSetUp)
                {
                    SignInChanger = new SignInChange();
                    if (scrollingbackgroundformenu == null)
                    {
                        scrollingbackgroundformenu = new ScrollingBackground(Rnd);
                    }

                    SignInChanger.SetUpSignInCHange(GameFont, scrollingbackgroundformenu);
                    gamestate = GameState.SignInChange;
                }

                SignInChanger.UpdateSigninChange(DeltaTime, scrollingbackgroundformenu, MultiTouchTapArray);
            }



            // The purchase message and camera shake advance on every frame, whatever the state,
            // using the capped and possibly sped-up DeltaTime.
            PDelay.UpdatePurchaseMessage(DeltaTime);

            PrilaTro.CameraShake.UpdateCameraShake(DeltaTime);



            // Components registered with the game are updated last, after all state logic for the
            // frame.
            base.Update(gameTime);
        }



        #endregion
    }
}
