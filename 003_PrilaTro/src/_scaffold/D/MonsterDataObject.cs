// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class MonsterDataObject
    {
        public DiceType[] ActiveDiceList;
        public Vector2 AttackOrigin;
        public Rectangle DrawRectangle;
        public bool Flying;
        public float HPBonusForLevelUp;
        public bool IsBoss;
        public int[] LevelsFoundIn;
        public int LockedDice;
        public int MonsterFlightHeight;
        public string Name;
        public int Rarity;
        public int StartingHealth;
        public int StickerSet;
        public int StickerSetteir;
        public DiceType[] UnlockableDiceList;
        public Vector2 WeakpointPrimary;
        public int XPLevelRequiredToAppear;
        public Element_Or_AttackType element;
        public int sequencetype;
    }
}
