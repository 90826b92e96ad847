/*
 * Dashes the attacking object past its target and back, hitting the target once on the way, while
 * five translucent copies trail behind it and fade out. Each frame, Update first waits out the
 * delay, then on the first active frame records the start position, works out the destination and
 * builds the trailing copies. It then steps a state machine through dash, pause, a one-frame step,
 * fade and return, and writes the new x back to origin.vLocation. Draw paints the copies, then the
 * origin with its tint, then an optional secondary-colour layer, and does nothing until that first
 * setup has run.
 */
using PrilaTro.Tween;
using Microsoft.Xna.Framework;
using System.Collections.Generic;

namespace PrilaTro.attack.attackeffects
{
    class TwinShadowDashAttackFx : IAttackEffect
    {
        Vector2                 mSpritePos;         // attack sprite position
        Vector2                 mOriginalPos;       // current pos
        float                   mElapsed;           // seconds elapsed
        float                   mAlphaElapsed;      // seconds elapsed for alpha calculations
        bool                    mFirstUpdateComplete;
        Color                   mModifiedColor;     // color modifications

        int                     mAttackValue;       // attack value to use to hurt opponent
        int                     mPoisonValue;       // poison value to use to hurt opponent
        float                   mTargetX;           // x position to move to
        int                     mState;             // 0 : dash in, 1 : pause, 2 : switch, 3 : shadows fade, 4 : dash back, 5 : done
        Vector2                 mScale;             // scale
        bool                    mDamageTaken;       // has damage been taken

        SmartObject             mGfxCopy;           // graphic copy

        /// <summary>
        /// Trailing copies of the origin; shadow i is drawn with mAlpha[i], so both lists are
        /// filled together and always have the same length.
        /// </summary>
        List<GameObject>        mShadows;
        List<float>             mAlpha;             // alphas for shadows
        /*
         * Dashes past the target leaving a trail of fading shadows, then dashes back to the start.
         */
        internal TwinShadowDashAttackFx(int attackvalue, int currentPoisonValue, float delay = 0.0f)
        {
            mElapsed = mAlphaElapsed = 0.0f;
            mOriginalPos = mSpritePos = new Vector2(0.0f);
            mFirstUpdateComplete = false;
            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;
            mDelay = delay;
            mState = 0;
            mDamageTaken = false;
            mShadows = new List<GameObject>();
            mAlpha = new List<float>();
            mScale = new Vector2(1.0f, 1.0f);
        }

        /*
         * Update the attack fx
         */
        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target)
        {
            // The frame on which the delay runs out goes on into the effect, and the time left
            // over from the delay is dropped.
            if (mDelay > 0.0f)
            {
                mDelay -= deltaTime;
                if (mDelay > 0.0f)
                    return false;
            }

            if (mFirstUpdateComplete == false)
            {
                // mOriginalPos anchors both dashes and every shadow's easing. The destination lies
                // just past the target's far side: for a target at x=400 and two objects 32 wide
                // at scale 2, a non-opponent gets 400+32+32+20=484.
                mSpritePos = mOriginalPos = origin.vLocation;

                // find where to warp to
                if (origin.IsOpponnet)
                    mTargetX = target.vLocation.X - target.DrawRect.Width * target.scale / 2.0f - origin.scale * origin.DrawRect.Width / 2.0f - 20.0f;
                else
                    mTargetX = target.vLocation.X + target.DrawRect.Width * target.scale / 2.0f + origin.scale * origin.DrawRect.Width / 2.0f + 20.0f;

                // done with first update
                mFirstUpdateComplete = true;

                // assign copy and adjust scale
                mGfxCopy = origin;
                // Opponents are mirrored by a negative x scale, which Draw applies to the origin
                // and to every shadow.
                if (origin.IsOpponnet)
                    mScale.X = -1.0f;

                // build shadows
                for (int i = 0; i < 5; ++i)
                {
                    // Each shadow copies the origin's position, draw origin and scale, but uses
                    // the sprite-sheet frame one row below the origin's (Height + 1 also skips a
                    // one-pixel gap).
                    GameObject go = new GameObject();
                    go.DrawOrigin = origin.DrawOrigin;
                    go.DrawRect = new Rectangle(origin.DrawRect.Left, origin.DrawRect.Top + (origin.DrawRect.Height + 1), origin.DrawRect.Width, origin.DrawRect.Height);
                    go.scale = origin.scale;
                    go.vLocation = origin.vLocation;
                    mModifiedColor = origin.GetModfiedColour();
                    mShadows.Add(go);
                    mAlpha.Add(0.5f);
                }
            }

            // This runs before the switch, so it tests the x set on the previous frame, and the
            // hit lands in whichever state first reaches the target. Comparing mTargetX with the
            // start gives the dash direction, so the test works both ways: dashing from 100 to 484
            // past a target at 400, it fires on the first frame x exceeds 399.999.
            if (!mDamageTaken)
            {
                if (mTargetX > mOriginalPos.X && mSpritePos.X > target.vLocation.X - 0.001f ||
                    mTargetX < mOriginalPos.X && mSpritePos.X < target.vLocation.X + 0.001f)
                {
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                    // Poison is added only once and then cleared.
                    if (mPoisonValue > 0)
                    {
                        target.battledata.AddPoisonDamage(mPoisonValue);
                        mPoisonValue = 0;
                    }
                    CameraShake.BeginCameraShake(GlobalInstances.RandomObject,0.5f, 1, false, true, 1.2f);
                    mDamageTaken = true;
                }
            }

            switch(mState)
            {
                case 0:
                    // EaseInBack pulls back behind the start before speeding toward mTargetX, and
                    // after 0.65 s the sprite is snapped exactly onto the destination.
                    if (mElapsed > 0.65f)
                    {
                        mElapsed = 0.0f;
                        mSpritePos.X = mTargetX;
                        mState = 1;
                    }
                    else
                    {
                        mSpritePos.X = Easing.EaseInBack(mElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f);
                        for(int i = 0; i < mAlpha.Count; ++i)
                        {
                            // Shadow i eases over 0.65 + 0.15*i seconds (0.65, 0.80, up to 1.25
                            // s), so later shadows lag further behind. mAlphaElapsed keeps running
                            // past those durations, so the easing goes on beyond its end: x would
                            // overshoot mTargetX and alpha, heading from 0.5 toward 0.1, would
                            // keep falling. That is why both values are clamped.
                            mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, 0.65f + 0.15f * i);
                            if (mAlpha[i] < 0.0f)
                                mAlpha[i] = 0.0f;
                            mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f + 0.15f * i);

                            if (mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX ||
                                mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)
                            {
                                mShadows[i].vLocation.X = mTargetX;
                            }
                        }
                        mElapsed += deltaTime;
                        mAlphaElapsed += deltaTime;
                    }
                    break;
                case 1:
                    // The sprite holds at the destination for 0.1 s while the shadows keep
                    // catching up and fading.
                    mElapsed += deltaTime;
                    mAlphaElapsed += deltaTime;
                    if (mElapsed > 0.1f)
                    {
                        mElapsed = 0.0f;
                        mState = 2;
                    }
                    for (int i = 0; i < mAlpha.Count; ++i)
                    {
                        mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, 0.65f + 0.15f * i);
                        if (mAlpha[i] < 0.0f)
                            mAlpha[i] = 0.0f;
                        mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f + 0.15f * i);

                        if (mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX ||
                            mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)
                        {
                            mShadows[i].vLocation.X = mTargetX;
                        }
                    }
                    break;
                case 2:
                    // This state lasts exactly one frame.
                    mState = 3;
                    break;
                case 3:
                    // Another 0.5 s lets the shadows finish. All their alphas are then zeroed so
                    // none show during the return dash.
                    mElapsed += deltaTime;
                    mAlphaElapsed += deltaTime;
                    if (mElapsed > 0.5f)
                    {
                        mElapsed = 0.0f;
                        mState = 4;
                        for (int i = 0; i < mAlpha.Count; ++i)
                        {
                            mAlpha[i] = 0.0f;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < mAlpha.Count; ++i)
                        {
                            mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, 0.65f + 0.15f * i);
                            if (mAlpha[i] < 0.0f)
                                mAlpha[i] = 0.0f;
                            mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f + 0.15f * i);

                            if (mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX ||
                                mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)
                            {
                                mShadows[i].vLocation.X = mTargetX;
                            }
                        }
                    }
                    
                    break;
                case 4:
                        // The value is computed before mElapsed grows, so the first return frame
                        // starts exactly at mTargetX. EaseOutBack overshoots past the start before
                        // settling, and after 0.65 s the sprite is snapped exactly onto
                        // mOriginalPos.
                        mSpritePos.X = Easing.EaseOutBack(mElapsed, mTargetX, mOriginalPos.X - mTargetX, 0.65f);
                        mElapsed += deltaTime;
                        if (mElapsed > 0.65f)
                        {
                            mElapsed = 0.0f;
                            mSpritePos.X = mOriginalPos.X;
                            mState = 5;
                        }
                    break;
            }

            // Only x is driven here; the origin's y is left as it was.
            origin.vLocation.X = mSpritePos.X;

            // true is returned only once the return dash has finished.
            if (mState == 5)
                return true;

            return false;
        }

        /*
         * Draw effect
         */
        internal override void Draw()
        {
            // mGfxCopy stays unset until the first active Update, so nothing can be drawn before
            // then.
            if (!mFirstUpdateComplete || SimpleSprite.PointSpriteBatch == null)
                return;

            // Shadows are drawn first so the origin appears on top of them. They use plain white
            // with their own alpha, whereas the origin uses the tint captured during setup.
            for (int i = 0; i < mShadows.Count; ++i)
            {
                mShadows[i].WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                    mShadows[i].vLocation, mShadows[i].scale * mScale, 0.0f, true, mShadows[i].DrawRect, mAlpha[i], Color.White);
            }

            mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                mGfxCopy.vLocation, mGfxCopy.scale * mScale, 0.0f, true, mGfxCopy.DrawRect, 1.0f, mModifiedColor);

            // A secondary layer is drawn only when SecondaryColour.X is not -1. It uses the frame
            // one row above the origin's, tinted with that colour, and is drawn over the main
            // frame.
            if (mGfxCopy.GameBattleData.SecondaryColour.X != -1.0f)
            {
                mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                    mGfxCopy.vLocation, mGfxCopy.scale * mScale, 0.0f, true,
                    new Rectangle(mGfxCopy.DrawRect.X, mGfxCopy.DrawRect.Y - (mGfxCopy.DrawRect.Height + 1), mGfxCopy.DrawRect.Width, mGfxCopy.DrawRect.Height), 1.0f,
                    new Color(mGfxCopy.GameBattleData.SecondaryColour.X, mGfxCopy.GameBattleData.SecondaryColour.Y, mGfxCopy.GameBattleData.SecondaryColour.Z));
            }
        }
    }
}
