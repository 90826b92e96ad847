namespace PrilaTro.MonsterIsland.ClanManager
{
    /// <summary>
    /// Whose monster a data box shows: the player's own or an army member's.
    /// </summary>
    public enum DataBoxType
    {
        Player,
        ClanMember,
    }
}
