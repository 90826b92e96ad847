// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class LootObject
    {
        public int ItemID;
        public int NumberOfDuplicates;
        public void SetUpLootItem(LootType p0, int p1, DiceShardType p2, int p3) { }
        public DiceShardType diceShardType;
        public LootType loottype;
    }
}
