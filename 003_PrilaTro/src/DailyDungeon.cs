namespace PrilaTro
{
    /// <summary>
    /// The dungeon of the day: the string that describes it (kept in the save), whether a new one
    /// has been found, and whether the battle being played is it.
    /// </summary>
    public class DailyDungeon
    {
        public static bool DailyDungeonActive;
        public static string DailyDungeonString = "";
        public static bool NewDialyDungeonStringFound;
    }
}
