/*
 * Drives the screen shown when the player's leaderboard tier changes. RankUpScreen decides whether
 * it is needed, builds a RankMedal for a rise or a drop, and advances it each frame. The medal
 * icon and its text lines all move vertically by one shared lerp value: one lerp plays on entry,
 * and a second plays once a tap triggers the exit. When the exit lerp is within 0.2 of its target,
 * the update reports done and the caller can close the screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Leaderboards
{
    class SubmitLeaderboardEntry
    {
        internal static void SubmitScore()
        {
            string name = SignInController.mInstance.GetDisplayName();
            string id = SignInController.mInstance.GetPlayerID();
            float score = Player.TrophyDiceCount;

        }
    }

    class RankMedal:GameObject
    {
        bool Exiting;
        LerpHandler_Float lerper;
        float TargetOffset;
        string Leaderboardteir;
        bool RankedUp;
        string RankStringB;
        string RankStringA;
        /// <summary>
        /// RankingUp picks the congratulation or demotion strings here, and also picks the gold or
        /// red text colour when drawing.
        /// </summary>
        public RankMedal(bool RankingUp)
        {
            RankedUp = RankingUp;
            if (RankingUp)
            {
                RankStringA = AllGameText.RankedUpLeaderBoard;
                RankStringB = AllGameText.RankedUpLeaderBoard2;                
            }
            else
            {
                RankStringA = AllGameText.RankedDownToLowerLeaderBoard;
                RankStringB = AllGameText.RankedDownToLowerLeaderBoard2;  
            }
            Leaderboardteir = LeaderboardNameGenerator.GetLeadetrboardname(LeaderBoardEntryManager.CurrentLeaderboardTier, 0,true);
            // Tiers 0–3 each pick their own 24×24 icon cell in a row at y 632, stepping 25 px to
            // the right; for example, tier 2 uses x 921. Any other tier uses the last cell at x
            // 971.
            switch (LeaderBoardEntryManager.CurrentLeaderboardTier)
            {
                case 0:
                    DrawRect = new Rectangle(871, 632, 24, 24);
                    break;
                case 1:
                    DrawRect = new Rectangle(896, 632, 24, 24);
                    break;
                case 2:
                    DrawRect = new Rectangle(921, 632, 24, 24);
                    break;
                case 3:
                    DrawRect = new Rectangle(946, 632, 24, 24);
                    break;
                default:
                    DrawRect = new Rectangle(971, 632, 24, 24);
                    break;
            }
            vLocation = new Vector2(512, 530);
            scale = 8;
            SetDrawOriginToCentre();
            lerper = new LerpHandler_Float();
            // The offset sign is based on the tier comparison. A higher or equal tier gives +1024,
            // and a lower one gives −1024. The same sign is reused, negated, for the exit lerp in
            // LerpOff.
            if (LeaderBoardEntryManager.CurrentLeaderboardTier >= Player.LastRecievedLeaderboardTier)
            {
                TargetOffset = 1024;
            }
            else
            {
                TargetOffset = -1024;
            }
            lerper.SetLerp(true, 0, TargetOffset, 3f);
            Exiting = false;
        }

        /// <summary>
        /// Done can become true only after LerpOff has started the exit. Until then, the entry lerp
        /// plays but never finishes the screen.
        /// </summary>
        public bool UPdateRankMedal(float DeltaTime)
        {
            bool Done = false;
            lerper.UpdateLerpHandler(DeltaTime);
            if (Exiting)
            {
                if (Math.Abs(lerper.TargetValue - lerper.Value) < 0.2f)
                {
                    Done = true;
                }
            }
            return Done;
        }

        /// <summary>
        /// The Exiting guard makes repeated calls harmless, so only the first call restarts the
        /// lerp.
        /// </summary>
        public void LerpOff()
        {
            if (!Exiting)
            {
                Exiting = true;
                lerper.SetLerp(false,-TargetOffset,0,3f);
            }
        }

        public void DrawRankMedal(SpriteBatch pointspritebatch, Texture2D HUDSheet,SpriteFont GameFont)
        {
            Color col = new Color(1, 0.2f, 0.2f);
            if (RankedUp)
            {
                col = Color.Goldenrod;
            }
            // The top tier (Ultimate) adds three flashing lines above the usual text.
            if (LeaderBoardEntryManager.CurrentLeaderboardTier == LeaderBoardEntryManager.TopTier)
            {
                TextFunctions.DrawJustifiedText(AllGameText.RankedUpLeaderBoardUltimate1, 4, new Vector2(512, 60 + lerper.Value), col, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
                TextFunctions.DrawJustifiedText(AllGameText.RankedUpLeaderBoardUltimate2, 4, new Vector2(512, 100 + lerper.Value), col, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
                TextFunctions.DrawJustifiedText(AllGameText.RankedUpLeaderBoardUltimate3, 4, new Vector2(512, 140 + lerper.Value), col, CharacterSelect.FastFlashingLessExtreme.fRed, GameFont, pointspritebatch, true, true);
            }
            TextFunctions.DrawJustifiedText(RankStringA, 5, new Vector2(512, 200 + lerper.Value), col, 1, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText(RankStringB, 5, new Vector2(512, 250 + lerper.Value), col, 1, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText(Leaderboardteir, 5, new Vector2(512, 300 + lerper.Value), col, 1, GameFont, pointspritebatch, true, true);
            Draw(pointspritebatch, HUDSheet, vLocation + new Vector2(0, lerper.Value), scale, 0, true);
        }

    }

    class RankUpScreen
    {
        LerpHandler_Float lerper;
        RankMedal rankmedal;
        bool Exiting;
        float screenTimer;
        /// <summary>
        /// A pending leaderboard wait overrides a tier difference, so the screen is withheld until
        /// results arrive.
        /// </summary>
        internal static bool ShouldPlayerBeShownNewRankUpScreen()
        {
            bool Yes = false;
            if (Player.LastRecievedLeaderboardTier != LeaderBoardEntryManager.CurrentLeaderboardTier)
            {
                Yes = true;   
            }
            if (HuntingGroundsManager.WaitingForLeaderBoards)
            {
                Yes = false;
            }
            return Yes;
        }

        public RankUpScreen()
        {
            screenTimer = 0;
            Exiting = false;
        // The medal counts as a rank-up only when the new tier is strictly above the last received
        // tier.
        rankmedal = new RankMedal(Player.LastRecievedLeaderboardTier < LeaderBoardEntryManager.CurrentLeaderboardTier);

        }

        /// <summary>
        /// Element 0 of the tap array counts as a tap when its X is non-negative, so the array must
        /// have at least one entry. Taps within the first 0.5 s are ignored so that the screen is
        /// not dismissed the moment it opens. After the first accepted tap, Exiting blocks any
        /// further ones.
        /// </summary>
        public bool UpdateRankUpScreen(float DeltaTime,Vector2[] MultiTouchTapArray)
        {
            bool Done = rankmedal.UPdateRankMedal(DeltaTime);
            screenTimer += DeltaTime;
            if (!Exiting)
            {
                if (screenTimer > 0.5f)
                {
                    if (MultiTouchTapArray[0].X >= 0)
                    {
                        rankmedal.LerpOff();
                        Exiting = true;
                    }
                }
            }
            return Done;
        }

        public void DrawRankUpScreen(Texture2D SpriteSheet, SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet)
        {
            rankmedal.DrawRankMedal(pointspritebatchtoplayer, HUDSheet, GameFont);
        }
    }
}
