// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public enum DiceShardType
    {
        Common,
        Forest,
        Health,
        Ultra_Rare,
        fire,
        normal,
        rare,
        water,
        Count,
    }
}
