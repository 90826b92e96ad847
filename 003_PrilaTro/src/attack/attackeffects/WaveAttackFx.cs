/*
 * Moves one sprite of type T from an attacker to its target along a straight line with a sideways
 * sine wobble, then applies the hit once on arrival. Update drives everything. It waits out the
 * delay, then does one-time setup on the first active frame: sound, scale, element tint, particle
 * counts and wave direction. After that it advances the position each frame. On the frame after
 * progress passes 1, it spawns particles, deals damage and poison, and shakes the camera. Update
 * returns false until that frame and true from then on. Draw shows the sprite only after the setup
 * has run.
 */
using Microsoft.Xna.Framework;
using System;

namespace PrilaTro.attack.attackeffects
{
    /// <summary>
    /// Wave attack with sprite on simple sin wave.
    /// </summary>
    class WaveAttackFx<T> : IAttackEffect where T : SimpleSprite, new()
    {
        #region Members

        Vector2 mSpritePos;
        Vector2 mNormal;
        float mWaveElapsed;
        float mElapsed;
        /// <summary>
        /// Negative means not yet computed; the first active Update sets it from the
        /// origin-to-target distance at that moment.
        /// </summary>
        float mTimeScale;
        bool mFirstUpdateComplete;

        float mAmplitude;
        float mFrequency;

        float mRotation;
        int mAttackValue;
        int mPoisonValue;

        bool mDamageDealt;
        float mSpeedMod;

        int ParticleCounter;
        int PoisonParticleCounter;
        float mScale;

        float mCamShake;
        float mOriginScale;
        #endregion

        #region Methods

        internal WaveAttackFx(int attackvalue, int amplitude, int currentPoisonValue, float delay = 0.0f, float SpeedMod = 1.0f, float Frequency = 10f,float Scale = 1.0f,float CamShake = 0.0f)
        {
            mWaveElapsed = 0.0f;
            mElapsed = 0.0f;

            mSpritePos = new Vector2(0.0f);

            mSpriteObj = new T();

            mDamageDealt = false;
            mTimeScale = -1.0f;
            mFirstUpdateComplete = false;

            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;

            mAmplitude = amplitude;
            mFrequency = Frequency;

            mSpeedMod = SpeedMod;
            mScale = Scale;
            mCamShake = CamShake;

            mDelay = delay;
            mOriginScale = 1.0f;
        }

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            // While delayed, nothing moves or plays and Update returns false; time left below zero
            // is not carried into the first active frame.
            if (mDelay > 0.0f)
            {
                mDelay -= deltaTime;
                if (mDelay > 0.0f) return false;
            }

            if (!mFirstUpdateComplete)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_CurvyFireBalll_WaveAttack);
                // Captured once, so later changes to the attacker's scale do not resize the
                // projectile or its particles.
                mOriginScale = origin.scale * mScale;
                mFirstUpdateComplete = true;
                if (origin.battledata.ElementType == Element_Or_AttackType.Fire)
                {
                    mSpriteObj.SetAllColours(1.0f, 0.4f, 0.2f);
                }
                else if (origin.battledata.ElementType == Element_Or_AttackType.Water)
                {
                    mSpriteObj.SetAllColours(0.2f, 0.7f, 1.0f);
                }
                else if (origin.battledata.ElementType == Element_Or_AttackType.Forest)
                {
                    mSpriteObj.SetAllColours(0.3f, 0.7f, 0.2f);
                }
                else
                {
                    mSpriteObj.SetAllColours(0.45f, 0.45f, 0.45f);
                }

                // Particle counts are bucketed by damage: 0 gives none, any other value under 15
                // (negatives included) gives 5, 15 to 49 gives 15, and 50 or more gives 30. Poison
                // uses the same buckets below.
                if(mAttackValue == 0)
                {
                    ParticleCounter = 0;
                }
                else if (mAttackValue != 0 && mAttackValue < 15)
                {
                    ParticleCounter = 5;
                }
                else if (mAttackValue >= 15 && mAttackValue < 50)
                {
                    ParticleCounter = 15;
                }
                else if (mAttackValue >= 50)
                {
                    ParticleCounter = 30;
                }


                if (mPoisonValue == 0)
                {
                    PoisonParticleCounter = 0;
                }
                else if (mPoisonValue != 0 && mPoisonValue < 15)
                {
                    PoisonParticleCounter = 5;
                }
                else if (mPoisonValue >= 15 && mPoisonValue < 50)
                {
                    PoisonParticleCounter = 15;
                }
                else if (mPoisonValue >= 50)
                {
                    PoisonParticleCounter = 30;
                }

                // default left normal
                Vector2 startend = target.GameAttackBody.WorldTargetStartPoint - origin.GameAttackBody.WorldAttackOrigin;
                // The unit start-to-end direction is rotated 90 degrees, (x, y) to (-y, x), so the
                // wobble runs across the flight path: a target straight to the right, (1, 0),
                // gives a normal of (0, 1).
                startend.Normalize();
                float temp = startend.X;
                startend.X = -startend.Y;
                startend.Y = temp;
                mNormal = startend;
            }

            if (mTimeScale < 0.0f)
            {
                // Progress per second is 800 divided by the distance, so the flight takes
                // distance/800 seconds at SpeedMod 1. A distance of 400 gives mTimeScale 2 and
                // arrival after 0.5 s; zero distance falls back to 1, one second.
                float dist = (origin.GameAttackBody.WorldAttackOrigin - target.GameAttackBody.WorldTargetStartPoint).Length();
                if (dist != 0.0f)
                    mTimeScale = 1.0f / dist * 800.0f;
                else
                    mTimeScale = 1.0f;
            }

            // Spins at 15 radians per second regardless of travel speed.
            mRotation += deltaTime * 15.0f;

            // Arrival is judged from the progress left by the previous frame, before clamping, so
            // damage lands one frame after the sprite reaches the target. Clamping to [0, 1] keeps
            // the lerp on the segment, and because the increment comes afterwards, the value stays
            // above 1 on later frames.
            bool oldDead = (mElapsed > 1.0f);
            mElapsed = (float)Math.Min(1.0f, Math.Max(0.0f, mElapsed));

            // Sideways offset of Amplitude times the sine of the wave phase, along the normal. The
            // phase grows by Frequency radians per second, so the default of 10 repeats about
            // every 0.63 s.
            float xwaveFunc = mAmplitude * (float)Math.Sin(mWaveElapsed)*mNormal.X;
            float ywaveFunc = mAmplitude * (float)Math.Sin(mWaveElapsed)*mNormal.Y;

            // update sprite pos
            mSpritePos.X = xwaveFunc + MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.X, target.GameAttackBody.WorldTargetStartPoint.X, mElapsed);
            mSpritePos.Y = ywaveFunc + MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.Y, target.GameAttackBody.WorldTargetStartPoint.Y, mElapsed);

            mElapsed += deltaTime * mTimeScale * mSpeedMod;
            mWaveElapsed += deltaTime * mFrequency;

            if (mSpriteObj != null)
            {
                mSpriteObj.Update(deltaTime);
            }

            // mDamageDealt makes this block run only once, even though Update keeps returning true
            // on later calls.
            if (!mDamageDealt && oldDead == true)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_CurvyFireBalll_WaveAttack);
                if (origin.battledata.ElementType == Element_Or_AttackType.Fire)
                {
                    // Bursts appear at the target's location raised by half its head height plus
                    // its flight height, times its scale, in the element's colour and sized by the
                    // captured scale over 20.
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                                                            new Vector3(1.0f, 0.4f, 0.2f), (mOriginScale / 20.0f), 0.4f, ParticleCounter);
                }
                else if (origin.battledata.ElementType == Element_Or_AttackType.Water)
                {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                                                            new Vector3(0.2f, 0.7f, 1.0f), (mOriginScale / 20.0f), 0.4f, ParticleCounter);
                }
                else if (origin.battledata.ElementType == Element_Or_AttackType.Forest)
                {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                                                            new Vector3(0.3f, 0.7f, 0.2f), (mOriginScale / 20.0f), 0.4f, ParticleCounter);
                }
                else
                {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale),
                                                            new Vector3(0.45f, 0.45f, 0.45f), (mOriginScale / 20.0f), 0.4f, ParticleCounter);

                }
                mDamageDealt = true;
                target.TakeDamage(mAttackValue, DicePointsType.Attack);
                CameraShake.BeginCameraShake(GlobalInstances.RandomObject, mCamShake, 4.0f, true, false, 0.5f);
                if (mPoisonValue > 0)
                {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.8f, 0f, 1f), (mOriginScale / 20.0f), 0.4f, PoisonParticleCounter);
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    mPoisonValue = 0;
                }
            }
            return oldDead;
        }

        internal override void Draw()
        {
            if (mSpriteObj != null)
            {
                // Before the first active Update, the position is still zero and the tint unset,
                // so nothing is drawn during the delay. Afterwards the sprite draws at half the
                // captured scale with its running spin.
                if(mFirstUpdateComplete)
                mSpriteObj.Draw(mSpritePos, mOriginScale/2, mRotation, 1.0f);
            }
        }
        #endregion
    }
}
