using Microsoft.Xna.Framework;

namespace PrilaTro
{
    /// <summary>
    /// One monster of MonsterData: its look, name, rarity (1 the commonest) and health, the dice
    /// it rolls and can learn, where it is found (levels numbered 1 to 10, 101 to 110 ... by
    /// area), and where on its sprite it attacks from and is hit.
    /// </summary>
    public class MonsterDataObject
    {
        public string Name;
        public Rectangle DrawRectangle;
        public int Rarity;
        public bool IsBoss;
        public int StartingHealth;
        public float HPBonusForLevelUp;
        public Element_Or_AttackType element;
        public DiceType[] ActiveDiceList;
        public DiceType[] UnlockableDiceList;
        public int LockedDice;
        public int[] LevelsFoundIn;
        public int XPLevelRequiredToAppear;
        public bool Flying;
        public int MonsterFlightHeight;
        public Vector2 AttackOrigin;
        public Vector2 WeakpointPrimary;
        public int StickerSet;
        public int StickerSetteir;
        public int sequencetype;
    }
}
