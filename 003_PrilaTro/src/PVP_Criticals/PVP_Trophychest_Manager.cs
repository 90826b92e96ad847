using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_Criticals
{
    /// <summary>
    /// The PVP opponent's crate, standing behind them with a lock for every mini-quest. After each
    /// of the player's turns it has the turn checked against the locks; a turn that breaks one
    /// shows the crate (the chest view) until a tap or a moment passes, and the last lock opens it.
    /// </summary>
    public class PVP_Trophychest_Manager
    {
        static readonly Rectangle LockRect = new Rectangle(871, 607, 24, 24);
        const float ChestViewTime = 2f;

        public TreasureChest trophychest;

        PVP_Critical_Manager criticalmanager;
        Game1 game;
        bool TurnChecked;
        bool FailedTurnChecked;
        float ChestViewTimer;

        /// <summary>
        /// A new crate behind the opponent's hero (monsters[0] in PVP) for a new room.
        /// </summary>
        public void SetUpPVPTrophyView(SmartObject[] monsters)
        {
            Vector2 Location = monsters != null && monsters.Length > 0 && monsters[0] != null ? monsters[0].vLocation + new Vector2(140, 0) : Vector2.Zero;
            trophychest = new TreasureChest(TreasureContents.None, Location);
            PVP_EarnTrophyDiceRewardDisplay.ShownEnding = false;
            PVP_EarnTrophyDiceRewardDisplay.ScreenACtive = false;
        }

        public void ActivatePVPTrophyView()
        {
            ChestViewTimer = 0;
            if (PVP_Critical_Manager.CritcalsEarned >= PVP_Critical_Manager.CriticalTarget && !trophychest.Opened)
            {
                trophychest.OpenChest();
            }
        }

        /// <summary>
        /// True when the player's turn just finished breaks a lock, so the chest view is shown.
        /// </summary>
        public bool CheckForShowingChest(GameRoundState gameroundstate)
        {
            if (gameroundstate != GameRoundState.PlayerRoundCompleteFromAttacksSetUp || TurnChecked || criticalmanager == null)
            {
                return false;
            }
            TurnChecked = true;
            return criticalmanager.CheckTurn(game.CurrentAttackValue, false);
        }

        public void UpdateTrophyChestManager(float DeltaTime, Vector2[] MultiTouchTapArray, PoisonDeathEffect poisoneffect, PVP_Critical_Manager pvp_criticalManager, Game1 Game1Instance)
        {
            criticalmanager = pvp_criticalManager;
            game = Game1Instance;
            switch (Game1.gameroundstate)
            {
                case GameRoundState.PlayerTurnSetUp:
                    FailedTurnChecked = false;
                    break;
                case GameRoundState.PlayerAttackSetUp:
                    TurnChecked = false;
                    break;
                case GameRoundState.PlayerRoundOverFromRollingOne:
                    if (!FailedTurnChecked)
                    {
                        FailedTurnChecked = true;
                        criticalmanager.CheckTurn(0, true);
                    }
                    break;
                case GameRoundState.PVP_ChestView:
                    ChestViewTimer += DeltaTime;
                    if (ChestViewTimer > ChestViewTime || (ChestViewTimer > 0.5f && MultiTouchTapArray[0].X >= 0))
                    {
                        Game1.gameroundstate = GameRoundState.PlayerRoundCompleteFromAttacksSetUp;
                    }
                    break;
            }
        }

        /// <summary>
        /// The crate in the world with its unbroken locks; in the chest view it grows and pulses.
        /// </summary>
        public void DrawTrophyChest(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet)
        {
            float Scale = trophychest.scale;
            if (Game1.gameroundstate == GameRoundState.PVP_ChestView)
            {
                Scale *= 1.5f + 0.1f * (float)System.Math.Sin(ChestViewTimer * 10);
            }
            trophychest.WorldOffsetDraw(pointspritebatch, SpriteSheet, trophychest.vLocation, Scale, 0, true);
            int Locks = PVP_Critical_Manager.CriticalTarget - PVP_Critical_Manager.CritcalsEarned;
            for (int i = 0; i < Locks; i++)
            {
                Vector2 LockLocation = trophychest.vLocation + new Vector2((i - (Locks - 1) * 0.5f) * 8 * Scale, -10 * Scale);
                trophychest.WorldOffsetDraw(pointspritebatch, HUDSheet, LockLocation, Scale * 0.3f, 0, true, LockRect, 1, Color.White);
            }
        }
    }
}
