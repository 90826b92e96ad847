/*
 * Keeps one shared UTC timestamp that is only refreshed when UptadeCurretTime is called, so every
 * reader sees the moment of the last refresh.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    static class TimeClockSystem
    {
        /// <summary>
        /// Until the first refresh this holds the default DateTime, which is DateTime.MinValue.
        /// </summary>
        internal static DateTime CurrentDateTime = new DateTime();

        internal static void UptadeCurretTime()
        {
            TimeClockSystem.CurrentDateTime = DateTime.UtcNow;
        }

        internal static string GetTimeBetweenDateTimeAndNow(DateTime OffSetdateTime)
        {
            string Return = "";
            return Return;
        }
    }
}
