/*
 * Runs the reward wheel: eight WheelChunk segments each get a randomly rolled outcome, and a
 * single light steps around them. After StopSpinGame the light slows until it halts on the winning
 * segment. Callers use startgame, UpdateSpinGame every frame, StopSpinGame when the player stops,
 * and DrawSpinGame; the state moves from notstarted to playing, stopping and complete. Each step
 * updates CurentRewardDisplay through SetAlight. Completion is reported once through the
 * GameComplete, GoldWon and UncutDiceWon out values.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WheelOfFortune
{
    class SpinGame : GameObject
    {
        public SpinGameState spingamestate;
        private CurentRewardDisplay rewarddisplay;
        private WheelChunk[] wheelchunnks;
        private float Timer;
        /// <summary>
        /// Real frame time accumulated while the final segment is held under speed-up.
        /// </summary>
        private float chunkHoldDelay;
        /// <summary>
        /// Seconds between light steps; it stays at 0.1 while playing and is multiplied by
        /// BrakingSpeed on each step while stopping.
        /// </summary>
        private float Speed;
        int AlightNow;
        float BrakingSpeed;
        WheelOutcome[] wheeloutcomes;
        Vector2 VerticalOffset;
        WheelOutcome winwheelresult;
        private float brakeDeceleration = 0.01f;
        LerpHandler_Float lerperForGameCompletePIE;
        

        public SpinGame()
        {
            lerperForGameCompletePIE = new LerpHandler_Float();
            rewarddisplay = new CurentRewardDisplay();
            spingamestate = SpinGameState.notstarted;
            DrawRect = new Rectangle(257, 752, 160, 160);
            SetDrawOriginToCentre();
            scale = 2;
            // Outcomes must exist before the chunks are built, because each chunk takes
            // wheeloutcomes[i].
            resetObjectives();
            wheelchunnks = new WheelChunk[8];
            for (int i = 0; i < wheelchunnks.Length; i++)
            {
                wheelchunnks[i] = new WheelChunk(i, scale, wheeloutcomes[i]);
            }
            AlightNow = 0;
            SetAlight();

            vLocation = new Vector2(512, 370);

            winwheelresult = WheelOutcome.None;
        }

        private void resetObjectives()
        {
            wheeloutcomes = new WheelOutcome[8];

            #region Implemented Random Prizes
            int numberOfReSpins = 0;
            int NumberOfElseNothing = 0;
            int NumberOfGolds = 0;
            int NumberOfStamina = 0;
            int NumberOfUncutDice = 0;

            for (int i = 0; i < wheeloutcomes.Length; i++)
            {
                // Percent runs from 0 to 99: 0-19 is gold, 20-44 nothing, 45-64 respin, 99 uncut
                // dice, and 65-98 stamina, which is 34 of the 100 values.
                int Percent = Game1.Rnd.Next(0, 100);

                //gold 20%
                if (Percent < 20)
                {
                    NumberOfGolds++;
                    wheeloutcomes[i] = WheelOutcome.Gold;
                }
                else
                //Blank 25%
                    if (Percent < 45)
                    {
                        NumberOfElseNothing++;
                        wheeloutcomes[i] = WheelOutcome.Nothing;
                    }
                    else
                        if (Percent < 65) //20%
                        {
                            numberOfReSpins++;
                            wheeloutcomes[i] = WheelOutcome.ReSpin;
                        }
                        else if (Percent == 99) //1%
                        {
                            NumberOfUncutDice++;
                            wheeloutcomes[i] = WheelOutcome.UncutDice;
                        }
                        else
                        { //Stamina 35% bit of rounding 
                            NumberOfStamina++;
                            wheeloutcomes[i] = WheelOutcome.Stamina;
                        }
            }

            #endregion Implemented Random Prizes
        }
        public void startgame()
        {
            if (spingamestate == SpinGameState.notstarted)
            {
                chunkHoldDelay = 0;
                Speed = 0.1f;
                Timer = 0;
                spingamestate = SpinGameState.playing;
            }
        }

        public void StopSpinGame()
        {
            // Next(120, 150) returns 120 to 149, so after the 0.01 factor the per-step slowdown
            // multiplier is 1.20 to 1.49.
            BrakingSpeed = Game1.Rnd.Next(120, 150);
            BrakingSpeed = BrakingSpeed * brakeDeceleration;

            spingamestate = SpinGameState.stopping;

        }
        public void SetAlight()
        {
            wheelchunnks[AlightNow].LightUp();
            rewarddisplay.SetCurrentRewardDisplay(wheelchunnks[AlightNow].wheeloutcome, wheelchunnks[AlightNow].Gold, wheelchunnks[AlightNow].UncutDice);
            // The previous segment is unlit, wrapping from 0 back to 7.
            if (AlightNow == 0)
            {
                wheelchunnks[7].Delight();
            }
            else
            {
                wheelchunnks[AlightNow - 1].Delight();
            }

        }

        public WheelOutcome UpdateSpinGame(float DeltaTime, float VerticalOffsetFloat, out bool GameComplete, out int GoldWon, out int UncutDiceWon, bool SpinGameSpeedUpActive)
        {
            float TrueDelta = DeltaTime;
            GameComplete = false;
            GoldWon = 0;
            UncutDiceWon = 0;

            rewarddisplay.UpdateCurrentRewardDisplay(DeltaTime, spingamestate);
            VerticalOffset = new Vector2(0, VerticalOffsetFloat);

                lerperForGameCompletePIE.UpdateLerpHandler(DeltaTime);

            for (int i = 0; i < wheelchunnks.Length; i++)
            {
                wheelchunnks[i].UpdateWheelChunk(DeltaTime);

            }

            if (spingamestate == SpinGameState.playing || spingamestate == SpinGameState.stopping)
            {
TrueDelta = DeltaTime;
                // Speed-up feeds the step clock a delta of 1, which exceeds any Speed reached
                // before completion, so a step happens every frame.
                if (SpinGameSpeedUpActive)
                {
                    DeltaTime = 1;
                }
                Timer += DeltaTime;

                // Timer is zeroed inside the loop, so at most one step runs per call however long
                // the frame.
                while (Timer > Speed)
                {
                    Timer = 0;


                    // Speed above 0.6 means braking has finished. Example: with BrakingSpeed 1.35
                    // from 0.1, Speed goes 0.135, 0.182, 0.246, 0.332, 0.448, 0.605, so six more
                    // steps follow the stop, and the next step completes the game.
                    if (Speed > 0.6f)
                    {
                        // Under speed-up the last segment stays lit until 0.5 s of real frame time
                        // has accumulated, before completing.
                        if (SpinGameSpeedUpActive)
                        {

                            DeltaTime = TrueDelta;
                            chunkHoldDelay += DeltaTime;

                            if (chunkHoldDelay >= 0.5f)
                            {
                                DeltaTime = TrueDelta;
                                SpinnerHasStopped();
                                winwheelresult = wheelchunnks[AlightNow].wheeloutcome;
                                GameComplete = true;
                                GoldWon = wheelchunnks[AlightNow].Gold;
                                UncutDiceWon = wheelchunnks[AlightNow].UncutDice;
                                chunkHoldDelay = 0;
                            }
                        }
                        else
                        {
                            // Without speed-up the game completes on the first step past the
                            // threshold.
                            SpinnerHasStopped();
                            winwheelresult = wheelchunnks[AlightNow].wheeloutcome;
                            GameComplete = true;
                            GoldWon = wheelchunnks[AlightNow].Gold;
                            UncutDiceWon = wheelchunnks[AlightNow].UncutDice;
                            chunkHoldDelay = 0;
                        }

                    }
                    else
                    {
                        AlightNow++;

                        if (AlightNow > 7)
                        { AlightNow = 0; }

                        if (spingamestate == SpinGameState.stopping)
                        {
                            // Only stopping slows the wheel; while playing, the light keeps
                            // stepping every 0.1 s.
                            Speed = Speed * BrakingSpeed;
                        }
                        SetAlight();

                        Game1.PlaySpecificSoundEffect(SoundEffectType.Menu_SelectSmall_ForWheel);

                    }
                }
            }

            // Returns None until completion, then keeps returning the winning outcome while
            // GameComplete is false on later frames.
            return winwheelresult;
        }

        public void SpinnerHasStopped()
        {
            spingamestate = SpinGameState.complete;

            // Starts the lerp whose value is added to the wheel's vertical draw position.
            lerperForGameCompletePIE.SetLerp(true, 768, 0, 4);
        }
        public void DrawSpinGame(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont)
        {
            for (int i = 0; i < wheelchunnks.Length; i++)
            {
                wheelchunnks[i].DrawWheelChunk(pointspritebatch, HUDSheet,vLocation+ VerticalOffset+ new Vector2(0,lerperForGameCompletePIE.Value));
            }
            Draw(pointspritebatch, HUDSheet, vLocation + VerticalOffset + new Vector2(0, lerperForGameCompletePIE.Value), scale, 0, true);
            // The reward display uses only VerticalOffset, so it does not slide with the wheel.
            rewarddisplay.DrawRewardDisplay(pointspritebatch, HUDSheet, VerticalOffset,GameFont);

            

        }

    }
}
