namespace PrilaTro
{
    /// <summary>
    /// The menu's character and monster select screen, holding the character select it shows.
    /// </summary>
    class Character_MonsterSelectSceen
    {
        public CharacterSelect characterselect = new CharacterSelect();
    }
}
