// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Dice : GameObject
    {
        public Dice(Random Rnd, int p1, int p2, DiceType p3, Element_Or_AttackType p4) { }
        public static void BeginLerp(bool p0) { }
        public bool CheckDiceTaps(Vector2[] MultiTouchTapArray, Vector2 Customization_VerticalOffset, bool p2, SmartObject p3, int p4) { return default; }
        public bool DiceSelectedForSwap;
        public static bool DoesThisDiceTypeRollAOne(DiceType dicetype) { return default; }
        public void DrawDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, int p4, bool p5, bool p6, Game1 Game1Instance, int p8, bool p9) { }
        public static bool IsThisAHealthDice(DiceType p0) { return default; }
        public static bool IsThisAMultiplierDice(DiceType dicetype) { return default; }
        public static bool IsThisAPoisonDice(DiceType dicetype) { return default; }
        public static bool IsThisAnAttackDice(DiceType dicetype) { return default; }
        public static Vector2 ReRollOffset;
        public static Vector2 RollOffsetOffscreenTarget;
        public int RollResult;
        public void SetUpRoll(Random p0, int p1, int p2) { }
        public void UpdateDice(Vector2[] p0, Random p1, float p2, Vector2 p3, Vector2 p4, GameRoundState p5, bool p6, SmartObject p7, int p8) { }
        public static void UpdateHighlight(float DeltaTime) { }
        public DiceType dicetype;
    }
}
