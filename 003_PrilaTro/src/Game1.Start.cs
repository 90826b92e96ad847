using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using PrilaTro.SaveSystem;

namespace PrilaTro
{
    /// <summary>
    /// Game1's start: what is set up before the first frame, the loads spread over the splash, and
    /// what runs at the top of every frame (input, fade, music, camera).
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Activity1 hands in its own loading step, run with the other loads during the splash.
        /// </summary>
        public delegate void LoadingContent();

        /// <summary>
        /// How many fingers are followed at once; every touch array is this long.
        /// </summary>
        public static int TouchLocationArrayLength = 5;

        /// <summary>
        /// Levels finished since the game was started; every tenth arms the cloud-save reminder.
        /// </summary>
        public int LevelsBeatenSinceStartingThisSession;

        /// <summary>
        /// A touch that moves further than this, in layout pixels, is a drag and not a tap.
        /// </summary>
        const float DragStartDistance = 12f;

        /// <summary>
        /// A drag at least this long, let go within SwipeTime seconds, is a swipe.
        /// </summary>
        const float SwipeDistance = 150f;
        const float SwipeTime = 0.4f;

        /// <summary>
        /// Which swipe directions the current screen listens for (set by DisableOrEneableSwipes).
        /// </summary>
        bool SwipeUpEnabled, SwipeRightEnabled, SwipeDownEnabled, SwipeLeftEnabled;

        /// <summary>
        /// Everything that must exist before content loads: the text table and the data tables it
        /// names, the local player, and the input arrays.
        /// </summary>
        public void InitializeVariables()
        {
            new CSVReader().SetUpAllText(CSVReader.Languages.English);
            HeroData.SetUpHeroArray();
            ItemArray.SetUpItems();
            BossDataArray.SetUpBossDataArray();
            MonsterData.SetUpMonsterArray();

            MultiTouchTapArray = new Vector2[TouchLocationArrayLength];
            ReleaseTapArray = new Vector2[TouchLocationArrayLength];
            MultTouchTouchLocations = new Vector2[TouchLocationArrayLength];
            MultiTouchLocationsArrayLastFrame = new Vector2[TouchLocationArrayLength];
            EmaptyAllInput_CancelDrags();
            for (int i = 0; i < TouchLocationArrayLength; i++)
            {
                MultiTouchLocationsArrayLastFrame[i] = new Vector2(-1000f, -1000f);
            }

            gamepadstates_premapped = new GamePadState_PreMap[] { new GamePadState_PreMap() };
            gamepadstates_premapped2 = new GamePadState_PreMap[] { new GamePadState_PreMap() };
            Mobile_Buttonstate = new MobileButtonState_PreMap();
            Mobile_Buttonstate2 = new MobileButtonState_PreMap();

            // Full volume until a save says otherwise.
            MusicVolume = 1f;
            SFXVolume = 1f;

            localplayer = new Player();
            // Screens outside the battle use these too: the store from any shop, the particles in
            // the sticker album, the menu's background behind the results of any battle.
            iapoverlay = new IAP_OverLayController();
            poisoneffect = new PoisonDeathEffect();
            scrollingbackgroundformenu = new ScrollingBackground(Rnd);

            framedbuttons = new List<FramedButton>();
            submenubuttons = new List<FramedButton>();
            coins = new List<Coins>();
        }

        /// <summary>
        /// The content managers that music, sound and the splash art load through.
        /// </summary>
        public void loadcontentvariables()
        {
            MusicMngr = new ContentManager(Services, Content.RootDirectory);
            SFXMngr = new ContentManager(Services, Content.RootDirectory);
            SplashMngr = new ContentManager(Services, Content.RootDirectory);
        }

        /// <summary>
        /// The sprite batches every screen draws through, and the screen measures.
        /// </summary>
        public void OnFirstLoopDoThis()
        {
            pointspritebatch = new SpriteBatch(GraphicsDevice);
            pointspritebatchtoplayer = new SpriteBatch(GraphicsDevice);
            pointspritebacthHUDlayer = new SpriteBatch(GraphicsDevice);
            pointblendbatch = new SpriteBatch(GraphicsDevice);
            blendbatch = new SpriteBatch(GraphicsDevice);
            spritebatchtoplayer = new SpriteBatch(GraphicsDevice);

            GetScreenResolution();

            ZoomOrigin.X = ReferenceScreenRes.X * 0.5f;
            WorldOriginandScale.Z = 1f;
            TargetWorldOriginandScale.Z = 1f;
        }

        /// <summary>
        /// Loaded while the splash is set up, before its first frame: the tables the splash and
        /// everything after it read.
        /// </summary>
        public void PerformPriorityLoad()
        {
            ColourConverter.SetUpColourArray();
            AwesomeRay.SetUpAwesomeRay();
            Exclaimation_Yellow.SetUpExclaimation_Yellow();
            MusicManager.SetUpCustomSOundtrack();
        }

        /// <summary>
        /// Once the splash has been seen: the player's save, and what the host loads.
        /// </summary>
        public void PerformFirstEssentialLoadDuringSplash()
        {
            SaveSelectionHandler.LoadForCorrectDataSystem(localplayer);
            SignInController.mInstance.localplayer = localplayer;

            if (loadContentDele != null)
            {
                loadContentDele();
            }

            if (FlagSettings.IsGoogle40SummerSale)
            {
                googleSaleSplash = SplashMngr.Load<Texture2D>("GoogleExtendedSale");
            }
        }

        /// <summary>
        /// The rest: what the menus are built from.
        /// </summary>
        public void PerformLoadDuringSplash()
        {
            ScreenHeading = new ScreenHeadingController();
            menustatusbar = new MenuStatusBar();
            partyportraits = new PartyPortraits();
            screenfade.SetAllColours(0f, 0f, 0f);
        }

        /// <summary>
        /// Each sound effect field from SFX/ under the field's own name.
        /// </summary>
        public void LoadSFX()
        {
            SFX_Money = LoadSound("SFX_Money");
            SFX_BTN_Back = LoadSound("SFX_BTN_Back");
            SFX_BTN_Nav = LoadSound("SFX_BTN_Nav");
            SFX_BTN_Conf = LoadSound("SFX_BTN_Conf");
            SFX_BTN_Wrong = LoadSound("SFX_BTN_Wrong");
            SFX_BTN_MicroConfirm = LoadSound("SFX_BTN_MicroConfirm");
            SFX_BTN_MicroCancel = LoadSound("SFX_BTN_MicroCancel");
            SFX_BTN_Prev = LoadSound("SFX_BTN_Prev");
            SFX_BTN_Next = LoadSound("SFX_BTN_Next");
            SFX_BTN_Smash = LoadSound("SFX_BTN_Smash");
            SFX_BTN_Kaching = LoadSound("SFX_BTN_Kaching");
            SFX_LevelUp = LoadSound("SFX_LevelUp");
            SFX_Revive = LoadSound("SFX_Revive");
            SFX_Defeated = LoadSound("SFX_Defeated");
            SFX_Dice_1 = LoadSound("SFX_Dice_1");
            SFX_Dice = LoadSound("SFX_Dice");
            SFX_DiceSix = LoadSound("SFX_DiceSix");
            SFX_AIDice = LoadSound("SFX_AIDice");
            SFX_Select = LoadSound("SFX_Select");
            SFX_InGame_MonsterDead = LoadSound("SFX_InGame_MonsterDead");
            SFX_InGame_MonsterDead2 = LoadSound("SFX_InGame_MonsterDead2");
            SFX_InGameMonsterDeadFlare = LoadSound("SFX_InGameMonsterDeadFlare");
            SFX_InGame_MonsterDead3 = LoadSound("SFX_InGame_MonsterDead3");
            SFX_InGame_MonsterDead4 = LoadSound("SFX_InGame_MonsterDead4");
            SFX_InGame_MonsterDead5 = LoadSound("SFX_InGame_MonsterDead5");
            SFX_InGame_MonsterDead6 = LoadSound("SFX_InGame_MonsterDead6");
            SFX_InGame_MonsterDead7 = LoadSound("SFX_InGame_MonsterDead7");
            SFX_InGame_MonsterDead8 = LoadSound("SFX_InGame_MonsterDead8");
            SFX_InGame_MonsterDead9 = LoadSound("SFX_InGame_MonsterDead9");
            SFX_InGame_MonsterDead10 = LoadSound("SFX_InGame_MonsterDead10");
            SFX_InGame_MonsterDead11 = LoadSound("SFX_InGame_MonsterDead11");
            SFX_BossLand = LoadSound("SFX_BossLand");
            SFX_InGame_Subdue = LoadSound("SFX_InGame_Subdue");
            SFX_InGame_MonsterCaptured = LoadSound("SFX_InGame_MonsterCaptured");
            SFX_Ingame_PoisonDamage = LoadSound("SFX_Ingame_PoisonDamage");
            SFX_CaptureDice_Stop = LoadSound("SFX_CaptureDice_Stop");
            SFX_ATK_Boulder = LoadSound("SFX_ATK_Boulder");
            SFX_ATK_Sword = LoadSound("SFX_ATK_Sword");
            SFX_ATK_FireBall = LoadSound("SFX_ATK_FireBall");
            SFX_WobbleFireballAttack = LoadSound("SFX_WobbleFireballAttack");
            SFX_ATK_SpinnyThing = LoadSound("SFX_ATK_SpinnyThing");
            SFX_ATK_StartMeteorShower = LoadSound("SFX_ATK_StartMeteorShower");
            SFX_ATK_Spikes_UpwardsAttack = LoadSound("SFX_ATK_Spikes_UpwardsAttack");
            SFX_Attack_Drip = LoadSound("SFX_Attack_Drip");
            SFX_Attack_Splash = LoadSound("SFX_Attack_Splash");
            SFX_ATKStart_BoulderJump = LoadSound("SFX_ATKStart_BoulderJump");
            SFX_AttkBoulderLand = LoadSound("SFX_AttkBoulderLand");
            SFX_ATKStart_Sword = LoadSound("SFX_ATKStart_Sword");
            SFX_ATKStart_FireBall = LoadSound("SFX_ATKStart_FireBall");
            SFX_WobbleFireballAttackStart = LoadSound("SFX_WobbleFireballAttackStart");
            SFX_ATKStart_SpinnyThings = LoadSound("SFX_ATKStart_SpinnyThings");
            SFX_ATK_MeteorShower = LoadSound("SFX_ATK_MeteorShower");
            SFX_ATK_Lightning = LoadSound("SFX_ATK_Lightning");
            SFX_PVP_BreakLock = LoadSound("SFX_PVP_BreakLock");
            SFX_PVP_OpenCrate = LoadSound("SFX_PVP_OpenCrate");
            SFX_CycleCriticle = LoadSound("SFX_CycleCriticle");
            SFX_Double = LoadSound("SFX_Double");
            SFX_New_DiceMoveBuilder = LoadSound("SFX_New_DiceMoveBuilder");
            SFX_New_DiceBeginSpin = LoadSound("SFX_New_DiceBeginSpin");
            SFX_New_DiceBuil1 = LoadSound("SFX_New_DiceBuil1");
            SFX_DiceBirth2 = LoadSound("SFX_DiceBirth2");
            CoinBounce = LoadSound("CoinBounce");
            TreasureChestOpen = LoadSound("TreasureChestOpen");
            SFX_TreasureChestNoiseOpen = LoadSound("SFX_TreasureChestNoiseOpen");
            RepairBuilding = LoadSound("RepairBuilding");
            SwipeToTown = LoadSound("SwipeToTown");
        }

        SoundEffect LoadSound(string Name)
        {
            return SFXMngr.Load<SoundEffect>("SFX/" + Name);
        }

        /// <summary>
        /// The real screen's size, and how the 4:3 layout is stretched onto it: a screen wider than
        /// 4:3 squeezes the layout's height, so art that must keep its shape is stretched up by
        /// ScreenRatioUpwardsMultiplier and sized to fit by ScreenRationReductionMultiplier.
        /// </summary>
        public void GetScreenResolution()
        {
            ScreenResolution = new Vector2(GraphicsDevice.PresentationParameters.BackBufferWidth, GraphicsDevice.PresentationParameters.BackBufferHeight);
            // Touches come in the screen's pixels.
            TouchPanel.DisplayWidth = (int)ScreenResolution.X;
            TouchPanel.DisplayHeight = (int)ScreenResolution.Y;

            float ReferenceShape = ReferenceScreenRes.Y / ReferenceScreenRes.X;
            float ScreenShape = ScreenResolution.Y / ScreenResolution.X;

            ScreenRatioUpwardsMultiplier = new Vector2(1f, MathHelper.Max(1f, ReferenceShape / ScreenShape));
            ScreenRationReductionMultiplier = new Vector2(1f, 1f / ScreenRatioUpwardsMultiplier.Y);
        }

        /// <summary>
        /// Eases the camera's origin and zoom toward their target.
        /// </summary>
        public void UpdateWorldOrigin()
        {
            float Speed = WorldOriginPanSpeed * PanSpeedMultiplier * (WorldOriginandScale.Z < TargetWorldOriginandScale.Z ? WorldOriginEaseInSpeed : WorldOriginEaseOutSpeed);
            float Amount = MathHelper.Clamp(Speed * DeltaTime, 0f, 1f);

            WorldOriginandScale = Vector3.Lerp(WorldOriginandScale, TargetWorldOriginandScale, Amount);
            if (Vector3.Distance(WorldOriginandScale, TargetWorldOriginandScale) < 0.01f)
            {
                WorldOriginandScale = TargetWorldOriginandScale;
            }
            WorldOrigin = new Vector2(WorldOriginandScale.X, WorldOriginandScale.Y);
        }

        /// <summary>
        /// Which swipes the screen being opened listens for.
        /// </summary>
        public void DisableOrEneableSwipes(bool Up, bool Right, bool Down, bool Left)
        {
            SwipeUpEnabled = Up;
            SwipeRightEnabled = Right;
            SwipeDownEnabled = Down;
            SwipeLeftEnabled = Left;
        }

        /// <summary>
        /// Runs at the top of every frame: reads the touch screen, keys, pad and back button, then
        /// moves the fade, the clear colour and the music on.
        /// </summary>
        public void DoEveryLoop()
        {
            UpdateTouchInput();

            PC_KeyState.UpdatePCKeyState(Keyboard.GetState());
            GamePadState pad = GamePad.GetState(PlayerIndex.One);
            gamepadstates_premapped[0].MapGamePadState(pad);
            // Android's back button arrives as the first pad's Back; here Escape stands in too.
            Mobile_Buttonstate.MapBackButton(pad.Buttons.Back == ButtonState.Pressed || Keyboard.GetState().IsKeyDown(Keys.Escape));
            if (localplayer != null && localplayer.playerinput != null)
            {
                localplayer.playerinput.SetPlayerInputState(gamepadstates_premapped[0], 0, MultiTouchTapArray, Mobile_Buttonstate);
            }

            screenfade.UpdateScreenFade(DeltaTime);
            ClearScreenColour.UpdateColours(DeltaTime);
            MusicManager.UpdateMusic(DeltaTime, ref MusicMngr);
            // Lives come back, and heroes back from the arena, as the clock runs.
            StaminaManager.UpdateHeroStaminaTimerAndStatus(localplayer);
        }

        /// <summary>
        /// Fills the touch arrays from this frame's touches, in layout coordinates. A slot that
        /// holds nothing is (-1000, -1000). MultiTouchTapArray holds fingers that came down this
        /// frame, MultTouchTouchLocations fingers that are down, ReleaseTapArray fingers lifted
        /// without having dragged. The first finger drives the drag.
        /// </summary>
        void UpdateTouchInput()
        {
            InputHasBeenCleared = false;
            for (int i = 0; i < TouchLocationArrayLength; i++)
            {
                MultiTouchTapArray[i] = new Vector2(-1000f, -1000f);
                ReleaseTapArray[i] = new Vector2(-1000f, -1000f);
                MultiTouchLocationsArrayLastFrame[i] = MultTouchTouchLocations[i];
                MultTouchTouchLocations[i] = new Vector2(-1000f, -1000f);
            }
            DragVectorThisFrame = Vector2.Zero;
            SwipeUp = SwipeRight = SwipeDown = SwipeLeft = false;

            TouchCollection touches = TouchPanel.GetState();
            Vector2 ToLayout = ReferenceScreenRes / new Vector2(TouchPanel.DisplayWidth, TouchPanel.DisplayHeight);
            CurrentNumberofTouchesThisFrame = 0;
            int slot = 0;
            foreach (TouchLocation touch in touches)
            {
                if (slot >= TouchLocationArrayLength)
                {
                    break;
                }
                Vector2 Location = touch.Position * ToLayout;
                if (touch.State == TouchLocationState.Pressed)
                {
                    MultiTouchTapArray[slot] = Location;
                    MultTouchTouchLocations[slot] = Location;
                    if (slot == 0)
                    {
                        TouchStartLocation = Location;
                        TouchLocationLastFrame = Location;
                        TouchTimeStamp = 0f;
                        TotalDragLength = 0f;
                        DragDraged = false;
                        DragActive = false;
                        DragVector = Vector2.Zero;
                    }
                    CurrentNumberofTouchesThisFrame++;
                }
                else if (touch.State == TouchLocationState.Moved)
                {
                    MultTouchTouchLocations[slot] = Location;
                    if (slot == 0)
                    {
                        DragVectorThisFrame = Location - TouchLocationLastFrame;
                        TotalDragLength += DragVectorThisFrame.Length();
                        DragVector = Location - TouchStartLocation;
                        TouchTimeStamp += DeltaTime;
                        if (TotalDragLength > DragStartDistance)
                        {
                            DragDraged = true;
                        }
                        DragActive = DragDraged;
                        TouchLocationLastFrame = Location;
                    }
                    CurrentNumberofTouchesThisFrame++;
                }
                else if (touch.State == TouchLocationState.Released)
                {
                    if (slot == 0)
                    {
                        if (DragDraged)
                        {
                            CheckForSwipe(TouchTimeStamp);
                        }
                        else if (CancelNextTapRelease)
                        {
                            CancelNextTapRelease = false;
                        }
                        else
                        {
                            ReleaseTapArray[slot] = Location;
                        }
                        DragActive = false;
                        DragDraged = false;
                    }
                    else
                    {
                        ReleaseTapArray[slot] = Location;
                    }
                }
                slot++;
            }
            if (CurrentNumberofTouchesThisFrame == 0)
            {
                DragActive = false;
            }
        }

        void CheckForSwipe(float DragTime)
        {
            if (DragTime > SwipeTime || DragVector.Length() < SwipeDistance)
            {
                return;
            }
            if (System.Math.Abs(DragVector.X) > System.Math.Abs(DragVector.Y))
            {
                SwipeRight = SwipeRightEnabled && DragVector.X > 0;
                SwipeLeft = SwipeLeftEnabled && DragVector.X < 0;
            }
            else
            {
                SwipeDown = SwipeDownEnabled && DragVector.Y > 0;
                SwipeUp = SwipeUpEnabled && DragVector.Y < 0;
            }
        }
    }
}
