// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Dice : GameObject
    {
        public Dice(Random p0, int p1, int p2, DiceType p3, Element_Or_AttackType p4) { }
        public static void BeginLerp(bool p0) { }
        public bool CheckDiceTaps(Vector2[] p0, Vector2 p1, bool p2, SmartObject p3, int p4) { return default; }
        public bool DiceSelectedForSwap;
        public static bool DoesThisDiceTypeRollAOne(DiceType p0) { return default; }
        public void DrawDice(SpriteBatch p0, Texture2D p1, SpriteFont p2, Vector2 p3, int p4, bool p5, bool p6, Game1 p7, int p8, bool p9) { }
        public static bool IsThisAHealthDice(DiceType p0) { return default; }
        public static bool IsThisAMultiplierDice(DiceType p0) { return default; }
        public static bool IsThisAPoisonDice(DiceType p0) { return default; }
        public static bool IsThisAnAttackDice(DiceType p0) { return default; }
        public static Vector2 ReRollOffset;
        public static Vector2 RollOffsetOffscreenTarget;
        public int RollResult;
        public void SetUpRoll(Random p0, int p1, int p2) { }
        public void UpdateDice(Vector2[] p0, Random p1, float p2, Vector2 p3, Vector2 p4, GameRoundState p5, bool p6, SmartObject p7, int p8) { }
        public static void UpdateHighlight(float p0) { }
        public DiceType dicetype;
    }
}
