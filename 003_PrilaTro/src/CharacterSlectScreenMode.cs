namespace PrilaTro
{
    /// <summary>
    /// What the character select screen is showing: an area's levels with the chosen hero, the
    /// heroes to pick from, or the picked hero's customization.
    /// </summary>
    public enum CharacterSlectScreenMode
    {
        LevelSelect,
        HeroSelect,
        HeroCustomization,
    }
}
