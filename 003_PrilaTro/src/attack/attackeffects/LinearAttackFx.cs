/*
 * Projectile attack that moves one tinted T sprite in a straight line from the attacker's attack
 * point to the target's start point. On arrival it deals damage, spawns particles, shakes the
 * camera and adds any poison. After the optional delay, the first Update picks the tint and
 * particle counts. The first pass with mTimeScale below zero fixes the speed and, unless the
 * sprite spins, its facing angle. Progress mElapsed runs from 0 to 1 and places the sprite by
 * linear interpolation each update. Once progress has passed 1, the hit is applied a single time
 * and Update returns true on that call and every later one. Draw renders the sprite only after the
 * first Update.
 */
using System;
using System.Linq;
using SmartN2D;
using Microsoft.Xna.Framework;

namespace PrilaTro.attack.attackeffects
{
    class LinearAttackFx<T> : IAttackEffect where T:SimpleSprite, new()
    {
        Vector2 mSpritePos;
        float mElapsed;
        float mTimeScale;
        bool mFirstUpdateComplete;
        float mRotation;
        float mSpeedMod;

        int mAttackValue;
        int mPoisonValue;
        bool mDamageDealt;
        bool mRotateAroundSelf;
        float mScale;
        /// <summary>
        /// Magnitude passed to CameraShake.BeginCameraShake on impact.
        /// </summary>
        float mCamShake;
        int ParticleCounter;
        int PoisonParticleCounter;
        bool mIsBoss;
        /// <summary>
        /// Scale used by Draw and for the impact particle size; it is recomputed each update from
        /// origin.scale.
        /// </summary>
        float mOriginScale;

        internal LinearAttackFx(int attackvalue, int currentPoisonValue, float delay = 0, float SpeedMod = 1.0f, bool RotateAroundSelf = false,float Scale = 0.7f, float CamShake = 0f, bool IsBoss = false)
        {
             mElapsed = 0;
             mRotation = 0;
             mSpritePos = new Vector2(0);
             mSpriteObj = new T();
             mSpeedMod = SpeedMod;
             mDamageDealt = false;
             // A negative value marks the flight speed and angle as not yet computed.
             mTimeScale = -1;
            this.mFirstUpdateComplete = false;
            this.mAttackValue = attackvalue;
            this.mPoisonValue = currentPoisonValue;
            this.mRotateAroundSelf = RotateAroundSelf;
            this.mScale = Scale;
            this.mCamShake = CamShake;
            this.mIsBoss = IsBoss;

            this.mDelay = delay;
            this.mOriginScale = 1f;
        }

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            if (mDelay > 0)
            {
                mDelay -= deltaTime;

                if (mDelay > 0)
                    return false;
            }

            if (!this.mFirstUpdateComplete)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_FireBall);
                mOriginScale = origin.scale;
                this.mFirstUpdateComplete = true;

                if (origin.battledata.ElementType == Element_Or_AttackType.Fire)
                    mSpriteObj.SetAllColours(1f, .4f, .2f);
                else if(origin.battledata.ElementType == Element_Or_AttackType.Water)
                    mSpriteObj.SetAllColours(.2f, .7f, 1f);
                else if(origin.battledata.ElementType == Element_Or_AttackType.Forest)
                    mSpriteObj.SetAllColours(.3f, .7f, .2f);
                else
                    mSpriteObj.SetAllColours(.45f, .45f, .45f);

                // Particle counts by attack value: 0 gives 0, 1 to 14 gives 5, 15 to 49 gives 15,
                // and 50 or more gives 30. A negative value also falls in the tier of 5, since it
                // is non-zero and below 15.
                if (this.mAttackValue == 0)
                {
                    ParticleCounter = 0;
                }
                else if (this.mAttackValue != 0 && this.mAttackValue < 15)
                {
                    ParticleCounter = 5;
                }
                else if (this.mAttackValue >= 15 &&  this.mAttackValue < 50)
                {
                    ParticleCounter = 15;
                }
                else if (this.mAttackValue >= 50)
                {
                    ParticleCounter = 30;
                }

                // Uses the same tiers to size the poison burst.
                if (this.mPoisonValue == 0)
                {
                    PoisonParticleCounter = 0;
                }
                else if (this.mPoisonValue != 0 && this.mPoisonValue < 15)
                {
                    PoisonParticleCounter = 5;
                }
                else if (this.mPoisonValue >= 15 && this.mPoisonValue < 50)
                {
                    PoisonParticleCounter = 15;
                }
                else if (this.mPoisonValue >= 50)
                {
                    PoisonParticleCounter = 30;
                }

            }
            if (mTimeScale < 0)
            {
                float distance = (origin.GameAttackBody.WorldAttackOrigin - target.GameAttackBody.WorldTargetStartPoint).Length();

                // Progress per second is 600 divided by the distance, so at SpeedMod 1 the flight
                // takes about distance / 600 seconds. For example, 300 units gives 2 per second,
                // or about 0.5 s. Zero distance falls back to 1 instead of dividing by zero.
                if (distance != 0)
                    mTimeScale = 1 / distance * 600;
                else
                    mTimeScale = 1;

                if (!this.mRotateAroundSelf)
                {
                    //Let us find the required rotation to place the sprite.

                    //Vector along which the item is being  thrown
                    Vector2 throwVector = target.GameAttackBody.WorldTargetStartPoint - origin.GameAttackBody.WorldAttackOrigin;
                    throwVector.Normalize();

                    //Convert that to a rotatetion from positive x axis
                    Vector2 referenceX = new Vector2(1, 0);
                    // Acos yields only 0 to π, so the sign is set from Y below to cover both
                    // directions.
                    double rotation = Math.Acos(Vector2.Dot(throwVector, referenceX));
                    this.mRotation = (float)rotation; // ? + -  , + more in clockwise

                    if (throwVector.Y < 0)
                        this.mRotation = -this.mRotation;
                }


            }


            if (this.mRotateAroundSelf == true)
            {
                // Spins the sprite at 7 radians per second instead of pointing it along the path.
                this.mRotation += (deltaTime * 7);
                this.mOriginScale = origin.scale * 2;
            }

            // With the default Scale of 0.7 and an origin scale of 4 this gives 2.8, which Draw
            // halves to 1.4 and the impact particles divide by 20.
            this.mOriginScale = origin.scale * this.mScale;

            // Read before the clamp and advance, so impact happens on the update after progress
            // has exceeded 1. On that update the clamped progress places the sprite exactly on the
            // target.
            bool ret = (mElapsed > 1.0);
            mElapsed = (float)Math.Min((double)1.0, (double)Math.Max((double)0,(double)mElapsed));

            mSpritePos.X = MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.X, target.GameAttackBody.WorldTargetStartPoint.X, this.mElapsed);
            mSpritePos.Y = MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.Y, target.GameAttackBody.WorldTargetStartPoint.Y, this.mElapsed);
            // SpeedMod scales the whole flight; a value of 2 halves its duration.
            this.mElapsed += deltaTime * this.mTimeScale * mSpeedMod;

            if (mSpriteObj != null)
            {
                mSpriteObj.Update(deltaTime);
            }

            // This flag keeps the impact to a single time, even though ret stays true on every
            // later call.
            if (!mDamageDealt)
            {
                //Let us check for collision?
                if (ret)
                {
                    //hurt this object
                    Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_FireBall);

                    // The burst sits above the target's location by half its head height plus its
                    // flight height, scaled by the target's scale. It is tinted to match the
                    // sprite colour for the attacker's element; the boss colour is used only when
                    // the element is none of Fire, Water or Forest.
                    if(origin.battledata.ElementType == Element_Or_AttackType.Fire)
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(1f, .4f, .2f), mOriginScale / 20, 0.4f, ParticleCounter);
                    else if(origin.battledata.ElementType == Element_Or_AttackType.Water)
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.2f, .7f, 1f), mOriginScale / 20, 0.4f, ParticleCounter);
                    else if (origin.battledata.ElementType == Element_Or_AttackType.Forest)
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.3f, .7f, .2f), mOriginScale / 20, 0.4f, ParticleCounter);
                    else if(this.mIsBoss )
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(1f,0.6f,0.1f), mOriginScale / 20, 0.4f, ParticleCounter);
                    else
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.45f, .45f, .45f), mOriginScale / 20, 0.4f, ParticleCounter);

                    mDamageDealt = true;
                    target.TakeDamage(this.mAttackValue,DicePointsType.Attack);

                    CameraShake.BeginCameraShake(GlobalInstances.RandomObject, this.mCamShake, 4.0f, true, false, 0.5f);
                    if (this.mPoisonValue > 0)
                    {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.8f, 0f, 1f),  mOriginScale / 20, 0.4f, PoisonParticleCounter);
                        target.battledata.AddPoisonDamage(mPoisonValue);
                        // Cleared so the poison is added only once.
                        this.mPoisonValue = 0;
                    }
                }
            }


            return ret;
        }

        internal override void Draw()
        {
            if (mSpriteObj == null)
            {
                return;
            }
            if (mFirstUpdateComplete)
            {
                // The sprite is drawn at half of mOriginScale.
                mSpriteObj.Draw(mSpritePos, mOriginScale/2, mRotation, 1f);
            }
        }
    }
}
