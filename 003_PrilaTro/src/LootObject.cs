namespace PrilaTro
{
    /// <summary>
    /// What a drop holds: an item (by its ID), a shard of some kind, uncut dice, a trophy dice, a
    /// phoenix-up or building materials, and how many of it.
    /// </summary>
    public class LootObject
    {
        public LootType loottype;
        public int ItemID = -1;
        public DiceShardType diceShardType;
        public int NumberOfDuplicates = 1;

        public void SetUpLootItem(LootType _loottype, int _ItemID, DiceShardType _diceShardType, int _NumberOfDuplicates)
        {
            loottype = _loottype;
            ItemID = _ItemID;
            diceShardType = _diceShardType;
            NumberOfDuplicates = _NumberOfDuplicates;
        }
    }
}
