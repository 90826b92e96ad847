/*
 * Runs the post-battle results screen as a small state machine whose stage advances on taps.
 * SetUpResultsController snapshots each party member's level before the XP bars run, clears the
 * static level-up flags and builds the sub-screens. UpdateResultsController ticks them all each
 * frame and moves the stage on. Leaving the bar stage compares current levels with the snapshot to
 * fill the level-up record. Draw chooses what to show by stage, and Update returns true only on
 * the frame the monster stage reports done.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The results screen after a battle, in stages: the hero's and party's portraits fill their XP
    /// bars (levelling up as they pass each level's target, with the loot collected and, on a lost
    /// level, the failed text); a tap once the bars are full shows the level-ups and the upgrades
    /// the hero's new level opened; the next tap goes on to the monsters first seen and those
    /// captured, and when those are done the screen is complete.
    /// </summary>
    class ResultsScreenController
    {
        /// <summary>
        /// Set by BattleData.LevelUp whenever any character gains a level.
        /// </summary>
        public static bool SomethingLevelledUp;

        /// <summary>
        /// Stages run in this order; LevelUps is skipped when nothing levelled up, and Complete
        /// only holds the final view.
        /// </summary>
        enum ResultsStage { XPBars, LevelUps, MonstersSeenCaptured, Complete }

        ResultsStage stage;
        Hero hero;
        Player localplayer;
        ScrollingBackground scrollingbackground;
        /// <summary>
        /// Seconds since the stage began; reset by NextStage and used to hold off taps in the
        /// level-up stage.
        /// </summary>
        float StageTimer;

        ResultsScreenPortraitArray portraitarray;
        ResultsScreenLevelFailed levelfailed;
        Results_NewMonstersSeenCaptured monstersseencaptured;
        ResetdXPBonusMessage xpbonusmessage;
        LootCollectedAndMissed lootcollected;
        NewDiceSlotsUnlockedScreen newdiceslots;
        NewSlotsAvailableDisplayHandler newslotsdisplay;

        /// <summary>
        /// Levels before the bars filled, hero first and then the party in frame order.
        /// </summary>
        int[] LevelsBefore;

        public void SetUpResultsController(Hero CurrentHero, int[] MonstersSeenThisRound_Temp, int[] MonstersCapturedThisRound_Temp, Player _localplayer, ScrollingBackground scrollingbackgroundformenu, int[] MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp, List<Vector3> MonstersCapturedSecondaryColours_Temp, List<int> IDForMonstersCaptured_SecondaryColour, SmartObject[] monsters, Game1 Game1Instance)
        {
            hero = CurrentHero;
            localplayer = _localplayer;
            scrollingbackground = scrollingbackgroundformenu;
            // Both flags are static and would keep a previous results screen's values, so they are
            // cleared before this battle's level-ups can set them.
            SomethingLevelledUp = false;
            ResultsScreen_ShowMonstersForNewHeroLevel.PlayerLeveledUp = false;
            stage = ResultsStage.XPBars;
            StageTimer = 0f;

            // The snapshot must be taken before the portraits fill the XP bars; RecordLevelUps
            // rebuilds the party in the same order and compares by index.
            List<BattleData> party = GetPartyInFrameOrder();
            LevelsBefore = new int[party.Count];
            for (int i = 0; i < party.Count; i++)
            {
                LevelsBefore[i] = party[i].CurrentXPLevel;
            }
            // The level-up record gets one slot per party member, with the hero at 0.
            ResultsScreen.levelupscreen.ResetLevelUpScreen(party.Count);

            portraitarray = new ResultsScreenPortraitArray();
            portraitarray.CreatePortraits(hero, Game1Instance);

            if (Game1.LevelFailed)
            {
                levelfailed = new ResultsScreenLevelFailed();
                levelfailed.SetUpLevelFailedViewer(hero);
            }
            // A failed quest loses the round's captures; the tower's keeps them.
            if (Game1.LevelFailed && !Game1.RiskyTowerActive)
            {
                // Both capture arrays are replaced by one fresh zero-filled array of the captured
                // array's length, so the monsters screen counts nothing as captured.
                MonstersCapturedThisRound_Temp = MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp = new int[MonstersCapturedThisRound_Temp.Length];
            }

            monstersseencaptured = new Results_NewMonstersSeenCaptured();
            monstersseencaptured.SetUpNewMonstersSeenCaptured(MonstersSeenThisRound_Temp, MonstersCapturedThisRound_Temp, localplayer, hero, MonstersCapturedThisRound_BUT_DID_NOT_FIT_Temp, MonstersCapturedSecondaryColours_Temp, IDForMonstersCaptured_SecondaryColour);

            xpbonusmessage = new ResetdXPBonusMessage();
            xpbonusmessage.SetUpAndLerpOnMessage(hero, localplayer);

            lootcollected = new LootCollectedAndMissed();
            lootcollected.SetUpLootCollectedAndMissed(700);

            Portait_TextStringController.TextAlphaObject.SetAlpha(false, 1f, 0f, 1f);
        }

        List<BattleData> GetPartyInFrameOrder()
        {
            // The hero comes first; pet slots holding -1 are empty and skipped, so assigned
            // indices {2, -1, 0} give hero, PetMonsters[2], PetMonsters[0].
            List<BattleData> party = new List<BattleData> { hero.battledata };
            foreach (int PetIndex in hero.PetMonstersAssignToParty_IndexFromPetMonsters)
            {
                if (PetIndex > -1)
                {
                    party.Add(hero.PetMonsters[PetIndex].petmonster.battledata);
                }
            }
            return party;
        }

        /// <summary>
        /// Returns true once, on the frame the screen is complete.
        /// </summary>
        public bool UpdateResultsController(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            StageTimer += DeltaTime;
            scrollingbackground.UpdateScrollingBackGround(DeltaTime);
            Portait_TextStringController.TextAlphaObject.UpdateColours(DeltaTime);
            portraitarray.UpdatePortraitArray(DeltaTime, hero);
            xpbonusmessage.UpdateXPBonusMessage(DeltaTime);
            lootcollected.UpdateLootCollectedAndMissed(DeltaTime);
            if (levelfailed != null)
            {
                levelfailed.UpdateLevelFailedViewer(DeltaTime);
            }

            // Only the first tap slot is read; a negative X there means no tap this frame.
            bool Tapped = MultiTouchTapArray[0].X >= 0;
            switch (stage)
            {
                case ResultsStage.XPBars:
                    // Taps are ignored until every bar has finished filling.
                    if (portraitarray.xpbars.BarsAreComplete && Tapped)
                    {
                        RecordLevelUps();
                        // With no level gained by anyone the level-up stage is skipped and the
                        // monsters come straight after the bars.
                        NextStage(SomethingLevelledUp ? ResultsStage.LevelUps : ResultsStage.MonstersSeenCaptured);
                    }
                    break;
                case ResultsStage.LevelUps:
                    if (newslotsdisplay != null)
                    {
                        newslotsdisplay.UpdatenewDiceUnlockedScreen(DeltaTime, MultiTouchTapArray);
                    }
                    // The half-second wait stops a tap soon after the stage opens from skipping
                    // the level-ups before they are seen.
                    if (StageTimer > 0.5f && MultiTouchTapArray[0].X >= 0)
                    {
                        NextStage(ResultsStage.MonstersSeenCaptured);
                    }
                    break;
                case ResultsStage.MonstersSeenCaptured:
                    if (monstersseencaptured.UpdateMonstersSeenOfCaptured(DeltaTime, MultiTouchTapArray, localplayer))
                    {
                        // Once Complete, the monster update is no longer called and later frames
                        // return false.
                        stage = ResultsStage.Complete;
                        return true;
                    }
                    break;
            }
            return false;
        }

        void NextStage(ResultsStage NewStage)
        {
            stage = NewStage;
            StageTimer = 0f;
            // Only the move into the monster stage clears the hero view: portraits fade, the bonus
            // message slides off and the text alpha is set again.
            if (NewStage == ResultsStage.MonstersSeenCaptured)
            {
                portraitarray.fadeOutAllPortraits();
                xpbonusmessage.LerpOffScreen();
                Portait_TextStringController.TextAlphaObject.SetAlpha(true, 0.3f, 1f, 0f);
            }
        }

        /// <summary>
        /// Adds each character's levels gained to the level-up record and lets those who gained
        /// none fade; a hero level-up also brings its new monsters and upgrades to show.
        /// </summary>
        void RecordLevelUps()
        {
            List<BattleData> party = GetPartyInFrameOrder();
            for (int i = 0; i < party.Count; i++)
            {
                // A character who went from level 4 to 6 adds 2 to their slot.
                if (party[i].CurrentXPLevel > LevelsBefore[i])
                {
                    ResultsScreen.levelupscreen.IncreaseLevel(i, party[i].CurrentXPLevel - LevelsBefore[i]);
                }
            }
            // Without any level-up the portraits keep their state and no hero-level screens are
            // built.
            if (!SomethingLevelledUp)
            {
                return;
            }
            portraitarray.SetNonLeveledCharactersToGo(hero, 0.5f);
            // Index 0 is always the hero; the dice slot screen is given the hero's level from
            // before the bars.
            if (hero.battledata.CurrentXPLevel > LevelsBefore[0])
            {
                ResultsScreen_ShowMonstersForNewHeroLevel.PlayerLeveledUp = true;
                newdiceslots = new NewDiceSlotsUnlockedScreen();
                newdiceslots.SetUpNewDiceSlotsUnlocked(hero, LevelsBefore[0]);
                newslotsdisplay = new NewSlotsAvailableDisplayHandler();
                newslotsdisplay.SetUpNew_DiceslotChecker(newdiceslots, hero);
            }
        }

        public void DrawResultsController(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            scrollingbackground.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
            portraitarray.DrawPortraits(pointspritebatch, HUDSheet, SpriteSheet, GameFont, hero);
            xpbonusmessage.DrawLerperBonusMessage(pointspritebatch, GameFont);
            if (levelfailed != null)
            {
                levelfailed.DrawLevelFailedViewer(pointspritebatch, SpriteSheet, GameFont);
            }
            switch (stage)
            {
                case ResultsStage.XPBars:
                    // Loot is shown only during the bar stage and only when something was
                    // collected.
                    if (lootcollected.NumberOfThings > 0)
                    {
                        lootcollected.DrawLootCOllectedAndMissed(pointspritebatch, SpriteSheet, GameFont, true);
                    }
                    break;
                case ResultsStage.LevelUps:
                    ResultsScreen.levelupscreen.DrawLevelUpScreen(pointspritebatch, GameFont);
                    if (newslotsdisplay != null)
                    {
                        newslotsdisplay.DrawNewDiceUnlockedScreen(pointspritebatch, SpriteSheet, GameFont, newdiceslots);
                    }
                    break;
                // Covers both the monster stage and Complete, so the last view stays on screen
                // after Update has returned true.
                default:
                    monstersseencaptured.DrawMonstersSeenOfCaptured(pointspritebatch, SpriteSheet, GameFont);
                    break;
            }
        }
    }
}
