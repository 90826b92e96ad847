namespace PrilaTro
{
    /// <summary>
    /// Game1 keeps a field of this type for the monster hunter; the hunter's screens are
    /// MonsterHunter.MonsterHunterScreenManager and WeeklyMonsters.WeeklyMonstersManager, and
    /// nothing is asked of this class.
    /// </summary>
    public class MonsterHunterManager
    {
    }
}
