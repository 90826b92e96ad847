namespace PrilaTro
{
    /// <summary>
    /// What the plans for a monster's backup dice cost in coins. A plan is priced by its slot, on
    /// the same fifteen-step scale as the heroes' dice (HeroData's gold levels); past the last
    /// step the price stays at the top one.
    /// </summary>
    public static class DiceRecipeCosts
    {
        static readonly int[] GoldCostPerSlot = new int[] { 0, 20, 20, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 140, 150 };

        public static int GetDiceRecipeCostinGold(int SlotIndex, DiceType dicetype)
        {
            return GoldCostPerSlot[System.Math.Min(SlotIndex, GoldCostPerSlot.Length - 1)];
        }
    }
}
