/*
 * Runs the weekly monster screen. If the selected hero has no free pet slot, it shows only a text
 * box. Otherwise it waits for a server connection through the countdown timer, with a timeout
 * overlay after 4 seconds. It then builds the go-hunting screen and moves between views by sliding
 * the whole screen horizontally to 0, -1024 or -2048. The portraits are retargeted to match each
 * change. The back button works in both cases: it slides everything away and returns true once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Equipment;
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.ShopHelpMenus;
using PrilaTro.ShopInterirors.CinemaUI;
using PrilaTro.MonsterHunter;
using PrilaTro.PVP_Mode;
using PrilaTro.PVP_Mode.PVP_UI;

namespace PrilaTro.WeeklyMonsters
{
    class WeeklyMonstersManager
    {
        #region Variables
        BackOKButton backbutton;

        /// <summary>
        /// Set by Exit and never cleared, so only the first accepted back press counts.
        /// </summary>
        bool Exiting;

        /// <summary>
        /// Offsets the display and countdown vertically and the back button horizontally. The back
        /// button is only accepted while this is 0.
        /// </summary>
        LerpHandler_Float ButtonLerper;

        CountDownTimer countdowntimer;

        MainDisplayManager mainisplaymanager;

        GoHuntingScreen gohuntingscreenbutton;

        /// <summary>
        /// Offset of the go-hunting screen, slid in once the server connects and slid out on exit.
        /// </summary>
        LerpHandler_Float ServerConnectedLerper;

        /// <summary>
        /// Horizontal offset of the whole screen: 0 is the main view, -1024 the monster grid, and
        /// -2048 the hunt.
        /// </summary>
        LerpHandler_Float EntireScreenLerper;

        /// <summary>
        /// True when at least one usable slot is empty. It chooses between the text-box-only path
        /// and the full server flow.
        /// </summary>
        public bool HasFreeSlots;

        MonsterHunterSubScreenTextBoxManager textcontroller;

        NoSlotsScreen noslotsscreen;

        TimeOutOverlay timeoutoverlay;
        float TimeOutTimer;
        float TimeOutThreshold;

        Portraits portraits;

        /// <summary>
        /// Cleared on the first connection, which stops the timeout timer and hides the overlay.
        /// </summary>
        bool WaitingForServer;
        #endregion

        #region Constructor
        public WeeklyMonstersManager(
            Player localplayer,
            SpriteFont GameFont,
            int SelectedLocalPlayerID)
        {

            portraits = new Portraits(localplayer.heroes[SelectedLocalPlayerID]);
                

            TimeOutTimer = 0;

            TimeOutThreshold = 4;

            WaitingForServer = true;

            timeoutoverlay = new TimeOutOverlay(localplayer);

            EntireScreenLerper = new LerpHandler_Float();

            mainisplaymanager = new MainDisplayManager(
                GameFont);

            countdowntimer = new CountDownTimer();

            ButtonLerper = new LerpHandler_Float();
            ButtonLerper.SetLerp(true,0,-1024,3);

            Exiting = false;

            backbutton = new BackOKButton(localplayer);

            backbutton.Back_OKButton.SetButtonType(true);

            ServerConnectedLerper = new LerpHandler_Float();

            #region free slots
            HasFreeSlots = false;
            // Only slots below the unlocked count plus the purchased premium count are checked,
            // and a MonsterID of -1 marks an empty slot. Example: with 3 unlocked, 1 premium and 6
            // slots, only indices 0–3 are checked, so an empty index 5 does not count.
            for (int p = 0; p < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; p++)
            {
                if (p < localplayer.heroes[SelectedLocalPlayerID].NumberOfBackUpMonsterSlotsUnlocked + localplayer.heroes[SelectedLocalPlayerID].PremiumMonsterSlotsPurchased)
                {
                    if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[p].MonsterID == -1)
                    {
                        HasFreeSlots = true;
                    }
                }
            }

            textcontroller = new MonsterHunterSubScreenTextBoxManager(
                HasFreeSlots,
                GameFont,
                false);

            if (!HasFreeSlots)
            {
                noslotsscreen = new NoSlotsScreen(localplayer);
            }
            #endregion
        }

        #endregion

        #region update

        public bool UpdateWeeklyMonsterManager(
            float DeltaTime,
            Vector2[] MultiTouchTapArray, 
            Player localplayer,
            SpriteFont GameFont,
            Vector2[] MultiTouchTouchLocations, 
            int SelectedLocalPlayerID)
        {

            portraits.UpdatePortraits(DeltaTime);


            bool back = false;

            ButtonLerper.UpdateLerpHandler(DeltaTime);

            // Without free slots, the server wait, countdown, timeout and screen slides are all
            // skipped.
            if (!HasFreeSlots)
            {
                textcontroller.UpdateMonsterTextBox(DeltaTime, MultiTouchTapArray, localplayer);
            }
            else
            {

                bool ServerConnected;

                EntireScreenLerper.UpdateLerpHandler(DeltaTime);
                ServerConnectedLerper.UpdateLerpHandler(DeltaTime);

                // The countdown timer reports through ServerConnected whether the server has
                // connected.
                countdowntimer.UpdateCountDownTimer(DeltaTime, out ServerConnected);

                if (WaitingForServer)
                {
                    TimeOutTimer += DeltaTime;

                    // After 4 seconds without a connection, the timeout overlay starts updating,
                    // and it keeps doing so until a connection arrives.
                    if (TimeOutTimer > TimeOutThreshold)
                    {
                        timeoutoverlay.UpdateTimeOutOverLay(DeltaTime, true, MultiTouchTapArray);
                    }
                }


                #region Menus updates
                // Runs on every frame that reports a connection. Each run rebuilds the go-hunting
                // screen and restarts its slide-in.
                if (ServerConnected)
                {
                    WaitingForServer = false;

                    portraits.ConnectionMade();

                    mainisplaymanager.ServerLoaded(GameFont);



                    gohuntingscreenbutton = new GoHuntingScreen(localplayer);

                    ServerConnectedLerper.SetLerp(true, 0, 1024,3);
                }

                if (gohuntingscreenbutton != null)
                {
                    // Receives the whole-screen offset so it can tell where the screen currently
                    // sits.
                    bool GoHuntingExit = gohuntingscreenbutton.UpdateGoHuntingScreen(MultiTouchTapArray, DeltaTime, EntireScreenLerper.Value);

                    if (GoHuntingExit)
                    {
                        // Slides the whole screen left by one width to show the rallevel.
                        EntireScreenLerper.SetLerp(false, -1024, 0,3);

                        // Opens the monster grid view in the main display and moves the portraits
                        // for that step.
                        mainisplaymanager.ActivateMonsyerGriView(GameFont, localplayer, SelectedLocalPlayerID);

                        portraits.GoHuntStage1();
                    }
                }

                bool begincountdown;
                bool bringbackoncountdown;

                bool MainDisplayHasExited = mainisplaymanager.UpdateMainDisplayManager(DeltaTime, MultiTouchTapArray, localplayer,
                    GameFont,
                    EntireScreenLerper.Value,
                    MultiTouchTouchLocations,
                    SelectedLocalPlayerID,
                    out begincountdown, out bringbackoncountdown);

                if (begincountdown)
                {
                    countdowntimer.BegineHunt();
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                }

                if (bringbackoncountdown)
                    countdowntimer.BringBack();

                // Going back slides the screen to 0 and moves the portraits to their
                // post-connection offsets again.
                if (MainDisplayHasExited)
                {
                    EntireScreenLerper.SetLerp(false, 0, 0,3);

                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);

                    portraits.ConnectionMade();
                }


                // Comes after the exit handling, so if both happen on the same frame the -2048
                // target wins.
                if (begincountdown)
                {
                    portraits.GoHunt();
                    EntireScreenLerper.SetLerp(false, -2048, 0, 3);
                }
                #endregion
            }

            // Updated on both paths. A press counts only when no exit is running and the buttons
            // have finished sliding in.
            bool BackPressed = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            if (BackPressed && !Exiting)
            {
                if (ButtonLerper.Value == 0)
                {
                    Exit();
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    back = true;
                }
            }


            return back;
        }

        /// <summary>
        /// Sends the portraits, the back button and the go-hunting screen off screen, and blocks
        /// further back presses.
        /// </summary>
        void Exit()
        {
            portraits.Exit();

            ButtonLerper.SetLerp(false, -1024, 0,3);
            ServerConnectedLerper.SetLerp(false, 1024, 0,3);

            Exiting = true;
        }
        #endregion

        #region Drawing

        public void DrawWeeklyMonsterManager(
            SpriteBatch pointspritebatchtoplayer,
            Texture2D SpriteSheet,
            SpriteFont GameFont,
            Texture2D HUDSheet,
            Player localplayer,
            int SelectedLocalPlayerID,
            Texture2D DungeonTiles)
        {

            portraits.DrawPortraits(pointspritebatchtoplayer, SpriteSheet);

            Vector2 FullOffSet = new Vector2(EntireScreenLerper.Value, 0);

            if (!HasFreeSlots)
            {
                // The negative of the button offset is passed, so the text box slides the opposite
                // way.
                textcontroller.DrawMonsterTextBox(GameFont, pointspritebatchtoplayer, HUDSheet, -ButtonLerper.Value);
            }
            else
            {
                if (gohuntingscreenbutton != null)
                {
                    gohuntingscreenbutton.DrawGoHuntingScreen(pointspritebatchtoplayer, SpriteSheet, GameFont, ServerConnectedLerper.Value + FullOffSet.X);
                }

                mainisplaymanager.DrawMainDisplayManager(pointspritebatchtoplayer, GameFont, HUDSheet, new Vector2(0, ButtonLerper.Value) + FullOffSet,
                    SpriteSheet, localplayer, SelectedLocalPlayerID, DungeonTiles);

                // The countdown ignores the whole-screen offset and stays in place during
                // horizontal slides.
                countdowntimer.DrawCountDownTimer(pointspritebatchtoplayer, GameFont, new Vector2(0, ButtonLerper.Value));
            }
            // Drawn under the same condition that updates it, after the screen content so it
            // appears on top.
            if (WaitingForServer && TimeOutTimer > TimeOutThreshold)
            {
                timeoutoverlay.DrawTimeOutOverLay(pointspritebatchtoplayer, GameFont, SpriteSheet);
            }
            backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(ButtonLerper.Value, 0));
        }
        #endregion
    }
}
