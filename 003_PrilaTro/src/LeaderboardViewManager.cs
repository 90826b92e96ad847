using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    /// <summary>
    /// The lobby's leaderboard page: waits for the server, then lists the entries it sent and how
    /// far the player is from the next tier.
    /// </summary>
    public static class LeaderboardViewManager
    {
        static LeaderboardEntry[] Entries;
        static int DiceRequiredForNextRank;

        public static void RequestingLeaderboards()
        {
            Entries = null;
        }

        /// <summary>
        /// Takes the entries; the first is the player's, whose trophy dice set the current tier.
        /// The two counts are the board's size and the player's place in it, for the promotion
        /// check.
        /// </summary>
        public static void LeaderBoardsRetrieved(LeaderboardEntry[] LeaderboardEntries, int DiceRequiredForNextRank_MinusOneForTopTeir, int TotalPeopleInLeaderBoard, int PositionInLeaderBoard)
        {
            DiceRequiredForNextRank = DiceRequiredForNextRank_MinusOneForTopTeir;
            if (LeaderboardEntries.Length > 0)
            {
                LeaderBoardEntryManager.CurrentLeaderboardTier = LeaderBoardEntryManager.GetTierForTrophyDice(LeaderboardEntries[0].TrophyDice);
            }
            PVP_LeaderboardPromotionSystem.CheckForPromotionOrDemotion(TotalPeopleInLeaderBoard, PositionInLeaderBoard);
            Entries = LeaderboardEntries;
        }

        internal static void DrawLeaderboards(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont)
        {
            if (Entries == null)
            {
                TextFunctions.DrawJustifiedText(AllGameText.LeaderBoard_LeaderboardsWaiting, 4, new Vector2(512, 384), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                return;
            }
            TextFunctions.DrawJustifiedText(AllGameText.LeaderBoard_Player, 3, new Vector2(340, 200), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.LeaderBoard_TrophyDice, 3, new Vector2(700, 200), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            for (int i = 0; i < Entries.Length; i++)
            {
                TextFunctions.DrawJustifiedText((i + 1) + ". " + Entries[i].DisplayName, 3, new Vector2(340, 250 + 40 * i), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
                TextFunctions.DrawJustifiedText(Entries[i].TrophyDice.ToString(), 3, new Vector2(700, 250 + 40 * i), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            }
            string NextRank = DiceRequiredForNextRank < 0
                ? AllGameText.LeaderBoard_Highest + " " + AllGameText.LeaderBoard_Reached
                : AllGameText.LeaderBoard_Promotion + " " + AllGameText.LeaderBoard_At + (Entries[0].TrophyDice + DiceRequiredForNextRank) + " " + AllGameText.LeaderBoard_TrophyDice;
            TextFunctions.DrawJustifiedText(NextRank, 3, new Vector2(512, 620), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
        }
    }
}
