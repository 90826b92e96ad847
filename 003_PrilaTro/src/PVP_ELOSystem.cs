using System;
using PrilaTro.PVP_Criticals;

namespace PrilaTro
{
    /// <summary>
    /// What a PVP battle is worth once it is over: the dice at stake change hands and the
    /// multiplayer stats move. The stakes themselves are set when the opponent's dice data arrives
    /// (Game1.GotOpponentDice).
    /// </summary>
    public static class PVP_ELOSystem
    {
        /// <summary>
        /// A win always pays at least this many trophy dice.
        /// </summary>
        const int MinimumDiceForAWin = 1;

        /// <summary>
        /// A win takes the opponent's thawed dice at stake: all of them when every lock on their
        /// crate was broken, half (rounded up) when they were only beaten. An opponent with fewer
        /// than the minimum at stake (a shielded one has none) still pays the minimum, which the
        /// winner earns rather than takes.
        /// </summary>
        public static void GetDiceFromLocalWin()
        {
            if (PVP_Critical_Manager.CritcalsEarned < PVP_Critical_Manager.CriticalTarget)
            {
                PVP_GameManager.OponentVulnerableDice = (PVP_GameManager.OponentVulnerableDice + 1) / 2;
            }
            PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow = Math.Max(0, MinimumDiceForAWin - PVP_GameManager.OponentVulnerableDice);
            PVP_GameManager.TrophyDIceEarnedRatherThanTaken = PVP_GameManager.OponentVulnerableDice == 0;
            PVP_GameManager.TrophyDiceStolenFromOpponentByLocalPlayerInThelastRound = PVP_GameManager.OponentVulnerableDice;
            Player.Stat_AllTime_MultiplayerGamesPlayed++;
            Player.Stat_AllTime_MultiplayerGamesWon++;
            Player.ConsecutivePVPWins++;
        }

        /// <summary>
        /// A loss takes nothing from the opponent and costs the local player their dice at stake
        /// (never more than they hold); a lost revenge battle ends the vengeance chain.
        /// </summary>
        public static void GetTrophyDiceFromLocalLoss()
        {
            PVP_GameManager.OponentVulnerableDice = 0;
            PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow = 0;
            PVP_GameManager.PlayerVulnerableDice = Math.Min(PVP_GameManager.PlayerVulnerableDice, Player.TrophyDiceCount);
            Player.Stat_AllTime_MultiplayerGamesPlayed++;
            Player.Stat_AllTime_MultiplayerGamesLost++;
            Player.ConsecutivePVPWins = 0;
            if (PVP_Mode.PVPBattleRecord_Manager.ThisIsARevengeBattle)
            {
                PVP_Mode.PVPBattleRecord_Manager.RevengeCounter = 0;
            }
        }

        /// <summary>
        /// The heroes the player can take to PVP: unlocked ones among the game's heroes.
        /// </summary>
        public static int GetHeroesUnlocked(Player localplayer)
        {
            int count = 0;
            for (int i = 0; i < localplayer.heroes.Length && i < Game1.TotalNumberOfHeroes; i++)
            {
                if (localplayer.heroes[i].IsUnlocked)
                {
                    count++;
                }
            }
            return count;
        }
    }
}
