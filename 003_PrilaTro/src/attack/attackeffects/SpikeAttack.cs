using PrilaTro.Tween;
using Microsoft.Xna.Framework;
using System;

namespace PrilaTro.attack.attackeffects
{
    /*
     * Creates an effect where several spikes strike the battlefield from up above, damaging the opponennt
     * (handles both hitting when attack is performed, and when hitting if no attack effect is specified)
     * 
     * T should be a subclass of simple sprite.
     */
    class SpikeAttack<T> : IAttackEffect where T : SimpleSprite, new()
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
        // constructor
        internal SpikeAttack(int attackvalue, int currentPoisonValue, int range = 1, float delay = 0.0f, float ScaleMod = 1f)
        {
            mQuit = 0;
            mSpritePos = new Vector2(0.0f);
            mSpriteObj = new T();
            mAlpha = 0.0f;
            mFirstUpdateComplete = false;
            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;
            mScaleMod = ScaleMod;
            mRange = range;
            mDelay = delay;
            mOriginScale = 1.0f;
        }

        /*
         * Update the attack fx
         */
        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            // The delay counts down first; the effect starts on the same frame the delay runs out,
            // so leftover time is not carried over.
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
                mOriginScale = target.scale * 0.4f * mScaleMod;
                // mark done
                mFirstUpdateComplete = true;

                // get the backrange point and start on the left of that
                float fRange = 50 * mRange;
                // The start X is random within a band 50 units wide per spike, centred on the
                // target start point; with mRange 2 the band is 100 wide, so X lands between start
                // - 50 and start + 50.
                float fxLeft = target.GameAttackBody.WorldTargetStartPoint.X - (50 * mRange) / 2.0f + (float)GlobalInstances.RandomObject.NextDouble() * fRange;

                mSpritePos.X = fxLeft;
                mSpritePos.Y = 0.0f;
                mYVel = 0.0f;
            }

            // normal quit condition
            if (mQuit == 0)
            {
                {
                    mAlpha += deltaTime * 30.0f;
                    mAlpha = Math.Min(mAlpha, 1.0f);
                    // Velocity grows negative, so Y moves upward on screen in negative Y, despite
                    // the field comment saying down is positive.
                    mYVel += deltaTime * -4000.0f;
                    mSpritePos.Y += deltaTime * mYVel;
                }
                // restrict to draw above target pos
                if (mSpritePos.Y >= (mSpriteObj.DrawRect.Height / 2) * -mOriginScale)
                    mSpritePos.Y = (mSpriteObj.DrawRect.Height / 2) * -mOriginScale;
            }
            else if (mQuit == 1)
            {
                mElapsed += deltaTime;
                // The spike lingers for 0.3 seconds before it fades and drifts.
                if (mElapsed > 0.3f)
                {
                    mAlpha -= 5.0f * deltaTime;
                    mYVel += deltaTime * 3000.0f;
                    mSpritePos.Y += deltaTime * mYVel;
                }
            }

            // first time quit condition
            if (mQuit == 0 && mSpritePos.Y <= (mSpriteObj.DrawRect.Height / 2) * -mOriginScale)
            {
                mQuit++;
                // Halving the velocity softens the bounce used by the fade-out phase.
                mYVel *= 0.5f;
                CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.8f, 1, true);

                if (mAttackValue > 0)
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                if (mPoisonValue > 0) {
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    // Poison is cleared after being applied so a later pass cannot add it twice.
                    mPoisonValue = 0;
                }
            }

            // The effect reports finished only after the spike has faded nearly to zero alpha.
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
                mSpriteObj.Draw(mSpritePos, mOriginScale / 2, (0.0f), mAlpha);
        }
    }

}
