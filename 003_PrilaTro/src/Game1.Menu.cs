using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using PrilaTro.AutoHint;
using PrilaTro.WeeklyMonsters;

namespace PrilaTro
{
    /// <summary>
    /// The menu: its pages (title, world map with each area's levels, heroes, monsters, options),
    /// the mode buttons that switch between them, and the overlays opened on top of them.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// A page other screens ask the menu to open (the town, a building's screen, the map...);
        /// taken by UpdateForceMenuState and set back to None.
        /// </summary>
        public static CustomizationMode forcemenustatetoThis = CustomizationMode.None;

        /// <summary>
        /// The page each mode button opens, in the order SetUpModeButtons lays them out.
        /// </summary>
        static readonly MenuState[] ModeButtonPages = { MenuState.Quests, MenuState.Heroes, MenuState.Monsters, MenuState.Options };

        /// <summary>
        /// Whether the island map (not one area's levels) was in view on the last frame.
        /// </summary>
        bool MapWasInView;

        /// <summary>
        /// An overlay that has started to leave is closed after this long, so its exit slide is
        /// seen.
        /// </summary>
        const float OverlayExitTime = 0.5f;
        float OverlayExitTimer;

        /// <summary>
        /// The level the area's level list starts at.
        /// </summary>
        int SubMenuFirstLevel;

        /// <summary>
        /// The cloud save reminder's screen: backs the save up when the player is signed in.
        /// </summary>
        CloudSaveReminder.CloudSaveAndroid_ForceSave cloudforcesave;

        /// <summary>
        /// The Eco House's question before the picked pet monster is set free.
        /// </summary>
        FreedomRoom.ConfirmMonsterReleaseOverLay confirmreleaseoverlay = new FreedomRoom.ConfirmMonsterReleaseOverLay();

        /// <summary>
        /// Builds the menu each time it is entered and opens the page asked for in NextMenuState:
        /// the title on the first visit, the options when a sign-in from there closed, the area
        /// just played when coming back from its results, else the map.
        /// </summary>
        public void SetUpMenu()
        {
            if (scrollingbackgroundformenu == null)
            {
                scrollingbackgroundformenu = new ScrollingBackground(Rnd);
            }
            ClearScreenColour.SetForQuests(scrollingbackgroundformenu);

            // A save that failed to load during the splash is told on the first menu.
            if (overlaymode != OverlayMode.Error_LoadFailed_DataRetrievedSetUp)
            {
                overlaymode = OverlayMode.None;
            }
            OverlayExiting = false;
            framedbuttons = new List<FramedButton>();
            submenubuttons = new List<FramedButton>();

            titlescreen = new TitleScreen();
            character_monsterSelectScreen = new Character_MonsterSelectSceen();
            CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.LevelSelect;
            CharacterSelect.SetNewAutoHintManager(localplayer, GameFont);

            worldmap = new WorldMap(this);
            worldmap.ResetForMenu(localplayer, partyportraits, this);
            worldmap.CheckWorldMapNewAreaReveal(GameFont);
            MapWasInView = true;

            // Due every tenth level won: the save goes up to the cloud as the menu comes back.
            if (CloudSaveReminder.CloudSaveReminder.CloudSaveReminderReadyToDeploy)
            {
                CloudSaveReminder.CloudSaveReminder.CloudSaveReminderReadyToDeploy = false;
                overlaymode = OverlayMode.CloudSaveReminderSetUp;
            }

            menustate = MenuState.SetUpScreen;
            if (CameFromResultsScreen && NextMenuState != MenuState.TitleScreen)
            {
                CameFromResultsScreen = false;
                worldmap.CheckNewUnlockedArea_FromResults(localplayer, this, partyportraits);
                OpenMenuPage(MenuState.Quests);
                // Back in the area that was played, with its levels; the map gone as a tap into an area takes it.
                worldmap.ZoomoutForMenuStartFromResults();
                foreach (MapIconButton icon in worldmap.MapIcons)
                {
                    icon.SetZoomIn(false);
                }
                foreach (GameObject island in worldmap.Island)
                {
                    island.SetAlpha(true, 0.2f, 0, 0);
                }
                WorldMap.PerformZoomInActionsThatAreSharedWithBackFromCharacterSelect(this, localplayer);
                ZoomedIntoArea();
                MapWasInView = false;
            }
            else
            {
                OpenMenuPage(NextMenuState);
            }
        }

        /// <summary>
        /// Runs the page on show. A page change asked for through NextMenuState happens here; the
        /// status bar's hero portrait is a shortcut to the heroes.
        /// </summary>
        public void UpdateMenu()
        {
            MenuTimer += DeltaTime;
            // Set free once its prompt has left after the release was confirmed.
            if (confirmreleaseoverlay.UpdateReleaseOverLay(MultiTouchTapArray, this, DeltaTime, screenfade, localplayer))
            {
                SetPickedMonsterFree();
            }
            UpdateTutorial();
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            CharacterSelect.UpdateFlashingColours(DeltaTime);
            ScreenHeading.UpdateScreenHeader(DeltaTime);

            if (NextMenuState != menustate)
            {
                OpenMenuPage(NextMenuState);
            }

            // An overlay on top has had this frame's taps.
            if (overlaymode != OverlayMode.None)
            {
                EmptyInput_EachFrame();
            }

            if (menustate != MenuState.TitleScreen)
            {
                bool TouchedHero;
                bool TappedPastHero = Array.Exists(MultiTouchTapArray, tap => tap.X >= 300f);
                // The bar right of the hero's part (its uncut dice) opens the inventory.
                if (menustatusbar.UpdateMenuStatusBar(DeltaTime, MultiTouchTapArray, localplayer, Rnd, MultiTouchTapArray, out TouchedHero, this) && TappedPastHero)
                {
                    overlaymode = OverlayMode.InvetoryViewerSetUp;
                }
                if (TouchedHero && menustate != MenuState.Heroes)
                {
                    NextMenuState = MenuState.Heroes;
                }
            }

            // On the plain map the map passes the back button to the phone; the other pages go
            // back to the map.
            if (localplayer.playerinput.BackbuttonPressed && overlaymode == OverlayMode.None &&
                (menustate == MenuState.Monsters || menustate == MenuState.Options || (menustate == MenuState.Heroes && !HeroCustomizationActive)))
            {
                localplayer.playerinput.BackbuttonPressed = false;
                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);
                NextMenuState = MenuState.Quests;
            }

            switch (menustate)
            {
                case MenuState.TitleScreen:
                    if (titlescreen.UpdateTitleScreen(DeltaTime, MultiTouchTapArray, localplayer))
                    {
                        PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                        NextMenuState = MenuState.Quests;
                    }
                    break;
                case MenuState.Quests:
                    UpdateMapPage();
                    break;
                case MenuState.Heroes:
                    UpdateHeroesPage();
                    break;
                case MenuState.Monsters:
                    UpdateMonstersPage();
                    break;
                case MenuState.Options:
                    UpdateOptionsPage();
                    break;
            }

            UpdateModeButtons();

            foreach (Coins c in coins)
            {
                c.UpdateCoins(DeltaTime, false, MultiTouchTapArray, localplayer);
            }
        }

        /// <summary>
        /// Leaves the page on show and opens another. Pages with no screen of their own (after a
        /// quit, the town, ...) open the map; the map opens on the town again if the town was in
        /// view when its page was left (for a keeper's shop, say).
        /// </summary>
        void OpenMenuPage(MenuState page)
        {
            switch (menustate)
            {
                case MenuState.Options:
                    LeaveOptionsPage();
                    break;
                case MenuState.Monsters:
                    if (monsterpedia != null)
                    {
                        monsterpedia.LerpGridOffSCreen();
                    }
                    break;
                case MenuState.Heroes:
                    LeaveHeroesPage();
                    break;
            }
            inOptionsOrMonstersPage = false;

            if (page != MenuState.TitleScreen && page != MenuState.Heroes && page != MenuState.Monsters && page != MenuState.Options)
            {
                if (page == MenuState.Town || WorldMap.ViewingOverWorldTown)
                {
                    WorldMap.ForceToTownMap = true;
                }
                page = MenuState.Quests;
            }
            menustate = page;
            NextMenuState = page;
            scrollingbackgroundformenu.SetColourMode(page);

            switch (page)
            {
                case MenuState.TitleScreen:
                    menustatusbar.LerpStatusBarOffScreen(true);
                    ScreenHeading.ForceOffScreen();
                    framedbuttons = new List<FramedButton>();
                    break;
                case MenuState.Quests:
                    menustatusbar.LerpStatusBarOffScreen(false);
                    if (WorldMap.ViewingMapNotQuests)
                    {
                        ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.WorldMap);
                        SetUpModeButtons();
                    }
                    break;
                case MenuState.Heroes:
                    menustatusbar.LerpStatusBarOffScreen(false);
                    SetUpHeroesPage();
                    SetUpModeButtons();
                    break;
                case MenuState.Monsters:
                    menustatusbar.LerpStatusBarOffScreen(false);
                    inOptionsOrMonstersPage = true;
                    ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.MonsterPedia);
                    monsterpedia = new MonsterPedia();
                    monsterpedia.SetUpMonsterPedia(localplayer, MonsterPediaPageType.AllMonsters, 0, true);
                    SetUpModeButtons();
                    break;
                case MenuState.Options:
                    menustatusbar.LerpStatusBarOffScreen(false);
                    inOptionsOrMonstersPage = true;
                    SetUpOptionsPage();
                    SetUpModeButtons();
                    break;
            }
        }

        #region Mode buttons

        /// <summary>
        /// The row of buttons along the bottom that switch between map, heroes, monsters and
        /// options; the one for the page on show is lit.
        /// </summary>
        public void SetUpModeButtons()
        {
            string[] Names = { AllGameText.Menu_Map, AllGameText.Menu_Heroes, AllGameText.Menu_Monsters, AllGameText.Menu_Options };
            framedbuttons = new List<FramedButton>();
            // Centred along the bottom, clear of the town arrow on the left and the sign-in button
            // on the right.
            const float Spacing = 175f;
            for (int i = 0; i < ModeButtonPages.Length; i++)
            {
                float X = ReferenceScreenRes.X * 0.5f + Spacing * (i - (ModeButtonPages.Length - 1) * 0.5f);
                FramedButton button = new FramedButton(ButtonResult.OK, new Vector2(X, ReferenceScreenRes.Y - 60), false, 1, 1f, true, 0, false, true, false, false, localplayer);
                button.scale = 4f;
                button.DrawRect.Width = 40;
                button.SetButtonText(false, Names[i], "");
                if (ModeButtonPages[i] == menustate)
                {
                    button.SetToGreen();
                }
                framedbuttons.Add(button);
            }
        }

        void UpdateModeButtons()
        {
            for (int i = 0; i < framedbuttons.Count && i < ModeButtonPages.Length; i++)
            {
                if (framedbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime) && ModeButtonPages[i] != menustate)
                {
                    PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    NextMenuState = ModeButtonPages[i];
                }
            }
        }

        /// <summary>
        /// Sends buttons back off the screen the way they came on.
        /// </summary>
        public void TransitionButtonsBakToOrigin(List<FramedButton> buttons)
        {
            if (buttons == null)
            {
                return;
            }
            foreach (FramedButton button in buttons)
            {
                button.LerpOffScreen();
            }
        }

        #endregion

        #region Map page and the levels of an area

        void UpdateMapPage()
        {
            // A swipe to the right on the island map brings the town in from the left, as the town
            // arrow does, and not while that arrow is blocked (it could not lead back).
            if (SwipeRight && WorldMap.ViewingMapNotQuests && !WorldMap.ViewingOverWorldTown && !Feature_TownMapDisabled && overlaymode == OverlayMode.None &&
                !WorldMap.horizontalmanager.BlockArrow)
            {
                WorldMap.ForceToTownMap = true;
                PlaySpecificSoundEffect(SoundEffectType.SwipeToTown);
            }

            bool ZoomedIn = worldmap.UpdateWorldMap(DragActive, DragVectorThisFrame, MultiTouchTapArray, DeltaTime, this, localplayer, partyportraits,
                ref SelectedLocalPlayerID, screenfade, GameFont, ReleaseTapArray, MultTouchTouchLocations, TouchStartLocation, ref MusicMngr);
            if (ZoomedIn)
            {
                ZoomedIntoArea();
            }

            if (!WorldMap.ViewingMapNotQuests)
            {
                UpdateLevelSelect();
            }
            else if (!MapWasInView)
            {
                // Back from an area to the map.
                CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.LevelSelect;
                SetUpModeButtons();
            }
            MapWasInView = WorldMap.ViewingMapNotQuests;
        }

        /// <summary>
        /// An area was tapped on the map: its levels come on, with the chosen hero beside them.
        /// </summary>
        void ZoomedIntoArea()
        {
            CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.LevelSelect;
            TransitionButtonsBakToOrigin(framedbuttons);
            ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.LevelSelect);
            if (WorldMap.ActiveAreainWorldMap == WorldMapZone.RiskyTower)
            {
                RiskyTowerCharacterSelect.SetUpScreen(localplayer);
            }
            character_monsterSelectScreen.characterselect.SetUpPlayerIocnArray(localplayer, ref SelectedLocalPlayerID);
        }

        /// <summary>
        /// One button per level of the area zoomed into, in a list that scrolls: the levels the
        /// player has unlocked, the finished ones lit. The tower and the daily dungeon have one.
        /// FirstLevel is the level the list starts at.
        /// </summary>
        public void setupsubmenubuttons(int FirstLevel)
        {
            submenubuttons = new List<FramedButton>();
            SubMenuFirstLevel = FirstLevel;
            WorldMapZone zone = WorldMap.ActiveAreainWorldMap;
            int Area = LevelUnlockingCalculator.GetWorldZoneToInt(zone);

            List<string> Names = new List<string>();
            int Completed = 0;
            if (zone == WorldMapZone.RiskyTower)
            {
                Names.Add(RiskyTowerResumed ? AllGameText.ResumeTower : AllGameText.CreateQuest_EnterTower);
            }
            else if (zone == WorldMapZone.DailyDungeon)
            {
                Names.Add(DailyDungeonStringConverter.DungeonName);
            }
            else if (Area >= 0 && zone != WorldMapZone.Arena && zone != WorldMapZone.MonsterIsland)
            {
                int Unlocked = Math.Max(1, (int)Player.UnlockedLevelsPerArea[Area]);
                Completed = Player.CompletedLevelsPerArea[Area];
                for (int i = FirstLevel; i < Unlocked; i++)
                {
                    Names.Add(GetLevelName(i, zone));
                }
            }

            // List space: the scroller places the list's top-left at its window's.
            Rectangle Window = new Rectangle((int)(ReferenceScreenRes.X * 0.42f), 190, (int)(ReferenceScreenRes.X * 0.55f), 380);
            const float ButtonSpacing = 60f;
            for (int i = 0; i < Names.Count; i++)
            {
                FramedButton button = new FramedButton(ButtonResult.OK, new Vector2(Window.Width * 0.5f, ButtonSpacing * (i + 0.5f)), false, 1, 1f, true, i, true, false, false, false, localplayer);
                button.scale = 3f;
                button.DrawRect.Width = 80;
                button.SetButtonText(false, Names[i], "");
                if (FirstLevel + i < Completed)
                {
                    button.SetToGreen();
                }
                submenubuttons.Add(button);
            }

            submenuscroller = new FramedButtonScroller();
            submenuscroller.SetNewScrollWindow(Window);
        }

        void UpdateLevelSelect()
        {
            ScrollerActive = DragActive;
            CharacterSelect characterselect = character_monsterSelectScreen.characterselect;

            if (characterselect.UpdateLevelSelectHero(DeltaTime, MultiTouchTapArray, localplayer, SelectedLocalPlayerID))
            {
                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                NextMenuState = MenuState.Heroes;
                return;
            }
            RiskyTowerCharacterSelect.UpdateRsikyTowerCharacterSeect(DeltaTime, characterselect, localplayer, ref SelectedLocalPlayerID, MultiTouchTapArray);
            if (CharacterSelect.autohintmanager != null)
            {
                CharacterSelect.autohintmanager.UpdateAutoHintManager(DeltaTime, MultiTouchTapArray);
            }

            submenuscroller.UpdateScroller(submenubuttons, DragActive, DragVectorThisFrame);
            Vector2[] Taps = submenuscroller.GetTapArrayForScroller(ReleaseTapArray);
            for (int i = 0; i < submenubuttons.Count; i++)
            {
                if (submenubuttons[i].UpdateButton(Taps, DeltaTime, Vector2.Zero, true) && screenfade.FadeActive == false)
                {
                    StartLevel(i);
                }
            }
        }

        /// <summary>
        /// Sets up the level picked (levels count from 1 within an area, areas 100 apart) and
        /// fades to the train shop, which leads into the battle.
        /// </summary>
        void StartLevel(int ButtonIndex)
        {
            WorldMapZone zone = WorldMap.ActiveAreainWorldMap;
            PVP_Active = false;
            DailyDungeon.DailyDungeonActive = zone == WorldMapZone.DailyDungeon;
            RiskyTowerActive = zone == WorldMapZone.RiskyTower;

            int Area = Math.Max(0, LevelUnlockingCalculator.GetWorldZoneToInt(zone));
            ActiveLevelAreaModifier = Area * 100;
            ActiveLevel = ActiveLevelAreaModifier + SubMenuFirstLevel + ButtonIndex + 1;

            PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
            // A menu tutorial's box that waits (for the town, for a monster to be assigned): a level
            // started from it ends it, as the battle deals no dice while a tutorial mode is set.
            if (tutorialmode != ActiveTutorialMode.None)
            {
                DeactivateTutorial();
            }
            // The levels and the status bar stay as they are: the shop's Back resumes the menu as it was left.
            nextgamestate = GameState.ShopSetUp;
            screenfade.BeginFade(true);
        }

        #endregion

        #region Heroes page

        void SetUpHeroesPage()
        {
            ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.SelectAHero);
            CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.HeroSelect;
            CharactersUnlockedCalculator.CreatePercentArray(localplayer);
            character_monsterSelectScreen.characterselect.SetUpPlayerIocnArray(localplayer, ref SelectedLocalPlayerID);
            CharacterSelect.characterlevelbar.SetCharacter(localplayer.heroes[SelectedLocalPlayerID]);
            SetMenuHero_ScaleAndOffset(true, false, UpgradeBtnResult.none, true, SelectedLocalPlayerID, false);
        }

        void LeaveHeroesPage()
        {
            if (HeroCustomizationActive)
            {
                HeroCustomizationActive = false;
                LerpSubMenuOffScreen(false, false, false, false);
                SetCustomizationHUD(false, false, false);
            }
            CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.LevelSelect;
        }

        void UpdateHeroesPage()
        {
            UpdateSubMenuScroll();
            if (HeroCustomizationActive)
            {
                if (capturediceHUD.UpdateCaptureDiceHUD(MultiTouchTapArray))
                {
                    OpenCaptureDiceScreen();
                }
                capturedicescreen?.UpdateCaptureDicePurchaseScreen(DeltaTime, MultiTouchTapArray);
                UpdateHeroCustomization(HeroSelectedForCustomizationRatherThanMonster);
                if (ScrollerOffsetForTransitionsTarget.X == 0 && ScrollerOffsetForTransitions.X < 1f)
                {
                    // Back on the hero select page.
                    HeroCustomizationActive = false;
                    CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.HeroSelect;
                    menustatusbar.LerpStatusBarOffScreen(false, true);
                    SetUpModeButtons();
                }
                return;
            }

            int PickedBefore = SelectedLocalPlayerID;
            bool Customize = character_monsterSelectScreen.characterselect.UpdateHeroSelect(DeltaTime, MultiTouchTapArray, localplayer, ref SelectedLocalPlayerID, GameFont);
            if (SelectedLocalPlayerID != PickedBefore)
            {
                SetMenuHero_ScaleAndOffset(true, false, UpgradeBtnResult.none, true, SelectedLocalPlayerID, false);
            }
            if (Customize)
            {
                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                OpenHeroCustomization();
            }
        }

        #endregion

        #region Monsters page

        void UpdateMonstersPage()
        {
            int MonsterID;
            bool NewMonster;
            // The hunter's screen that the hunt button opened has closed: the page comes back as it was.
            if (SHowingMonsterHunterScreen && overlaymode == OverlayMode.None)
            {
                SHowingMonsterHunterScreen = false;
                monsterpedia.SetUpMonsterPedia(localplayer, monsterpedia.monsterpediapageType, monsterpedia.CurrentMonsterPage, false);
                menustatusbar.LerpStatusBarOffScreen(false, true);
                SetUpModeButtons();
            }
            // The grid has slid off for the hunt button: the hunter's screen opens, as from the town.
            if (monsterpedia.UpdateMOnsterPediaPage(DeltaTime, MultiTouchTapArray, localplayer, SelectedLocalPlayerID, this, out MonsterID, out NewMonster, GameFont, SelectedLocalPlayerID))
            {
                SHowingMonsterHunterScreen = true;
                overlaymode = OverlayMode.MonsterHunterScreenSetUp;
            }
            if (NewMonster)
            {
                CurrentlySelectedMonsterIDFromMonsterPedia = MonsterID;
            }
        }

        #endregion

        #region Options page

        void SetUpOptionsPage()
        {
            ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.Options);

            mAchievement = OptionButton(new Vector2(300, 250), AllGameText.MenuOptions_Achievements);
            mCloud = OptionButton(new Vector2(300, 325), AllGameText.MenuOptions_CloudSave);
            mSupport = OptionButton(new Vector2(300, 400), AllGameText.MenuOptions_Support);
            mLeaderBoard = OptionButton(new Vector2(724, 250), AllGameText.MenuOptions_Leaderboard);
            mCredits = OptionButton(new Vector2(724, 325), AllGameText.MenuOptions_Credits);
            mManual = OptionButton(new Vector2(724, 400), AllGameText.MenuOptions_Manual);

            mSoundFX = VolumeButton(new Vector2(300, 490), AllGameText.Paused_SFX, SFXVolume);
            mMusicFX = VolumeButton(new Vector2(724, 490), AllGameText.Paused_Music, MusicVolume);

            googleAchievementsButton = null;
            if (GameCenter.IsAuthenticated)
            {
                // Signed in to the game service: its own achievements screen too.
                googleAchievementsButton = new GooglePlaySignInButton(true);
                googleAchievementsButton.SetNewVLocation(new Vector2(ReferenceScreenRes.X - 80, 180));
            }
        }

        UIButton OptionButton(Vector2 Location, string Title)
        {
            UIButton button = new UIButton(Location, new Vector2(300, 4));
            button.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            button.SetTitle(Title);
            return button;
        }

        TweakButton VolumeButton(Vector2 Location, string Title, float Volume)
        {
            TweakButton button = new TweakButton(Location, new Vector2(300, 4));
            button.SetTitle(Title);
            button.mMinLimit = 0;
            button.mMaxLimit = 10;
            button.mStepValue = 1;
            button.mCurrentValue = (int)Math.Round(Volume * 10f);
            return button;
        }

        UIButton[] OptionButtons()
        {
            return new UIButton[] { mAchievement, mCloud, mSupport, mLeaderBoard, mCredits, mManual };
        }

        void LeaveOptionsPage()
        {
            foreach (UIButton button in OptionButtons())
            {
                button.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
            }
            // The volumes are kept in the save.
            SaveLoad.SaveScores(localplayer, 0);
        }

        void UpdateOptionsPage()
        {
            foreach (UIButton button in OptionButtons())
            {
                button.UpdateLerper(DeltaTime);
            }
            if (overlaymode != OverlayMode.None)
            {
                return;
            }

            if (mAchievement.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                AchievementValidator.mInstance.SetupAchievementViewerPage(localplayer);
                OpenOptionScreen(UpdateAchievementsScreen, DrawAchievementsScreen);
            }
            else if (mCloud.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Cloudviewer.Setup(GameFont, localplayer.heroes[SelectedLocalPlayerID], localplayer, menustate, menustatusbar, localplayer);
                OpenOptionScreen(UpdateCloudScreen, DrawCloudScreen);
            }
            else if (mSupport.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Supportviewer.Setup(GameFont);
                OpenOptionScreen(UpdateSupportScreen, DrawSupportScreen);
            }
            else if (mCredits.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Creditsviewer.Setup(GameFont);
                OpenOptionScreen(UpdateCreditsScreen, DrawCreditsScreen);
            }
            else if (mManual.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                Manualviewer.Setup(GameFont);
                OpenOptionScreen(UpdateManualScreen, DrawManualScreen);
            }
            else if (mLeaderBoard.IsButtonClicked(DeltaTime, MultiTouchTapArray))
            {
                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                Leaderboardviewer.Setup(GameFont);
            }
            else if (googleAchievementsButton != null && googleAchievementsButton.CheckButtonSelected(MultiTouchTapArray, Vector2.Zero))
            {
                GameCenter.ShowAchievements();
            }

            mSoundFX.UpdateOption(DeltaTime, MultiTouchTapArray, Vector2.Zero);
            mMusicFX.UpdateOption(DeltaTime, MultiTouchTapArray, Vector2.Zero);
            mSoundFX.SetTitle(AllGameText.Paused_SFX + mSoundFX.GetCurrentValue());
            mMusicFX.SetTitle(AllGameText.Paused_Music + mMusicFX.GetCurrentValue());
            SFXVolume = mSoundFX.GetCurrentValue() * 0.1f;
            if (MusicVolume != mMusicFX.GetCurrentValue() * 0.1f)
            {
                MusicVolume = mMusicFX.GetCurrentValue() * 0.1f;
                MusicManager.SetVolumeForOptions(MusicVolume);
            }
        }

        /// <summary>
        /// Runs an option's screen over the options (the OptionScreenSelection overlay) through
        /// the update and draw delegates; the option buttons slide away meanwhile.
        /// </summary>
        void OpenOptionScreen(CallbackFunc Update, CallbackFunc Draw)
        {
            PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
            mDelegateUpdateFunc = Update;
            mDelegateDrawFunc = Draw;
            overlaymode = OverlayMode.OptionScreenSelectionSetUp;
            foreach (UIButton button in OptionButtons())
            {
                button.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
            }
        }

        /// <summary>
        /// The option's screen has gone: back to the options.
        /// </summary>
        void CloseOptionScreen()
        {
            mDelegateUpdateFunc = null;
            mDelegateDrawFunc = null;
            overlaymode = OverlayMode.None;
            if (menustate == MenuState.Options)
            {
                SetUpOptionsPage();
            }
        }

        void UpdateAchievementsScreen()
        {
            if (!AchievementValidator.mInstance.Update(DeltaTime, MultiTouchTapArray, GameFont, localplayer)) CloseOptionScreen();
        }

        void DrawAchievementsScreen()
        {
            AchievementValidator.mInstance.Draw(pointspritebatch, pointspritebatchtoplayer, HUDSheet, SpriteSheet, GameFont);
        }

        void UpdateCloudScreen()
        {
            if (!Cloudviewer.Update(DeltaTime, MultiTouchTapArray, GameFont, localplayer)) CloseOptionScreen();
        }

        void DrawCloudScreen()
        {
            Cloudviewer.Draw(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont);
        }

        void UpdateSupportScreen()
        {
            if (!Supportviewer.Update(DeltaTime, MultiTouchTapArray, GameFont, localplayer)) CloseOptionScreen();
        }

        void DrawSupportScreen()
        {
            Supportviewer.Draw(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont);
        }

        void UpdateCreditsScreen()
        {
            if (!Creditsviewer.Update(DeltaTime, MultiTouchTapArray, GameFont, localplayer)) CloseOptionScreen();
        }

        void DrawCreditsScreen()
        {
            Creditsviewer.Draw(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont);
        }

        void UpdateManualScreen()
        {
            if (!Manualviewer.Update(DeltaTime, MultiTouchTapArray, GameFont, localplayer)) CloseOptionScreen();
        }

        void DrawManualScreen()
        {
            Manualviewer.Draw(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont);
        }

        #endregion

        #region Pages other screens send the menu to

        /// <summary>
        /// Opens the page another screen asked for through forcemenustatetoThis: the map, the
        /// town, the heroes or their dice and items, the monsters (with the Eco House's release
        /// prompt over them).
        /// </summary>
        public void UpdateForceMenuState()
        {
            if (forcemenustatetoThis == CustomizationMode.None || gamestate != GameState.Menu)
            {
                return;
            }
            CustomizationMode force = forcemenustatetoThis;
            forcemenustatetoThis = CustomizationMode.None;

            switch (force)
            {
                case CustomizationMode.ForceToMapView:
                    NextMenuState = MenuState.Quests;
                    if (!WorldMap.ViewingMapNotQuests && WorldMap.BackToMapButton != null)
                    {
                        WorldMap.ForceZoomBackToMap = true;
                    }
                    break;
                case CustomizationMode.ForceToTownView:
                    NextMenuState = MenuState.Town;
                    break;
                case CustomizationMode.ForceToHeroSelect:
                    NextMenuState = MenuState.Heroes;
                    break;
                case CustomizationMode.ForceToHeroDiceSelect:
                case CustomizationMode.ForceToItemSelect:
                case CustomizationMode.ForeToCaptureDice:
                    NextMenuState = MenuState.Heroes;
                    if (menustate != MenuState.Heroes)
                    {
                        OpenMenuPage(MenuState.Heroes);
                    }
                    OpenHeroCustomization();
                    if (force == CustomizationMode.ForeToCaptureDice)
                    {
                        OpenCaptureDiceScreen();
                    }
                    break;
                case CustomizationMode.ForceToMonsterDiceSelect:
                case CustomizationMode.ForceToMonsterSlot:
                    NextMenuState = MenuState.Heroes;
                    if (menustate != MenuState.Heroes)
                    {
                        OpenMenuPage(MenuState.Heroes);
                    }
                    // The hero's customization opens on the hero: the picked monster is focused after.
                    int PickedPet = CharacterSelect.SelectedPetMonsterControllerID;
                    OpenHeroCustomization();
                    CharacterSelect.SelectedPetMonsterControllerID = PickedPet;
                    SwitchToBondedMonsterView(false);
                    break;
                case CustomizationMode.ForceToMonsterSelect:
                case CustomizationMode.ForceToDNAView:
                    NextMenuState = MenuState.Monsters;
                    break;
                case CustomizationMode.ForceToHuntersHouse:
                    overlaymode = OverlayMode.MonsterHunterScreenSetUp;
                    break;
                case CustomizationMode.ForceToFreeMonsterEcoView:
                    NextMenuState = MenuState.Monsters;
                    // The Eco House asks before setting free the pet monster it picked.
                    int Pet = CharacterSelect.SelectedPetMonsterControllerID;
                    if (Pet >= 0 && localplayer.heroes[SelectedLocalPlayerID].PetMonsters[Pet].MonsterID >= 0)
                    {
                        confirmreleaseoverlay.ActivateReleaseOverLay(localplayer, localplayer.heroes[SelectedLocalPlayerID].PetMonsters[Pet].petmonster, this);
                    }
                    break;
            }
        }

        /// <summary>
        /// The release confirmed: the picked pet monster leaves its slot and the party, and is
        /// handed to the freedom room, which plays its farewell as a round of the game and comes
        /// back to the menu.
        /// </summary>
        void SetPickedMonsterFree()
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            int Pet = CharacterSelect.SelectedPetMonsterControllerID;
            CharacterSelect_MonsterSellSystem.MonsterBeingSetFree = hero.PetMonsters[Pet].petmonster;
            hero.PetMonsters[Pet] = new Hero_PetMonsterController();
            int PartySlot = Array.IndexOf(hero.PetMonstersAssignToParty_IndexFromPetMonsters, Pet);
            if (PartySlot >= 0)
            {
                hero.PetMonstersAssignToParty_IndexFromPetMonsters[PartySlot] = -1;
            }
            CharacterSelect.SelectedPetMonsterControllerID = -1;
            HeroSelectedForCustomizationRatherThanMonster = true;
            Player.StatNumberOfMonstersSetFree_Released++;
            SaveLoad.SaveScores(localplayer, 0);

            FreedomRoomActive = true;
            nextgamestate = GameState.GameSetUp;
            // The prompt left the screen black; it stays black until the freedom room fades in.
            screenfade.InstantFade(true);
        }

        #endregion

        #region Overlays

        /// <summary>
        /// Runs the overlay open over the menu or the hunting grounds: each is set up on its SetUp
        /// mode, then updated. An overlay that starts to leave raises OverlayExiting; it is closed
        /// once its exit has had time to be seen.
        /// </summary>
        public void UpdateOverlays()
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            switch (overlaymode)
            {
                case OverlayMode.None:
                    OverlayExiting = false;
                    break;

                case OverlayMode.SignInTypeSelectionSetUp:
                    StartOverlay(OverlayMode.SignInTypeSelection);
                    SignInController.mInstance.SetUpSignInCentre(GameFont, hero, localplayer);
                    break;
                case OverlayMode.SignInTypeSelection:
                    SignInController.mInstance.UpdateSignInCentre(DeltaTime, MultiTouchTapArray);
                    break;

                case OverlayMode.AutoHintSetUp:
                    StartOverlay(OverlayMode.AutoHint);
                    autohintscreen = new AutoHintHintScreen();
                    autohintscreen.SetUpAutoHintScreen(localplayer, GameFont);
                    break;
                case OverlayMode.AutoHint:
                    autohintscreen.UpdateAutoHintScreen(DeltaTime, MultiTouchTapArray, localplayer);
                    break;

                case OverlayMode.CloudSaveReminderSetUp:
                    // A signed-in player's save goes up to the cloud; otherwise there is nothing to do.
                    cloudforcesave = new CloudSaveReminder.CloudSaveAndroid_ForceSave(GameFont, localplayer);
                    StartOverlay(cloudforcesave.ForceSave ? OverlayMode.CloudSaveReminder : OverlayMode.None);
                    break;
                case OverlayMode.CloudSaveReminder:
                    if (cloudforcesave.UpdateCloudSaveForceSave(MultiTouchTapArray, localplayer, DeltaTime, GameFont))
                    {
                        overlaymode = OverlayMode.None;
                    }
                    break;

                case OverlayMode.InvetoryViewerSetUp:
                    StartOverlay(OverlayMode.InventoryViewer);
                    inventoryviewer.SetUpInventoryViewer(localplayer);
                    break;
                case OverlayMode.InventoryViewer:
                    inventoryviewer.UpdateInventoryViewer(DeltaTime, MultiTouchTapArray, localplayer, ReleaseTapArray, GameFont);
                    break;

                case OverlayMode.DiceSmashingSetUp:
                    diceSmasher = new DiceSmasher();
                    diceSmasher.SetUpDiceSmasher(localplayer, GameFont, SelectedLocalPlayerID);
                    StartOverlay(OverlayMode.DiceSmashing);
                    break;
                case OverlayMode.DiceSmashing:
                    if (diceSmasher.UpdateDiceSmasher(MultiTouchTapArray, DeltaTime, GameFont, MultTouchTouchLocations, localplayer))
                    {
                        // Smashing opened from the inventory goes back to it.
                        if (DiceSmasher.CameFromInventory)
                        {
                            DiceSmasher.CameFromInventory = false;
                            overlaymode = OverlayMode.InvetoryViewerSetUp;
                        }
                        else
                        {
                            overlaymode = OverlayMode.None;
                        }
                    }
                    break;

                case OverlayMode.IternetError_TryAgainLaterSetUp:
                case OverlayMode.Error_LoadFailed_DataRetrievedSetUp:
                    // The error screen reads which of the two it is while its mode is still SetUp.
                    errorscreencontroller = new ErrorScreenController();
                    errorscreencontroller.SetUpErrorSCreen(hero, GameFont, localplayer);
                    StartOverlay(overlaymode == OverlayMode.IternetError_TryAgainLaterSetUp ? OverlayMode.InernetError_TryAgain : OverlayMode.Error_LoadFailed_DataRetrieved);
                    break;
                case OverlayMode.InernetError_TryAgain:
                case OverlayMode.Error_LoadFailed_DataRetrieved:
                    errorscreencontroller.UpdateErrorSCreen(DeltaTime, MultiTouchTapArray);
                    break;

                case OverlayMode.OptionScreenSelectionSetUp:
                    StartOverlay(OverlayMode.OptionScreenSelection);
                    break;
                case OverlayMode.OptionScreenSelection:
                    if (mDelegateUpdateFunc != null)
                    {
                        mDelegateUpdateFunc();
                    }
                    break;

                case OverlayMode.ResetStaminaSetUp:
                case OverlayMode.ResetMultiPlayerStaminaSetUp:
                    bool PVPStamina = overlaymode == OverlayMode.ResetMultiPlayerStaminaSetUp;
                    StartOverlay(PVPStamina ? OverlayMode.ResetMultiPlayerStamina : OverlayMode.ResetStamina);
                    StaminaResetManager = new PurchaseSomethingForUncutDiceManager();
                    StaminaResetManager.SetUpResetStamina(localplayer, SelectedLocalPlayerID, PVPStamina);
                    break;
                case OverlayMode.ResetStamina:
                case OverlayMode.ResetMultiPlayerStamina:
                    if (StaminaResetManager.UpdateResetStamina(DeltaTime, MultiTouchTapArray, localplayer, GameFont))
                    {
                        overlaymode = OverlayMode.None;
                    }
                    break;

                case OverlayMode.InfoAboutCaptureDiceSetUp:
                    StartOverlay(OverlayMode.InfoAboutCaptureDice);
                    infooverlay = new InfoOverlay();
                    infooverlay.SetUpInfoOverlay(localplayer, GameFont, AllGameText.CaptureDiceInfo);
                    break;
                case OverlayMode.InfoAboutCaptureDice:
                    infooverlay.UpdateInfoOverlay(DeltaTime, MultiTouchTapArray, localplayer);
                    break;

                case OverlayMode.BuyCaptureDiceSetUp:
                    StartOverlay(OverlayMode.BuyCaptureDice);
                    buyCaptureDiceOverLay = new OverlayForBuyingCaptureDice();
                    buyCaptureDiceOverLay.SetUpBuyCaptureDice(CharacterBeingCustomized(), localplayer, GameFont);
                    break;
                case OverlayMode.BuyCaptureDice:
                    if (buyCaptureDiceOverLay.UpdateBuyCaptureDice(DeltaTime, MultiTouchTapArray, localplayer))
                    {
                        overlaymode = OverlayMode.None;
                        // The page is set up again, so that it shows the count a build has changed.
                        capturedicescreen?.SetUpCaptureDicePurchaseScreen(CharacterBeingCustomized(), localplayer);
                    }
                    break;

                case OverlayMode.HuntingGroundsIntroSetUp:
                    StartOverlay(OverlayMode.HuntingGroundsIntro);
                    huntinggroundsintro = new HuntingGroundsIntro();
                    huntinggroundsintro.SetUpHuntingGroundsIntro(localplayer, GameFont, SelectedLocalPlayerID);
                    break;
                case OverlayMode.HuntingGroundsIntro:
                    huntinggroundsintro.UpdateHuntingGroundsIntro(DeltaTime, MultiTouchTapArray, localplayer, GameFont);
                    break;

                case OverlayMode.BuildingInteriorSetUp:
                    StartOverlay(OverlayMode.BuildingInterior);
                    shopinteriormanager = new ShopInterirors.ShopInteriorManager(localplayer, GameFont, SelectedLocalPlayerID);
                    break;
                case OverlayMode.BuildingInterior:
                    // While it is open the town below takes no taps.
                    bool EmptyAllInputs = true;
                    shopinteriormanager.UpdateShopInteriorManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID, this, ref EmptyAllInputs);
                    // Once it has gone, by its exit or handed back to the inventory, the town's arrow is free again.
                    WorldMapHorizontalLocationManager.IneteriorExitid_HoldBlockArrowUntilOverLay |= OverlayExiting || overlaymode != OverlayMode.BuildingInterior;
                    if (EmptyAllInputs)
                    {
                        EmptyInput_EachFrame();
                    }
                    break;

                case OverlayMode.MonsterHunterScreenSetUp:
                    StartOverlay(OverlayMode.MonsterHunterScreen);
                    monsterhunterscreenmanager = new MonsterHunter.MonsterHunterScreenManager();
                    monsterhunterscreenmanager.SetUpMonsterHunterScreenManager(localplayer, GameFont, SelectedLocalPlayerID);
                    break;
                case OverlayMode.MonsterHunterScreen:
                    monsterhunterscreenmanager.UpdateMonsterHunterScreenManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont);
                    break;

                case OverlayMode.WeeklyMonsterSetUp:
                    StartOverlay(OverlayMode.WeeklyMonster);
                    weeklymonstermanager = new WeeklyMonstersManager(localplayer, GameFont, SelectedLocalPlayerID);
                    break;
                case OverlayMode.WeeklyMonster:
                    if (weeklymonstermanager.UpdateWeeklyMonsterManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, MultTouchTouchLocations, SelectedLocalPlayerID))
                    {
                        OverlayExiting = true;
                    }
                    break;

                case OverlayMode.BuyPremiumMonsterSlotSetUp:
                    StartOverlay(OverlayMode.BuyPremiumMonsterSlot);
                    Buying_PremiumMonsterSlot = new OverlayForBuyingMonsterSlotInDiceCustomizationScreen();
                    Buying_PremiumMonsterSlot.SetUpBuyMonsterSlot(localplayer, SelectedLocalPlayerID);
                    break;
                case OverlayMode.BuyPremiumMonsterSlot:
                    if (Buying_PremiumMonsterSlot.UpdateBuyMonsterSlot(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID))
                    {
                        overlaymode = OverlayMode.None;
                    }
                    break;
            }

            if (OverlayExiting && overlaymode != OverlayMode.None)
            {
                OverlayExitTimer += DeltaTime;
                if (OverlayExitTimer > OverlayExitTime)
                {
                    overlaymode = OverlayMode.None;
                    OverlayExiting = false;
                }
            }
        }

        /// <summary>
        /// The overlay set up this frame runs in Mode from the next.
        /// </summary>
        void StartOverlay(OverlayMode Mode)
        {
            overlaymode = Mode;
            OverlayExiting = false;
            OverlayExitTimer = 0f;
        }

        #endregion
    }
}
