/*
 * Runs the arena lobby as a state machine driven by the static huntingGroundMode, with a private
 * panel choosing what the mode-select screen shows. SetUpHuntingGrounds picks the entry mode. Each
 * frame UpdateHuntingGrounds then advances it: the *SetUp modes build their buttons once and hand
 * over to the mode they set up, while WaitingForFrozen polls server flags until they clear or the
 * wait runs out. Picking an opponent, at random or from a battle record, switches the panel to
 * Locating. There the lobby waits for the opponent's hero and dice before offering a battle button
 * that fades into the shop. DrawHuntingGrounds reads the same mode, panel and rank-up screen to
 * choose what to draw, so the two must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Database;
using PrilaTro.Leaderboards;
using PrilaTro.PVP_Mode;
using PrilaTro.PVP_UpgradeTree;

namespace PrilaTro
{
    /// <summary>
    /// The PVP lobby (the hunting grounds of the arena). On the first visit from the world map it
    /// waits for the player's dice data and the server time (WaitingForFrozen); then it offers a
    /// random opponent, revenge on the players in the battle records, the leaderboard and the
    /// rewards tree. A found opponent starts the battle.
    /// </summary>
    public class HuntingGroundsManager
    {
        /// <summary>
        /// Static, so its value outlasts this instance; a BattleRecordsViewerPreBattleSetUp value
        /// set before SetUpHuntingGrounds is kept, and the lobby then opens on the battle records.
        /// </summary>
        public static HuntingGroundsMode huntingGroundMode;
        /// <summary>
        /// The mode that WaitingForFrozen moves to once the server answers or the wait times out;
        /// in this class it is only set to ModeSelectSetUp.
        /// </summary>
        public static HuntingGroundsMode NextHuntingGroundsMode;
        public static bool WaitingForServerToRetrieveDiceCount;
        public static bool WaitingForLeaderBoards;

        /// <summary>
        /// How long the lobby waits for the server before it offers to go back.
        /// </summary>
        const float ServerWaitTime = 15f;

        /// <summary>
        /// Locating is shared by random and revenge searches, so UpdateLocating reads
        /// huntingGroundMode to tell which search is running and where to return.
        /// </summary>
        enum Panel { Modes, Locating, Leaderboards, Rewards }

        Panel panel;
        /// <summary>
        /// Accumulates DeltaTime every frame, even during a fade; it is reset on entering
        /// WaitingForFrozen and in StartLocating, and compared with ServerWaitTime.
        /// </summary>
        float Timer;
        List<FramedButton> ModeButtons = new List<FramedButton>();
        /// <summary>
        /// FightButtons and ShownRecords are filled together in SetUpBattleRecords, so button i
        /// fights ShownRecords[i]; both lists must keep the same length and order.
        /// </summary>
        List<FramedButton> FightButtons = new List<FramedButton>();
        List<PVPBattleRecord> ShownRecords = new List<PVPBattleRecord>();
        /// <summary>
        /// Null while the opponent is still being located; it is created once the opponent's hero
        /// and dice have arrived, and DrawLocating switches from the waiting text to the result on
        /// it.
        /// </summary>
        FramedButton BattleButton;
        /// <summary>
        /// Replaced by each setup step; BackPressed uses whichever one was built last.
        /// </summary>
        BackOKButton backbutton;
        TrophyDiceMiniDisplayForRemoteResultsTable trophydisplay = new TrophyDiceMiniDisplayForRemoteResultsTable();
        /// <summary>
        /// Non-null while a rank-up screen is shown; it takes all mode-select input and drawing
        /// until it reports done.
        /// </summary>
        RankUpScreen rankupscreen;
        /// <summary>
        /// Created fresh each time the rewards panel opens.
        /// </summary>
        UpgradeTreeManager upgradetree;

        /// <summary>
        /// Builds the lobby for the mode it is entered in; from the world map it first asks the
        /// server for the player's dice data, records and time.
        /// </summary>
        public void SetUpHuntingGrounds(Player localplayer, int SelectedLocalPlayerID)
        {
            // Arriving from the world map forces the server round trip first, whatever mode was
            // left over; mode select follows it.
            if (Game1.HasComeFromWorldMap_NewTrophyDiceReveal)
            {
                huntingGroundMode = HuntingGroundsMode.WaitingForFrozenSetUp;
                NextHuntingGroundsMode = HuntingGroundsMode.ModeSelectSetUp;
            }
            else if (huntingGroundMode != HuntingGroundsMode.BattleRecordsViewerPreBattleSetUp)
            {
                // Any other leftover mode, an unfinished wait included, restarts at mode select;
                // only a pending battle-records entry is kept.
                huntingGroundMode = HuntingGroundsMode.ModeSelectSetUp;
            }
            // Runs on every entry, so SelectedLocalPlayerID must index localplayer.heroes.
            PVP_GameManager.SetUpPVP(localplayer.heroes[SelectedLocalPlayerID], localplayer);
        }

        public void UpdateHuntingGrounds(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, bool DragActive, Vector2 DragVectorThisFrame,
            Player localplayer, int SelectedLocalPlayerID, SpriteFont GameFont, ScreenFade screenfade)
        {
            // The timer and the network scheduler keep running during a screen fade, so a server
            // wait goes on counting while the screen fades.
            Timer += DeltaTime;
            PVP_NetworkEventScheduler.UpdateAllEvents(DeltaTime);
            trophydisplay.UpdateTrophyDiceMiniDisplayForRemoteResultsTable(DeltaTime);
            // While a fade runs, no input or mode change is handled, so a tap during the fade
            // cannot start a second action.
            if (screenfade.FadeActive)
            {
                return;
            }

            switch (huntingGroundMode)
            {
                case HuntingGroundsMode.WaitingForFrozenSetUp:
                    // The three requests are fired once and the mode moves on at once; their
                    // completion is read through flags in WaitingForFrozen.
                    Timer = 0;
                    ServerDateTime.GetServerDateTime();
                    PVP_NetworkEvents.GetPlayerTrophyDice();
                    // The callback stores the downloaded dice data on SignInController, where
                    // WaitingForFrozen then reads it.
                    PVP_NetworkEvents.GetMultiPlayerDataDice(SignInController.mInstance.GetPlayerID(), PlayerDiceDataDownloaded);
                    huntingGroundMode = HuntingGroundsMode.WaitingForFrozen;
                    break;

                case HuntingGroundsMode.WaitingForFrozen:
                    // Counts as answered only when all three flags are clear; the battle-records
                    // flag is read here as well.
                    bool ServerAnswered = !ServerDateTime.GettingDateTimeFromServer && !PVP_NetworkEvents.IsWaitingForPlayerDataDice &&
                                          !PVP_GameManager.RecievingBattleRecordsFromServer;
                    // On timeout the lobby goes on with whatever PlayerDiceData already holds:
                    // after more than 15 seconds with no answer, the data in place is saved and
                    // applied as if it had just arrived.
                    if (ServerAnswered || Timer > ServerWaitTime)
                    {
                        // Copied before SetUpDataFromPlayerDataDice runs, so the freezing screen
                        // can compare the old frozen dice with the updated ones.
                        PVP_GameManager.PlayerOldFrozenDiceForFreezingScreen = SignInController.PlayerDiceData.FrozenDice;
                        SignInController.SetUpDataFromPlayerDataDice();
                        // Reads Player.TrophyDiceCount after SetUpDataFromPlayerDataDice has run,
                        // so it must stay below that call.
                        LeaderBoardEntryManager.CurrentLeaderboardTier = LeaderBoardEntryManager.GetTierForTrophyDice(Player.TrophyDiceCount);
                        PVP_GameManager.ShowUpdatedFreezingMode = true;
                        // Cleared so that a later SetUpHuntingGrounds does not repeat the server
                        // wait.
                        Game1.HasComeFromWorldMap_NewTrophyDiceReveal = false;
                        huntingGroundMode = NextHuntingGroundsMode;
                    }
                    break;

                case HuntingGroundsMode.ModeSelectSetUp:
                    // Mode select is rebuilt each time it is entered, so the revenge button's
                    // state follows the current battle records.
                    SetUpModeButtons(localplayer);
                    huntingGroundMode = HuntingGroundsMode.ModeSelect;
                    // Checked on each entry here and again on leaving the leaderboards;
                    // UpdateModeSelect dismisses the screen.
                    if (RankUpScreen.ShouldPlayerBeShownNewRankUpScreen())
                    {
                        rankupscreen = new RankUpScreen();
                    }
                    break;

                case HuntingGroundsMode.ModeSelect:
                    UpdateModeSelect(DeltaTime, MultiTouchTapArray, ReleaseTapArray, DragActive, DragVectorThisFrame, localplayer, SelectedLocalPlayerID, GameFont, screenfade);
                    break;

                case HuntingGroundsMode.BattleRecordsViewerPreBattleSetUp:
                    SetUpBattleRecords(localplayer);
                    huntingGroundMode = HuntingGroundsMode.BattleRecordsViewerPreBattle;
                    break;

                case HuntingGroundsMode.BattleRecordsViewerPreBattle:
                    // A revenge search runs inside this mode, so while it lasts Locating takes
                    // over input here.
                    if (panel == Panel.Locating)
                    {
                        UpdateLocating(DeltaTime, MultiTouchTapArray, localplayer, screenfade);
                        break;
                    }
                    // Button i starts a revenge battle against ShownRecords[i].
                    for (int i = 0; i < FightButtons.Count; i++)
                    {
                        if (FightButtons[i].UpdateButton(MultiTouchTapArray, DeltaTime))
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                            // StartLocating runs first, so the arrival flags it clears are reset
                            // before the revenge request is made.
                            StartLocating();
                            PVPBattleRecord_Manager.BeginRevengeBattle(ShownRecords[i], localplayer);
                        }
                    }
                    // Back from the records returns to a rebuilt mode select.
                    if (BackPressed(MultiTouchTapArray, DeltaTime, localplayer))
                    {
                        huntingGroundMode = HuntingGroundsMode.ModeSelectSetUp;
                    }
                    break;
            }
        }

        /// <summary>
        /// Static callback passed to GetMultiPlayerDataDice; it only stores the result, and
        /// WaitingForFrozen detects completion through the network flags, not through this call.
        /// </summary>
        static void PlayerDiceDataDownloaded(PlayerDataClient.MultiPlayerDiceStruct PlayerDice)
        {
            SignInController.PlayerDiceData = PlayerDice;
        }

        void SetUpModeButtons(Player localplayer)
        {
            // Every sub-panel returns to the mode buttons by calling this method, which is why it
            // resets the panel.
            panel = Panel.Modes;
            ModeButtons.Clear();
            // This order fixes the indices that UpdateModeSelect switches on: 0 random, 1 revenge,
            // 2 leaderboards, 3 rewards.
            string[] Lines = { AllGameText.BattleResults_RandomOpponent, AllGameText.BattleResults_Revenge, AllGameText.RoundSelectBtn_Leaderboards, AllGameText.RoundSelectBtn_RewardsArrow };
            for (int i = 0; i < Lines.Length; i++)
            {
                // The buttons stack down the screen 110 apart, at y 260, 370, 480 and 590.
                FramedButton button = new FramedButton(ButtonResult.StartHuntingGroundsMode, new Vector2(512, 260 + 110 * i), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, i, true, false, true, false, localplayer);
                button.SetToAlternateButtonSize(1);
                button.SetButtonText(false, Lines[i], "");
                ModeButtons.Add(button);
            }
            // Expired and non-revenge records are dropped first, so the count below covers only
            // records that can still be fought.
            PVPBattleRecord_Manager.FlushBattleRecords_removenonrevenge_andRevengeBattlesPastTheirDate();
            // With no records the revenge button is disabled, and UpdateModeSelect also checks
            // enabled before acting on a tap.
            if (PVPBattleRecord_Manager.BattleRecords.Count == 0)
            {
                ModeButtons[1].SetDisabled();
            }
            else
            {
                ModeButtons[1].GoldenFlashingText = true;
            }
            backbutton = new BackOKButton(localplayer);
        }

        void UpdateModeSelect(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2[] ReleaseTapArray, bool DragActive, Vector2 DragVectorThisFrame,
            Player localplayer, int SelectedLocalPlayerID, SpriteFont GameFont, ScreenFade screenfade)
        {
            // A pending rank-up screen takes all input until it reports done; the current tier is
            // then recorded as the last one received.
            if (rankupscreen != null)
            {
                if (rankupscreen.UpdateRankUpScreen(DeltaTime, MultiTouchTapArray))
                {
                    Player.LastRecievedLeaderboardTier = LeaderBoardEntryManager.CurrentLeaderboardTier;
                    rankupscreen = null;
                }
                return;
            }
            switch (panel)
            {
                // Random searches run in mode select, so their Locating input is handled here.
                case Panel.Locating:
                    UpdateLocating(DeltaTime, MultiTouchTapArray, localplayer, screenfade);
                    return;
                case Panel.Leaderboards:
                    // Leaving the leaderboards rebuilds the mode buttons and checks again for a
                    // rank-up screen.
                    if (BackPressed(MultiTouchTapArray, DeltaTime, localplayer))
                    {
                        SetUpModeButtons(localplayer);
                        if (RankUpScreen.ShouldPlayerBeShownNewRankUpScreen())
                        {
                            rankupscreen = new RankUpScreen();
                        }
                    }
                    return;
                case Panel.Rewards:
                    // The tree returns true when it closes, and the mode buttons are then rebuilt.
                    if (upgradetree.UpdateTreeManager(DeltaTime, 0, MultiTouchTapArray, localplayer, DragActive, DragVectorThisFrame, ReleaseTapArray, GameFont))
                    {
                        SetUpModeButtons(localplayer);
                    }
                    return;
            }

            for (int i = 0; i < ModeButtons.Count; i++)
            {
                // UpdateButton is called for each button in turn; a hit on a disabled button is
                // ignored.
                if (ModeButtons[i].UpdateButton(MultiTouchTapArray, DeltaTime) && ModeButtons[i].enabled)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    switch (i)
                    {
                        case 0:
                            // Random opponent: a non-revenge search matched on the selected hero's
                            // current XP level.
                            StartLocating();
                            PVPBattleRecord_Manager.ThisIsARevengeBattle = false;
                            PVP_GameManager.RetrieveRandomEnemy(localplayer.heroes[SelectedLocalPlayerID].battledata.CurrentXPLevel, localplayer, SelectedLocalPlayerID);
                            break;
                        case 1:
                            huntingGroundMode = HuntingGroundsMode.BattleRecordsViewerPreBattleSetUp;
                            break;
                        case 2:
                            panel = Panel.Leaderboards;
                            backbutton = new BackOKButton(localplayer);
                            RequestLeaderboards();
                            break;
                        case 3:
                            panel = Panel.Rewards;
                            HuntingGrounds_RoundSelectMode.isAtHuntingGrounds = false;
                            upgradetree = new UpgradeTreeManager(localplayer);
                            break;
                    }
                    // At most one action per frame; nothing else on the screen is processed after
                    // it.
                    return;
                }
            }
            // Back from mode select clears PVP_Active and fades to the menu.
            if (BackPressed(MultiTouchTapArray, DeltaTime, localplayer))
            {
                Game1.PVP_Active = false;
                // Back on the Arena's page, whose Map button the map's tap holds while the assign-monster tutorial is due
                // (that tutorial doesn't start on the way into the Arena to let it go).
                WorldMap.BackToMapButton.ActiveTargetLocation = WorldMap.BackToMapButton.TargetLocation;
                Game1.nextgamestate = GameState.Menu;
                screenfade.BeginFade(true);
            }
        }

        bool BackPressed(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer)
        {
            // The on-screen button is polled on every call, and the device back key also counts
            // when TestButton.canPressBackButton allows it.
            bool result = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            if (localplayer.playerinput.BackbuttonPressed && TestButton.canPressBackButton(backbutton))
            {
                // The key's flag is consumed so the same press is not handled again on a later
                // frame.
                localplayer.playerinput.BackbuttonPressed = false;
                result = true;
            }
            if (result)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
            }
            return result;
        }

        /// <summary>
        /// The leaderboard shows where the player's trophy dice, as the server holds them, place
        /// them among the tiers.
        /// </summary>
        static void RequestLeaderboards()
        {
            // The request goes out first; the player's own entry is then built on a background
            // task from a count that starts as the local trophy dice and that the server read may
            // overwrite through ref.
            PVP_NetworkEvents.RequestLeaderBoards();
            // ID and name are read on the calling thread and captured for the task.
            string PlayerID = SignInController.mInstance.GetPlayerID();
            string DisplayName = SignInController.mInstance.GetDisplayName();
            // new Task(...).Start() runs the lambda on the thread pool, so LeaderboardsRetrieved
            // is called off the game thread and nothing here waits for it.
            new Task(() =>
            {
                int TrophyDice = Player.TrophyDiceCount;
                PlayerDataClient.ReadTrophyDiceFromServer(PlayerID, ref TrophyDice);
                LeaderboardEntry[] entries = { new LeaderboardEntry(DisplayName, TrophyDice) };
                // A single entry for the player alone, plus the dice needed for the next rank,
                // both worked out from the same count.
                PVP_NetworkEvents.LeaderboardsRetrieved(entries, LeaderBoardEntryManager.GetDiceRequiredForNextRank(TrophyDice));
            }).Start();
        }

        void StartLocating()
        {
            // Resets everything UpdateLocating and DrawLocating read: the timer for the
            // slow-search message, the battle button, the error string and the two arrival flags.
            panel = Panel.Locating;
            Timer = 0;
            BattleButton = null;
            Game1.AmazonErrorString = "";
            Game1.OpponentDiceArrived = false;
            PVP_GameManager.NewHeroHasBeenSet = false;
        }

        /// <summary>
        /// Waits for the opponent's hero and dice data; a failed search goes back (the error
        /// overlay says why), a slow one offers to.
        /// </summary>
        void UpdateLocating(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, ScreenFade screenfade)
        {
            // Any error overlay or error string ends the search; so does a non-revenge search
            // running inside the battle-records mode.
            if (Game1.overlaymode == OverlayMode.IternetError_TryAgainLaterSetUp || Game1.overlaymode == OverlayMode.InernetError_TryAgain ||
                Game1.AmazonErrorString != "" || (PVPBattleRecord_Manager.ThisIsARevengeBattle == false && huntingGroundMode == HuntingGroundsMode.BattleRecordsViewerPreBattle))
            {
                // Returns to the setup step of the mode the search began from, so either the
                // records list or the mode buttons are rebuilt.
                huntingGroundMode = huntingGroundMode == HuntingGroundsMode.BattleRecordsViewerPreBattle ? HuntingGroundsMode.BattleRecordsViewerPreBattleSetUp : HuntingGroundsMode.ModeSelectSetUp;
                panel = Panel.Modes;
                return;
            }
            if (BattleButton == null)
            {
                // All three must hold: the hero is set, the hero transfer has finished and the
                // opponent's dice have arrived.
                if (PVP_GameManager.NewHeroHasBeenSet && !PVP_GameManager.RecievingHeroFromServer && Game1.OpponentDiceArrived)
                {
                    // Created once; from then on the branch below handles its taps.
                    BattleButton = new FramedButton(ButtonResult.OK, new Vector2(512, 560), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, true, false, localplayer);
                    BattleButton.SetToAlternateButtonSize(1);
                    BattleButton.SetButtonText(false, AllGameText.BattleResults_ToBattle, "");
                    BattleButton.SetToGreen();
                }
                else if (Timer > ServerWaitTime && backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime))
                {
                    // The back button is polled only once ServerWaitTime has passed, so taps
                    // before that are ignored; cancelling here always goes to mode select, revenge
                    // searches included.
                    huntingGroundMode = HuntingGroundsMode.ModeSelectSetUp;
                    panel = Panel.Modes;
                }
            }
            else if (BattleButton.UpdateButton(MultiTouchTapArray, DeltaTime))
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                // The flags are cleared and the opponent is saved before the fade to the shop
                // begins.
                PVP_GameManager.NewHeroHasBeenSet = false;
                PVP_GameManager.PVPGameComplete = false;
                PVPStructManager.AddEntryToSavedPVPEnemies();
                Game1.PVP_Active = true;
                Game1.nextgamestate = GameState.ShopSetUp;
                screenfade.BeginFade(true);
            }
        }

        void SetUpBattleRecords(Player localplayer)
        {
            // The panel is reset so that a Locating panel left from an earlier search does not
            // take over the records screen.
            panel = Panel.Modes;
            FightButtons.Clear();
            ShownRecords.Clear();
            PVPBattleRecord_Manager.FlushBattleRecords_removenonrevenge_andRevengeBattlesPastTheirDate();
            // At most 5 records are shown, in list order; rows sit 90 apart from y 240, so the
            // fifth row is at 600.
            for (int i = 0; i < PVPBattleRecord_Manager.BattleRecords.Count && i < 5; i++)
            {
                ShownRecords.Add(PVPBattleRecord_Manager.BattleRecords[i]);
                FramedButton fight = new FramedButton(ButtonResult.OK, new Vector2(880, 240 + 90 * i), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, i, true, false, true, false, localplayer);
                fight.SetToAlternateButtonSize(0);
                fight.SetButtonText(false, AllGameText.BattleResults_Fight, "");
                fight.SetToError();
                FightButtons.Add(fight);
            }
            backbutton = new BackOKButton(localplayer);
        }

        public void DrawHuntingGrounds(SpriteBatch pointspritebatch, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Player localplayer)
        {
            // The header, trophy display and tier name are drawn on every screen, the server wait
            // included.
            TextFunctions.DrawJustifiedText(AllGameText.HuntingGrounds, 5, new Vector2(512, 60), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            trophydisplay.DrawTrophyDiceMiniDisplayForRemoteResultsTable(pointspritebatchtoplayer, GameFont, SpriteSheet);
            TextFunctions.DrawJustifiedText(LeaderboardNameGenerator.GetLeadetrboardname(LeaderBoardEntryManager.CurrentLeaderboardTier, 0, true), 3, new Vector2(512, 120), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);

            // The drawing order follows update priority: server wait, then rank-up screen, then
            // Locating, then the active panel.
            if (huntingGroundMode == HuntingGroundsMode.WaitingForFrozen || huntingGroundMode == HuntingGroundsMode.WaitingForFrozenSetUp)
            {
                TextFunctions.DrawJustifiedText(AllGameText.LeaderBoard_WaitingForServer, 4, new Vector2(512, 384), Color.White, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
                return;
            }
            if (rankupscreen != null)
            {
                rankupscreen.DrawRankUpScreen(SpriteSheet, pointspritebatchtoplayer, GameFont, HUDSheet);
                return;
            }
            if (panel == Panel.Locating)
            {
                DrawLocating(pointspritebatchtoplayer, SpriteSheet, GameFont);
                return;
            }
            // The records check comes before the panel checks because the panel stays Modes on the
            // records screen.
            if (huntingGroundMode == HuntingGroundsMode.BattleRecordsViewerPreBattle)
            {
                DrawBattleRecords(pointspritebatchtoplayer, SpriteSheet, GameFont);
            }
            else if (panel == Panel.Leaderboards)
            {
                LeaderboardViewManager.DrawLeaderboards(pointspritebatchtoplayer, GameFont);
            }
            else if (panel == Panel.Rewards)
            {
                // The rewards tree draws its own controls, so it returns before the back button is
                // drawn.
                upgradetree.DrawTreeManager(pointspritebatch, SpriteSheet, GameFont, 0, pointspritebatchtoplayer, HUDSheet, localplayer);
                return;
            }
            else
            {
                foreach (FramedButton button in ModeButtons)
                {
                    button.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
                }
            }
            // Null-conditional because backbutton exists only once a setup step has built it.
            backbutton?.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);
        }

        void DrawLocating(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            if (BattleButton == null)
            {
                TextFunctions.DrawJustifiedText(AllGameText.BattleResults_LocatingOpponent, 5, new Vector2(512, 384), Color.White, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatchtoplayer, true, true);
                // The back button appears after ServerWaitTime, the same time UpdateLocating
                // starts to poll it.
                if (Timer > ServerWaitTime)
                {
                    TextFunctions.DrawJustifiedText(AllGameText.BattleViewManager_TakingLonger, 3, new Vector2(512, 460), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                    TextFunctions.DrawJustifiedText(AllGameText.BattleViewManager_PressButton, 3, new Vector2(512, 500), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                    backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);
                }
                return;
            }
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_Success, 5, new Vector2(512, 280), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(PVP_GameManager.OpponentDisplayName, 5, new Vector2(512, 360), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_Trophy + " " + AllGameText.BattleResults_Dice + ": " + PVP_GameManager.OpponentTrophyDice, 3, new Vector2(512, 430), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            BattleButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
        }

        void DrawBattleRecords(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_OpponentName, 3, new Vector2(250, 180), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_Trophy + " " + AllGameText.BattleResults_Dice, 3, new Vector2(540, 180), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.BattleResults_Expires, 3, new Vector2(720, 180), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            for (int i = 0; i < ShownRecords.Count; i++)
            {
                PVPBattleRecord record = ShownRecords[i];
                float y = 240 + 90 * i;
                // Time left is the receipt time plus the expiry hours, minus server time. A record
                // received 30 hours ago with a 48-hour expiry shows 18h, and the (int) cast
                // truncates, so 17.9 hours shows 17h.
                TimeSpan Left = record.timeReceived.AddHours(GameBalanceStats.ExpiryTimeForPVPBalle_InHours) - ServerDateTime.ServerDataTime;
                TextFunctions.DrawJustifiedText(record.opponentDisplayName, 3, new Vector2(250, y), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                TextFunctions.DrawJustifiedText(AllGameText.BattleResults_Lost + " " + record.trophyDiceStolen, 3, new Vector2(540, y), new Color(.8f, .2f, .2f), 1, GameFont, pointspritebatchtoplayer, true, true);
                // Expired records show the expiry text instead of a count of hours.
                TextFunctions.DrawJustifiedText(PVPBattleRecord_Manager.IsExpired(record) ? AllGameText.BattleRecord_Expired : (int)Left.TotalHours + "h", 3, new Vector2(720, y), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                FightButtons[i].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            }
        }
    }
}
