namespace PrilaTro
{
    /// <summary>
    /// In the order of the counts in DiceShardInventory. Common is the normal shard under its
    /// other name; Count stands for no shard.
    /// </summary>
    public enum DiceShardType
    {
        normal,
        Common = normal,
        rare,
        Health,
        fire,
        Forest,
        water,
        Ultra_Rare,
        Count,
    }
}
