using System;
using PrilaTro.PVP_Mode;

namespace PrilaTro
{
    /// <summary>
    /// The time from the time servers, so sales, weekly monsters and PVP don't rest on the device
    /// clock. The request runs in the background: GettingDateTimeFromServer stays true until the
    /// answer is in. When no server answers, ServerDataTime is default(DateTime), which the callers
    /// treat as "no server time".
    /// </summary>
    public static class ServerDateTime
    {
        public static DateTime ServerDataTime;
        public static bool GettingDateTimeFromServer;

        public static void GetServerDateTime()
        {
            GettingDateTimeFromServer = true;
            PVP_NetworkEvents.GetDateTimeFromAmazonAsync(dateTime =>
            {
                ServerDataTime = dateTime;
                GettingDateTimeFromServer = false;
            });
        }
    }
}
