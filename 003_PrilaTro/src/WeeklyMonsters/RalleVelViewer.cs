/*
 * Screen shown once the monster hunt view is opened. It runs the buy-view manager and, after a
 * hunt begins, a new-monster reveal drawn on top of it. A hunt request only starts the reveal
 * after a short opening pause, and only once per instance. The static IAPCompleteResetButtons flag
 * lets outside code force the buy-view manager to be rebuilt on the next update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.MonsterHunter;
using PrilaTro.ShopInterirors.ShopHelpMenus;

namespace PrilaTro.WeeklyMonsters
{
	class RalleVelViewer
	{
        #region Variables
        HuntingScreenBuyViewManager huntingscreenmanager;
        MonsterHunter_NewMonsterReveal monsterreveal;

        /// <summary>
        /// Static, so any code can set it. The next update clears it and replaces the manager,
        /// which discards that manager's state.
        /// </summary>
        internal static bool IAPCompleteResetButtons;

        /// <summary>
        /// Set true when the reveal starts and never reset, so a second reveal cannot start for
        /// this instance.
        /// </summary>
        bool ShowingReveal;

        /// <summary>
        /// Counts down by DeltaTime each update. A beginHunt reported before it drops below zero,
        /// about the first 0.8 seconds, is discarded.
        /// </summary>
        float PauseBeforeAllowingButtonPress;
        #endregion

        #region Constructor
        public RalleVelViewer(
            SpriteFont GameFont,
            Player localplayer,
            int SelectedLocalPlayerID)
        {
            IAPCompleteResetButtons = false;

            ShowingReveal = false;

            huntingscreenmanager = new HuntingScreenBuyViewManager(
                GameFont,
                localplayer);

            PauseBeforeAllowingButtonPress = 0.8f;
        }
        #endregion

        #region Update


        public bool UpdateRalleVelViewer(
            float DeltaTime,
            SpriteFont GameFont,
            Vector2[] MultiTouchTapArray,
            float XOffset,
            Vector2[] MultiTouchTouchLocations,
            Player localplayer,
            int SelectedLocalPlayerID,
            out bool beginHunt,
            out bool BringBackOnCountDown)
        {
            if (IAPCompleteResetButtons)
            {
                IAPCompleteResetButtons = false;

                huntingscreenmanager = new HuntingScreenBuyViewManager(
                GameFont,
                localplayer);
            }

            // The out parameters start false each frame, then the manager's update overwrites
            // beginHunt.
            beginHunt = false;
            BringBackOnCountDown = false;

            PauseBeforeAllowingButtonPress-=DeltaTime;

            bool Exit = huntingscreenmanager.UpdateHuntingBuyManager(
                DeltaTime,
                GameFont,
                MultiTouchTapArray,
                XOffset,
                MultiTouchTouchLocations,
                localplayer,
                out beginHunt);

            // A hunt goes through only if the manager asks for it, no reveal is running, and the
            // pause has passed. The reveal takes its cost from price tier 2, and the manager is
            // sent back to its main view.
            if(beginHunt && !ShowingReveal && PauseBeforeAllowingButtonPress<0)
            {
                monsterreveal = new MonsterHunter_NewMonsterReveal(
                    0,
                    GameBalancing_MonsterHunterPriceTeirs.GetUncutDiceCostFromMonsterHunterProiceTeir(2),
                    localplayer,
                    SelectedLocalPlayerID);

                ShowingReveal = true;
                huntingscreenmanager.ExitBackToMain();
            }
            else
            {
                // Any beginHunt not accepted above is cleared, so callers see true only on the
                // frame the reveal starts.
                beginHunt = false;
            }

            // An exit request sends the manager back to its main view, and the flag is still
            // returned to the caller.
            if(Exit)
            {
                huntingscreenmanager.ExitBackToMain();
            }

            if(ShowingReveal)
            {
                bool ShowingNewMonsterReveal;

                monsterreveal.UpdateMonsterHunterNewMonsterReveal(
                    DeltaTime,
                    localplayer,
                     SelectedLocalPlayerID,
                     MultiTouchTapArray,
                     out ShowingNewMonsterReveal);

                // Reported on every frame the reveal says it is showing, so the caller can act on
                // it.
                if (ShowingNewMonsterReveal)
                {
                    BringBackOnCountDown = true;
                }
            }

            return Exit;
        }

        #endregion

        #region Drawing

        public void DrawRalleVelViewer(
            SpriteBatch pointspritebatchtoplayer,
            Texture2D SpriteSheet,
            SpriteFont GameFont,
            float XOffset,

            Texture2D HUDSheet,
            Player localplayer,
            int SelectedLocalPlayerID,
            Texture2D DungeonTiles)
        {
            huntingscreenmanager.DrawHuntingBuyManager(
                pointspritebatchtoplayer,
                SpriteSheet,
                GameFont,
                XOffset,
                HUDSheet,
                localplayer);

            // The reveal is drawn after the manager so that it appears on top.
            if(ShowingReveal)
            {
                monsterreveal.DrawMonsterHunterNewMonsterReveal(
                    pointspritebatchtoplayer,
                    SpriteSheet,
                    GameFont,
                    localplayer,
                    SelectedLocalPlayerID);
            }

        }
        #endregion
    }
}
