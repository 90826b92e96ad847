using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// A monster kept in the monster catcher (Player.MonsterCatcherMonstersStored) away from any
    /// hero: what it needs to join a hero's slots again as it was.
    /// </summary>
    public class MonsterHunterMonster
    {
        public int MonsterID;
        public int HP;
        public int XPLevel;
        public int XPProgressInToThisLevel;
        public int Rank;
        public float GrowthScale;
        public Vector3 SecondaryColour;
        public int CaptureDiceStored;
        /// <summary>
        /// One entry per die of a monster (15), as the cryo room fills them on freezing.
        /// </summary>
        public int[] DiceLevel = new int[15];
        public byte[] DiceUnlocked_ZeroLocked_onePlansPurchased_TwoBuilt = new byte[15];
        public byte HeroTypeThatCaptyredIt;
    }
}
