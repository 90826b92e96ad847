// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class ItemData
    {
        public ItemData(string p0, string p1, string p2, Rectangle p3, SpecialItemEffect p4, float p5, float p6, float p7, float p8, float p9, float p10, float p11, float p12, float p13, float p14, float p15, float p16, float p17, int p18, Element_Or_AttackType p19, int p20, int p21) { }
        public float AttackDefenceMod;
        public float AttackMod;
        public Rectangle DrawRect;
        public float FireAttackMod;
        public float FireDefenceMod;
        public float ForestAttackMod;
        public float ForestDefenceMod;
        public float HealthDefenceMod;
        public float HealthMod;
        public float NeutralMod;
        public float PosionDefenceMod;
        public float PosionMod;
        public int Rarity;
        public float WaterAttackMod;
        public float WaterDefenceMod;
    }
}
