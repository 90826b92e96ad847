using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One dice: its kind, and a roll that tumbles for a moment before it shows its result. The
    /// statics sort the dice kinds, and move every dice of the roll on and off screen together
    /// (ReRollOffset), and pulse the highlight of a dice picked for a swap.
    /// </summary>
    public class Dice : GameObject
    {
        public DiceType dicetype;
        public Element_Or_AttackType ElementType;
        public int RollResult;
        public bool DiceSelectedForSwap;

        /// <summary>
        /// The face shown while the dice tumbles, and how long it has left to tumble.
        /// </summary>
        int FaceShown;
        float TumbleTimer;
        float FaceChangeTimer;
        const float TumbleTime = 0.5f;

        /// <summary>
        /// Faces 1 to 6 sit side by side on the sprite sheet.
        /// </summary>
        static readonly Rectangle FirstFaceRect = new Rectangle(0, 1008, 15, 15);

        public static Vector2 ReRollOffset = Vector2.Zero;
        public static Vector2 RollOffsetOffscreenTarget = new Vector2(0, 520);
        static Vector2 ReRollOffsetTarget = Vector2.Zero;
        static float ReRollLerpTimer;
        static GameObject Highlight = new GameObject();

        public Dice(Random Rnd, int Low, int High, DiceType _dicetype, Element_Or_AttackType element)
        {
            dicetype = _dicetype;
            ElementType = element;
            DrawtoRectangle = true;
            DrawRect = FirstFaceRect;
            SetDrawOriginToCentre();
            SetUpRoll(Rnd, Low, High);
        }

        /// <summary>
        /// Rolls Low to High, both included, and starts the tumble.
        /// </summary>
        public void SetUpRoll(Random Rnd, int Low, int High)
        {
            RollResult = Rnd.Next(Low, High + 1);
            TumbleTimer = TumbleTime;
            FaceShown = RollResult;
            SetFace(FaceShown);
        }

        void SetFace(int Face)
        {
            int FaceIndex = Math.Clamp(Face, 1, 6) - 1;
            DrawRect = new Rectangle(FirstFaceRect.X + FaceIndex * (FirstFaceRect.Width + 1), FirstFaceRect.Y, FirstFaceRect.Width, FirstFaceRect.Height);
        }

        /// <summary>
        /// Tumbles the dice (a new face every few frames) until it lands on its result.
        /// </summary>
        public void UpdateDice(Vector2[] TouchLocations, Random Rnd, float DeltaTime, Vector2 Offset, Vector2 TargetLocation, GameRoundState gameroundstate, bool RollingAllowed, SmartObject Roller, int DiceIndex)
        {
            UpdateColours(DeltaTime);
            if (TumbleTimer > 0f)
            {
                TumbleTimer -= DeltaTime;
                FaceChangeTimer -= DeltaTime;
                if (TumbleTimer <= 0f)
                {
                    FaceShown = RollResult;
                    SetFace(FaceShown);
                }
                else if (FaceChangeTimer <= 0f)
                {
                    FaceChangeTimer = 0.06f;
                    FaceShown = Rnd.Next(1, 7);
                    SetFace(FaceShown);
                }
            }
        }

        /// <summary>
        /// Whether a tap hit the dice where it is drawn (its place plus Offset).
        /// </summary>
        public bool CheckDiceTaps(Vector2[] MultiTouchTapArray, Vector2 Offset, bool ConsumeTap, SmartObject Roller, int DiceIndex)
        {
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MathStuff.CheckPointCollision(true, vLocation + Offset, scale, DrawRect.Width, DrawRect.Height, MultiTouchTapArray[i]))
                {
                    if (ConsumeTap)
                    {
                        MultiTouchTapArray[i] = new Vector2(-1000, -1000);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The dice at its place plus Offset and ReRollOffset, ScaleMultiplier times its scale;
        /// dimmed when Faded, pulsing when picked for a swap or Highlighted, and with its result
        /// over it when ShowResult.
        /// </summary>
        public void DrawDice(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, int ScaleMultiplier, bool Faded, bool Highlighted,
            Game1 Game1Instance, int DiceIndex, bool ShowResult)
        {
            Vector2 Location = vLocation + Offset + ReRollOffset;
            float Alpha = Faded ? fAlpha * 0.4f : fAlpha;
            Draw(pointspritebatch, SpriteSheet, Location, scale * ScaleMultiplier, Rotation, true, DrawRect, Alpha, GetColour());
            if (DiceSelectedForSwap || Highlighted)
            {
                Draw(pointspritebatch, SpriteSheet, Location, scale * ScaleMultiplier * 1.15f, Rotation, true, DrawRect, Alpha * Highlight.fAlpha, Color.White);
            }
            if (ShowResult && TumbleTimer <= 0f)
            {
                TextFunctions.DrawJustifiedText(RollResult.ToString(), 2f * ScaleMultiplier, Location - new Vector2(0f, DrawRect.Height * scale * ScaleMultiplier * 0.5f + 10f), Color.White, Alpha, GameFont, pointspritebatch, true);
            }
        }

        /// <summary>
        /// Sends the dice of the roll off screen (true) or brings them back (false).
        /// </summary>
        public static void BeginLerp(bool OffScreen)
        {
            ReRollOffsetTarget = OffScreen ? RollOffsetOffscreenTarget : Vector2.Zero;
            ReRollLerpTimer = 0f;
        }

        /// <summary>
        /// Once a frame: moves the dice of the roll towards where BeginLerp sent them, and pulses
        /// the highlight.
        /// </summary>
        public static void UpdateHighlight(float DeltaTime)
        {
            if (ReRollOffset != ReRollOffsetTarget)
            {
                MathStuff.LerpVector(DeltaTime, 0.2f, 0.2f, ref ReRollLerpTimer, ReRollOffsetTarget, ref ReRollOffset);
            }
            Highlight.AlphaCycle(0.4f, 0.2f, 0.8f);
            Highlight.UpdateColours(DeltaTime);
        }

        static bool InRange(DiceType dicetype, DiceType First, DiceType Last)
        {
            return dicetype >= First && dicetype <= Last;
        }

        public static bool IsThisAnAttackDice(DiceType dicetype)
        {
            return InRange(dicetype, DiceType.Attack, DiceType.Attack_Multiplier_GreaterThanThree)
                || InRange(dicetype, DiceType.AttackDiceTimestwo, DiceType.AttackDiceTimesSix)
                || InRange(dicetype, DiceType.Fire_At, DiceType.Forest_AtDiceTimesSix)
                || InRange(dicetype, DiceType.MultiAttack, DiceType.MultiWater_AttackTimes6);
        }

        public static bool IsThisAMultiplierDice(DiceType dicetype)
        {
            return InRange(dicetype, DiceType.Attack_Multiplier1_2, DiceType.Attack_Multiplier_GreaterThanThree)
                || InRange(dicetype, DiceType.HealthMult1_2, DiceType.HealthMult_GreaterThanThree)
                || InRange(dicetype, DiceType.Fire_At_Multiplier1_2, DiceType.Fire_At_Multiplier_GreaterThanThree)
                || InRange(dicetype, DiceType.Water_At_Multiplier1_2, DiceType.Water_At_Multiplier_GreaterThanThree)
                || InRange(dicetype, DiceType.Forest_At_Multiplier1_2, DiceType.Forest_At_Multiplier_GreaterThanThree);
        }

        public static bool IsThisAHealthDice(DiceType dicetype)
        {
            return InRange(dicetype, DiceType.Health, DiceType.HealthMult_GreaterThanThree)
                || InRange(dicetype, DiceType.MultiHealth, DiceType.MultiHealthResult4_6);
        }

        public static bool IsThisAPoisonDice(DiceType dicetype)
        {
            return InRange(dicetype, DiceType.PoisonDice, DiceType.PoisonDieceTimesSix)
                || InRange(dicetype, DiceType.MultiPoison, DiceType.MultiPoisonTimes6);
        }

        /// <summary>
        /// The risky dice: attack and poison dice that roll 1 to 6 (times some number), where a 1
        /// fails the attack. The "greater than" dice never roll one, and multipliers only scale.
        /// </summary>
        public static bool DoesThisDiceTypeRollAOne(DiceType dicetype)
        {
            return dicetype == DiceType.Attack || InRange(dicetype, DiceType.AttackDiceTimestwo, DiceType.AttackDiceTimesSix)
                || InRange(dicetype, DiceType.PoisonDice, DiceType.PoisonDieceTimesSix)
                || dicetype == DiceType.Fire_At || InRange(dicetype, DiceType.Fire_AtDiceTimestwo, DiceType.Fire_AtDiceTimesSix)
                || dicetype == DiceType.Water_At || InRange(dicetype, DiceType.Water_AtDiceTimestwo, DiceType.Water_AtDiceTimesSix)
                || dicetype == DiceType.Forest_At || InRange(dicetype, DiceType.Forest_AtDiceTimestwo, DiceType.Forest_AtDiceTimesSix)
                || dicetype == DiceType.MultiAttack || InRange(dicetype, DiceType.MultiAttackTimes2, DiceType.MultiAttackTimes6)
                || dicetype == DiceType.MultiFire_Attack || InRange(dicetype, DiceType.MultiFire_AttackTimes2, DiceType.MultiFire_AttackTimes6)
                || dicetype == DiceType.MultiForest_Attack || InRange(dicetype, DiceType.MultiForest_AttackTimes2, DiceType.MultiForest_AttackTimes6)
                || dicetype == DiceType.MultiWater_Attack || InRange(dicetype, DiceType.MultiWater_AttackTimes2, DiceType.MultiWater_AttackTimes6)
                || dicetype == DiceType.MultiPoison || InRange(dicetype, DiceType.MultiPoisonTimes2, DiceType.MultiPoisonTimes6);
        }
    }
}
