/*
 * Animates one meteor that fades in above the target, travels in a straight line to the target's
 * strike point and, on impact, applies its damage and poison once before fading out. Update must
 * run every frame before Draw. The first pass after the delay picks the start point and particle
 * counts, and the next block fixes the speed and the heading. mQuit then steps from 0 (falling) to
 * 1 (fading after impact) to 2 (finished, when Update returns true). Draw shows nothing until that
 * first pass has run.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro;

using Key = System.Tuple<int, int>;

namespace PrilaTro.attack.attackeffects {
    /// <summary>
    /// T supplies the meteor sprite; one instance is created in the constructor and reused for
    /// every Draw.
    /// </summary>
    internal class MeteorShower<T> : IAttackEffect where T : SimpleSprite, new() {

        const float GRAVITY = 4500;

        Vector2 mSpritePos;
        bool    mFirstUpdateComplete;
        float   mRotation;
        /// <summary>
        /// Negative until the first moving frame replaces it with 600 divided by the
        /// origin-to-target distance. For example, a 600-unit gap gives 1, so mElapsed climbs 3 per
        /// second and the meteor lands in about a third of a second.
        /// </summary>
        float   mTimeScale;
        float   mElapsed;
        int     mAttackValue;
        int     mPoisonValue;
        float mOriginScale;
        float mOriginX;
        float mOriginY;
        float mYVel;
        float mYAccel;
        float mAlpha;
        int ParticleCounter;
        int PoisonParticleCounter;
        /// <summary>
        /// Impact phase: 0 while falling, 1 from impact until alpha drops below 0.01, and 2 once
        /// finished.
        /// </summary>
        int mQuit;

        internal MeteorShower(int attackvalue, int currentPoisonValue, float scale, float delay = 0) {
            mQuit = 0;
            mElapsed            = 0f;
            mRotation           = 0f;
            mSpritePos          = new Vector2(0);
            mSpriteObj          = new T();
            mAlpha              = 0f;
            mTimeScale          = -1f;
            mFirstUpdateComplete= false;
            mAttackValue        = attackvalue;
            mPoisonValue        = currentPoisonValue;
            mDelay              = delay;
            mOriginScale        = 1f;
            mOriginX            = 0f;
            mOriginY            =   0f;
        } 

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target) {
            if(mDelay > 0.0f) {
                mDelay -= deltaTime;
                if(mDelay > 0.0f) {
                    return false;
                }
            }
            // Runs once, on the first frame after the delay has elapsed.
            if(!mFirstUpdateComplete) {
                // Maps the attack value to a burst size: 0 gives no particles, any other value
                // below 15 (negatives included) gives 5, 15 to 49 gives 15, and 50 or more gives
                // 30.
                if(mAttackValue == 0) {
                    ParticleCounter = 0;
                }
                else if(mAttackValue != 0 && mAttackValue < 15) {
                    ParticleCounter = 5;
                }
                else if(mAttackValue >= 15 && mAttackValue < 50) {
                    ParticleCounter = 15;
                }
                else if(mAttackValue >= 50) {
                    ParticleCounter = 30;
                }

                //Particles for poison value.
                if(mPoisonValue == 0) {
                    PoisonParticleCounter = 0;
                }
                else if(mPoisonValue != 0 && mPoisonValue < 15) {
                    PoisonParticleCounter = 5;
                }
                else if(mPoisonValue >= 15 && mPoisonValue < 50) {
                    PoisonParticleCounter = 15;
                }
                else if(mPoisonValue >= 50) {
                    PoisonParticleCounter = 30;
                }
                // The meteor is 1.2 times the attacker's scale; Draw halves this, so it appears at
                // 0.6 times.
                mOriginScale            = origin.scale * 1.2f;
                mFirstUpdateComplete    = true;

                //Range of separation, from origins X position
                int rangeOfSeparation = 100;
                float originRandValue = (float) (GlobalInstances.RandomObject.NextDouble() * rangeOfSeparation);

                // Start X is the target's strike X, shifted by -50, plus a random 0–100 offset,
                // minus a value from -300 to 299. The meteor therefore starts roughly 350 units
                // either side of the target.
                float newRandValue      = target.GameAttackBody.WorldTargetStartPoint.X - 50f + (originRandValue) - Game1.Rnd.Next(-300, 300);
                mSpritePos.X = newRandValue; //The position, will also be the players visible position.
                mSpritePos.Y = -target.HeadHeight* target.scale - 50f * mOriginScale; //Added 50 so its off screen.
                mOriginX = mSpritePos.X; //Origins X and Y so that the lerp works.
                mOriginY = mSpritePos.Y;
                mYVel = 0f; //Keep the velocity zero.
                mYAccel = 0f; //Keep the acceleration zero.
                mRotation = 0f; //Rotation of the meteor.
            }
            // Runs once the start point exists, because the heading is measured from mOriginX and
            // mOriginY.
            if(mTimeScale < 0.0f) {
                float length = (origin.GameAttackBody.WorldAttackOrigin - target.GameAttackBody.WorldTargetStartPoint).Length();
                if(length != 0.0f) {
                    mTimeScale = 1.0f/length * 600f; 
                } else {
                    mTimeScale = 1.0f;
                }
                Vector2 velocity = target.GameAttackBody.WorldTargetStartPoint - new Vector2(mOriginX, mOriginY);
                velocity.Normalize();
                Vector2 rotationOrigin = new Vector2(1f, 0f);
                // Acos only yields 0 to pi, so the sign is restored from the Y component below.
                // For example, a heading straight down, (0,1), gives pi/2.
                double angle = System.Math.Acos(Vector2.Dot(velocity, rotationOrigin));
                mRotation = (float)angle;
                if(velocity.Y < 0f) {
                    mRotation *= -1f;
                }
            }
            // Fades in at 8 per second and reaches full opacity after 0.125 s; after impact it
            // fades out at 10 per second.
            if(mQuit == 0) {
                mAlpha += deltaTime * 8f;
                mAlpha = Math.Min(mAlpha, 1.0f);
            }
            else if(mQuit == 1) {
                mAlpha -= 10f * deltaTime;
            }
            // Progress is clamped before the lerp and advanced after it. Each frame therefore
            // draws at the previous frame's progress, and the first frame sits exactly on the
            // start point. After impact, progress stays at 1 and the meteor holds at the target.
            mElapsed = System.Math.Min(1.0f, System.Math.Max(0.0f, mElapsed));
            mSpritePos.X = MathHelper.Lerp(mOriginX, target.GameAttackBody.WorldTargetStartPoint.X, mElapsed);
            mSpritePos.Y = MathHelper.Lerp(mOriginY, target.GameAttackBody.WorldTargetStartPoint.Y, mElapsed);
            mElapsed += (deltaTime * mTimeScale) * 3;

            // Impact fires once: when the meteor reaches the target's strike Y, or when Y plus
            // twice the sprite height turns positive.
            if((mQuit == 0 && mSpritePos.Y >= target.GameAttackBody.WorldTargetStartPoint.Y) || (mQuit == 0 && (mSpritePos.Y + (mSpriteObj.DrawRect.Height * 2)) > 0.0f)) {
                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_MeteorSower);
                mQuit++;
                mSpritePos.Y -= 5;
                // If the 5-unit lift was not enough, Y is pinned at minus twice the sprite height.
                if((mSpritePos.Y + (mSpriteObj.DrawRect.Height * 2)) >= 0.0f) {
                    mSpritePos.Y = -(mSpriteObj.DrawRect.Height * 2);
                }
                CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.8f, 1f, true, false, 0.5f);
                // An orange burst at the meteor's position, sized by ParticleCounter.
                Game1.poisoneffect.SpawnPosionDeathEffect(new Vector2(mSpritePos.X, mSpritePos.Y), new Vector3(0.9f, 0.4f, 0.1f), mOriginScale / 8, 0.4f, ParticleCounter);
                if(mAttackValue > 0) {
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                }

                if(mPoisonValue > 0) {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.8f, 0.0f, 1.0f), mOriginScale / 20f, 0.4f, PoisonParticleCounter);
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    // Cleared so that the poison is added only once per effect.
                    mPoisonValue = 0;
                }
                
            }
            else if(mQuit == 1 && mAlpha < 0.01) {
                mQuit++;
            }
            
            return (mQuit == 2);
        }

        bool HasAttackEnded() {
            return false;
        }

        internal override void Draw() {
            if(mSpriteObj == null) {
                return;
            }
            if(mFirstUpdateComplete) {
                // Drawn at half the stored scale, using the heading fixed on the first moving
                // frame.
                mSpriteObj.Draw(mSpritePos, mOriginScale / 2, mRotation, mAlpha); 
            }
        }
    }
}
