/*
 * Renders each frame by opening all sprite batches with a matrix that stretches the fixed
 * reference resolution to the real screen. It then hands control to the draw method of whichever
 * screen the game state selects, and closes the batches in a fixed order that decides what covers
 * what. The menu state layers more on top: the page picked by the menu state, the mode buttons and
 * status bar, then any overlay chosen by the overlay mode. A second short pass of the point batch
 * puts the screen fade and the waiting and purchase messages above everything, and keeps them
 * still during camera shake.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Game1's drawing: each frame the screen of the current game state, and the overlays over the
    /// menu, are drawn through the screens' own Draw methods, in the 4:3 layout stretched to the
    /// screen.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// The batches every screen draws through are begun here and drawn in this order: the
        /// smooth batch (large art), the point batch (pixel art, shaken with the camera), the two
        /// additive batches, the HUD layer, the top layer, the smooth top layer; then the fade and
        /// the purchase message over all of it.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // Cleared first on every path, so the clear colour shows wherever nothing is drawn,
            // including the early return before content exists.
            GraphicsDevice.Clear(ClearScreenColour.GetColour());

            // Until the point batch and sprite sheet exist there is nothing to draw with, so only
            // the base draw runs.
            if (pointspritebatch == null || SpriteSheet == null)
            {
                base.Draw(gameTime);
                return;
            }

            // X and Y scale separately, so the reference layout stretches to any screen shape
            // instead of keeping its aspect. A screen twice the reference size gets a scale of 2
            // on both axes.
            Matrix Layout = Matrix.CreateScale(ScreenResolution.X / ReferenceScreenRes.X, ScreenResolution.Y / ReferenceScreenRes.Y, 1f);
            // The shake translation is applied before the scale, so the offset is in reference
            // units: a shake of 3 on a screen twice the reference size moves the picture 6 pixels.
            // Only the four world batches use this matrix; the HUD and top layers use the plain
            // layout and stay still.
            Matrix Shaken = Matrix.CreateTranslation(CameraShake.CameraShakeOffset.X, CameraShake.CameraShakeOffset.Y, 0f) * Layout;

            // All batches are deferred and begun up front, so any screen can draw to any of them
            // in any order. What lands on top is set by the End order below, not by the order of
            // draw calls. Point clamp keeps pixel art sharp, linear clamp smooths large art, and
            // the additive batches add their colour onto what lies beneath.
            spriteBatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.LinearClamp, null, null, null, Shaken);
            pointspritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Shaken);
            blendbatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, SamplerState.LinearClamp, null, null, null, Shaken);
            pointblendbatch.Begin(SpriteSortMode.Deferred, BlendState.Additive, SamplerState.PointClamp, null, null, null, Shaken);
            pointspritebacthHUDlayer.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Layout);
            pointspritebatchtoplayer.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Layout);
            spritebatchtoplayer.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.LinearClamp, null, null, null, Layout);

            DrawGameState();

            // The purchase viewer is drawn after the current screen on the top layer, so it covers
            // that screen's top-layer drawing.
            if (iapoverlay != null && IAP_OverLayController.IAPViewerActive)
            {
                iapoverlay.DrawIAP(pointspritebatchtoplayer, SpriteSheet, HUDSheet, DungeonTiles, GameFont, localplayer);
            }

            // Deferred batches send their sprites to the device at End, so this sequence is the
            // layering order, from smooth world art at the bottom to the smooth top layer last.
            // Reordering these lines changes which screens cover which.
            spriteBatch.End();
            pointspritebatch.End();
            blendbatch.End();
            pointblendbatch.End();
            pointspritebacthHUDlayer.End();
            pointspritebatchtoplayer.End();
            spritebatchtoplayer.End();

            // The point batch is reused for a second pass with the unshaken layout, so the fade
            // and messages lie over all seven batches and do not move with camera shake. It has to
            // come after the End above, because a SpriteBatch cannot be begun twice without
            // ending.
            pointspritebatch.Begin(SpriteSortMode.Deferred, BlendState.AlphaBlend, SamplerState.PointClamp, null, null, null, Layout);
            screenfade.DrawScreenFade(pointspritebatch, SpriteSheet);
            if (PleaseWaitMessage.DrawMessage)
            {
                PleaseWaitMessage.DrawPleaseWaitMessage(pointspritebatch, GameFont);
            }
            PDelay.DrawPurchseMessage(GameFont, pointspritebatch);
            pointspritebatch.End();

            base.Draw(gameTime);
        }

        void DrawGameState()
        {
            // States with no case here draw nothing, so only the clear colour shows, and each new
            // game state needs its own case to appear.
            switch (gamestate)
            {
                case GameState.Splash:
                    splashscreen.DrawSplashScreen(pointspritebatch, SpriteSheet, spriteBatch);
                    break;
                case GameState.googlesplash:
                    googlesplash.DrawGoogleSummerSaleSplash(pointspritebatch, GameFont);
                    break;
                case GameState.google40Splash:
                    google40Splash.DrawGoogle40SaleController(pointspritebatch, GameFont);
                    break;
                case GameState.Preview:
                    preview.DrawPreview(spriteBatch, pointspritebatch, GameFont);
                    break;
                case GameState.WebSignIn:
                    singleSignInScreen.DrawSingleSignInPopUpScreen(GameFont, pointspritebatchtoplayer, HUDSheet, SpriteSheet);
                    break;
                // Within the top-layer batch, later calls cover earlier ones, so the overlay
                // covers the menu's top-layer drawing, and the release confirmation and tutorial
                // box cover the overlay.
                case GameState.Menu:
                    DrawMenu();
                    DrawOverlays();
                    confirmreleaseoverlay.DrawReleaseOverLay(pointspritebatchtoplayer, SpriteSheet, GameFont);
                    if (DrawTutorialBox && tutorialbox != null)
                    {
                        tutorialbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet);
                    }
                    break;
                case GameState.HuntingGrounds:
                    // The hunting grounds use the same overlays as the menu, drawn after the lobby
                    // so they cover it.
                    DrawPVP_Lobby();
                    DrawOverlays();
                    break;
                // Both reveal states share one screen.
                case GameState.MonsterRevealed:
                case GameState.HeroRevaled:
                    PokemansRevaelaScreen.DrawPokemansRevealScreen(pointspritebatch, spriteBatch, SpriteSheet, GameFont);
                    break;
                case GameState.RiskyTowerRewardScreen:
                    riskytowerresultsmanager.DrawRiskyTowerResultsManager(pointspritebatch, SpriteSheet, HUDSheet, GameFont, scrollingbackgroundformenu);
                    break;
                case GameState.WheelOfFortune:
                    scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
                    wheeloffortune.DrawWheelOfFortuneGame(pointspritebatch, HUDSheet, SpriteSheet, GameFont);
                    break;
                case GameState.Shop:
                    shopcontroller.DrawShopController(pointspritebatch, GameFont, SpriteSheet, DungeonTiles, HUDSheet, localplayer, SelectedLocalPlayerID);
                    break;
                case GameState.TipMode:
                    scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
                    tipscreencontroller.DrawTipScreenController(pointspritebatch, SpriteSheet, GameFont, HUDSheet, pointspritebatchtoplayer);
                    break;
                case GameState.RiskyTowerIntro:
                    riskytowerintro.DrawRiskyTowerIntroManager(pointspritebatch, SpriteSheet, GameFont, localplayer.heroes[SelectedLocalPlayerID]);
                    break;
                case GameState.Game:
                    DrawGameLoop();
                    break;
                case GameState.QuestResults:
                    questresultsscreen.DrawQuestResultsManager(pointspritebatch, SpriteSheet, GameFont, HUDSheet, pointspritebatchtoplayer);
                    break;
                case GameState.Results:
                    resultsscreencontroller.DrawResultsController(pointspritebatch, HUDSheet, SpriteSheet, GameFont);
                    break;
                case GameState.StickerViewer:
                    scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
                    stickerviewer.DrawStickerCollectionmanager(pointspritebatch, SpriteSheet, GameFont, HUDSheet, pointspritebatchtoplayer);
                    break;
                case GameState.forceupdate:
                    versionnumber_forceupdate.Drawforce_update(GameFont, pointspritebatch, HUDSheet, scrollingbackgroundformenu, SpriteSheet);
                    break;
                case GameState.MonsterIsland:
                    scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
                    monsterIsland.DrawMonsterIslandMainPage(pointspritebatch, SpriteSheet, GameFont, HUDSheet, pointspritebatchtoplayer);
                    break;
                case GameState.serverMigration:
                    scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
                    migrationScreen.DrawMigrationRewardScreen(pointspritebatchtoplayer, GameFont, HUDSheet, SpriteSheet);
                    break;
                case GameState.SignInChange:
                    SignInChanger.DrawSigninCHange(GameFont, pointspritebatch, HUDSheet, scrollingbackgroundformenu, SpriteSheet);
                    break;
            }
        }

        /// <summary>
        /// The menu page on show, with the mode buttons, status bar and heading over it.
        /// </summary>
        void DrawMenu()
        {
            // The background goes into the point world batch, so it lies under anything drawn
            // later on that batch and under every batch that ends after it.
            scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);

            switch (menustate)
            {
                case MenuState.TitleScreen:
                    titlescreen.DrawTitleScreen(spriteBatch, pointspritebatchtoplayer, GameFont);
                    break;
                case MenuState.Quests:
                    worldmap.DrawWorldMap(pointspritebatch, SpriteSheet, GameFont, HUDSheet, pointspritebatchtoplayer, OverWorldSheet);
                    // The level-select scroller, hero select, tower select and auto hint are drawn
                    // only while the map is not the view on show.
                    if (!WorldMap.ViewingMapNotQuests)
                    {
                        submenuscroller.DrawScrollingFramedButtons(submenubuttons, pointspritebatch, HUDSheet, GameFont, pointspritebatch, Vector2.Zero, false, null, localplayer, SpriteSheet, menustate, null);
                        character_monsterSelectScreen.characterselect.DrawLevelSelectHero(pointspritebatch, SpriteSheet, GameFont, localplayer, SelectedLocalPlayerID);
                        RiskyTowerCharacterSelect.drawriskytowerSelectScreen(pointspritebatch, SpriteSheet, GameFont);
                        if (CharacterSelect.autohintmanager != null)
                        {
                            CharacterSelect.autohintmanager.DrawAutoHintManager(pointspritebatch, SpriteSheet, GameFont, HUDSheet);
                        }
                    }
                    break;
                case MenuState.Heroes:
                    character_monsterSelectScreen.characterselect.DrawHeroSelect(pointspritebatch, SpriteSheet, GameFont, HUDSheet, localplayer, SelectedLocalPlayerID, ScrollerOffsetForTransitions);
                    DrawHeroCustomization();
                    break;
                case MenuState.Monsters:
                    monsterpedia.DrawMonsterPediaPage(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero, HUDSheet);
                    break;
                case MenuState.Options:
                    DrawOptionsPage();
                    break;
            }

            // Every page but the title screen gets the status bar.
            if (menustate != MenuState.TitleScreen)
            {
                menustatusbar.DrawMenuStatusBar(pointspritebatchtoplayer, GameFont, HUDSheet, localplayer, SelectedLocalPlayerID, SpriteSheet);
            }
            // The mode buttons, and the world map's weekly monsters button, sit on the status bar's base.
            foreach (FramedButton button in framedbuttons)
            {
                button.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            }
            if (menustate == MenuState.Quests && !Game1.Feature_TownMapDisabled && worldmap.weeklymonstersbuttonmanager != null)
            {
                worldmap.weeklymonstersbuttonmanager.DrawWeeklyMonstersButton(pointspritebatchtoplayer, SpriteSheet, GameFont, WorldMap.ScrollOffestForMap);
            }
            // Here coins go on the top layer with the flag true, while the battle draws them on
            // the world batch with false.
            foreach (Coins c in coins)
            {
                c.DrawCoins(pointspritebatchtoplayer, SpriteSheet, true);
            }
            // The heading is the last menu drawing on the top layer, so it covers the page, bar,
            // buttons and coins, while overlays drawn after DrawMenu still cover it.
            ScreenHeading.DrawScreenHeader(pointspritebatchtoplayer, GameFont, HUDSheet);
        }

        void DrawOptionsPage()
        {
            // While the option selection overlay is being set up or shown, the option buttons are
            // left out, so only the overlay's own drawing shows on this page.
            if (overlaymode == OverlayMode.OptionScreenSelection || overlaymode == OverlayMode.OptionScreenSelectionSetUp)
            {
                return;
            }
            mAchievement.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mCloud.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mSupport.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mLeaderBoard.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mCredits.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mManual.DrawButton(pointspritebatch, SpriteSheet, GameFont);
            mSoundFX.DrawTweakButton(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero);
            mMusicFX.DrawTweakButton(pointspritebatch, SpriteSheet, GameFont, Vector2.Zero);
            // The achievements button may be null, so it is drawn only when it exists.
            if (googleAchievementsButton != null)
            {
                googleAchievementsButton.Draw(pointspritebatch, HUDSheet);
            }
        }

        /// <summary>
        /// The overlay open over the menu, on the top layer.
        /// </summary>
        void DrawOverlays()
        {
            // Every overlay draws on the top layer, above the world batches, so it covers the menu
            // page. Only the building interior also gets the additive world batch.
            SpriteBatch batch = pointspritebatchtoplayer;
            // With no matching case, such as no overlay open or the option selection still being
            // set up, nothing is drawn.
            switch (overlaymode)
            {
                case OverlayMode.SignInTypeSelection:
                    SignInController.mInstance.DrawSignInCentre(GameFont, batch, HUDSheet, SpriteSheet, Vector2.Zero);
                    break;
                case OverlayMode.AutoHint:
                    autohintscreen.DrawAutoHintScreen(batch, SpriteSheet, GameFont, Vector2.Zero, HUDSheet);
                    break;
                case OverlayMode.CloudSaveReminder:
                    cloudforcesave.DrawForceCloudSaveScreen(batch, GameFont, Vector2.Zero, HUDSheet, SpriteSheet);
                    break;
                case OverlayMode.InventoryViewer:
                    inventoryviewer.DrawInventoryViewer(batch, SpriteSheet, GameFont, localplayer, HUDSheet);
                    break;
                case OverlayMode.DiceSmashing:
                    diceSmasher.DrawDiceSmasher(batch, SpriteSheet, GameFont, HUDSheet, DungeonTiles, localplayer);
                    break;
                // Both error modes share one error screen.
                case OverlayMode.InernetError_TryAgain:
                case OverlayMode.Error_LoadFailed_DataRetrieved:
                    errorscreencontroller.DrawErrorSCreen(batch, SpriteSheet, GameFont, HUDSheet);
                    break;
                case OverlayMode.OptionScreenSelection:
                    // This mode draws through whatever delegate mDelegateDrawFunc holds, and shows
                    // nothing while it is null.
                    if (mDelegateDrawFunc != null)
                    {
                        mDelegateDrawFunc();
                    }
                    break;
                case OverlayMode.ResetStamina:
                // Both stamina modes share one reset screen.
                case OverlayMode.ResetMultiPlayerStamina:
                    StaminaResetManager.DrawResetStamina(batch, SpriteSheet, HUDSheet, GameFont, localplayer);
                    break;
                case OverlayMode.InfoAboutCaptureDice:
                    infooverlay.DrawInfoOverlay(batch, SpriteSheet, GameFont, HUDSheet, localplayer);
                    break;
                case OverlayMode.BuyCaptureDice:
                    buyCaptureDiceOverLay.DrawBuyCaptureDice(batch, SpriteSheet, HUDSheet, GameFont);
                    break;
                case OverlayMode.HuntingGroundsIntro:
                    huntinggroundsintro.DrawHuntingGroundsIntro(batch, SpriteSheet, GameFont, HUDSheet, localplayer);
                    break;
                case OverlayMode.BuildingInterior:
                    shopinteriormanager.DrawShopInteriorManager(batch, blendbatch, SpriteSheet, HUDSheet, GameFont, localplayer, SelectedLocalPlayerID);
                    break;
                case OverlayMode.MonsterHunterScreen:
                    monsterhunterscreenmanager.DrawMonsterHunterScreenManager(batch, SpriteSheet, GameFont, HUDSheet, localplayer);
                    break;
                case OverlayMode.WeeklyMonster:
                    weeklymonstermanager.DrawWeeklyMonsterManager(batch, SpriteSheet, GameFont, HUDSheet, localplayer, SelectedLocalPlayerID, DungeonTiles);
                    break;
                case OverlayMode.BuyPremiumMonsterSlot:
                    Buying_PremiumMonsterSlot.DrawBuyMonsterSlot(batch, SpriteSheet, GameFont);
                    break;
            }
        }
    }
}
