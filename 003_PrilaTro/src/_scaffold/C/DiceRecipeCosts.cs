// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public static class DiceRecipeCosts
    {
        public static int GetDiceRecipeCostinGold(int SlotIndex, DiceType dicetype) { return default; }
    }
}
