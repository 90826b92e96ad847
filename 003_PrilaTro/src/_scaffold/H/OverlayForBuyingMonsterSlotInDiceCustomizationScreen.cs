// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class OverlayForBuyingMonsterSlotInDiceCustomizationScreen
    {
        public static bool ForceReturnFromIAP;
        public static bool PlayerPurchasedMonsterSlot;
    }
}
