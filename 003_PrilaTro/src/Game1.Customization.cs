using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The heroes page's customization: three pages side by side that ScrollerOffsetForTransitions
    /// slides between (0 the hero select, one screen width the picked hero's customization, two
    /// the page an upgrade button or dice slot opens), the hero moving to its place on each, and
    /// the dice HUD along the bottom. Game1.CustomizationTaps.cs runs the taps.
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Where the dice HUD rests below the customization page when hidden.
        /// </summary>
        const float CustomizationHUDHiddenOffset = 300f;

        /// <summary>
        /// The capture dice page shown over the customization when sent there (null otherwise).
        /// </summary>
        CaptureDiceScreenController capturedicescreen;

        /// <summary>
        /// The capture die at the bottom right of the customization, with the character's count: a tap opens the capture dice page.
        /// </summary>
        CaptureDiceForCustomizationHUDController capturediceHUD;

        /// <summary>
        /// Opens the customization of the picked hero: builds the page's buttons and dice, and
        /// slides it in.
        /// </summary>
        void OpenHeroCustomization()
        {
            HeroCustomizationActive = true;
            CharacterSelect.characterSelectScreenMode = CharacterSlectScreenMode.HeroCustomization;
            HeroSelectedForCustomizationRatherThanMonster = true;
            CharacterSelect.SelectedPetMonsterControllerID = -1;
            upgradeoverlay = null;
            capturedicescreen = null;
            capturediceHUD = new CaptureDiceForCustomizationHUDController();

            SetUpHeroCustomization();
            string[] PerksText = { AllGameText.Menu_Back, AllGameText.Menu_OK, AllGameText.Menu_OK, AllGameText.Menu_ConfirmMonsterSelected, AllGameText.Menu_Cancel };
            for (int i = 0; i < PerksButtons.Length; i++)
            {
                PerksButtons[i].SetButtonText(false, PerksText[i], "");
            }

            float PageX = -ReferenceScreenRes.X;
            upgradebuttons = new UpgradeButton[]
            {
                new UpgradeButton(UpgradeBtnResult.AssignBondedMonsters, new Vector2(PageX + 780, 260), AllGameText.Store_SelectMonsters),
                new UpgradeButton(UpgradeBtnResult.SpendMoneyOnHealth, new Vector2(PageX + 780, 350), AllGameText.Store_AddHealth),
                new UpgradeButton(UpgradeBtnResult.Items, new Vector2(PageX + 780, 450), AllGameText.Store_SelectItems),
            };
            GameobjectsForTextAlpha = new GameObject[] { new GameObject(), new GameObject(), new GameObject() };

            Gamedice = new Dice[4];
            for (int i = 0; i < Gamedice.Length; i++)
            {
                Gamedice[i] = new Dice(Rnd, 1, 6, DiceType.EmptySlot, Element_Or_AttackType.Neutral);
                Gamedice[i].vLocation = new Vector2(300 + i * 140, ReferenceScreenRes.Y - 170);
                Gamedice[i].scale = 3f;
            }

            MonsterSwapButtons = new FramedButton[2];
            MonsterSwapButtons[0] = new FramedButton(ButtonResult.SelectMonster, new Vector2(ReferenceScreenRes.X * 0.13f, 375), false, 1, 1f, true, 0, true, false, false, true, localplayer);
            MonsterSwapButtons[0].SetButtonText(false, AllGameText.Menu_SelectMonster, "");
            MonsterSwapButtons[1] = new FramedButton(ButtonResult.GoBack, new Vector2(ReferenceScreenRes.X * 0.13f, 450), false, 1, 1f, true, 0, true, false, false, true, localplayer);
            MonsterSwapButtons[1].SetButtonText(false, AllGameText.Menu_Heroes, "");
            foreach (FramedButton button in MonsterSwapButtons)
            {
                button.scale = 3f;
                button.DrawRect.Width = 70;
            }

            monstercustomizationControler = new MonsterCustomizationController[] { CharacterSelect.customizationController };
            Monsters = new Monster[RalleVelX, RalleVelY];
            if (healthupeffect == null)
            {
                healthupeffect = new HealthUpEffect();
            }

            TransitionButtonsBakToOrigin(framedbuttons);
            // The status bar's base goes with the mode buttons, clear of the dice HUD and the capture die.
            menustatusbar.LerpStatusBarOffScreen(true, true);
            ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.SelectDice);
            CharacterSelect.characterlevelbar.SetCharacter(localplayer.heroes[SelectedLocalPlayerID]);

            LerpSubMenuOffScreen(false, true, false, false);
            SetMenuHero_ScaleAndOffset(false, true, UpgradeBtnResult.none, false, SelectedLocalPlayerID, false);
            SetCustomizationHUD(true, false, false);
        }

        /// <summary>
        /// The capture dice page of the character being customized, over the customization.
        /// </summary>
        void OpenCaptureDiceScreen()
        {
            capturedicescreen = new CaptureDiceScreenController();
            capturedicescreen.SetUpCaptureDicePurchaseScreen(CharacterBeingCustomized(), localplayer);
        }

        /// <summary>
        /// The character being customized: the hero, or the pet monster selected in its place.
        /// </summary>
        SmartObject CharacterBeingCustomized()
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            return HeroSelectedForCustomizationRatherThanMonster || CharacterSelect.SelectedPetMonsterControllerID < 0
                ? (SmartObject)hero
                : hero.PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster;
        }

        /// <summary>
        /// Moves the three pages, the dice HUD and the hero toward where they are headed, and takes
        /// the pet monster buttons of the customization page.
        /// </summary>
        void UpdateSubMenuScroll()
        {
            MathStuff.LerpVector(DeltaTime, 0.5f, 0.5f, ref ScrollerOffsetForLerpTimer, ScrollerOffsetForTransitionsTarget, ref ScrollerOffsetForTransitions);
            MathStuff.LerpVector(DeltaTime, 0.4f, 0.4f, ref Customization_VerticalOffsetLerpTimer, Customization_VerticalOffsetTarget, ref Customization_VerticalOffset);

            HeroLocationandScaleLerpTimer = MathHelper.Min(1f, HeroLocationandScaleLerpTimer + DeltaTime * HeroLerpMultiplier);
            HeroLocationAndScale = Vector3.Lerp(OriginalHeroLocationAndScale, HeroTargetLocationandScale, MathHelper.SmoothStep(0f, 1f, HeroLocationandScaleLerpTimer));

            paintedcharacter.UpdatePaintedCharacter(DeltaTime);
            CharacterSelect.customizationController.UpdateMonsterCustomization(DeltaTime);

            if (HeroCustomizationActive && MonsterSwapButtons != null && ScrollerOffsetForTransitionsTarget.X == ReferenceScreenRes.X && !UpgradeOverlay.MonsterSelectionViewActive)
            {
                if (MonsterSwapButtons[0].UpdateButton(MultiTouchTapArray, DeltaTime))
                {
                    // The next pet monster of the party.
                    PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Next);
                    CharacterSelect.SelectedPetMonsterControllerID = NextPartyMonster(CharacterSelect.SelectedPetMonsterControllerID);
                    SwitchToBondedMonsterView(false);
                }
                else if (MonsterSwapButtons[1].UpdateButton(MultiTouchTapArray, DeltaTime))
                {
                    PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Prev);
                    CharacterSelect.SelectedPetMonsterControllerID = -1;
                    SwitchToBondedMonsterView(false);
                }
            }
        }

        /// <summary>
        /// The party's next pet monster after this one, going round; -1 if it has none.
        /// </summary>
        int NextPartyMonster(int Current)
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            for (int step = 1; step <= hero.PetMonsters.Length; step++)
            {
                int i = (Current + step + hero.PetMonsters.Length) % hero.PetMonsters.Length;
                if (hero.PetMonsters[i].MonsterID >= 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Slides the pages: ToSubPage brings the page an upgrade opens, ToCustomizationPage the
        /// customization, neither the hero select; SnapNow puts it there at once, KeepHUD leaves
        /// the dice HUD where it is.
        /// </summary>
        public void LerpSubMenuOffScreen(bool ToSubPage, bool ToCustomizationPage, bool SnapNow, bool KeepHUD)
        {
            float Page = ToSubPage ? 2 : (ToCustomizationPage ? 1 : 0);
            ScrollerOffsetForTransitionsTarget = new Vector2(ReferenceScreenRes.X * Page, 0);
            ScrollerOffsetForLerpTimer = 0;
            if (SnapNow)
            {
                ScrollerOffsetForTransitions = ScrollerOffsetForTransitionsTarget;
            }
            if (!KeepHUD && ToSubPage)
            {
                Customization_VerticalOffsetTarget = new Vector2(0, CustomizationHUDHiddenOffset);
                Customization_VerticalOffsetLerpTimer = 0;
            }
        }

        /// <summary>
        /// The dice HUD: up with the hero's dice, up with the focused pet monster's dice, or down
        /// out of sight; RaisedForDiceList lifts it clear of the dice list it is chosen from.
        /// </summary>
        public void SetCustomizationHUD(bool ShowHeroDice, bool RaisedForDiceList, bool ShowMonsterDice)
        {
            bool Show = ShowHeroDice || ShowMonsterDice;
            Customization_VerticalOffsetTarget = new Vector2(0, Show ? (RaisedForDiceList ? -150 : 0) : CustomizationHUDHiddenOffset);
            Customization_VerticalOffsetLerpTimer = 0;
            CustomizationItems_Controller.SlotsAreActive = Show;
            CharacterSelect.customizationController.diceHUDcontroller.DiceFrameOffsetManager.BeginLerp(!Show, false);

            if (Gamedice == null)
            {
                return;
            }
            if (ShowHeroDice)
            {
                ActiveMenuDice_Player_Monster_MonsterSelect = 0;
                Hero hero = localplayer.heroes[SelectedLocalPlayerID];
                for (int i = 0; i < Gamedice.Length; i++)
                {
                    Gamedice[i].dicetype = i < hero.battledata.ActiveDiceList.Length ? hero.battledata.ActiveDiceList[i] : DiceType.Locked;
                    Gamedice[i].SetUpRoll(Rnd, 1, 6);
                }
            }
            else if (ShowMonsterDice && CharacterSelect.SelectedPetMonsterControllerID >= 0)
            {
                ActiveMenuDice_Player_Monster_MonsterSelect = 1;
                SetMonsterDiceForMenu(CharacterSelect.SelectedPetMonsterControllerID, false, true);
            }
        }

        /// <summary>
        /// Moves the big hero (position and scale) to its place on the hero select page, the
        /// customization page or the page SubPage opened; Instant puts it there at once and
        /// SmallButtonSize shrinks it to a button's size.
        /// </summary>
        public void SetMenuHero_ScaleAndOffset(bool ToCharacterSelect, bool ToCustomizationPage, UpgradeBtnResult SubPage, bool Instant, int SelectedLocalPlayerID, bool SmallButtonSize)
        {
            Vector3 Target;
            if (ToCharacterSelect)
            {
                Target = new Vector3(ReferenceScreenRes.X * 0.5f, 440, CharacterSelect.Largescale * 0.6f);
                paintedcharacter.SetUpPaintedCharacter(localplayer.heroes[SelectedLocalPlayerID].herotype, Instant);
            }
            else if (ToCustomizationPage)
            {
                Target = new Vector3(-ReferenceScreenRes.X + 260, 400, CharacterSelect.Largescale * 0.6f);
            }
            else
            {
                Target = new Vector3(-ReferenceScreenRes.X * 2 + 150, SubPage == UpgradeBtnResult.SelectedDice ? 200 : 300, HeroSmallButtonScale);
            }
            if (SmallButtonSize)
            {
                Target.Z = HeroSmallButtonScale;
            }

            OriginalHeroLocationAndScale = HeroLocationAndScale;
            HeroTargetLocationandScale = Target;
            HeroLocationandScaleLerpTimer = 0;
            if (Instant || HeroLocationAndScale.Z == 0)
            {
                HeroLocationAndScale = Target;
                OriginalHeroLocationAndScale = Target;
                HeroLocationandScaleLerpTimer = 1;
            }
        }

        /// <summary>
        /// After the dice list was built: the dice the character's level has not reached yet are
        /// dimmed, and only the bright ones can be picked.
        /// </summary>
        public void SetUpCustomizableDiceList()
        {
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            int Level = HeroSelectedForCustomizationRatherThanMonster
                ? hero.battledata.CurrentXPLevel
                : hero.PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.battledata.CurrentXPLevel;

            for (int i = 0; i < CustomDiceListForSelectedCharacter.Length; i++)
            {
                int UnlockLevel = DiceUnlockingCalculator.GetDefaultBackUpDiceSlotUnlockLevel(i, HeroSelectedForCustomizationRatherThanMonster, hero);
                bool Usable = Level >= UnlockLevel;
                CustomDiceListForSelectedCharacter[i].SetAllColours(Usable ? 1f : 0.3f, Usable ? 1f : 0.3f, Usable ? 1f : 0.3f);
                CustomDiceListForSelectedCharacter[i].SetAlpha(false, 0.3f, 0f, Usable ? 1f : 0.5f);
            }
        }

        /// <summary>
        /// Focuses the customization on the pet monster just bonded (or the one picked), or back
        /// on the hero when there is none.
        /// </summary>
        public void SwitchToBondedMonsterView(bool MonsterBonded)
        {
            if (MonsterBonded && MonsterSlotThatMonsterWasJustBondedTo >= 0)
            {
                CharacterSelect.SelectedPetMonsterControllerID = MonsterSlotThatMonsterWasJustBondedTo;
            }
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];
            int Pet = CharacterSelect.SelectedPetMonsterControllerID;
            if (Pet >= 0 && Pet < hero.PetMonsters.Length && hero.PetMonsters[Pet].MonsterID >= 0)
            {
                HeroSelectedForCustomizationRatherThanMonster = false;
                for (int i = 0; i < hero.PetMonsters.Length; i++)
                {
                    hero.PetMonsters[i].SelectedForSwap = i == Pet;
                }
                CharacterSelect.customizationController.SpawnMonsterInToFocus(SelectedLocalPlayerID, Vector2.Zero, 2.331f, false, false);
                CharacterSelect.characterlevelbar.SetCharacter(hero.PetMonsters[Pet].petmonster);
                SetCustomizationHUD(false, false, true);
            }
            else
            {
                HeroSelectedForCustomizationRatherThanMonster = true;
                CharacterSelect.SelectedPetMonsterControllerID = -1;
                CharacterSelect.customizationController.LerpToFocus(false);
                SetMenuHero_ScaleAndOffset(false, true, UpgradeBtnResult.none, false, SelectedLocalPlayerID, false);
                CharacterSelect.characterlevelbar.SetCharacter(hero);
                SetCustomizationHUD(true, false, false);
                // +Monsters (upgradebuttons[0]), which the monster picker's Cancel hides with no pet in focus.
                upgradebuttons[0].FadeAlphaBackUp();
            }
            // An open capture dice page is set up again for the character now in focus.
            capturedicescreen?.SetUpCaptureDicePurchaseScreen(CharacterBeingCustomized(), localplayer);
        }

        /// <summary>
        /// The heroes page's moving parts: the big hero (or the focused pet monster) and, while
        /// customizing, the page's buttons, stats, dice HUD and the page an upgrade opened.
        /// </summary>
        void DrawHeroCustomization()
        {
            Vector2 Offset = ScrollerOffsetForTransitions;
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];

            if (HeroSelectedForCustomizationRatherThanMonster || !HeroCustomizationActive)
            {
                hero.Draw(pointspritebatch, SpriteSheet, new Vector2(HeroLocationAndScale.X + paintedcharacter.SlideOffset, HeroLocationAndScale.Y) + Offset, HeroLocationAndScale.Z, 0f, true);
            }
            if (!HeroCustomizationActive && Offset.X < 1f)
            {
                return;
            }
            CharacterSelect.customizationController.DrawMonsterCustomization(pointspritebatch, SpriteSheet, new Vector2(-ReferenceScreenRes.X + 260, 400) + Offset);

            // The customization page: its heading, the character's record, the upgrade buttons.
            Vector2 Page = new Vector2(-ReferenceScreenRes.X, 0) + Offset;
            float TextAlpha = GameobjectsForTextAlpha[1].fAlpha;
            TextFunctions.DrawJustifiedText(AllGameText.HeroCustomisation_CustomiseHero, 4f, Page + new Vector2(ReferenceScreenRes.X * 0.5f, 170), Color.White, GameobjectsForTextAlpha[0].fAlpha, GameFont, pointspritebatch, true, true);
            string[] Record =
            {
                AllGameText.HeroCustomisation_EnemiesDefeated + hero.Stat_EnemiesKilled,
                AllGameText.HeroCustomisation_EnemiesCaptured + hero.Stat_EnemiesCaptured,
                AllGameText.HeroCustomisation_DiceRolled + hero.Stat_DiceRolled,
                AllGameText.HeroCustomisation_Coins + localplayer.Coins,
            };
            for (int i = 0; i < Record.Length; i++)
            {
                TextFunctions.DrawTextWithDropShadow(Record[i], 2.5f, Page + new Vector2(330, 240 + i * 35), Color.White, TextAlpha, GameFont, pointspritebatch, ReferenceScreenRes);
            }
            foreach (UpgradeButton button in upgradebuttons)
            {
                string Extra = button.upgradebtnresult == UpgradeBtnResult.SpendMoneyOnHealth
                    ? AllGameText.UpgradeOverlay_BuyHP + (hero.battledata.Health + 5) + AllGameText.UpgradeOverlay_Coins
                    : null;
                button.DrawUpgradeButton(pointspritebatch, SpriteSheet, GameFont, Offset, Extra);
            }
            foreach (FramedButton button in PerksButtons)
            {
                button.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
            }
            if (Offset.X <= ReferenceScreenRes.X + 1 && Offset.X >= ReferenceScreenRes.X - 1 && !UpgradeOverlay.MonsterSelectionViewActive)
            {
                MonsterSwapButtons[0].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
                MonsterSwapButtons[1].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            }

            // The dice HUD along the bottom of the screen, sliding up and down.
            for (int i = 0; i < Gamedice.Length; i++)
            {
                Gamedice[i].DrawDice(pointspritebatchtoplayer, SpriteSheet, GameFont, Customization_VerticalOffset, 1, false, false, this, i, false);
            }

            capturediceHUD.DrawCaptureDiceHUD(GameFont, pointspritebatchtoplayer, SpriteSheet, Vector2.Zero, hero);
            capturedicescreen?.DrawCaptureDIcePurchaseScreen(pointspritebatchtoplayer, SpriteSheet, GameFont, this);
            if (upgradeoverlay != null)
            {
                upgradeoverlay.DrawUpgradeOverlay(pointspritebatch, SpriteSheet, GameFont, HUDSheet, Offset, CustomDiceListForSelectedCharacter, Monsters);
            }
        }
    }
}
