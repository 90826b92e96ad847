using System;

namespace PrilaTro
{
    /// <summary>
    /// The frozen trophy dice rules. Frozen dice cannot be taken in a battle: at least the baseline
    /// (the share of the trophy dice that can never be lost) is always frozen, and after a lost
    /// battle everything left is frozen. Frozen dice above the baseline thaw one share per defrost
    /// cycle since the last battle.
    /// </summary>
    public static class GameBalancing_PVPDiceVallidator
    {
        /// <summary>
        /// Hours in a defrost cycle; a party that has run out of rations is also kept out of
        /// matchmaking for this long.
        /// </summary>
        public static int HoursPerDefrostCycle = 8;

        /// <summary>
        /// The frozen dice every count keeps: what MaxPercentageOfTropyDiceThatCanBeLostInMultiPlayer
        /// leaves (half of 9 can be lost at most, so 5 stay frozen).
        /// </summary>
        public static int GetFrozenDiceBaseLineValue(int TrophyDice)
        {
            return TrophyDice - (int)(TrophyDice * GameBalanceStats.MaxPercentageOfTropyDiceThatCanBeLostInMultiPlayer);
        }

        /// <summary>
        /// How many frozen dice have thawed since the last battle (LastBattle) by the server time
        /// (Now): each full defrost cycle thaws the share of the player's own count (PrivateDice)
        /// that can be lost. The data is invalid when either time is missing, the battle lies in the
        /// future, or a count is negative.
        /// </summary>
        public static void GetDefrostedDice(int PrivateDice, int TrophyDice, DateTime LastBattle, DateTime Now, out float hoursSinceLastBattle, out int DefrostedDice, out bool playerDiceDataInvalid)
        {
            hoursSinceLastBattle = (float)(Now - LastBattle).TotalHours;
            playerDiceDataInvalid = LastBattle == default(DateTime) || Now == default(DateTime) || hoursSinceLastBattle < 0 || PrivateDice < 0 || TrophyDice < 0;
            DefrostedDice = 0;
            if (!playerDiceDataInvalid)
            {
                int cycles = (int)(hoursSinceLastBattle / HoursPerDefrostCycle);
                DefrostedDice = cycles * (PrivateDice - GetFrozenDiceBaseLineValue(PrivateDice));
            }
        }

        /// <summary>
        /// The local player's dice data as it goes up after a battle: a loss freezes all that is
        /// left, and the frozen count never falls under the baseline nor rises over the trophy dice.
        /// </summary>
        public static void SetUpPlayerDiceDataForUploadAfterBattle()
        {
            PVP_GameManager.PlayerOldFrozenDiceForFreezingScreen = PVP_GameManager.PlayerNewFrozenDice;
            if (Game1.LevelFailed)
            {
                PVP_GameManager.PlayerNewFrozenDice = Player.TrophyDiceCount;
            }
            SignInController.RestPlayerDataDiceAndUpload();
            PVP_GameManager.PlayerNewFrozenDice = Math.Min(PVP_GameManager.PlayerNewFrozenDice, Player.TrophyDiceCount);
            SignInController.PlayerDiceData.FrozenDice = PVP_GameManager.PlayerNewFrozenDice;
        }

        /// <summary>
        /// The opponent's counts after the battle. An opponent who won gains the local player's
        /// dice at stake; a beaten one loses theirs and has all the rest frozen from now, which is
        /// written to their row (the trophy dice themselves go through PVP_NetworkEventScheduler).
        /// Runs on the after-battle upload task.
        /// </summary>
        public static void SetUpOpponentDataAfterBattle()
        {
            if (Game1.LevelFailed)
            {
                PVP_GameManager.OpponentNewTrophyDice += PVP_GameManager.PlayerVulnerableDice;
            }
            else
            {
                PVP_GameManager.OpponentNewTrophyDice = Math.Max(0, PVP_GameManager.OpponentNewTrophyDice - PVP_GameManager.OponentVulnerableDice);
                PVP_GameManager.OpponentNewFrozenDice = PVP_GameManager.OpponentNewTrophyDice;
                Database.PlayerDataClient.WriteFrozenTrophyDiceToServer(PVP_GameManager.OpponentID, PVP_GameManager.OpponentNewFrozenDice);
                Database.PlayerDataClient.WriteTimeStampToServer(PVP_GameManager.OpponentID, PVP_Mode.PVP_NetworkEvents.GetADate());
            }
        }
    }
}
