namespace PrilaTro
{
    /// <summary>
    /// Setting a monster free: the monster chosen for release, which the freedom room then plays
    /// out, and whether the release began from the town map.
    /// </summary>
    public static class CharacterSelect_MonsterSellSystem
    {
        public static bool CameFromTownMap;
        public static Monster MonsterBeingSetFree;
    }
}
