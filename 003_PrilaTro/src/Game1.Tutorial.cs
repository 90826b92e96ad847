using System.Linq;
using Microsoft.Xna.Framework;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro
{
    /// <summary>
    /// The tutorials' driver. A tutorial is a run of text boxes, each setting the tutorial mode
    /// that the rest of the game checks; a tap moves on to the next box once the text is all
    /// there (a town, assign-monster, capture dice or dice-smasher step moves on once what it asks is done). The first quest teaches the battle (CheckTutorial and CheckMonstersForTutorial are
    /// called at the battle's steps); the menu tutorials start when an area of the map is opened
    /// (CheckMenuTutorial) and are marked completed, and saved, after their last box.
    /// </summary>
    public partial class Game1
    {
        string[] TutorialTexts;
        ActiveTutorialMode[] TutorialModes;
        ActiveTutorialMode TutorialModeAfterLastBox;
        int TutorialToMarkCompleted = -1;
        int TutorialStep;
        SmartObject[] TutorialArrowTargets;
        int HeroArrowStep = -1;
        int MonsterArrowStep = -1;

        static bool IsTutorialQuest()
        {
            return !PVP_Active && !RiskyTowerActive && Player.CompletedLevelsPerArea[0] == 0;
        }

        /// <summary>
        /// The first quest's lessons, each shown once, in order: stage 0 (the player's turn begins)
        /// shows the hero and the monsters and says to stop the dice; stage 2 (an enemy was picked)
        /// says to attack; stage 4 (the monsters' turn begins) warns that they attack now.
        /// tutorialIndex counts the lessons shown.
        /// </summary>
        public void CheckTutorial(int TutorialStage)
        {
            if (!IsTutorialQuest())
            {
                return;
            }

            if (TutorialStage == 0 && tutorialIndex == 0)
            {
                HeroArrowStep = TutorialTexts == null ? 0 : TutorialTexts.Length;
                MonsterArrowStep = HeroArrowStep + 1;
                AddTutorialBoxes(
                    new[] { ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None },
                    new[] { AllGameText.Tutorial_ThisIsYourHero, AllGameText.Tutorial_TheseAreTheEnemies, AllGameText.Tutorial_StopTheDice },
                    ActiveTutorialMode.None);
                tutorialIndex = 1;
            }
            else if (TutorialStage == 2 && tutorialIndex == 1)
            {
                AddTutorialBoxes(new[] { ActiveTutorialMode.None }, new[] { AllGameText.Tutorial_PerformFirstAttack }, ActiveTutorialMode.None);
                tutorialIndex = 2;
            }
            else if (TutorialStage == 4 && tutorialIndex == 2)
            {
                AddTutorialBoxes(new[] { ActiveTutorialMode.EnemyFirstAttackOnPlayer }, new[] { AllGameText.Tutorial_MonstersFirstAttack },
                    ActiveTutorialMode.EnemyFirstAttackOnPlayer);
                tutorialIndex = 3;
            }
        }

        /// <summary>
        /// In the first quest, the first monster that sets out to attack (bBeginAI false: an
        /// attacker was found) holds its attack while a box explains that monsters roll as many
        /// dice as they like; the attack goes on once the box is tapped away. The box follows the
        /// one that says the monsters attack, and the attack is held from now, so that it shows.
        /// </summary>
        public void CheckMonstersForTutorial(bool bBeginAI)
        {
            if (!bBeginAI && tutorialIndex == 3 && tutorialmode == ActiveTutorialMode.EnemyFirstAttackOnPlayer)
            {
                AddTutorialBoxes(new[] { ActiveTutorialMode.EnemyRollAsManyDice }, new[] { AllGameText.Tutorial_MonstersRollDice },
                    ActiveTutorialMode.EnemyFirstAttackOnPlayer);
                tutorialmode = ActiveTutorialMode.EnemyRollAsManyDice;
                tutorialIndex = 4;
            }
        }

        /// <summary>
        /// The battle's boxes follow on after those still showing.
        /// </summary>
        void AddTutorialBoxes(ActiveTutorialMode[] Modes, string[] Texts, ActiveTutorialMode ModeAfterLastBox)
        {
            if (TutorialTexts == null)
            {
                ShowTutorialBoxes(Modes, Texts, ModeAfterLastBox, -1);
                return;
            }
            TutorialModes = TutorialModes.Concat(Modes).ToArray();
            TutorialTexts = TutorialTexts.Concat(Texts).ToArray();
            TutorialModeAfterLastBox = ModeAfterLastBox;
        }

        /// <summary>
        /// Starts the first menu tutorial that is due, unless one is already showing or the map is
        /// on its way into the Arena's battle (it starts when the player is next on the menu).
        /// </summary>
        public void CheckMenuTutorial()
        {
            if (TutorialTexts != null || nextgamestate == GameState.HuntingGroundsFirstRunSetUp)
            {
                return;
            }

            if (TutorialArrayConverter.isAboutToStartDiceSmashingMenuTutorial())
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.Menu_DiceSmasher1_SelectInventory, ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher, ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher, ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher, ActiveTutorialMode.Menu_DiceSmasher6_Summary },
                    new[] { AllGameText.MenuTutorial_SmashDice_SelectIventory, AllGameText.MenuTutorial_SmashDice_SmashButton, AllGameText.MenuTutorial_SmashDice_AddDice, AllGameText.MenuTutorial_SmashDice_PressSmash, AllGameText.MenuTutorial_SmashDice_Summary },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuDiceSmashingIn));
            }
            else if (TutorialArrayConverter.IsAboutToShowAssignMonsterTutorialInMenu())
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen, ActiveTutorialMode.Menu_AssignMonster04_SelectMonster, ActiveTutorialMode.Menu_AssignMonster05_PressAssign, ActiveTutorialMode.None },
                    new[] { AllGameText.MenuTutorial_SelectMonster, AllGameText.MenuTutorial_SelectMonster_TapMonster, AllGameText.MenuTutorial_SelectMonster_PressAssign, AllGameText.MenuTutorial_SelectMonster_Summary1 },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu));
                // The area's Map button is held while it runs, as the map's tap into an area holds it, however the area was entered.
                WorldMap.BackToMapButton.ActiveTargetLocation = WorldMap.BackToMapButton.vLocation;
            }
            else if (TutorialArrayConverter.IsAboutToStartDiceBuilderMenuTutorial())
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.None, ActiveTutorialMode.Menu_SelectDice, ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None },
                    new[] { AllGameText.MenuTutorial_BuildDice, AllGameText.MenuTutorial_BuildDice2, AllGameText.MenuTutorial_BuildDice3, AllGameText.MenuTutorial_BuildDice4, AllGameText.MenuTutorial_BuildDice5, AllGameText.MenuTutorial_BuildDice6 },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuDiceBuildingTutorial));
            }
            else if (TutorialArrayConverter.IsAboutToStartCaptureDiceMenuTutorial())
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.Menu_CaptureDice01_TapACharacter, ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice, ActiveTutorialMode.Menu_CaptureDice03_BuildCaptureDice, ActiveTutorialMode.Menu_CaptureDice04_BuildCaptureDiceSummary },
                    new[] { AllGameText.MenuTutorial_BuildCaptureDice01, AllGameText.MenuTutorial_BuildCaptureDice02, AllGameText.MenuTutorial_BuildCaptureDice03, AllGameText.MenuTutorial_BuildCaptureDice04 },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuCaptureDiceTutorial));
            }
            else if (TutorialArrayConverter.IsAboutToStartMenuItemsTutorial())
            {
                TutoialForItemsActive = true;
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None, ActiveTutorialMode.None },
                    new[] { AllGameText.MenuTutorial_Items, AllGameText.MenuTutorial_Items2_SelectItemView, AllGameText.MenuTutorial_Items3_BasicInstructions, AllGameText.MenuTutorial_Items4_MoreInfoOn, AllGameText.MenuTutorial_Items5_Info1, AllGameText.MenuTutorial_Items6_Info2 },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuItemsTutorial));
            }
            else if (TutorialArrayConverter.isAboutToStartTownRevealTutorial(this))
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.Menu_TownRevealClickToTown, ActiveTutorialMode.Menu_TownReveal_IntroduceTown, ActiveTutorialMode.Menu_TownReveal_IntroduceTown2, ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding, ActiveTutorialMode.Menu_TownReveal_Repaired, ActiveTutorialMode.Menu_TownReveal_WaitToReturnToMapView, ActiveTutorialMode.Menu_TownReveal_WaitClickOnAreaName },
                    new[] { TransitionalText.MenuTutorial_TownRevealClickToTown, TransitionalText.MenuTutorial_TownReveal_IntroduceTown, TransitionalText.MenuTutorial_TownReveal_IntroduceTown2, TransitionalText.MenuTutorial_TownReveal_ExplainClickOnBuilding, TransitionalText.MenuTutorial_TownReveal_Repaired, TransitionalText.MenuTutorial_TownReveal_WaitToReturnToMapView, TransitionalText.MenuTutorial_TownReveal_WaitClickOnAreaName },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.TownRevealInMenu));
            }
            else if (TutorialArrayConverter.IsAboutToStartEcoTutorialInMenu())
            {
                ShowTutorialBoxes(
                    new[] { ActiveTutorialMode.Menu_TownRevealClickToTown, ActiveTutorialMode.Menu_RevealEcoHouse02_ScrollToHouse, ActiveTutorialMode.Menu_RevealEcoHouse03_BuildHouse },
                    new[] { TransitionalText.MenuTutorial_TownRevealClickToTown, TransitionalText.MenuTutorial_RevealEcoHouse02_ScrollToHouse, TransitionalText.MenuTutorial_RevealEcoHouse03_BuildHouse },
                    ActiveTutorialMode.None, TutorialArrayConverter.GetTutorialToInt(TutorialType.Menu_EcoFreedomePeopleBuildHouse));
            }
        }

        /// <summary>
        /// A box moves on when tapped once its text is all out; a town, assign-monster, capture dice or dice-smasher step that
        /// asks for something to be done moves on once it is done: the town is opened, the building
        /// is raised (its keeper's box tapped away), the map is back, an area is opened; the hero's
        /// party is open (its customization), its monster picker is open, a monster is put in the
        /// party; for the capture dice, a character's customization is open, then its capture dice
        /// page; for the dice smasher, the inventory is open, then the smasher opened by its Smash
        /// button. The town arrow, held while the town is shown, leads back to the map again once
        /// the building is up.
        /// </summary>
        bool TutorialStepIsDone(bool Tapped)
        {
            switch (tutorialmode)
            {
                case ActiveTutorialMode.Menu_TownRevealClickToTown:
                    return WorldMap.ViewingOverWorldTown;
                case ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding:
                    return Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_MonsterSelect)] != 0;
                case ActiveTutorialMode.Menu_TownReveal_WaitToReturnToMapView:
                    WorldMap.horizontalmanager.BlockArrow = false;
                    return !WorldMap.ViewingOverWorldTown;
                case ActiveTutorialMode.Menu_TownReveal_WaitClickOnAreaName:
                    return !WorldMap.ViewingMapNotQuests;
                case ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen:
                case ActiveTutorialMode.Menu_CaptureDice01_TapACharacter:
                    return HeroCustomizationActive;
                case ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice:
                    return capturedicescreen != null;
                case ActiveTutorialMode.Menu_AssignMonster04_SelectMonster:
                    return UpgradeOverlay.MonsterSelectionViewActive;
                case ActiveTutorialMode.Menu_AssignMonster05_PressAssign:
                    return !UpgradeOverlay.MonsterSelectionViewActive && localplayer.heroes[SelectedLocalPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[SelectedMonsterSlot] >= 0;
                case ActiveTutorialMode.Menu_DiceSmasher1_SelectInventory:
                    return overlaymode == OverlayMode.InventoryViewer;
                case ActiveTutorialMode.Menu_DiceSmasher2_TAP_GoToSmasher when TutorialTexts[TutorialStep] == AllGameText.MenuTutorial_SmashDice_SmashButton:
                    return DiceSmasher.CameFromInventory;
                case ActiveTutorialMode.Menu_RevealEcoHouse03_BuildHouse:
                    WorldMapHorizontalLocationManager.ForceUnBlockArrowForEcoHouseTutorial = true;
                    return Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_EcoHouse)] != 0;
            }
            return Tapped && tutorialbox.paragraph.ParagraphIsComplete && TutorialTimer > 0.5f;
        }

        /// <summary>
        /// Shows Texts one box after another, each setting the tutorial mode beside it; after the
        /// last box the mode becomes ModeAfterLastBox and the tutorial numbered
        /// TutorialToComplete (if not -1) is marked completed.
        /// </summary>
        void ShowTutorialBoxes(ActiveTutorialMode[] Modes, string[] Texts, ActiveTutorialMode ModeAfterLastBox, int TutorialToComplete)
        {
            TutorialModes = Modes;
            TutorialTexts = Texts;
            TutorialModeAfterLastBox = ModeAfterLastBox;
            TutorialToMarkCompleted = TutorialToComplete;
            TutorialStep = 0;
            ShowTutorialStep();
        }

        void ShowTutorialStep()
        {
            tutorialmode = ActiveTutorialMode.None;
            tutorialbox = new TutorialBox();
            tutorialbox.SetUpTutorial(TutorialTexts[TutorialStep], GameFont, TutorialModes[TutorialStep], true, new Vector2(60, 130), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, true);
            tutorialbox.paragraph.ff_frame.SetForSpeech();
            TutorialTimer = 0;

            // The battle's first lessons point at the hero, then at the monsters.
            TutorialArrowTargets = null;
            if (TutorialStep == HeroArrowStep)
            {
                TutorialArrowTargets = new SmartObject[] { localplayer.heroes[SelectedLocalPlayerID] };
            }
            else if (TutorialStep == MonsterArrowStep && monsters != null)
            {
                TutorialArrowTargets = new SmartObject[System.Math.Min(NumberOfMonsters, tutorialarrows.Count)];
                for (int i = 0; i < TutorialArrowTargets.Length; i++)
                {
                    TutorialArrowTargets[i] = monsters[i];
                }
            }
            DrawTutorialArrow = TutorialArrowTargets != null;
        }

        /// <summary>
        /// Runs the box shown, every frame: a tap shows the rest of its text, and a tap after that
        /// (but not within half a second of the box opening), or for a town, assign-monster, capture dice or dice-smasher step
        /// what it asks being done, moves on to the next box, or ends the run after the last one.
        /// The tutorial arrows follow what they point at.
        /// </summary>
        public void UpdateTutorial()
        {
            for (int i = 0; i < tutorialarrows.Count; i++)
            {
                tutorialarrows[i].UpdateTutorialArrow(DeltaTime);
                tutorialarrows[i].fAlpha = 0;
                if (TutorialArrowTargets != null && i < TutorialArrowTargets.Length)
                {
                    SmartObject target = TutorialArrowTargets[i];
                    tutorialarrows[i].vLocation = TranslateLocationToWorldOffsetandScale(target.vLocation - new Vector2(0f, (target.HeadHeight + target.FlightHeight) * target.scale));
                    tutorialarrows[i].fAlpha = 1;
                }
            }

            if (tutorialbox == null)
            {
                return;
            }
            tutorialbox.UpdateTutorialBox(DeltaTime);
            if (TutorialTexts == null)
            {
                return;
            }

            TutorialTimer += DeltaTime;
            tutorialbox.CheckForTapToSkipText(MultiTouchTapArray, false, localplayer);

            bool Tapped = false;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0)
                {
                    Tapped = true;
                }
            }

            if (TutorialStepIsDone(Tapped))
            {
                TutorialStep++;
                if (TutorialStep < TutorialTexts.Length)
                {
                    ShowTutorialStep();
                }
                else
                {
                    if (TutorialToMarkCompleted >= 0)
                    {
                        Player.TutorialsCompletedArray[TutorialToMarkCompleted] = true;
                        if (TutorialToMarkCompleted == TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuItemsTutorial))
                        {
                            TutoialForItemsActive = false;
                        }
                        SaveLoad.SaveScores(localplayer, 0);
                    }
                    ActiveTutorialMode ModeAfter = TutorialModeAfterLastBox;
                    CloseTutorialBoxes();
                    tutorialmode = ModeAfter;
                }
            }
        }

        /// <summary>
        /// Ends the tutorial at once: its box closes and the tutorial mode goes back to None.
        /// </summary>
        public void DeactivateTutorial()
        {
            CloseTutorialBoxes();
            tutorialmode = ActiveTutorialMode.None;
        }

        void CloseTutorialBoxes()
        {
            if (TutorialTexts != null)
            {
                tutorialbox.DeactivateBox();
                // The map button, held on the area's levels while a monster is to be assigned, comes in there however that tutorial ends.
                if (TutorialToMarkCompleted == TutorialArrayConverter.GetTutorialToInt(TutorialType.MenuMonsterAssignmentInMenu) && !WorldMap.ViewingMapNotQuests)
                {
                    WorldMap.BackToMapButton.ActiveTargetLocation = WorldMap.BackToMapButton.TargetLocation;
                }
            }
            TutorialTexts = null;
            TutorialArrowTargets = null;
            HeroArrowStep = -1;
            MonsterArrowStep = -1;
            DrawTutorialArrow = false;
        }
    }
}
