/*
 * Runs the side page opened beside the customization page in one of three modes fixed at
 * construction: a list of dice to drop into the slots picked for a swap, the items page, or a grid
 * of the hero's pet monsters. The constructor fades out the upgrade buttons and two text objects,
 * brings back only its own mode's exit button, and asks Game1 to slide the menu across. After
 * that, UpdateUpgradeOverlay and DrawUpgradeOverlay are called each frame and branch on the same
 * mode. The monster grid lives in Game1's shared Monsters array: SetUpMonsterGrid fills it,
 * UpdateMonsterGrid hit-tests and marks it, and DeactivateMonsterScreen clears its marks. A used
 * tap is moved to (-1000, -1000), and every tap loop here skips points whose X is below 0, so each
 * tap acts once.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The page an upgrade button or a dice slot opens beside the customization page: the dice
    /// the character can put in the tapped slot, the items page, or the hero's pet monsters to put
    /// in the party. Opening it slides that page in; its OK / Confirm / Cancel buttons (Game1's
    /// PerksButtons, run by Game1.CustomizationTaps.cs) slide back.
    /// </summary>
    class UpgradeOverlay
    {
        /// <summary>
        /// Set while the monster grid is up; the dice slots take no taps then.
        /// </summary>
        public static bool MonsterSelectionViewActive;

        /// <summary>
        /// Fixed for the object's life; every update and draw branches on it, and any value other
        /// than SelectedDice and Items is handled as the monster grid.
        /// </summary>
        public UpgradeBtnResult UpgradeOverLayType;
        /// <summary>
        /// Built only in Items mode and null otherwise; the update and draw reach it only under
        /// Items, so the null is never read.
        /// </summary>
        public ItemViewerPage itemviewerpage;

        bool HeroSelected;
        /// <summary>
        /// Index into localplayer.heroes of the hero whose dice or pets are shown.
        /// </summary>
        int SelectedLocalPlayerID;
        /// <summary>
        /// The array given to the constructor; UpdateMonsterGrid shows button 3 through this field,
        /// not through UpdateUpgradeOverlay's own PerksButtons argument.
        /// </summary>
        FramedButton[] PerksButtons;

        /// <summary>
        /// The monster grid's top-left cell, on the page beside the customization page, and its
        /// cell size.
        /// </summary>
        static readonly Vector2 GridOrigin = new Vector2(-Game1.ReferenceScreenRes.X * 2 + 320, 200);
        /// <summary>
        /// Cell centres are 90 apart, and a tap hits a cell when it lies within half a cell (45) of
        /// the centre on both axes; the grid sits two reference screen widths to the left, like the
        /// Page used in drawing.
        /// </summary>
        const float GridCell = 90f;

        /// <summary>
        /// What the grid's cells without a pet monster hold: Confirm reads every cell.
        /// </summary>
        static readonly Monster NoMonster = new Monster(Game1.Rnd, 0, 0, true, 0);

        /// <summary>
        /// PerksButtons needs at least five entries for the monster modes (index 4 is read
        /// unchecked), and GameobjectsForTextAlpha needs at least three.
        /// </summary>
        public UpgradeOverlay(UpgradeBtnResult OverlayType, Game1 Game1Instance, Player localplayer, Dice[] Gamedice, SpriteFont GameFont, UpgradeButton[] upgradebuttons, GameObject[] GameobjectsForTextAlpha, FramedButton[] PerksButtons, PurchaseScreen purchasescreen, bool HeroSelectedForCustomizationRatherThanMonster, MonsterCustomizationController[] monstercustomizationControler, ActiveTutorialMode tutorialmode, int SelectedLocalPlayerID, FramedButton[] MonsterSwapButtons, bool InstantSlide)
        {
            UpgradeOverLayType = OverlayType;
            HeroSelected = HeroSelectedForCustomizationRatherThanMonster;
            this.SelectedLocalPlayerID = SelectedLocalPlayerID;
            this.PerksButtons = PerksButtons;

            // The upgrade buttons and text objects 1 and 2 are faded with the same call pattern;
            // text object 0 is left as it is.
            foreach (UpgradeButton button in upgradebuttons)
            {
                button.SetAlpha(true, 0.2f, button.fAlpha, 0f);
            }
            GameobjectsForTextAlpha[1].SetAlpha(true, 0.2f, GameobjectsForTextAlpha[1].fAlpha, 0f);
            GameobjectsForTextAlpha[2].SetAlpha(true, 0.2f, GameobjectsForTextAlpha[2].fAlpha, 0f);

            // Only the buttons this page leaves by can be tapped.
            for (int i = 1; i < PerksButtons.Length; i++)
            {
                PerksButtons[i].SetAlpha(false, 0.3f, 0f, 0f);
            }
            // Each mode brings back its own exit button: index 1 for dice, 2 for items, 4 for the
            // monster modes. Index 3 stays hidden until a monster is picked, and index 0 is never
            // touched by this class.
            switch (OverlayType)
            {
                case UpgradeBtnResult.SelectedDice:
                    PerksButtons[1].SetAlpha(false, 0.3f, 0f, 1f);
                    break;
                case UpgradeBtnResult.Items:
                    PerksButtons[2].SetAlpha(false, 0.3f, 0f, 1f);
                    itemviewerpage = new ItemViewerPage(GameFont);
                    break;
                // The three monster modes build the same grid and differ only in the value kept in
                // UpgradeOverLayType.
                case UpgradeBtnResult.AssignBondedMonsters:
                case UpgradeBtnResult.BondNewMonster:
                case UpgradeBtnResult.SwapExistingMonster:
                    PerksButtons[4].SetAlpha(false, 0.3f, 0f, 1f);
                    MonsterSelectionViewActive = true;
                    SetUpMonsterGrid(Game1Instance, localplayer);
                    break;
            }

            // The dice HUD stays on screen only in dice mode, where its slots are what the list
            // taps fill; the other modes slide it away with the menu.
            bool KeepDiceHUD = OverlayType == UpgradeBtnResult.SelectedDice;
            Game1Instance.LerpSubMenuOffScreen(true, false, InstantSlide, KeepDiceHUD);
            Game1Instance.SetMenuHero_ScaleAndOffset(false, false, OverlayType, InstantSlide, SelectedLocalPlayerID, true);
            if (KeepDiceHUD)
            {
                Game1Instance.SetCustomizationHUD(HeroSelected, true, !HeroSelected);
            }
        }

        /// <summary>
        /// The hero's pet monsters in a grid, each at its index in the pet list, NoMonster in the
        /// other cells; the party slot they are put in is the first empty one, or the first.
        /// </summary>
        void SetUpMonsterGrid(Game1 Game1Instance, Player localplayer)
        {
            Monster[,] Monsters = Game1Instance.Monsters;
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            // The grid is filled row by row; for example, with 5 columns, pet index 7 lands at
            // column 2, row 1 (7 % 5, 7 / 5).
            int Columns = Monsters.GetLength(0);
            for (int i = 0; i < Monsters.Length; i++)
            {
                // Pet slots with a negative MonsterID count as empty, and every cell past the end
                // of the pet list gets NoMonster too, so no cell keeps a monster from an earlier
                // opening.
                Monster monster = i < hero.PetMonsters.Length && hero.PetMonsters[i].MonsterID >= 0 ? hero.PetMonsters[i].petmonster : NoMonster;
                Monsters[i % Columns, i / Columns] = monster;
                // Every placed monster, NoMonster included, starts unmarked, which matches the
                // Confirm button being hidden at this point.
                monster.MonsterSelected = false;
            }

            // With 3 slots unlocked and assignments [4, -1, -1, -1], the loop stops at j = 1; an
            // empty slot beyond the unlocked count is never chosen.
            Game1Instance.SelectedMonsterSlot = 0;
            for (int j = 0; j < hero.MonsterSlotsUnlocked && j < hero.PetMonstersAssignToParty_IndexFromPetMonsters.Length; j++)
            {
                if (hero.PetMonstersAssignToParty_IndexFromPetMonsters[j] == -1)
                {
                    Game1Instance.SelectedMonsterSlot = j;
                    break;
                }
            }
        }

        /// <summary>
        /// Ends the grid's input: the flag goes off so UpdateUpgradeOverlay stops hit-testing,
        /// buttons 3 and 4 fade out and no monster stays marked; only a confirmed pick switches
        /// Game1 to the bonded monster view.
        /// </summary>
        public void DeactivateMonsterScreen(Game1 Game1Instance, bool Confirmed)
        {
            MonsterSelectionViewActive = false;
            PerksButtons[3].SetAlpha(true, 0.2f, PerksButtons[3].fAlpha, 0f);
            PerksButtons[4].SetAlpha(true, 0.2f, PerksButtons[4].fAlpha, 0f);
            foreach (Monster monster in Game1Instance.Monsters)
            {
                // Null cells are skipped.
                if (monster != null)
                {
                    monster.MonsterSelected = false;
                }
            }
            if (Confirmed)
            {
                Game1Instance.SwitchToBondedMonsterView(false);
            }
        }

        /// <summary>
        /// Called once per frame to route the frame's taps to the active mode. In dice mode,
        /// nothing runs, not even the colour updates, when no list is given or swap taps are
        /// blocked.
        /// </summary>
        public void UpdateUpgradeOverlay(float DeltaTime, Dice[] CustomDiceListForSelectedCharacter, Player localplayer, Vector2[] MultiTouchTapArray, Vector2 ScrollerOffsetForTransitions, Dice[] Gamedice, Random Rnd, SpriteFont GameFont, PurchaseScreen purchasescreen, Game1 Game1Instance, bool HeroSelectedForCustomizationRatherThanMonster, bool BlockDiceSwapTaps, FramedButton[] PerksButtons)
        {
            switch (UpgradeOverLayType)
            {
                case UpgradeBtnResult.SelectedDice:
                    if (CustomDiceListForSelectedCharacter != null && !BlockDiceSwapTaps)
                    {
                        UpdateDiceList(DeltaTime, CustomDiceListForSelectedCharacter, localplayer, MultiTouchTapArray, ScrollerOffsetForTransitions, Gamedice, HeroSelectedForCustomizationRatherThanMonster);
                    }
                    break;
                case UpgradeBtnResult.Items:
                    itemviewerpage.UpdateItemViewerPage(DeltaTime, MultiTouchTapArray, localplayer);
                    break;
                // Once DeactivateMonsterScreen has run, the grid takes no more taps, even while
                // this overlay is still the current one.
                default:
                    if (MonsterSelectionViewActive)
                    {
                        UpdateMonsterGrid(Game1Instance.Monsters, MultiTouchTapArray, ScrollerOffsetForTransitions);
                    }
                    break;
            }
        }

        /// <summary>
        /// A bright die of the list tapped goes into the slot picked for the swap.
        /// </summary>
        void UpdateDiceList(float DeltaTime, Dice[] List, Player localplayer, Vector2[] MultiTouchTapArray, Vector2 Offset, Dice[] Gamedice, bool HeroSelected)
        {
            // Colours advance for every die each frame, whether or not there are taps.
            for (int i = 0; i < List.Length; i++)
            {
                List[i].UpdateColours(DeltaTime);
                for (int t = 0; t < MultiTouchTapArray.Length; t++)
                {
                    // A tap counts only if it is unused (X not negative), the die is fully shown
                    // (alpha 1) and the point lies in the die's 24 by 24 box, scaled and moved by
                    // Offset; dimmed dice ignore taps.
                    if (MultiTouchTapArray[t].X < 0 || List[i].fAlpha < 1f || !MathStuff.CheckPointCollision(true, List[i].vLocation + Offset, List[i].scale, 24, 24, MultiTouchTapArray[t]))
                    {
                        continue;
                    }
                    // The tap is spent before the swap, so it is used up even when no game die is
                    // picked for the swap, in which case no sound plays.
                    MultiTouchTapArray[t] = new Vector2(-1000f, -1000f);
                    Hero hero = localplayer.heroes[SelectedLocalPlayerID];
                    // Dice go into the hero's own battle data, or into that of the pet monster
                    // picked in CharacterSelect when a monster is being customized.
                    BattleData battledata = HeroSelected ? hero.battledata : hero.PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata;
                    // Every die flagged for the swap gets the new type if its index lies inside
                    // ActiveDiceList and that slot is not Locked. The saved list and the shown die
                    // are both changed so they stay in step, and the shown die is set up to roll
                    // again.
                    for (int k = 0; k < Gamedice.Length; k++)
                    {
                        if (Gamedice[k].DiceSelectedForSwap && k < battledata.ActiveDiceList.Length && battledata.ActiveDiceList[k] != DiceType.Locked)
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                            battledata.ActiveDiceList[k] = List[i].dicetype;
                            Gamedice[k].dicetype = List[i].dicetype;
                            Gamedice[k].SetUpRoll(Game1.Rnd, 1, 6);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A tapped monster is picked (and can then be confirmed).
        /// </summary>
        void UpdateMonsterGrid(Monster[,] Monsters, Vector2[] MultiTouchTapArray, Vector2 Offset)
        {
            // Only the first tap that lands on a filled cell counts; the method returns right
            // after it, so at most one pick happens per frame.
            for (int t = 0; t < MultiTouchTapArray.Length; t++)
            {
                if (MultiTouchTapArray[t].X < 0)
                {
                    continue;
                }
                for (int p = 0; p < Monsters.GetLength(1); p++)
                {
                    for (int s = 0; s < Monsters.GetLength(0); s++)
                    {
                        // Uses the same cell positions as DrawUpgradeOverlay, so a tap hits what
                        // is drawn; for example, cell (1, 0) has its centre 90 to the right of
                        // GridOrigin plus Offset.
                        Vector2 Cell = GridOrigin + new Vector2(s, p) * GridCell + Offset;
                        if (Monsters[s, p] != NoMonster && Math.Abs(MultiTouchTapArray[t].X - Cell.X) < GridCell * 0.5f && Math.Abs(MultiTouchTapArray[t].Y - Cell.Y) < GridCell * 0.5f)
                        {
                            MultiTouchTapArray[t] = new Vector2(-1000f, -1000f);
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                            // All marks are cleared before the new one so only one monster is
                            // picked at a time, and button 3 becomes visible to confirm it.
                            foreach (Monster monster in Monsters)
                            {
                                if (monster != null)
                                {
                                    monster.MonsterSelected = false;
                                }
                            }
                            Monsters[s, p].MonsterSelected = true;
                            PerksButtons[3].SetAlpha(false, 0.3f, 0f, 1f);
                            return;
                        }
                    }
                }
            }
        }

        public void DrawUpgradeOverlay(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Vector2 Offset, Dice[] CustomDiceListForSelectedCharacter, Monster[,] Monsters)
        {
            // The page lies two reference screen widths to the left of the customization page and
            // moves by Offset as the menu slides.
            Vector2 Page = new Vector2(-Game1.ReferenceScreenRes.X * 2, 0) + Offset;
            // All monster modes share one heading.
            string Heading = UpgradeOverLayType == UpgradeBtnResult.SelectedDice ? AllGameText.UpgradeOverlay_SelectDice
                : UpgradeOverLayType == UpgradeBtnResult.Items ? AllGameText.OverlaySetup_SelectItems
                : AllGameText.Menu_SelectMonster;
            TextFunctions.DrawJustifiedText(Heading, 4f, Page + new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 130), Color.White, 1f, GameFont, pointspritebatch, true, true);

            switch (UpgradeOverLayType)
            {
                case UpgradeBtnResult.SelectedDice:
                    if (CustomDiceListForSelectedCharacter != null)
                    {
                        for (int i = 0; i < CustomDiceListForSelectedCharacter.Length; i++)
                        {
                            // As in UpdateDiceList, dice are placed by their vLocation and Offset
                            // rather than by Page.
                            CustomDiceListForSelectedCharacter[i].DrawDice(pointspritebatch, SpriteSheet, GameFont, Offset, 1, false, false, GlobalInstances.GameInstance, i, false);
                        }
                    }
                    break;
                case UpgradeBtnResult.Items:
                    itemviewerpage.DrawItemViewerPage(pointspritebatch, GameFont, HUDSheet, Page);
                    break;
                default:
                    for (int p = 0; p < Monsters.GetLength(1); p++)
                    {
                        for (int s = 0; s < Monsters.GetLength(0); s++)
                        {
                            Monster monster = Monsters[s, p];
                            // Empty cells are not drawn, which matches the taps they refuse.
                            if (monster == NoMonster)
                            {
                                continue;
                            }
                            Vector2 Cell = GridOrigin + new Vector2(s, p) * GridCell + Offset;
                            // The frame flashes for the picked monster and is gray otherwise.
                            Color Frame = monster.MonsterSelected ? CharacterSelect.FastFlashingLessExtreme.GetColour() : Color.Gray;
                            monster.Draw(pointspritebatch, SpriteSheet, Cell, 3.5f, 0f, true, CharacterSelectIcon.HighResFrameRect, 1f, Frame, new Vector2(12, 12));
                            // Scales the monster so its larger side spans 3.5 × 18 = 63 units; a
                            // 21 by 14 sprite gets 3. Math.Max(1, …) keeps an empty rect from
                            // dividing by zero.
                            float fit = 3.5f * 18 / Math.Max(1, Math.Max(monster.DrawRect.Width, monster.DrawRect.Height));
                            // Drawn around its own centre, with half the rect as origin, so it
                            // sits on the cell position.
                            monster.Draw(pointspritebatch, SpriteSheet, Cell, fit, 0f, true, monster.DrawRect, 1f, Color.White, new Vector2(monster.DrawRect.Width * 0.5f, monster.DrawRect.Height * 0.5f));
                        }
                    }
                    break;
            }
        }
    }
}
