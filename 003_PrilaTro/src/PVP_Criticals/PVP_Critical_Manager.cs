using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_Criticals
{
    /// <summary>
    /// The locks on the opponent's crate in a PVP battle: four mini-quests listed on the left of
    /// the screen. Each of the player's turns that meets one breaks it; with all broken the crate
    /// opens. A tap on the list while the player rolls offers to shuffle the unbroken ones.
    /// </summary>
    public class PVP_Critical_Manager
    {
        public static int CritcalsEarned;
        public static int CriticalTarget;

        /// <summary>
        /// The manager of the battle being fought, for the shuffle pop-up.
        /// </summary>
        internal static PVP_Critical_Manager Current;

        Critical[] criticals = new Critical[0];
        LerpHandler_Float lerper = new LerpHandler_Float();
        static readonly Vector2 ListLocation = new Vector2(20, 110);
        const float LineHeight = 32;

        /// <summary>
        /// New locks for a new battle, slid onto the screen once the dungeon intro is done.
        /// </summary>
        public void BeginCiticals_CycleAllonToSCreenAFterDungeonIntroSetUp()
        {
            Current = this;
            CriticalTarget = 4;
            CritcalsEarned = 0;
            criticals = new Critical[CriticalTarget];
            for (int i = 0; i < criticals.Length; i++)
            {
                criticals[i] = new Critical();
            }
            lerper.SetLerp(true, 0, -400, 1f);
            Game1.PlaySpecificSoundEffect(SoundEffectType.PVP_CycleCritical);
        }

        /// <summary>
        /// Swaps every unbroken lock for a new one.
        /// </summary>
        internal void ShuffleCriticals()
        {
            for (int i = 0; i < criticals.Length; i++)
            {
                if (!criticals[i].Broken)
                {
                    criticals[i] = new Critical();
                }
            }
            lerper.SetLerp(true, 0, -400, 1f);
            Game1.PlaySpecificSoundEffect(SoundEffectType.PVP_CycleCritical);
        }

        /// <summary>
        /// Checks a finished player turn against the unbroken locks; true when it broke any.
        /// </summary>
        internal bool CheckTurn(int AttackValue, bool FailedTurn)
        {
            bool broke = false;
            foreach (Critical critical in criticals)
            {
                if (!critical.Broken && critical.IsMetBy(AttackValue, FailedTurn))
                {
                    critical.Broken = true;
                    CritcalsEarned++;
                    broke = true;
                }
            }
            return broke;
        }

        public void UpdateCriticals(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            if (Game1.gameroundstate == GameRoundState.PlayerDiceRolling && CritcalsEarned < CriticalTarget)
            {
                Rectangle ListArea = new Rectangle((int)ListLocation.X, (int)ListLocation.Y, 300, (int)(LineHeight * (criticals.Length + 1)));
                for (int i = 0; i < MultiTouchTapArray.Length; i++)
                {
                    if (ListArea.Contains(MultiTouchTapArray[i]))
                    {
                        Game1.gameroundstate = GameRoundState.ActivateShuffle_PurchaseSetUp;
                        break;
                    }
                }
            }
        }

        public void DrawCriticals(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont)
        {
            Vector2 Location = ListLocation + new Vector2(lerper.Value, 0);
            TextFunctions.DrawTextWithDropShadow(AllGameText.PVPCritManager_Locks + " " + CritcalsEarned + "/" + CriticalTarget, 3, Location, Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, Game1.ReferenceScreenRes);
            for (int i = 0; i < criticals.Length; i++)
            {
                Location.Y += LineHeight;
                string Line = criticals[i].Broken ? AllGameText.Critical_LockBreak + " " + AllGameText.Critical_Broken : criticals[i].Description();
                TextFunctions.DrawTextWithDropShadow(Line, 2.5f, Location, criticals[i].Broken ? new Color(.2f, .8f, .2f) : Color.White, 1, GameFont, pointspritebatchtoplayer, Game1.ReferenceScreenRes);
            }
        }
    }
}
