using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// Game1's end of a level: the XP, progress, loot and stats the level gives, the results
    /// screen that shows them, and where the game goes after it.
    /// </summary>
    public partial class Game1
    {
        /// <summary>
        /// A passed level adds its bonus XP (rooms cleared and the finish; the first ever level a
        /// fixed amount) to the hero and the party; the round's XP is then scaled for PVP, the tower
        /// and a tired hero, the shop's XP items act on it, and party members still dead lose
        /// theirs. A passed quest level is also counted and recorded as completed, and any passed level gives its loot.
        /// </summary>
        public void SetUpResults()
        {
            ResultsTimer = 0f;
            Hero hero = localplayer.heroes[SelectedLocalPlayerID];

            int BonusXP = 0;
            if (LevelFailed == false)
            {
                BonusXP = GameBalanceStats.XPForFinishingALevel + GameBalanceStats.XPPerRoomAddedAtEnd * CurrentRoom;
                if (ActiveLevel == 1 && Player.CompletedLevelsPerArea[0] == 0)
                {
                    BonusXP = GameBalanceStats.ForcedXPForFinishingFirstLevel;
                }
            }

            float XPMultiplier = 1f;
            if (PVP_Active)
            {
                XPMultiplier *= GameBalanceStats.PVP_XPMultiplier;
            }
            if (RiskyTowerActive)
            {
                XPMultiplier *= GameBalanceStats.RiskyTowerAdditionalXPMultiplierBonus;
            }
            if (Feature_SP_Stamina_Disabled == false && Player.StaminaLifeCount_SinglePlayer == 0)
            {
                XPMultiplier *= GameBalanceStats.HeroNotRefreshedStaminaXPModifier;
            }

            hero.battledata.NewXPEarnedThisRound = (int)((hero.battledata.NewXPEarnedThisRound + BonusXP) * XPMultiplier);
            foreach (int PetIndex in hero.PetMonstersAssignToParty_IndexFromPetMonsters)
            {
                if (PetIndex > -1)
                {
                    BattleData petdata = hero.PetMonsters[PetIndex].petmonster.battledata;
                    petdata.NewXPEarnedThisRound = (int)((petdata.NewXPEarnedThisRound + BonusXP) * XPMultiplier);
                }
            }

            Shop_PurchasedItemsWaitingForTransfer.ApplyItemEffects(hero);

            // The XP shield above is what keeps a fallen party member's XP.
            foreach (int PetIndex in hero.PetMonstersAssignToParty_IndexFromPetMonsters)
            {
                if (PetIndex > -1 && hero.PetMonsters[PetIndex].petmonster.battledata.Health <= 0)
                {
                    hero.PetMonsters[PetIndex].petmonster.battledata.NewXPEarnedThisRound = 0;
                }
            }

            if (LevelFailed)
            {
                localplayer.Stat_TimesDied++;
            }
            else
            {
                if (PVP_Active == false && RiskyTowerActive == false && FreedomRoomActive == false && ActiveLevel > 0)
                {
                    Player.LevelsPlayed++;
                    RecordLevelCompleted();
                }
                LootDropList.GivePlayerItemsFromList(localplayer);
            }
        }

        /// <summary>
        /// ActiveLevel less the area's modifier is the level's number in its area. The levels it
        /// opens are opened by LevelUnlockingCalculator when the map next looks.
        /// </summary>
        void RecordLevelCompleted()
        {
            int Area = LevelUnlockingCalculator.GetWorldZoneToInt(WorldMap.ActiveAreainWorldMap);
            if (Area < 0)
            {
                return;
            }
            int LevelInArea = ActiveLevel - ActiveLevelAreaModifier;
            if (Player.CompletedLevelsPerArea[Area] < LevelInArea)
            {
                Player.CompletedLevelsPerArea[Area] = (byte)LevelInArea;
            }
        }

        /// <summary>
        /// When the results screen is done: the tower goes to its reward screen, PVP to the wheel
        /// after a win and back to the hunting grounds after a loss, and any other level to the
        /// menu in its area, using up a stamina life. Outside the tower a new monster or hero reveal comes
        /// first.
        /// </summary>
        public void UpdateResults()
        {
            ResultsTimer += DeltaTime;
            if (resultsscreencontroller.UpdateResultsController(DeltaTime, MultiTouchTapArray))
            {
                GameState NextState = GameState.MenuSetUp;
                if (RiskyTowerActive)
                {
                    NextState = GameState.RiskyTowerRewardScreenSetUp;
                }
                else if (PVP_Active)
                {
                    NextState = LevelFailed ? GameState.HuntingGroundsSetUp : GameState.WheelOfFortuneSetUp;
                }
                else
                {
                    StaminaManager.LevelHasBeenCompletedANdResultsExited_ResetBattleSTaminaForNewCount(localplayer.heroes[SelectedLocalPlayerID], localplayer);
                    // The menu comes back in the area played, its map icons checked for new unlocks.
                    CameFromResultsScreen = true;
                }

                if (RiskyTowerActive == false)
                {
                    if (CheckForPokemansScreen())
                    {
                        Pokemans_revealScreen.RevalScreenController.nextgamestatetogto = NextState;
                        NextState = GameState.MonsterRevealedSetUp;
                    }
                    else if (Pokemans_revealScreen.NewHeroRevealed.CheckForNewHeroUnlocked(localplayer))
                    {
                        Pokemans_revealScreen.RevalScreenController.nextgamestatetogto = NextState;
                        NextState = GameState.HeroRevaledSetUp;
                    }
                }

                SaveLoad.SaveScores(localplayer, 0);
                PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                nextgamestate = NextState;
                screenfade.BeginFade(true);
            }
        }

        /// <summary>
        /// True when the selected hero levelled up in the last battle to a level at which new
        /// monsters start to appear, and they have not been shown yet.
        /// </summary>
        public bool CheckForPokemansScreen()
        {
            return ResultsScreen_ShowMonstersForNewHeroLevel.PlayerLeveledUp &&
                MonsterData.GetMonstersForNewXPLevelReached(localplayer.heroes[SelectedLocalPlayerID].battledata.CurrentXPLevel).Count > 0;
        }
    }
}
