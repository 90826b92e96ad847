// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;

namespace PrilaTro
{
    public static class ServerDateTime
    {
        public static void GetServerDateTime() { }
        public static bool GettingDateTimeFromServer;
        public static DateTime ServerDataTime;
    }
}
