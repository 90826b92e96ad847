/*
 * Throws a spinning, element-tinted projectile from the attacker's attack origin to the target's
 * strike point, along an optional upward arc, leaving a trail of up to ten fading copies behind
 * it. Update handles the delay, then a one-time setup (start sound, scale, tint, particle counts),
 * then the travel. Progress mElapsed runs from 0 to past 1. On the first frame it is seen above 1,
 * the hit is applied once and Update returns true. Draw paints the stored trail, newest first,
 * then the projectile itself.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro;

using Key = System.Tuple<int, int>;

namespace PrilaTro.attack.attackeffects {

    //T is the sprite object
    internal class RotatingLinearAttackFx<T> : IAttackEffect where T : SimpleSprite, new() {

        Vector2                                 mSpritePos;
        float                                   mElapsed;               
        float                                   mTimeScale;

        bool                                    mFirstUpdateComplete;
        float                                   mRotation;

        int                                     mAttackValue;
        int                                     mPoisonValue;
        /// <summary>
        /// Guards the single damage application.
        /// </summary>
        bool mDamageDealt;
        float                                   mOriginScale;
        /// <summary>
        /// -1 for opponents; this mirrors the sprite and reverses the spin.
        /// </summary>
        float mScaleX;
        /// <summary>
        /// Seconds since the last trail sample; a new sample is taken each time this passes 0.05.
        /// </summary>
        float mInterval;                             

        /// <summary>
        /// Peak upward lift of the path, reached at the halfway point.
        /// </summary>
        private float                           mArcHeight;
        private float                           mSpeedMod;

        int ParticleCounter;
        int PoisonParticleCounter;
        float mScale;

        /// <summary>
        /// Trail samples: X and Y are the position and Z is the rotation at that moment. The list
        /// holds at most 10, oldest first.
        /// </summary>
        List<Vector3>                           mPositionHistory;

        internal RotatingLinearAttackFx(int attackvalue, int currentPoisonValue, float arcHeight = 0.0f, float delay = 0.0f, float speedMod = 1.0f, float scale = 1.0f) {
            mInterval           = 0f;
            mElapsed            = 0f;
            mRotation           = 0f;
            mSpritePos          = new Vector2(0);
            mSpriteObj          = new T();
            mDamageDealt        = false;
            mTimeScale          = -1f;
            mFirstUpdateComplete        = false;
            mAttackValue        = attackvalue;
            mPoisonValue        = currentPoisonValue;
            mScale              = scale;
            mDelay              = delay;
            mOriginScale        = 1f;
            mScaleX             = 1f;
            mPositionHistory    = new List<Vector3>();

            mArcHeight          = arcHeight;
            mSpeedMod           = speedMod;
        }

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target) {
            if(mDelay > 0.0f) {
                mDelay -= deltaTime;
                if(mDelay > 0.0f) {
                    return false;
                }
            }
            if(!mFirstUpdateComplete) {
                Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_SpinnyThings);
                // The scale is the attacker's scale times the constructor's scale; Draw halves it.
                mOriginScale    = origin.scale * mScale;
                mFirstUpdateComplete    = true;

                //Colour based on attack type.
                if(origin.battledata.ElementType == Element_Or_AttackType.Fire) {
                    mSpriteObj.SetAllColours(1f, 0.5f, 0.2f);
                }
                else if(origin.battledata.ElementType == Element_Or_AttackType.Water) {
                    mSpriteObj.SetAllColours(0.2f, 0.7f, 1.0f);
                }
                else if(origin.battledata.ElementType == Element_Or_AttackType.Forest) {
                    mSpriteObj.SetAllColours(0.3f, 0.7f, 0.2f);
                }
                else {
                    mSpriteObj.SetAllColours(0.45f, 0.45f, 0.45f);
                }
                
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
            }
            float length;
            if(mTimeScale < 0.0f) {
                length = (origin.GameAttackBody.WorldAttackOrigin - target.GameAttackBody.WorldTargetStartPoint).Length();
                if(length != 0.0f) {
                    // For example, a 300-unit throw gives 2, so mElapsed climbs 2 per second and
                    // the flight takes half a second.
                    mTimeScale = 1.0f/length * 600f; 
                } else {
                    mTimeScale = 1.0f;
                }
                if(origin.IsOpponnet) {
                    mScaleX = -1.0f;
                }
            }
            // Spins at 15 radians per second; the direction is set by the sign of mScaleX.
            if(mScaleX >= 0.0f) {
                mRotation += deltaTime * 15f;
            }
            else {
                mRotation -= deltaTime * 15f;
            }
            // Read before clamping, so it becomes true on the frame after progress passes 1, when
            // the projectile is already drawn at the target.
            bool earlyattack = (mElapsed > 1.0);
            mElapsed = System.Math.Min(1.0f, System.Math.Max(0.0f, mElapsed));
            mSpritePos.X = MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.X, target.GameAttackBody.WorldTargetStartPoint.X, mElapsed);
            // Sine arc: the lift is 0 at both ends and the full mArcHeight at progress 0.5.
            // Subtracting it moves the projectile up the screen.
            mSpritePos.Y = MathHelper.Lerp(origin.GameAttackBody.WorldAttackOrigin.Y, target.GameAttackBody.WorldTargetStartPoint.Y, mElapsed) - (float)Math.Sin(mElapsed * Math.PI) * mArcHeight;
            mInterval += deltaTime;
            if(mInterval > 0.05) {
                // Drops the oldest sample so that the trail never exceeds 10 entries.
                if(mPositionHistory.Count == 10) {
                    mPositionHistory.RemoveAt(0);
                }
                mPositionHistory.Add(new Vector3(mSpritePos, mRotation));
                mInterval = 0f;
            }
            mElapsed += deltaTime * mTimeScale;
            if(mSpriteObj != null) {
                // Advances the sprite's own animation.
                mSpriteObj.Update(deltaTime);
            }
            if(mDamageDealt == false) {
                // Impact: tinted particles at the target's mid-body, sized by ParticleCounter,
                // then damage, which is dealt even when the attack value is 0.
                if(earlyattack) {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_SpinnyThings);

                    //With attack type, display a different colour.
                    if(origin.battledata.ElementType == Element_Or_AttackType.Fire) {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(1.0f, 0.4f, 0.2f), mOriginScale / 20f, 0.4f, ParticleCounter);
                    }
                    else if(origin.battledata.ElementType == Element_Or_AttackType.Water) {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.2f, 0.7f, 1.0f), mOriginScale / 20f, 0.4f, ParticleCounter);

                    }
                    else if(origin.battledata.ElementType == Element_Or_AttackType.Forest) {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.3f, 0.7f, 0.2f), mOriginScale / 20f, 0.4f, ParticleCounter);
                    }
                    else {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.45f, 0.45f, 0.45f), mOriginScale / 20f, 0.4f, ParticleCounter);
                    }
                    mDamageDealt = true;
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                    if(mPoisonValue > 0) {
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0.0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(0.8f, 0.0f, 1.0f), mOriginScale / 20f, 0.4f, PoisonParticleCounter);
                        target.battledata.AddPoisonDamage(mPoisonValue);
                        // Cleared so that the poison applies only once.
                        mPoisonValue = 0;
                    }
                }
            }

            // The effect ends on the same frame the hit lands.
            return earlyattack; 
        }

        internal override void Draw() {
            if(mSpriteObj == null) {
                return;
            }
            if(mFirstUpdateComplete) {
                int grey = 0;
                // Walks from newest to oldest. The newest copy draws at 0.7 alpha and each older
                // copy 0.1 lower, so the trail thins toward its tail.
                for(int i = mPositionHistory.Count -1; i >= 0; i--) {
                    grey++;
                    // A negative mScaleX mirrors each copy for opponents, matching the head.
                    mSpriteObj.Draw(new Vector2(mPositionHistory[i].X, mPositionHistory[i].Y),
                        (mScaleX * mOriginScale) / 2, mPositionHistory[i].Z, 0.8f - (grey * 0.1f)); 
                }
                // The projectile head is drawn at full opacity on top of the trail.
                mSpriteObj.Draw(mSpritePos, (mScaleX * mOriginScale) / 2, mRotation, 1f); 
            }
        }
    }
}
