/*
 * Runs two timers from stored UTC timestamps: single-player stamina regeneration and the PVP
 * return wait. Each update refreshes the clock, then, while a timer's flag is false, works out the
 * remaining time into the static Minutes and Seconds. It formats them into the player's display
 * strings and, once the period has passed, grants a stamina life or marks the player as returned.
 * The completion methods restart a timer. ForceResetStamina backdates a timestamp past its period
 * so the next update sees it as expired.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class StaminaManager
    {
        /// <summary>
        /// These are scratch values written by the two timer methods and then read, and sometimes
        /// rolled over, by SetRefreshedTimeRamainingString.
        /// </summary>
        internal static int Hours;
        internal static int Minutes;
        internal static int Seconds;
        static TimeSpan elapsedSpan = new TimeSpan();
        internal static void UpdateHeroStaminaTimerAndStatus(Player localplayer)
        {
            TimeClockSystem.UptadeCurretTime();
            if (localplayer != null)
            {
                if (localplayer.Refreshed_WithBattleStamina == false)
                {
                    SetRefreshedForHero(localplayer);
                }
                if (localplayer.ReturnedFromPVPBattle == false)
                {
                    SetReturnedHero(localplayer);
                }
            }
            
        }
        static private void SetReturnedHero(Player localplayer)
        {
            // A timestamp in the future skips the calculation, so the previous string stays in
            // place.
            if (localplayer.ReturnedFromPVPBattle == false && localplayer.TimeSinceLastPVPBattle <= TimeClockSystem.CurrentDateTime)
            {
                Int64 l = TimeClockSystem.CurrentDateTime.Ticks - localplayer.TimeSinceLastPVPBattle.Ticks;
                elapsedSpan = new TimeSpan(l);
                // With a 10-minute period and 3 m 20 s elapsed, Minutes = 10 − 3 − 1 = 6 and
                // Seconds = 40, shown as "6m:40s". At exactly 3 m 0 s, Seconds is 60, which the
                // formatter turns into "7m:00s".
                Minutes = GameBalanceStats.TimeForReturningFromPVPBattle - elapsedSpan.Minutes - 1;
                Seconds = 60 - elapsedSpan.Seconds;
                localplayer.TimeToReturnFromBattleFieldString = AllGameText.HeroReturning2 + SetRefreshedTimeRamainingString(localplayer);

                // TimeSpan.Minutes only runs from 0 to 59, so the Hours and Days checks catch
                // longer gaps. The disabled-feature flag also ends the wait.
                if (elapsedSpan.Minutes > GameBalanceStats.TimeForReturningFromPVPBattle - 1 || elapsedSpan.Hours > 0 || elapsedSpan.Days > 0 || Game1.Feature_PVP_Stamina_Dasabled == true )
                {
                    localplayer.ReturnedFromPVPBattle = true;
                    localplayer.TimeToReturnFromBattleFieldString = AllGameText.Herorefreshed;
                }
            }
        }

        static private void SetRefreshedForHero(Player localplayer)
        {
            if (localplayer.Refreshed_WithBattleStamina == false && localplayer.TimeLastBattleEnded <= TimeClockSystem.CurrentDateTime)
            {
                Int64 l = TimeClockSystem.CurrentDateTime.Ticks - localplayer.TimeLastBattleEnded.Ticks;
                elapsedSpan = new TimeSpan(l);
                Minutes = GameBalanceStats.TimeForStmainaRegen - elapsedSpan.Minutes - 1;
                Seconds = 60 - elapsedSpan.Seconds;

                // The string is built three times here; only the first build with Seconds at 60
                // raises Minutes.
                SetRefreshedTimeRamainingString(localplayer);
                localplayer.TimeToRefresh_StaminaString = AllGameText.HeroResting + SetRefreshedTimeRamainingString(localplayer);
                localplayer.TimeToRefresh_StaminaString_JustNumber = SetRefreshedTimeRamainingString(localplayer) ?? "";
                // On expiry, one life is granted and the timestamp moves forward by one period, so
                // leftover time carries over. For example, 25 minutes into a 10-minute period
                // grants a life per update until the remaining gap is under 10 minutes or the
                // maximum is reached. Refreshed_WithBattleStamina stays false, so the timer keeps
                // running.
                if (elapsedSpan.Minutes > GameBalanceStats.TimeForStmainaRegen - 1 || elapsedSpan.Hours > 0 || elapsedSpan.Days > 0)
                {
                    if (Player.StaminaLifeCount_SinglePlayer < GameBalanceStats.StaminaLives)
                    {
                        Player.StaminaLifeCount_SinglePlayer += 1;
                        localplayer.TimeLastBattleEnded = localplayer.TimeLastBattleEnded.AddMinutes(GameBalanceStats.TimeForStmainaRegen);
                    }

                    localplayer.TimeToRefresh_StaminaString_JustNumber = AllGameText.Herorefreshed;
                    localplayer.TimeToRefresh_StaminaString = AllGameText.Herorefreshed;
                }

                // At full lives the strings read refreshed whatever the timer says. In that case
                // the timestamp is not advanced.
                if (Player.StaminaLifeCount_SinglePlayer >= GameBalanceStats.StaminaLives)
                {
                    localplayer.TimeToRefresh_StaminaString_JustNumber = AllGameText.Herorefreshed;
                    localplayer.TimeToRefresh_StaminaString = AllGameText.Herorefreshed;
                }
            }
            // Setting the flag here also stops later updates from calling this method, because the
            // update only calls it while the flag is false.
            if (Game1.Feature_SP_Stamina_Disabled)
            {
                localplayer.Refreshed_WithBattleStamina = true;
                localplayer.TimeToRefresh_StaminaString = AllGameText.Herorefreshed;
                localplayer.TimeToRefresh_StaminaString_JustNumber = AllGameText.Herorefreshed;
            }
        }
        /// <summary>
        /// Backdating by the period plus 5 minutes makes the elapsed time exceed the period. The
        /// PVP branch leaves ReturnedFromPVPBattle for the next update to set. The single-player
        /// branch refills lives and marks refreshed at once.
        /// </summary>
        internal static void ForceResetStamina(bool PVPStamina, Player localplayer)
        {
            TimeClockSystem.UptadeCurretTime();
            if (PVPStamina)
            {
                localplayer.TimeSinceLastPVPBattle = TimeClockSystem.CurrentDateTime;
                localplayer.TimeSinceLastPVPBattle = localplayer.TimeSinceLastPVPBattle.AddMinutes(-(GameBalanceStats.TimeForReturningFromPVPBattle + 5));
            }
            else
            {
                localplayer.TimeLastBattleEnded = TimeClockSystem.CurrentDateTime;
                localplayer.TimeLastBattleEnded = localplayer.TimeLastBattleEnded.AddMinutes(-(GameBalanceStats.TimeForStmainaRegen + 5));

                localplayer.Refreshed_WithBattleStamina = true;
                localplayer.TimeToRefresh_StaminaString = AllGameText.Herorefreshed;
                localplayer.TimeToRefresh_StaminaString_JustNumber = AllGameText.Herorefreshed;

                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }
        }

        /// <summary>
        /// When stamina is enabled, this spends one life (floored at 0), restarts the regeneration
        /// timer from now, and saves. When it is disabled, lives are refilled and the player is
        /// marked refreshed.
        /// </summary>
        internal static void LevelHasBeenCompletedANdResultsExited_ResetBattleSTaminaForNewCount(Hero hero, Player localplayer)
        {
            if (Game1.g_isStaminaEnabled)
            {
                localplayer.Refreshed_WithBattleStamina = false;
                TimeClockSystem.UptadeCurretTime();
                localplayer.TimeLastBattleEnded = TimeClockSystem.CurrentDateTime;
                int TimeLeft = Player.StaminaLifeCount_SinglePlayer;
                TimeLeft -= 1;
                TimeLeft = Math.Max(0, TimeLeft);
                Player.StaminaLifeCount_SinglePlayer = (byte)TimeLeft;
                SaveLoad.SaveScores(localplayer, 0);
            }
            else
            {
                localplayer.Refreshed_WithBattleStamina = true;
                Player.StaminaLifeCount_SinglePlayer = GameBalanceStats.StaminaLives;
            }
        }
        /// <summary>
        /// This restarts the PVP return wait from now. The next update rebuilds the countdown
        /// string.
        /// </summary>
        internal static void PVPHasBeenCompletedANdResultsExited_ResetBattleSTaminaForNewCount(Player localplayer)
        {
            localplayer.ReturnedFromPVPBattle = false;
            TimeClockSystem.UptadeCurretTime();
            localplayer.TimeSinceLastPVPBattle = TimeClockSystem.CurrentDateTime;
            localplayer.ReturnedFromPVPBattle = false;
        }
        /// <summary>
        /// Formats as minutes, "m:", two-digit seconds and "s". For example, Minutes 6 and Seconds
        /// 5 give "6m:05s", and an Hours value above 0 puts an hours part in front.
        /// </summary>
        static string SetRefreshedTimeRamainingString(Player localplayer)
        {
            string Secondstring = Seconds + "";
            // Seconds is 60 when the second count is exactly 0; this shows it as 00 and rolls
            // Minutes up, changing the shared Minutes and Seconds values.
            if (Seconds == 60)
            {
                Minutes += 1;
                Seconds = 0;
                Secondstring = "00";
            }
            else if (Seconds < 10)
            {
                Secondstring = "0" + Seconds;
            }
            string returnstring = Minutes + "m:" + Secondstring + "s";
            if (Hours > 0)
            {
                returnstring = Hours + "h:" + Minutes + "s:" + Secondstring + "s";
            }

            return returnstring ?? "";
        }
    }
}
