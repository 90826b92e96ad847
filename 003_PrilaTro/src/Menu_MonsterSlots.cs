namespace PrilaTro
{
    /// <summary>
    /// A monster slot of the hero's party on the customization screen (Game1 holds an array of
    /// them; nothing reads one yet).
    /// </summary>
    public class Menu_MonsterSlots
    {
    }
}
