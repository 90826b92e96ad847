namespace PrilaTro
{
    /// <summary>
    /// The columns of the PVP upgrade tree, in the order UpgradeTreeEntry numbers them (0 to 3).
    /// </summary>
    public enum PVP_UpgradeTree_Class
    {
        Attack,
        Investment,
        MonsterSlot,
        Defence,
    }
}
