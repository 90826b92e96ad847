using System;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    /// <summary>
    /// The extra a won revenge battle brings, when the opponent's crate was broken open.
    /// </summary>
    public static class PVP_Calculator
    {
        /// <summary>
        /// The player takes back the dice they believe the opponent stole. What goes beyond the
        /// normal stake comes from the opponent's remaining dice; what the opponent no longer holds
        /// the insurance dog gives.
        /// </summary>
        public static void GetRevengeBattleValuesForWin()
        {
            int extra = Math.Max(0, PVPBattleRecord_Manager.NumberOfTrophyDiceLocalPlayerThinksAreStolen - PVP_GameManager.OponentVulnerableDice);
            int opponentStillHolds = Math.Max(0, PVP_GameManager.OpponentNewTrophyDice - PVP_GameManager.OponentVulnerableDice);
            int fromOpponent = Math.Min(extra, opponentStillHolds);
            PVP_GameManager.InsuranceDogDiceCountForRevengeBattle = extra - fromOpponent;
            PVP_GameManager.NumberOfExtraDiceEarnedFromRevenge_ValueForDrawingOnly = extra;
            PVP_GameManager.OponentVulnerableDice += fromOpponent;
            PVP_GameManager.PVP_BonusDIceStakeIfOpponentTooLow += PVP_GameManager.InsuranceDogDiceCountForRevengeBattle;
            PVP_GameManager.TrophyDiceStolenFromOpponentByLocalPlayerInThelastRound = PVP_GameManager.OponentVulnerableDice;
            PVPBattleRecord_Manager.RevengeCounter++;
        }
    }
}
