// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class MonsterHunterMonster
    {
        public int CaptureDiceStored;
        public int[] DiceLevel;
        public byte[] DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt;
        public float GrowthScale;
        public int HP;
        public byte HeroTypeThatCaptyredIt;
        public int MonsterID;
        public int Rank;
        public Vector3 SecondaryColour;
        public int XPLevel;
        public int XPProgressInToThisLevel;
    }
}
