/*
 * Ends one hero's Risky Tower climb and lets the player decide what follows. The constructor does
 * the bookkeeping once: floors cleared, the hero's and player's bests, marking the hero done,
 * selecting the next hero still to climb through CharacterSelect, and saving. Update then drives
 * two views. The results view waits for a tap and fades to the next set-up state. After
 * SetToTowerFloorView, the buttons choose between resuming through the shop and leaving the tower
 * for the menu.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.RiskyTower;

namespace PrilaTro
{
    /// <summary>
    /// Risky Tower's screens after a hero's climb ends. Made when the climb ends: it records the
    /// floors cleared (the hero's and the player's best) and marks the hero as having had their
    /// turn, then picks the next unlocked hero still to climb as the selected hero. The first view
    /// shows the floors cleared; a tap fades to the tower view, where the player sends the next hero
    /// up from the floor reached or quits the tower (one Continue button once the tower is climbed
    /// or every hero has had their turn).
    /// </summary>
    class RiskyTowerResultsManager
    {
        Hero hero;
        int FloorsCleared;
        int FloorsClearedByHero;
        bool NewFloorsVanquished;
        bool TowerComplete;
        bool MoreHeroesToClimb;
        bool TowerFloorView;
        bool Exiting;
        float ScreenTimer;

        SpriteFont GameFont;
        ContinueScreenFailMessage continuemessage;
        Shop_Purchase_CancelButtons buttons;

        public RiskyTowerResultsManager(CharacterSelect characterselect, Player localplayer, ref int SelectedLocalPlayerID, ScrollingBackground scrollingbackgroundformenu, SpriteFont GameFont)
        {
            hero = localplayer.heroes[SelectedLocalPlayerID];
            // The tower counts as complete only when the last fight was won on or past its final
            // room.
            TowerComplete = Game1.LevelFailed == false && Game1.CurrentRoom >= Game1.MaximumRoomsOnThisLevel;
            // The floor the hero fell on is not cleared; the last floor is once the tower is won.
            FloorsCleared = Game1.LevelFailed ? Game1.CurrentRoom - 1 : Game1.CurrentRoom;
            // Counts only this hero's part of the climb: starting on floor 4 with 6 floors cleared
            // gives 6 - 3 = 3; with no recorded start (negative) it is 0.
            FloorsClearedByHero = MiniTowerProgressRecorder.StartingFloor < 0 ? 0 : FloorsCleared - (MiniTowerProgressRecorder.StartingFloor - 1);

            // Max keeps the hero's best instead of overwriting it with a shorter climb.
            hero.RiskyTowerProgress = System.Math.Max(hero.RiskyTowerProgress, FloorsCleared);
            NewFloorsVanquished = FloorsCleared > localplayer.HighestLevelReachedInRiskyTower;
            if (NewFloorsVanquished)
            {
                localplayer.HighestLevelReachedInRiskyTower = FloorsCleared;
            }
            hero.HasBattledInRiskyTowerThisGame = true;
            // Reset to -1, so a later result with no freshly recorded start floor counts no floors
            // for its hero.
            MiniTowerProgressRecorder.StartingFloor = -1;

            MoreHeroesToClimb = false;
            // Picks the lowest-index unlocked hero who has not climbed this game and stops at the
            // first; the ref parameter hands that selection back to the caller, and if none remain
            // the current hero stays selected.
            for (int i = 0; i < Game1.TotalNumberOfHeroes && !MoreHeroesToClimb; i++)
            {
                if (localplayer.heroes[i].IsUnlocked && localplayer.heroes[i].HasBattledInRiskyTowerThisGame == false)
                {
                    MoreHeroesToClimb = true;
                    hero.Selected = false;
                    localplayer.heroes[i].Selected = true;
                    SelectedLocalPlayerID = i;
                    characterselect.SetUpPlayerIocnArray(localplayer, ref SelectedLocalPlayerID);
                }
            }

            this.GameFont = GameFont;
            // Saved after the records and hero flags change, so they persist even if the player
            // quits from here.
            SaveLoad.SaveScores(localplayer, 0);
        }

        public void SetToTowerFloorView(ScrollingBackground scrollingbackgroundformenu, Player localplayer)
        {
            TowerFloorView = true;
            Exiting = false;
            ScreenTimer = 0f;
            continuemessage = new ContinueScreenFailMessage(GameFont);
            buttons = new Shop_Purchase_CancelButtons();
            buttons.setUpNewPurchaseCancel(true, false, localplayer);
            // Continue-or-quit buttons appear only when another hero can still go and the tower is
            // not finished; otherwise the tower-complete layout is used.
            if (MoreHeroesToClimb && !TowerComplete)
            {
                buttons.SetForRiskyTowerContinueScreen(localplayer);
            }
            else
            {
                buttons.SetForTowerCompleteScreen(localplayer);
            }
        }

        public void updateriskytowerresultsmanager(float DeltaTime, Vector2[] MultiTouchTapArray, ScrollingBackground scrollingbackgroundformenu, Game1 Game1Instance)
        {
            ScreenTimer += DeltaTime;
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            // Once a fade has begun, only the background keeps moving and taps are ignored.
            if (Exiting)
            {
                return;
            }

            if (!TowerFloorView)
            {
                // The first view waits a second before accepting a tap, then moves on to the next
                // set-up state.
                if (ScreenTimer > 1f && MultiTouchTapArray[0].X >= 0)
                {
                    Exiting = true;
                    Game1.nextgamestate = GameState.RiskyTowerRewardScreenSetUp_part2;
                    Game1Instance.screenfade.BeginFade(true);
                }
                return;
            }

            continuemessage.updaeContinueScreenFailMessage(DeltaTime);
            ButtonResult result;
            if (buttons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out result, Game1Instance.localplayer, Vector2.Zero))
            {
                Exiting = true;
                // A confirm resumes the climb only when the continue layout offered it; every
                // other result, including the button of the tower-complete layout, ends the tower
                // and returns to the menu.
                if (result == ButtonResult.PurchaseScreeb_Confirm && MoreHeroesToClimb && !TowerComplete)
                {
                    // The next hero goes on from the floor reached, by way of the shop.
                    Game1.RiskyTowerResumed = true;
                    Game1.nextgamestate = GameState.ShopSetUp;
                }
                else
                {
                    Game1.RiskyTowerActive = false;
                    Game1.nextgamestate = GameState.MenuSetUp;
                }
                Game1Instance.screenfade.BeginFade(true);
            }
        }

        public void DrawRiskyTowerResultsManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, ScrollingBackground scrollingbackgroundformenu)
        {
            scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
            // Y is 0, so each text's offset is measured from the top of the screen.
            Vector2 Centre = new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 0);
            if (!TowerFloorView)
            {
                // The tower-complete text takes precedence over the new-record line; the floors
                // this hero cleared are shown in either case.
                if (TowerComplete)
                {
                    TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_TowerComplete, 9f, Centre + new Vector2(0, 150), Color.Goldenrod, 1f, GameFont, pointspritebatch, true);
                    TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_TowerComplete2, 5f, Centre + new Vector2(0, 240), Color.White, 1f, GameFont, pointspritebatch, true);
                    TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_Complete, 4f, Centre + new Vector2(0, 300), Color.White, 1f, GameFont, pointspritebatch, true);
                }
                else if (NewFloorsVanquished)
                {
                    TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_NewFloorsVanquished, 7f, Centre + new Vector2(0, 150), Color.Goldenrod, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true);
                }
                TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_FloorReached + FloorsClearedByHero, 6f, Centre + new Vector2(0, 400), Color.White, 1f, GameFont, pointspritebatch, true);
                hero.Draw(pointspritebatch, SpriteSheet, Centre + new Vector2(0, 600), Game1.PixelScale * 3f, 0, false, hero.DrawRect, 1f, Color.White, new Vector2(hero.DrawRect.Width * 0.5f, hero.DrawRect.Height));
            }
            else
            {
                TextFunctions.DrawJustifiedText(AllGameText.RiskyTower_TowerClimbed, 6f, Centre + new Vector2(0, 80), Color.White, 1f, GameFont, pointspritebatch, true);
                // Shows the flag position against the tower's total rooms, in the form position /
                // total.
                TextFunctions.DrawJustifiedText(AllGameText.DungeonSetup_Floor + Player.RiskyTowerFlagPosition + " / " + Game1.MaximumRoomsOnThisLevel, 5f, Centre + new Vector2(0, 150), Color.Goldenrod, 1f, GameFont, pointspritebatch, true);
                continuemessage.DrawContinueScreenFailMessage(pointspritebatch, HUDSheet, GameFont);
                buttons.DrawShop_Purchase_CancelButtons(pointspritebatch, GameFont, SpriteSheet, Vector2.Zero);
            }
        }
    }
}
