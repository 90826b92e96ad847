/*
 * Keeps a user ID string, starting empty, and a relative file path in static fields shared
 * process-wide.
 */
using Microsoft.Xna.Framework;
namespace PrilaTro
{
    public static class PC_UserID
    {
        static string FileName = "../../../../../UserID.txt";

        public static string UserID_PCOnly = "";
        public static void GetUserID_PC()
        {
        }

        public static void SaveUserID_PC()
        {
        }
    }
}
