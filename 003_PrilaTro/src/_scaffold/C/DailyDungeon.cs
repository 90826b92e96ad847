// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class DailyDungeon
    {
        public static bool DailyDungeonActive;
        public static string DailyDungeonString;
        public static bool NewDialyDungeonStringFound;
    }
}
