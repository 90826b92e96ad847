/*
 * Drops a single raindrop from above the target's head with a steadily quickening fall. Once Y
 * plus twice the sprite height turns positive, it splashes: it bounces, plays sounds, shakes the
 * camera, bursts blue particles, deals damage and applies poison once, then fades out. Update runs
 * the optional delay, then a one-time setup pass, then the fall. mQuit moves from 0 (falling) to 1
 * (fading after the splash) to 2, when Update returns true. Draw shows nothing before setup.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro;

using Key = System.Tuple<int, int>;

namespace PrilaTro.attack.attackeffects {
    internal class RainShower<T> : IAttackEffect where T : SimpleSprite, new() {

        /// <summary>
        /// This is the per-second growth of mYAccel, not of the velocity. Because the acceleration
        /// itself climbs, the fall speeds up faster than under constant gravity.
        /// </summary>
        const float GRAVITY = 4500;

        Vector2 mSpritePos;
        bool    mFirstUpdateComplete;
        float   mRotation;

        int     mAttackValue;
        int     mPoisonValue;
        float mOriginScale;
        float mYVel;
        float mYAccel;
        float mAlpha;
        int ParticleCounter;
        int PoisonParticleCounter;
        /// <summary>
        /// 0 while falling, 1 while fading after the splash, 2 when done.
        /// </summary>
        int mQuit;
        internal RainShower(int attackvalue, int currentPoisonValue, float scale, float delay = 0) {
            mQuit               = 0;
            mRotation           = 0f;
            mSpritePos          = new Vector2(0);
            mSpriteObj          = new T();
            mAlpha              = 0f;
            mFirstUpdateComplete        = false;
            mAttackValue        = attackvalue;
            mPoisonValue        = currentPoisonValue;
            mDelay              = delay;
            mOriginScale        = 1f;
        }

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target) {
            if(mDelay > 0.0f) {
                mDelay -= deltaTime;
                if(mDelay > 0.0f) {
                    return false;
                }
            }
            if(!mFirstUpdateComplete) {
                //Particles for attack value.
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
                // The drop is 0.8 times the attacker's scale and is drawn at half of that.
                mOriginScale            = origin.scale * 0.8f;
                mFirstUpdateComplete      = true;

                //Range of separation, from origins X position
                int rangeOfSeparation = 100;
                float originRandValue = (float) (GlobalInstances.RandomObject.NextDouble() * rangeOfSeparation);

                // Start X lies in a 100-unit band centred on the target's strike X.
                float newRandValue      = target.GameAttackBody.WorldTargetStartPoint.X - 50f + (originRandValue);
                mSpritePos.X = newRandValue; //The position, will also be the players visible position.
                mSpritePos.Y = -target.HeadHeight* target.scale - 50f * mOriginScale; //Added 50 so its off screen.

                mYVel = 0f; //Keep the velocity zero.
                mYAccel = 0f; //Keep the acceleration zero.
                mRotation = 0f; //Rotation of the drop.
                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_Drip);
            }
            if(mQuit == 0) {
                // Fades in at 5 per second, reaching full opacity after 0.2 s.
                mAlpha += deltaTime * 5f;
                mAlpha = Math.Min(mAlpha, 1.0f);
            }
            else if(mQuit == 1) {
                mAlpha -= 10 * deltaTime;
            }
            // A worked frame at deltaTime 0.016 from rest: mYAccel becomes 72, mYVel about 4.03,
            // and Y moves down about 0.065.
            mYAccel += deltaTime * GRAVITY;
            mYVel += deltaTime * mYAccel * 3.5f;
            mSpritePos.Y += deltaTime * mYVel;
            // The splash fires once, when Y plus twice the sprite height becomes positive.
            if((mQuit == 0 && (mSpritePos.Y + (mSpriteObj.DrawRect.Height * 2)) > 0.0f)) {
                mQuit++;
                // Bounces upward at a fifth of the impact speed. mYAccel keeps growing, so the
                // drop soon falls again while it fades.
                mYVel = -mYVel * 0.2f;
                mSpritePos.Y -= 5;
                // If the 5-unit lift was not enough, Y is pinned at minus twice the sprite height.
                if((mSpritePos.Y + (mSpriteObj.DrawRect.Height * 2)) >= 0.0f) {
                    mSpritePos.Y = -(mSpriteObj.DrawRect.Height * 2);
                }
                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_Splash);
                CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.8f, 1f, true, false, 0.5f);
                // A blue burst at the splash point, sized by ParticleCounter.
                Game1.poisoneffect.SpawnPosionDeathEffect(new Vector2(mSpritePos.X, mSpritePos.Y), new Vector3(0.3f, 0.6f, 0.9f), mOriginScale / 8, 0.4f, ParticleCounter);
                if(mAttackValue > 0) {
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                }
                if(mPoisonValue > 0) {
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.8f, 0.0f, 1.0f), mOriginScale / 20f, 0.4f, PoisonParticleCounter);
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    // Cleared so that the poison is applied only once.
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
                // Drawn at half the stored scale; the rotation stays 0.
                mSpriteObj.Draw(mSpritePos, mOriginScale / 2, mRotation, mAlpha); 
            }
        }
    }
}
