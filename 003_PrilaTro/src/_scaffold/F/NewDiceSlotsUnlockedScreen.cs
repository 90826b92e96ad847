// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

namespace PrilaTro
{
    public class NewDiceSlotsUnlockedScreen
    {
        public int ClosestBackUpMonsterSlotUnlock;
        public int ClosestDiceSlotUnlock;
        public string ClosestDiceSlotUnockCharacter;
        public int ClosestPrimaryMonsterSlotUnlock;
        public int DiceslotsUnlocked;
        public string HeroName;
        public int NewPrimaryMonsterSlotsUnlocked;
        public int newBackUpMonsterSLotsUnlocked;
    }
}
