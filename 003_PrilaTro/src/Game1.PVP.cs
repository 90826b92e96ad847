using System;
using PrilaTro.Database;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    /// <summary>
    /// Game1's PVP lobby (the hunting grounds), the arrival of an opponent's dice data, and the
    /// drawing of the PVP parts of a battle.
    /// </summary>
    public partial class Game1
    {
        /// <summary>
        /// Called with the opponent's dice data once PVP_NetworkEvents.GetMultiPlayerDataDice has
        /// read it (on its task).
        /// </summary>
        internal static PVP_NetworkEvents.GotDataDice GotOpponentDice = OpponentDiceDownloaded;

        /// <summary>
        /// Set when the current opponent's dice data has arrived and the stakes are set.
        /// </summary>
        internal static bool OpponentDiceArrived;

        /// <summary>
        /// The stakes of the coming battle: each side can lose its trophy dice that are not frozen,
        /// never more than the share GameBalancing_PVPDiceVallidator lets go; an opponent with none
        /// at stake is shielded.
        /// </summary>
        static void OpponentDiceDownloaded(PlayerDataClient.MultiPlayerDiceStruct OpponentDice)
        {
            PVP_GameManager.OpponentDataDice = OpponentDice;
            PVP_GameManager.OpponentOriginalTrophyDice = OpponentDice.TrophyDice;
            PVP_GameManager.OpponentOriginalFrozenDice = OpponentDice.FrozenDice;
            PVP_GameManager.OpponentNewTrophyDice = OpponentDice.TrophyDice;
            SignInController.SetUpDataFromOpponentDataDice();

            int OpponentTrophyDice = PVP_GameManager.OpponentNewTrophyDice;
            PVP_GameManager.PVP_OponentDiceLeftAfterFrozenUnfilteredRawValue = OpponentTrophyDice - PVP_GameManager.OpponentNewFrozenDice;
            PVP_GameManager.OponentVulnerableDice = Math.Clamp(PVP_GameManager.PVP_OponentDiceLeftAfterFrozenUnfilteredRawValue, 0,
                OpponentTrophyDice - GameBalancing_PVPDiceVallidator.GetFrozenDiceBaseLineValue(OpponentTrophyDice));
            PVP_GameManager.PVP_OponentManager_DiceWinBlockedDueToFrozenDice = OpponentTrophyDice - PVP_GameManager.OponentVulnerableDice;

            PVP_GameManager.PlayerTrophyDiceAtStartOfLastBattle = Player.TrophyDiceCount;
            PVP_GameManager.PlayerDiceLeftAfterFrozenUnfilteredRawValue = Player.TrophyDiceCount - PVP_GameManager.PlayerNewFrozenDice;
            PVP_GameManager.PlayerVulnerableDice = Math.Clamp(PVP_GameManager.PlayerDiceLeftAfterFrozenUnfilteredRawValue, 0,
                Player.TrophyDiceCount - GameBalancing_PVPDiceVallidator.GetFrozenDiceBaseLineValue(Player.TrophyDiceCount));

            PVP_OpponentShield.CheckShieldActiveOnOpponent();
            OpponentDiceArrived = true;
        }

        public void SetUpPVPLobby()
        {
            PVP_Active = true;
            PleaseWaitMessage.DrawMessage = false;
            // A menu tutorial's box left waiting on the map ends here, as it does for a level started from it (the
            // battle deals no dice while a tutorial mode is set); it comes again on the menu.
            DeactivateTutorial();
            scrollingbackgroundformenu.SetColourMode(MenuState.HuntingGrounds);
            huntinggroundsmanager.SetUpHuntingGrounds(localplayer, SelectedLocalPlayerID);
            // The multiplayer intro is shown on the first visit of each session.
            if (!ShownStartIntroForHuntingGrounds)
            {
                ShownStartIntroForHuntingGrounds = true;
                overlaymode = OverlayMode.HuntingGroundsIntroSetUp;
            }
        }

        public void UpdatePVP_Lobby()
        {
            scrollingbackgroundformenu.UpdateScrollingBackGround(DeltaTime);
            // An open overlay (the intro, an error) has had the input; the lobby goes on under it,
            // so a search that an error ended sees it.
            if (overlaymode != OverlayMode.None)
            {
                EmptyInput_EachFrame();
            }
            huntinggroundsmanager.UpdateHuntingGrounds(DeltaTime, MultiTouchTapArray, ReleaseTapArray, DragActive, DragVectorThisFrame, localplayer, SelectedLocalPlayerID, GameFont, screenfade);
        }

        /// <summary>
        /// The PVP parts of the battle screen, over the battle: the crate in the world, the locks,
        /// and whichever PVP screen the round is in.
        /// </summary>
        internal void DrawPVP_Battle()
        {
            if (!PVP_Active)
            {
                return;
            }
            pvp_trphyChestManager.DrawTrophyChest(pointspritebatch, SpriteSheet, HUDSheet);
            pvp_criticalManager.DrawCriticals(pointspritebatchtoplayer, GameFont);
            switch (gameroundstate)
            {
                case GameRoundState.PVP_DiceStakes:
                    stakesmanager.DrawPVPBattleIntro(pointspritebatchtoplayer, GameFont);
                    break;
                case GameRoundState.PVP_EarnedTrophies:
                    gettrophydicedisplay.DrawGameOver_DiceRewards(pointspritebatchtoplayer, SpriteSheet, GameFont);
                    break;
                case GameRoundState.ActivateShuffle_Purchase:
                    ShufflePopUp.DrawShufflePopUp(pointspritebatchtoplayer, SpriteSheet, GameFont);
                    break;
            }
        }

        public void DrawPVP_Lobby()
        {
            scrollingbackgroundformenu.DrawScrollingBackGround(pointspritebatch, SpriteSheet);
            huntinggroundsmanager.DrawHuntingGrounds(pointspritebatch, pointspritebatchtoplayer, SpriteSheet, HUDSheet, GameFont, localplayer);
        }
    }
}
