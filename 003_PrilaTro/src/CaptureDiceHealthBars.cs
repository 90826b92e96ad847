/*
 * Draws the monster's defence as a shrinking bar beside a number, with an orange strip that marks
 * the width before each hit. A caller reports each remaining value through
 * SetValue_NotCodedForAdd_OnlyRemove. That method turns the value into a target width out of 54
 * units and a speed that reaches the target in one second. UpdateHealthBar then moves DrawWidth
 * toward the target each frame and advances the blink timer, the fade colour and numberlerp.
 * numberlerp is static and recreated by each constructor, so CaptureDice and the newest bar share
 * one counter. Every part adds lerper.Value to its height, so all parts slide together.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
namespace PrilaTro
{
    public class CaptureDiceHealthBars
    {
        GameObject CentralCounter;

        GameObject HealthBarFrameLeft;
        GameObject HealthBarFrameRight;
        GameObject HealthBarCnents;

        LerpHandler_Float lerper;
        float TargetWidth;
        int CurrentBarValue;
        float OriginalFulValue;
        float BarCoolDownWidth;
        float ScaleSpeed;
        GameObject FadeOutColour;
        static float TimeForScaleTransition = 1;
        /// <summary>
        /// Full bar length in sprite units. Widths are multiplied by the counter's scale of 7 when
        /// drawn, so a full bar is 378 pixels.
        /// </summary>
        static int DefaultBarLength = 54;
        static int DrawRectWidth = 58;
        internal static NumberLerp numberlerp;
        /// <summary>
        /// When set, the next UpdateHealthBar clears it and restarts lerper with the -400 and 0
        /// values in the reverse of the constructor's order.
        /// </summary>
        internal static bool ForceLerpOffScreen;

        float FlickAlpha;
        float flickalphatimer;


        float DrawWidth;
        static Rectangle SolidRectangle;
        public CaptureDiceHealthBars(int MonsterDefenceValue)
        {
            ForceLerpOffScreen = false;

            TargetWidth = MonsterDefenceValue;
            OriginalFulValue = MonsterDefenceValue;
            BarCoolDownWidth = 0;
            float scale = 7;

            float HealthBarHoz = 80;

            CentralCounter = new GameObject();
            CentralCounter.DrawRect = new Rectangle(754,50, 18, 20);
            CentralCounter.scale = scale;
            CentralCounter.vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.5f, HealthBarHoz);
            CentralCounter.SetDrawOriginToCentre();

            HealthBarFrameLeft = new GameObject();
            HealthBarFrameLeft.DrawRect = new Rectangle(748,120, DrawRectWidth, 6);
            HealthBarFrameLeft.scale = scale;
            HealthBarFrameLeft.vLocation = CentralCounter.vLocation;
            HealthBarFrameLeft.DrawOrigin = new Vector2(((float)(HealthBarFrameLeft.DrawRect.Width)) + 7, 3);

            HealthBarFrameRight = new GameObject();
            HealthBarFrameRight.DrawRect = new Rectangle(748,120, DrawRectWidth, 6);
            HealthBarFrameRight.scale = scale;
            HealthBarFrameRight.vLocation = CentralCounter.vLocation;
            HealthBarFrameRight.DrawOrigin = new Vector2(-7, 3);

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, -400, 2f);


            SolidRectangle = new Rectangle(754,71, 18, 20);

            // Replaces the defence value assigned above. The bar always works in units of
            // DefaultBarLength, while OriginalFulValue keeps the defence total used for ratios.
            TargetWidth = DefaultBarLength;
            DrawWidth = DefaultBarLength;

            
            FadeOutColour = new GameObject();
            FadeOutColour.SetAllColours(1, 0.3f, 0);
            FadeOutColour.SetAlpha(false, 0, 0, 0);

            HealthBarCnents = new GameObject();
            HealthBarCnents.SetColours(false, 0, 1, 1, 0, 1, 1, 0);

            numberlerp = new NumberLerp();
            numberlerp.SetBasicNumberAndTarget(0, 0.5f);

            // Starts the bar empty so the first updates fill it.
            SetToZeroBeforeFill();

        }
        private void SetToZeroBeforeFill()
        {



            DrawWidth = 0;

            // With DrawWidth at 0 and a target of 54, ScaleSpeed becomes -54 per second, so
            // UpdateHealthBar grows the bar from empty to full in one second.
            SetValue_NotCodedForAdd_OnlyRemove(OriginalFulValue);
        }

        public void SetMasterValue(int _OriginalFulValue)
        {
            OriginalFulValue = _OriginalFulValue;
            SetValue_NotCodedForAdd_OnlyRemove(OriginalFulValue);
        }
        public void SetValue_NotCodedForAdd_OnlyRemove(float ValueAFterRemoval)
        {
            float CurrentDrawWidth = DrawWidth;

            // Width is the remaining fraction of OriginalFulValue, which must be nonzero. For
            // example, with a full value of 30 and 20 remaining: 20/30*54 = 36.
            TargetWidth = (float)((float)ValueAFterRemoval / (float)OriginalFulValue);
            TargetWidth = TargetWidth * DefaultBarLength;

            // Speed is fixed per call, so any distance takes TimeForScaleTransition. Going from 54
            // to 36 is 18 units per second; a negative speed makes the bar grow.
            ScaleSpeed = (CurrentDrawWidth - TargetWidth) / TimeForScaleTransition;

            // The strip resets to the current width only when no earlier fade is still visible.
            // Rapid hits therefore keep the strip at the width it had before the first of them.
            if (FadeOutColour.fAlpha == 0)
            {
                BarCoolDownWidth = CurrentDrawWidth;
            }
            FadeOutColour.SetAlpha(false, 3, 1, 0);
        }

        public void UpdateHealthBar(float DeltaTime)
        {
            if (ForceLerpOffScreen == true)
            {
                ForceLerpOffScreen = false;
                lerper.SetLerp(true, -400, 0, 2f);
            }

            lerper.UpdateLerpHandler(DeltaTime);
            if (DrawWidth != TargetWidth)
            {
                bool ResultIsPositive = false;

                if (DrawWidth > TargetWidth)
                {
                    ResultIsPositive = true;
                }

                // An overshoot from either side snaps to the target. For example, width 40, target
                // 36, speed 18 and dt 0.5 give 40-9 = 31, which is below 36, so the width becomes
                // 36.
                DrawWidth -= ScaleSpeed * DeltaTime;

                if (DrawWidth < TargetWidth && ResultIsPositive != false)
                {
                    DrawWidth = TargetWidth;
                }
                else if (DrawWidth > TargetWidth && ResultIsPositive == false)
                {
                    DrawWidth = TargetWidth;
                }

                DrawWidth = Math.Max(DrawWidth, 0);
                BarCoolDownWidth = Math.Max(BarCoolDownWidth, 0);

               
            }

            // FlickAlpha steps through 0 to 3 every half second. CaptureDiceHealthBars_InsertCoin
            // is drawn only on 0 and 2, so it blinks on and off every 0.5 s.
            flickalphatimer += DeltaTime;
            if (flickalphatimer > 0.5f)
            {
                flickalphatimer = 0;
                FlickAlpha++;
                if (FlickAlpha > 3)
                {
                    FlickAlpha = 0;
                }
            }


            FadeOutColour.UpdateColours(DeltaTime);

            numberlerp.UpdateNumberLerp(DeltaTime);
        }



        public void DrawHealthBar(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, SmartObject Monster)
        {

            Vector2 CentralCounterzOffset = new Vector2(200, 0);

            // The fade strip is drawn first and the slightly taller live bar on top of it. Both
            // start 9 counter units left of and 1 unit above the counter centre, plus the fixed
            // (200,0) shift. The second call uses HealthBarCnents' colour and alpha.
            FadeOutColour.Draw(pointspritebatch, SpriteSheet,
                CentralCounterzOffset + CentralCounter.vLocation + new Vector2(0, lerper.Value) + new Vector2(-9f * CentralCounter.scale, -1f * CentralCounter.scale),
                new Vector2(BarCoolDownWidth * CentralCounter.scale, 2 * CentralCounter.scale), 0, true, Game1.WhitePixelRect, FadeOutColour.fAlpha, FadeOutColour.GetColour(),
                new Vector2(1, 0));

            FadeOutColour.Draw(pointspritebatch, SpriteSheet,
                CentralCounterzOffset + CentralCounter.vLocation + new Vector2(0, lerper.Value) + new Vector2(-9f * CentralCounter.scale, -1f * CentralCounter.scale),
                new Vector2((DrawWidth) * CentralCounter.scale, 2.1f * CentralCounter.scale), 0, true, Game1.WhitePixelRect, HealthBarCnents.fAlpha, HealthBarCnents.GetColour(),
                new Vector2(1, 0));

            HealthBarFrameLeft.Draw(pointspritebatch, SpriteSheet,
            CentralCounterzOffset + HealthBarFrameLeft.vLocation + new Vector2(0, lerper.Value),
            HealthBarFrameLeft.scale, 0, true);

            CentralCounter.Draw(pointspritebatch, SpriteSheet, CentralCounterzOffset + CentralCounter.vLocation + new Vector2(0, lerper.Value), CentralCounter.scale, 0, true);

            Color c=Color.White;
            string Value = ((int)numberlerp.CurrentTransitioningValue).ToString();

            // A value of zero or below shows a flashing 0 instead of the number.
            if (numberlerp.CurrentTransitioningValue <= 0)
            {
                c = CharacterSelect.FastFlashingForSelect.GetColour();
                Value = "0";
            }

            Vector2 Measure = GameFont.MeasureString(((int)numberlerp.CurrentTransitioningValue).ToString());

            // Text is scaled to fit 13 sprite units of the counter, 91 pixels at scale 7, and is
            // capped at 8. A string 20 pixels wide gives 4.55.
            float JustifyScaler = ((CentralCounter.DrawRect.Width - 5) * CentralCounter.scale) / Measure.X;
            JustifyScaler = Math.Min(8, JustifyScaler);

            TextFunctions.DrawJustifiedText(Value, JustifyScaler, 
                CentralCounterzOffset + CentralCounter.vLocation + new Vector2(0, 10) + new Vector2(0,lerper.Value),
                c, 1, GameFont, pointspritebatch, true, true);


            if (FlickAlpha == 0)
            {
                TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDiceHealthBars_InsertCoin, 3, new Vector2(70, 15) + new Vector2(0, lerper.Value), Color.Yellow, 0.9f, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, false);
            }
            else if (FlickAlpha == 2)
            {
                TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDiceHealthBars_InsertCoin, 3, new Vector2(70, 15) + new Vector2(0, lerper.Value), Color.Yellow, 0.9f, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, false);
                
            }
            Color cc = Color.White;
            string CharacterName="Monster Hunter";
            
            // The demo tutorial shows a fixed name; otherwise the monster's own name is drawn at
            // the top right.
            if (Game1.tutorialmode != ActiveTutorialMode.CaptureDiceGameDemo01) 
            {
                CharacterName = Monster.CharacterName;
            }
            TextFunctions.DrawTextWithDropShadow(CharacterName, 2.5f, new Vector2(Game1.ReferenceScreenRes.X - 70, 15) + new Vector2(0, lerper.Value), cc, 0.9f, GameFont, pointspritebatch, Game1.ReferenceScreenRes, true, true);
        }
    }
}
