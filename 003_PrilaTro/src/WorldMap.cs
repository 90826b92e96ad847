/*
 * Runs the world-map menu screen. The constructor builds two island backdrops and one icon button
 * per area. UpdateWorldMap handles a frame of input and returns whether an area was zoomed into,
 * and DrawWorldMap renders the result. Most state is static and shared: ViewingMapNotQuests
 * switches between the map view and a zoomed-in area's mission view, ScrollOffestForMap shifts
 * drawing and gates icon presses, and the back-to-map and back-to-town buttons are reached from
 * static helpers. Zooming in runs PerformZoomInActionsThatAreSharedWithBackFromCharacterSelect,
 * and zooming out runs GoBackFromMissionsToMap and then ReverseZoom.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Android.OS;
using System.Net.NetworkInformation;
using PrilaTro.SpiritWorld.SpiritWorldMenu;
using PrilaTro.SpiritWorld;
using PrilaTro.Overworld;
using PrilaTro.WeeklyMonsters;
using PrilaTro.WorldMapNewAreaReveal;


namespace PrilaTro
{
    internal class WorldMap
    {
        internal static int MaxIslands = 2;
        /// <summary>
        /// Sizes MapIcons and bounds every icon loop in UpdateWorldMap and DrawWorldMap, so each
        /// index 0 to 8 gets its own MapIconButton(i).
        /// </summary>
        internal static int NumberOfAreas = 9;

        /// <summary>
        /// Stays null unless CheckButton's unlock condition held at least once, so the update
        /// checks it before use.
        /// </summary>
        internal WeeklyMonstersButtonManager weeklymonstersbuttonmanager;

        /// <summary>
        /// One-shot request. In the mission view, the next update that finds BackToMapButton at its
        /// TargetLocation treats this as a press, clears the flag and re-enables three
        /// customization features.
        /// </summary>
        internal static bool ForceZoomBackToMap = false;

        /// <summary>
        /// The spirit-world menu manager is only built when this flag is true and spirit world is
        /// active, so it must be set before the first such update.
        /// </summary>
        internal static bool ResetSpiritWorldMenu;
        SpiritWorldMenuManager spiritworldmenumanager;

        /// <summary>
        /// Static and rebuilt by the constructor, GoBackFromMissionsToMap and ResetForMenu, which
        /// discards its scroll state each time.
        /// </summary>
        internal static WorldMapHorizontalLocationManager horizontalmanager;

        WorldMapReveal worldmaprevealer;       

        public MapIconButton[] MapIcons;

        internal static FramedButton BackToMapButton;

        internal static FramedButton BackToTownButton;
        /// <summary>
        /// Its Value is the vertical offset passed to BackToTownButton.UpdateButton.
        /// CreateTownButton snaps Value to TargetValue so the button jumps there without animating.
        /// </summary>
        static LerpHandler_Float BackToTownButtonVerticalLerper;

        /// <summary>
        /// Its Offset is passed to every icon's update and draw. ResetForMenu zeroes it and stops
        /// scrolling.
        /// </summary>
        ScrollBahviour scrollactionformap;
        public GameObject[] Island;
        /// <summary>
        /// Holds the zone of the last pressed icon. CheckGoldenButton ignores that zone's exclaim
        /// mark, and an Arena value triggers an internet check on zoom-in.
        /// </summary>
        internal static WorldMapZone ActiveAreainWorldMap;
        /// <summary>
        /// True while the island map is shown; false once an area is zoomed into and its missions
        /// are showing.
        /// </summary>
        internal static bool ViewingMapNotQuests;
        /// <summary>
        /// One-shot. The next update with the town map enabled activates the town view and builds a
        /// fresh Overworld_ModeManager.
        /// </summary>
        internal static bool ForceToTownMap;
        /// <summary>
        /// Its X is added to island and icon draw positions. While X is positive, the overworld is
        /// drawn at -(1024 - X): for X = 300 that is -724. Icon presses only count when X is
        /// exactly 0.
        /// </summary>
        internal static Vector2 ScrollOffestForMap = Vector2.Zero;


        /// <summary>
        /// Rebuilt whenever the horizontal manager reports a change or the town map is forced, and
        /// only used while ScrollOffestForMap.X is positive.
        /// </summary>
        Overworld_ModeManager overworldmanager;
        internal static bool ViewingOverWorldTown = false;

        internal static int CurrentWorldPage = 0;


        /// <summary>
        /// Builds the islands, the icons and the scroll behaviour, then runs CheckButton. Creating
        /// the static lerper first lets the static button helpers use it.
        /// </summary>
        public WorldMap(Game1 Game1Instance)
        {
            BackToTownButtonVerticalLerper = new LerpHandler_Float();
            horizontalmanager = new WorldMapHorizontalLocationManager(Game1Instance);
            worldmaprevealer = new WorldMapReveal();
            ForceZoomBackToMap = false;
            // Two islands share a height and scale; the second sits 1024 units further right, so
            // scrolling moves between them.
            Island = new GameObject[2];

            Island[0] = new GameObject();
            Island[0].DrawtoRectangle = true;
            // DrawRect picks the island's region of the HUD sheet that DrawWorldMap draws it from.
            Island[0].DrawRect = new Rectangle(514, 319, 355, 141);
            Island[0].SetDrawOriginToCentre();
            Island[0].vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.5f, Game1.ReferenceScreenRes.Y * 0.464f);
            Island[0].scale = 2.5f;
            Island[0].SetAlpha(false, 0, 0.8f, 0.8f);
            Island[0].SetAlpha(false, 0, 0.4f, 0.4f);

            Island[1] = new GameObject();
            Island[1].DrawtoRectangle = true;
            Island[1].DrawRect = new Rectangle(549, 477, 269, 160);
            Island[1].SetDrawOriginToCentre();
            Island[1].vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.5f + 1024, Game1.ReferenceScreenRes.Y * 0.464f);
            Island[1].scale = 2.5f;
            Island[1].SetAlpha(false, 0, 0.8f, 0.8f);
            Island[1].SetAlpha(false, 0, 0.4f, 0.4f);


            // Each button receives its index; the zone it shows comes from MapIconButton itself.
            MapIcons = new MapIconButton[NumberOfAreas];
            for (int i = 0; i < NumberOfAreas; i++)
            {
                MapIcons[i] = new MapIconButton(i);
            }

            scrollactionformap = new ScrollBahviour
                (
                true,
                false,
                new Vector2(-512, 0),
                Vector2.Zero,
                new Vector2(90, 90)
                );
            // The hardware-back branch at the top of UpdateWorldMap requires this flag to be
            // false.
            Game1.inOptionsOrMonstersPage = false;

            CheckButton(Game1Instance);
        }
        /// <summary>
        /// Builds a fresh weekly-monsters button manager on each call, but only once area 1 has at
        /// least one completed level and no tutorial is running. Otherwise any existing manager is
        /// kept.
        /// </summary>
        public void CheckButton(Game1 Game1Instance)
        {
            if (Player.CompletedLevelsPerArea[1] > 0 && Game1.tutorialmode == ActiveTutorialMode.None)
            {
                this.weeklymonstersbuttonmanager = new WeeklyMonstersButtonManager(Game1Instance.localplayer);
            }
        }

        /// <summary>
        /// Consumes the one-shot ShowingNewAreaUnlocked flag, so the reveal is set up once.
        /// PerformZoomIn also reads that flag and sees false afterwards.
        /// </summary>
        public void CheckWorldMapNewAreaReveal(SpriteFont GameFont)
        {
            if (WorldMapReveal.ShowingNewAreaUnlocked)
            {
                worldmaprevealer.SetUpShowNewAreaReval(GameFont, MapIcons);
                WorldMapReveal.ShowingNewAreaUnlocked = false;
            }
        }

        /// <summary>
        /// Steps run in this order: hardware back, area reveal, spirit world, town scroll,
        /// overworld, icons, back and town buttons, island colours, then icon fading in the mission
        /// view. It returns true only when an icon press led to a zoom-in this frame.
        /// </summary>
        public bool UpdateWorldMap(bool DragActive, Vector2 DragVectorThisFrame, Vector2[] MultitouchTapArray, float DeltaTime, Game1 Game1Instance, Player localplayer, PartyPortraits partyportraits,
            ref int SelectedPlayerID, ScreenFade screenfade, SpriteFont GameFont, Vector2[] ReleaseTapArray, Vector2[] MultTouchTouchLocations, Vector2 TouchStartLocation, ref Microsoft.Xna.Framework.Content.ContentManager MusicMngr)
        {
            // On the plain map view in the quests menu with no overlay, dice explosion or purchase
            // viewer showing, the device back press is handed to the Android activity's back
            // handling.
            if (localplayer.playerinput.BackbuttonPressed &&
                ViewingMapNotQuests &&
                !ViewingOverWorldTown &&
                Game1Instance.menustate == MenuState.Quests &&
                !Game1.inOptionsOrMonstersPage &&
                !DiceSmasher.DiceExplosionActive &&
                !IAP_OverLayController.IAPViewerActive &&
                Game1.overlaymode == OverlayMode.None)
            {
                ((Android.App.Activity)Game.Activity).OnBackPressed();
            }


            bool ZoomInPressed = false;
            // The reveal is updated every frame before any other input is read.
            worldmaprevealer.UpdateNewAreaReveal(DeltaTime, Game1Instance, MapIcons, Game1Instance.menustatusbar, MultitouchTapArray);
            if (!FlagSettings.Feature_SpiritWorldDisabled && Game1.SpiritWorldActive)
            {
                if (ResetSpiritWorldMenu)
                {
                    spiritworldmenumanager = new SpiritWorldMenuManager();
                    ResetSpiritWorldMenu = false;
                }
                spiritworldmenumanager.UpdateSpiritWorldMenuManager();
            }



            if (!Game1.Feature_TownMapDisabled)
            {
                // The horizontal manager is evaluated first, so it still updates on frames when
                // ForceToTownMap is set.
                if (horizontalmanager.UpdateHorizontalScrollManager(MultitouchTapArray,
                        DeltaTime, Game1Instance.menustatusbar, ViewingMapNotQuests, WorldMapReveal.ScreenIsActive,
                        ref MusicMngr,localplayer)
                    || ForceToTownMap)
                {
                    if (ForceToTownMap)
                    {
                        ForceToTownMap = false;
                        horizontalmanager.ActivateTownView(Game1Instance.menustatusbar, ref MusicMngr);
                    }
                    overworldmanager = new Overworld_ModeManager(localplayer, GameFont, ref  SelectedPlayerID);
                }

                // The weekly button only exists when the town map feature is on. A press opens the
                // weekly-monster setup overlay.
                if (weeklymonstersbuttonmanager != null)
                {
                    bool PressResult = weeklymonstersbuttonmanager.UpdateWeeklyMonstersButton(MultitouchTapArray, DeltaTime, WorldMap.ScrollOffestForMap);

                    if (PressResult)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                        Game1.overlaymode = OverlayMode.WeeklyMonsterSetUp;
                    }
                }

            }

            

            if (ViewingMapNotQuests)
            {
                if (ScrollOffestForMap.X > 0)
                {
                    // Same offset formula as DrawWorldMap, so the overworld's input and drawing
                    // line up.
                    overworldmanager.UpdateOverworld(DeltaTime, new Vector2(-(1024 - ScrollOffestForMap.X), 0),
                                                     MultitouchTapArray, localplayer, GameFont, DragActive, ref DragVectorThisFrame,
                                                     ReleaseTapArray, MultTouchTouchLocations, ref SelectedPlayerID,
                                                     TouchStartLocation, Game1Instance);
                }
            }
            
            else
            {
                // In the mission view the horizontal scroll manager is reset instead of updated.
                horizontalmanager.EnsureReset();
            }

            

            for (int i = 0; i < WorldMap.NumberOfAreas; i++)
            {
                // A disabled Daily Dungeon icon is switched on, coloured white and named. Once
                // Enabled is true this block is skipped.
                if (MapIcons[i].worldmapzone == WorldMapZone.DailyDungeon && !MapIcons[i].Enabled)
                {
                    MapIcons[i].SetDrawRectangleAndPosition();
                    MapIcons[i].SetAllColours(1, 1, 1);
                    MapIcons[i].SetAlpha(false, 0, 1, 1);
                    MapIcons[i].SetDailyDungeonName();
                    MapIcons[i].Enabled = true;
                }
                string TempVar, TempVar2;
                if (MapIcons[i].worldmapzone == WorldMapZone.Arena && !MapIcons[i].Enabled)
                {
                    
                    // The Arena icon is switched on when GetAreaUnlocked returns false for Arena;
                    // both out strings are discarded.
                    if (!(LevelUnlockingCalculator.GetAreaUnlocked(out TempVar, out TempVar2, WorldMapZone.Arena)))
                    {
                        MapIcons[i].SetDrawRectangleAndPosition();
                        MapIcons[i].SetAllColours(1, 1, 1);
                        MapIcons[i].SetAlpha(false, 0, 1, 1);
                        MapIcons[i].Enabled = true;
                    }
                }
                else if (MapIcons[i].worldmapzone == WorldMapZone.Arena && MapIcons[i].Enabled == true)
                {
                    MapIcons[i].SetAllColours(1, 1, 1);
                }

                bool Button_i_Pressed = false;
                if (ScrollOffestForMap.X < 10)
                {
                    Button_i_Pressed = MapIcons[i].UpdateWorldIconButton(DeltaTime, scrollactionformap.Offset, MultitouchTapArray);
                }
                if ((Button_i_Pressed && ScrollOffestForMap.X >= 15) || ScrollOffestForMap.X != 0)
                {
                    Button_i_Pressed = false;
                }

                // Without a signed-in player ID, an Arena press opens sign-in selection and is
                // cancelled so no zoom follows.
                if (Button_i_Pressed && MapIcons[i].worldmapzone == WorldMapZone.Arena && MapIcons[i].Enabled &&
                    SignInController.mInstance.GetPlayerID() == "NULL" &&
                    ViewingMapNotQuests)
                {
                    Game1.overlaymode = OverlayMode.SignInTypeSelectionSetUp;
                    Button_i_Pressed = false;
                }
                else if (Button_i_Pressed && MapIcons[i].worldmapzone == WorldMapZone.Arena && MapIcons[i].Enabled && ViewingMapNotQuests)
                {
                    // A signed-in Arena press keeps Button_i_Pressed true, so the zoom-in block
                    // below also runs in this frame.
                    Game1.nextgamestate = GameState.HuntingGroundsFirstRunSetUp;
                    PleaseWaitMessage.DrawMessage = true;
                    HuntingGroundsManager.huntingGroundMode = HuntingGroundsMode.ModeSelectSetUp;
                    HuntingGroundsManager.NextHuntingGroundsMode = HuntingGroundsMode.ModeSelectSetUp;
                    screenfade.BeginFade(true);
                }

                // Matches DrawWorldMap, which hides the Daily Dungeon icon until its string is
                // found, so a press on it is ignored until then.
                if (Button_i_Pressed && MapIcons[i].worldmapzone == WorldMapZone.DailyDungeon && !DailyDungeon.NewDialyDungeonStringFound)
                {
                    Button_i_Pressed = false;
                }
                if(Button_i_Pressed && MapIcons[i].worldmapzone == WorldMapZone.MonsterIsland &&
                   ViewingMapNotQuests)
                {
                    // Monster Island starts its fade but also falls through to the zoom-in block.
                    Game1.nextgamestate = GameState.MonsterIslandSetUp;
                    screenfade.BeginFade(true);
                }

                if (Button_i_Pressed && ViewingMapNotQuests)
                {

                    // During tutorials, zooming is only allowed at the step that waits for a click
                    // on an area name.
                    if (Game1.tutorialmode == ActiveTutorialMode.None ||
                        Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_WaitClickOnAreaName)
                    {
                        // The pressed icon's position is stored in the static field before every
                        // icon, this one included, starts its zoom.
                        MapIconButton.PositionOfrOriginalObject = MapIcons[i].vLocation;
                        for (int x = 0; x < WorldMap.NumberOfAreas; x++)
                        {
                            MapIcons[x].SetZoomIn(false);
                        }
                        for (int x = 0; x < this.Island.Length; x++)
                        {
                            Island[x].SetAlpha(true, 0.2f, 0, 0);
                        }
                        ActiveAreainWorldMap = MapIcons[i].worldmapzone;
                        // Tells character select whether it was just opened from the Risky Tower
                        // icon; any other area clears it.
                        if (ActiveAreainWorldMap == WorldMapZone.RiskyTower)
                        {
                            CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes = true;
                        }
                        else
                        {
                            CharacterSelect.JustZoomedFromMap_ForRiskyTower_SelectGridIsHeroes = false;
                        }
                        WorldMap.PerformZoomInActionsThatAreSharedWithBackFromCharacterSelect(Game1Instance, localplayer);
                        ZoomInPressed = true;
                        // Zooming into any area clears the PVP and Risky Tower modes.
                        Game1.PVP_Active = false;
                        Game1.RiskyTowerActive = false;

                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);

                        // Applies only while area 0 has exactly 2 completed levels and the
                        // monster-assignment tutorial is unfinished.
                        if (Player.CompletedLevelsPerArea[0] == 2 &&
                            !Player.TutorialsCompletedArray[TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu)])
                        {
                            BackToMapButton.ActiveTargetLocation = BackToMapButton.vLocation;
                        }
                    }


                }
            }


            if (!ViewingMapNotQuests)
            {
                bool PressResult = BackToMapButton.UpdateButton(MultitouchTapArray, DeltaTime);

                // Hardware back counts as pressing the map button only while that button sits at a
                // positive X.
                if (localplayer.playerinput.BackbuttonPressed && BackToMapButton.vLocation.X > 0)
                {
                    PressResult = true;
                }
                
                
                if (Game1.tutorialmode == ActiveTutorialMode.Menu_DiceSmasher1_SelectInventory)
                {//As that would take player to Map before they could click Dice Smasher.
                    PressResult = false;
                }

                // Waiting for the button to reach TargetLocation lets its slide-in finish before
                // the forced zoom-out runs.
                if (ForceZoomBackToMap && BackToMapButton.vLocation == BackToMapButton.TargetLocation)
                {
                    PressResult = true;
                    ForceZoomBackToMap = false;

                    Game1.Feature_Customization_ItemCustomiation_Disabled = false;
                    Game1.Feature_Customization_DiceCustomizationDisabled = false;
                    Game1.Feature_CharacterSelectIconsDisabled_OnlyDrawHeroNoClickAllowed = false;
                }

                if (PressResult)
                {
                    // The back flag is cleared so no later code acts on the same press.
                    localplayer.playerinput.BackbuttonPressed = false;
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    GoBackFromMissionsToMap(Game1Instance, localplayer, partyportraits);

                    // Scores are saved each time the player returns to the map.
                    SaveLoad.SaveScores(localplayer, 0);

                }
            }
            else if (BackToMapButton != null)
            {

                // On the map view the map button keeps updating, so its slide off screen
                // continues, but presses are ignored.
                BackToMapButton.UpdateButton(MultitouchTapArray, DeltaTime);

                if (BackToTownButton != null)
                {
                    BackToTownButtonVerticalLerper.UpdateLerpHandler(DeltaTime);
                    BackToTownButton.UpdateButton(MultitouchTapArray, DeltaTime, new Vector2(0, BackToTownButtonVerticalLerper.Value));
                }
            }
            // Island colour fades are paused while the new-area reveal screen is active.
            if (!WorldMapReveal.ScreenIsActive)
            {
                for (int i = 0; i < this.Island.Length; i++)
                {
                    Island[i].UpdateColours(DeltaTime);
                }
            }
            if (!ViewingMapNotQuests)
            {
                for (int i = 0; i < WorldMap.NumberOfAreas; i++)
                {
                    // The fade is issued only for icons whose target alpha is nonzero and whose
                    // alpha is exactly 1.
                    if (MapIcons[i].fTargetAlpha != 0 &&
                        MapIcons[i].fAlpha == 1)
                    {
                        MapIcons[i].SetAlpha(true, 0.3f, 1, 0);
                    }
                }
            }
            return ZoomInPressed;

        }

        /// <summary>
        /// Static, so it can run without a WorldMap reference; it reaches the instance through
        /// Game1Instance.worldmap. Setting ViewingMapNotQuests false first makes CheckGoldenButton
        /// take its mission-view branch.
        /// </summary>
        internal static void PerformZoomInActionsThatAreSharedWithBackFromCharacterSelect
            (Game1 Game1Instance, Player localplayer)
        {
            ViewingMapNotQuests = false;
            Game1Instance.setupsubmenubuttons(0);
            if (ActiveAreainWorldMap == WorldMapZone.Arena)
            {
                PlatformState.Checkinternet();
            }
            // Passing true gives MoveDown false, so the town button's offset snaps to 0.
            CreateTownButton(localplayer, true);
            CreateMapButton(localplayer, true);
            Game1Instance.worldmap.CheckGoldenButton();
            // The menu tutorial check is skipped when the next state is hunting-grounds setup.
            if (Game1.nextgamestate != GameState.HuntingGroundsSetUp)
            {
                Game1Instance.CheckMenuTutorial();
            }

            // A reveal still pending outside the town view forces the menu back to the map view.
            if (WorldMapReveal.ShowingNewAreaUnlocked &&
                !ViewingOverWorldTown)
            {
                Game1.forcemenustatetoThis = CustomizationMode.ForceToMapView;
            }
        }

        /// <summary>
        /// Only moves and snaps the lerper; BackToTownButton itself is not assigned here.
        /// </summary>
        internal static void CreateTownButton(Player localplayer, bool CreateForIslandMap)
        {
            MoveBackToTownButtonVertically
                (
                !CreateForIslandMap
                );

            BackToTownButtonVerticalLerper.Value = BackToTownButtonVerticalLerper.TargetValue;
        }

        /// <summary>
        /// The two branches differ only in the second argument, 100 versus 0. The lerper's Value
        /// becomes the town button's vertical offset in UpdateWorldMap.
        /// </summary>
        internal static void MoveBackToTownButtonVertically(bool MoveDown)
        {
            if (MoveDown)
            {
                BackToTownButtonVerticalLerper.SetLerp
                    (
                    false,
                    100,
                    0,
                    2
                    );
            }
            else
            {
                BackToTownButtonVerticalLerper.SetLerp
                    (
                    false,
                    0,
                    0,
                    2
                    );
            }
        }

        /// <summary>
        /// A new button replaces any earlier one on each call. It is placed at (100, 550), with its
        /// draw width set to 25 after scaling.
        /// </summary>
        internal static void CreateMapButton(Player localplayer, bool SetText)
        {
            BackToMapButton = new FramedButton(
                ButtonResult.GoBack, new Vector2(100, 550),
                false, 1, 1, true, 0, true, false, false, true, localplayer);
            if (SetText)
            {
                BackToMapButton.SetButtonText(false, AllGameText.Menu_Map, "");
            }
            BackToMapButton.scale = DiceBuilder_FramedButtons.Buttonscales;
            BackToMapButton.DrawRect.Width = 25;
        }

        /// <summary>
        /// ReverseZoom sets ViewingMapNotQuests back to true, and BackToMapButton must already
        /// exist because it is used without a null check.
        /// </summary>
        public void GoBackFromMissionsToMap(Game1 Game1Instance, Player localplayer, PartyPortraits partyportraits)
        {
            CheckButton(Game1Instance);
            horizontalmanager = new WorldMapHorizontalLocationManager(Game1Instance);
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.WorldMap);
            BackToMapButton.LerpOffScreen();
            ReverseZoom(localplayer);
            Game1Instance.TransitionButtonsBakToOrigin(Game1Instance.submenubuttons);
            partyportraits.FadeOut();
        }

        /// <summary>
        /// Puts the map in its starting state: scroll cleared, portraits hidden, icons reset with a
        /// 0.4 name-colour delay, islands faded in and map view on. Either back button is slid off
        /// only if it exists.
        /// </summary>
        public void ResetForMenu(Player localplayer, PartyPortraits partyportraits, Game1 Game1Instance)
        {
            Game1.inOptionsOrMonstersPage = false;
            horizontalmanager = new WorldMapHorizontalLocationManager(Game1Instance);
            scrollactionformap.Offset = Vector2.Zero;
            scrollactionformap.ScrollingIsActive = false;

            partyportraits.SetAlpha(false, 0, 0, 0);
            for (int i = 0; i < MapIcons.Length; i++)
            {

                MapIcons[i].UpdateNameCol_Delay = 0.4f;
                MapIcons[i].Name_GameObject.SetAlpha(false, 0.8f, 0, 1);
                MapIcons[i].ResestForMenuStart(localplayer);
            }
            SetIslandAlpha();
            ViewingMapNotQuests = true;

            CheckGoldenButton();


            if (BackToMapButton != null)
            {
                BackToMapButton.LerpOffScreen();
            }

            if (BackToTownButton != null)
            {
                BackToTownButton.LerpOffScreen();
            }

        }

        /// <summary>
        /// In the map view the golden flash is cleared. In the mission view it is set if any other
        /// area's icon shows an exclaim mark, and that branch never clears it.
        /// </summary>
        private void CheckGoldenButton()
        {
            if (BackToMapButton != null)
            {
                if (ViewingMapNotQuests)
                {
                    BackToMapButton.GoldenFlashingText = false;
                }
                else
                {
                    for (int i = 0; i < MapIcons.Length; i++)
                    {
                        if (MapIcons[i].DrawExclaim &&
                            ActiveAreainWorldMap != MapIcons[i].worldmapzone)
                        {
                            BackToMapButton.GoldenFlashingText = true;
                        }
                    }
                }
            }
        }

        private void SetIslandAlpha()
        {
            for (int x = 0; x < this.Island.Length; x++)
            {
                Island[x].SetAlpha(false, 1.4f, 0, 1);
            }
        }

        /// <summary>
        /// Every icon zooms back, then the map view is restored. The golden flash ends up false,
        /// because CheckGoldenButton clears it in map view.
        /// </summary>
        public void ReverseZoom(Player localplayer)
        {
            for (int i = 0; i < MapIcons.Length; i++)
            {
                MapIcons[i].ZoomBackToNormalFromNothing(localplayer);
            }
            ViewingMapNotQuests = true;

            CheckGoldenButton();
            SetIslandAlpha();

            if (BackToMapButton.GoldenFlashingText)
            {
                BackToMapButton.GoldenFlashingText = false;
            }
        }
        /// <summary>
        /// Each icon checks for newly unlocked levels, and a pending ForceZoomOut request is simply
        /// cleared.
        /// </summary>
        public void CheckNewUnlockedArea_FromResults(Player localplayer, Game1 Game1Instance, PartyPortraits partyportraits)
        {
            for (int i = 0; i < MapIcons.Length; i++)
            {
                MapIcons[i].CheckForUnlckedLevel(localplayer);

            }
            if(MapIconButton.ForceZoomOut)
            {
                MapIconButton.ForceZoomOut = false;
            }

            CheckGoldenButton();
        }

        /// <summary>
        /// Marks the mission view, so the golden-flash check runs against the current area.
        /// </summary>
        public void ZoomoutForMenuStartFromResults()
        {
            ViewingMapNotQuests = false;
            CheckGoldenButton();
        }

        /// <summary>
        /// Zones not listed return an empty string. The Daily Dungeon returns its
        /// waiting-to-download text rather than a name.
        /// </summary>
        internal static string GetWorldMapZoneToString(WorldMapZone worldmapzone)
        {
            string tempstring = "";
            switch (worldmapzone)
            {
                case WorldMapZone.Arena:
                    tempstring = AllGameText.AreaName_Arena + " " + AllGameText.AreaName_Arena2;
                    break;
                case WorldMapZone.DailyDungeon:
                    tempstring = AllGameText.WorldMap_WaitingToDownload;
                    break;
                case WorldMapZone.RiskyTower:
                    tempstring = AllGameText.AreaName_ChallengeTower;
                    break;
                case WorldMapZone.NearbyVillage:
                    tempstring = AllGameText.AreaName01 + " " + AllGameText.AreaName01B;
                    break;
                case WorldMapZone.ValleyofTombs:
                    tempstring = AllGameText.AreaName02 + " " + AllGameText.AreaName02B;
                    break;
                case WorldMapZone.CavesofHotFire:
                    tempstring = AllGameText.AreaName03 + " " + AllGameText.AreaName03B;
                    break;
                case WorldMapZone.ForestofTrees:
                    tempstring = AllGameText.AreaName04 + " " + AllGameText.AreaName04B;
                    break;
                case WorldMapZone.Lake:
                    tempstring = AllGameText.AreaName05 + " " + AllGameText.AreaName05B;
                    break;
                case WorldMapZone.MonsterIsland:
                    tempstring = TransitionalText.MonsterIslandName01 + " " + TransitionalText.MonsterIslandName02;
                    break;
            }

            return tempstring;
        }


        /// <summary>
        /// Draws back to front: overworld, islands, icons, map button, reveal, spirit world, then
        /// the horizontal town scroller.
        /// </summary>
        public void DrawWorldMap(SpriteBatch pointspritebatch, Texture2D SpriteSheet,
            SpriteFont GameFont, Texture2D HUDSheet, SpriteBatch pointspritebatchtoplayer, Texture2D OverWorldSheet)
        {
            if (ViewingMapNotQuests && ScrollOffestForMap.X > 0)
            {
                overworldmanager.DrawOverWorldManager(pointspritebatch, OverWorldSheet,
                    new Vector2(-(1024 - ScrollOffestForMap.X), 0),
                    pointspritebatchtoplayer, SpriteSheet, GameFont, HUDSheet);
            }


            //Draw islands first so behind Towns
            for (int i = 0; i < Island.Length; i++)
            {
                Vector2 Offset = WorldMap.ScrollOffestForMap;
                float Xpos = Island[i].vLocation.X + Offset.X;
                // Islands outside -512 to 1536 on X are skipped, so an island scrolled to X = 1600
                // is not drawn. Both islands use Island[0]'s scale.
                if (Xpos > -512 && Xpos < 1536)
                {
                    Island[i].Draw(pointspritebatch, HUDSheet, Island[i].vLocation + Offset, this.Island[0].scale, 0, true);
                }
            }

            for (int i = 0; i < WorldMap.NumberOfAreas; i++)
            {
                // The Daily Dungeon icon stays hidden until its name string has been found.
                if (MapIcons[i].worldmapzone != WorldMapZone.DailyDungeon ||
                    (MapIcons[i].worldmapzone == WorldMapZone.DailyDungeon &&
                    DailyDungeon.NewDialyDungeonStringFound))
                {
                    // Icons combine the scroll behaviour's offset with the map scroll, matching
                    // the offset their update receives.
                    MapIcons[i].DrawMapIcons(pointspritebatch, HUDSheet, scrollactionformap.Offset + WorldMap.ScrollOffestForMap,
                        GameFont, SpriteSheet);

                }
            }




            if (BackToMapButton != null)
            {
                BackToMapButton.DrawButton(pointspritebatch, SpriteSheet,
                    GameFont, SpriteSheet, pointspritebatch, Vector2.Zero);
            }

            if (worldmaprevealer != null)
            {
                worldmaprevealer.DrawNewAreaReval(pointspritebatchtoplayer, HUDSheet, GameFont, MapIcons);
            }
            // Drawn whenever spirit world is active, so its manager must already have been built
            // by a ResetSpiritWorldMenu update.
            if (Game1.SpiritWorldActive)
            {
                spiritworldmenumanager.DrawSpiritWorldMenuManager();
            }

            if (!Game1.Feature_TownMapDisabled)
            {
                horizontalmanager.DrawHorizontalScrollManager(pointspritebatchtoplayer, HUDSheet, ViewingMapNotQuests,
                    GameFont);
            }



        }


    }



}
