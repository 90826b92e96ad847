using PrilaTro.Tween;
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;

namespace PrilaTro.attack.attackeffects
{
    /*
     * T should be a subclass of simple sprite.
     */
    class UpwardsAttack<T> : IAttackEffect where T : SimpleSprite, new()
    {
        Vector2         mSpritePos;         // attack sprite position

        bool            mFirstUpdateComplete;
        int             mAttackValue;       // attack value to use to hurt opponent
        int             mPoisonValue;       // poison value to use to hurt opponent
        float           mOriginScale;       // the scale of which the origin should be drawn
        float           mYVel;              // vertical velocity (down is positive) ((SIGNED))
        float           mAlpha;             // alpha of the drawn sprite
        int             mRange;             // number of spikes per attack
        float           mElapsed;           // seconds elapsed since damage value
        float           mScaleMod;          // sacle mod
        int             mQuit;              // goes from 0 to 2: attackOngoing, attackEnded, FullyQuit
        bool            HitCheck;           // to check if the knight have been hit during it attack
        int             ParticleCounter;    // Number of particles based on the amount of damage dealt.
        int             PoisonParticleCounter;  // Number of particles based on the amount of poison damage dealt.
        float           mInterval;          // timer for updating history.
        float           mRotation;          // Radians to Rotate.
        List<Vector3>   mPositionHistory;

        // constructor
        internal UpwardsAttack(int attackvalue, int currentPoisonValue, int range = 1, float delay = 0.0f, float ScaleMod = 1f)
        {
            mQuit = 0;
            mRotation = 0.0f;
            mInterval = 0.0f;
            mSpritePos = new Vector2(0.0f);
            mSpriteObj = new T();
            mAlpha = 0.0f;
            mFirstUpdateComplete = false;
            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;
            mPositionHistory = new List<Vector3>();
            mScaleMod = ScaleMod;
            mRange = range;
            mDelay = delay;
            mOriginScale = 1.0f;
            HitCheck = false;
        }

        /*
         * Update the attack fx
         */
        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            if (mDelay > 0.0f)
            {
                mDelay -= deltaTime;
                if (mDelay > 0.0f)
                    return false;
            }

            // first frame initialization
            if (mFirstUpdateComplete == false)
            {
                // set dtu point to the center of the obj
                mSpriteObj.SetDrawOriginToCentre();
                // get the scale based on a ratio of scale
                mOriginScale = target.scale * 0.8f * mScaleMod;
                // mark done
                mFirstUpdateComplete = true;

                // get the backrange point and start on the left of that
                float fRange = target.DrawRect.Width / 2 * target.scale;
                // The start X is random within half the target's scaled width, centred on the
                // target start point; with width 100 and scale 1 the band is 50, so X lies within
                // 25 of that point.
                float fxLeft = target.GameAttackBody.WorldTargetStartPoint.X - (target.DrawRect.Width / 2 * target.scale) / 2.0f + (float)GlobalInstances.RandomObject.NextDouble() * fRange;

                mSpritePos.X = fxLeft;
                mSpritePos.Y = 0.0f;
                mYVel = 0.0f;

                // Determine Particle Count Based on Damage.
                if (mAttackValue == 0)
                    ParticleCounter = 0;
                else if (mAttackValue != 0 && mAttackValue < 15)
                    ParticleCounter = 5;
                else if (mAttackValue >= 15 && mAttackValue < 50)
                    ParticleCounter = 15;
                else if (mAttackValue >= 50)
                    ParticleCounter = 30;

                // Determine Particle Count Based on Poison Damage.
                if (mPoisonValue == 0)
                    PoisonParticleCounter = 0;
                else if (mPoisonValue != 0 && mPoisonValue < 15)
                    PoisonParticleCounter = 5;
                else if (mPoisonValue >= 15 && mPoisonValue < 50)
                    PoisonParticleCounter = 15;
                else if (mPoisonValue >= 50)
                    PoisonParticleCounter = 30;
            }

            // To create interval history.
            mInterval += deltaTime;
            // A snapshot is taken at most once per frame, so the history is about one entry per
            // frame, capped at the last 10.
            if (mInterval > 0.002f)
            {
                // Fixed length for positions list.
                if(mPositionHistory.Count == 10)
                    mPositionHistory.RemoveAt(0);

                // Keep the list filled with current position.
                mPositionHistory.Add(new Vector3(mSpritePos, mRotation));
                mInterval = 0.0f;
            }
            
            // normal quit condition
            if (mQuit == 0)
            {
                {
                    mAlpha += deltaTime * 30.0f;
                    mAlpha = Math.Min(mAlpha, 1.0f);
                    // The spike stays visible for 0.5 seconds before the hit phase.
                    mElapsed += deltaTime;
                }
            }

            else if (mQuit == 1)
            {
                mElapsed += deltaTime;
                if (mElapsed > 0.3f)
                {
                    mAlpha -= 5.0f * deltaTime;
                }

                // HitCheck makes the shake, sound, damage and particles happen once, on the first
                // frame of the hit phase.
                if (!HitCheck)
                {
                    CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.8f, 1, true);
                    Game1.PlaySpecificSoundEffect(SoundEffectType.AttakSpikes);
                    if (mAttackValue > 0)
                    {
                        target.TakeDamage(mAttackValue, DicePointsType.Attack);

                        // Change the particles emitted based on origin attack.
                        // Fire
                        if (origin.battledata.ElementType == Element_Or_AttackType.Fire)
                            Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                             new Vector3(1, 0.4f, 0.2f), mOriginScale / 15f, 0.4f, ParticleCounter);

                        // Water
                        else if (origin.battledata.ElementType == Element_Or_AttackType.Water)
                            Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                              new Vector3(0.2f, 0.7f, 1), mOriginScale / 15f, 0.4f, ParticleCounter);

                        // Forest
                        else if (origin.battledata.ElementType == Element_Or_AttackType.Forest)
                            Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                              new Vector3(0.1f, 0.7f, 0.2f), mOriginScale / 15f, 0.4f, ParticleCounter);

                        // Neutral
                        else 
                            Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                            new Vector3(0.45f, 0.45f, 0.45f), mOriginScale / 15f, 0.4f, ParticleCounter);
                    }
                    if (mPoisonValue > 0)
                    {
                        // Poison Particles
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                            new Vector3(0.8f, 0, 1), mOriginScale / 15f, 0.4f, PoisonParticleCounter);

                        target.battledata.AddPoisonDamage(mPoisonValue);
                        mPoisonValue = 0;
                    }

                    HitCheck = true;
                }

                // This acceleration is per frame and not scaled by time, so the spike speeds
                // upward faster at higher frame rates.
                mYVel += -1000.0f;
                mSpritePos.Y += deltaTime * mYVel;
            }

            // first time quit condition
            if (mQuit == 0 && mElapsed > 0.5f)
            {
                mQuit++;
                mYVel *= 0.5f;
                // The timer restarts so the 0.3 second linger in the hit phase counts from here.
                mElapsed = 0;
            }

            if (mQuit == 1 && mAlpha < 0.01f)
                mQuit++;

            return mQuit == 2;
        }

        /*
         * Whether or not the attack effect has ended
         */
        bool HasAttackEnded() { return false; }

        /*
         * Draw effect
         */
        internal override void Draw()
        {
            if (mSpriteObj == null)
                return;

            if (mFirstUpdateComplete)
            {
                int count = 0;
                // Who wants motion blur!
                for (int i = mPositionHistory.Count - 1; i >= 0; i--)
                {
                    count++;

                    // Trail copies are drawn newest first, each 0.1 fainter: 0.7, 0.6, down to
                    // -0.2 for the tenth.
                    mSpriteObj.Draw(new Vector2(mPositionHistory[i].X, mPositionHistory[i].Y), mOriginScale / 2, mPositionHistory[i].Z, 0.8f - count * 0.1f);
                    mSpriteObj.fAlpha = 0.5f;
                }
                mSpriteObj.Draw(mSpritePos, mOriginScale / 2, mRotation, 1f);
            }
        }
    }

}
