/*
 * Prices a backup slot as 3 plus 2 per slot index, so slot 2 costs 7.
 */
namespace PrilaTro
{
    class GameBalancing_BackUpMonsterSlotCalculator
    {
        internal static int GetCostForSlot(int SlotIndex)
        {
            int result =  3 + SlotIndex * 2;
            return result;
        }
    }
}
