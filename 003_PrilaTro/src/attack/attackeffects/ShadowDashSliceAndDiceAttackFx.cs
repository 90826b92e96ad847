/*
 * Animates a dash attack. The attacker slides past the target and back, dashes again leaving five
 * fading shadow copies behind, pauses, then returns to its start. Update is a state machine on
 * mState, from 0 to 7. Each state checks mElapsed against its own duration, resets it and moves
 * on. Every frame, the computed X is written into origin.vLocation.X, so it is the attacker's own
 * position that moves. Damage and poison are applied once, on the first frame the attacker reaches
 * or passes the target's X in the dash direction. Draw repaints the shadows, then the attacker
 * with its modified colour and an optional secondary-colour layer. Update must run once before
 * Draw shows anything.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro;
using PrilaTro.Tween;

using Key = System.Tuple<int, int>;

namespace PrilaTro.attack.attackeffects {

    /// <summary>
    /// Takes no sprite type; it draws the attacker's own sprite-sheet frames.
    /// </summary>
    internal class ShadowDashSliceAndDiceAttackFx : IAttackEffect {

        Vector2                                 mSpritePos;
        Vector2                                 mOriginalPos;
        float                                   mElapsed;               
        /// <summary>
        /// The shadow timeline. Unlike mElapsed it is never reset, so the shadow fades carry on
        /// through states 2, 3 and 5.
        /// </summary>
        float mAlphaElapsed;               
        bool                                    mFirstUpdateComplete;
        Color                                   mModifiedColor;

        int                                     mAttackValue;
        int                                     mPoisonValue;
        /// <summary>
        /// Stop point beyond the target: to its right for the player and to its left for opponents.
        /// </summary>
        float mTargetX;                           
        /// <summary>
        /// The X where the second dash starts, captured at the end of state 1.
        /// </summary>
        float                                   mTemptTargetX;
        /// <summary>
        /// 0 is the dash out, 1 the way back, 2 the second dash with shadows, 3 a short hold, 4 a
        /// pass-through, 5 the shadow fade, 6 the return home, and 7 done.
        /// </summary>
        int                                     mState;                           
        /// <summary>
        /// X is -1 for opponents, which mirrors every drawn frame.
        /// </summary>
        Vector2                                 mScale;
        bool                                    mDamageTaken;
        /// <summary>
        /// Holds the origin passed on the first update; Draw uses it because Draw receives no
        /// arguments.
        /// </summary>
        SmartObject                             mGfxCopy;
        List<GameObject> mShadows;
        List<float> mAlpha;

        internal ShadowDashSliceAndDiceAttackFx(int attackvalue, int currentPoisonValue, float delay = 0) {
            mElapsed                = mAlphaElapsed = 0f;
            mOriginalPos            = mSpritePos    = new Vector2(0);
            mFirstUpdateComplete            = false;
            mAttackValue            = attackvalue;
            mPoisonValue            = currentPoisonValue;
            mDelay                  = delay;
            mState                  = 0;
            mDamageTaken            = false;
            mShadows                = new List<GameObject>();
            mAlpha                  = new List<float>();
            mScale                  = new Vector2(1,1);
        }

        internal override bool Update(float deltaTime, SmartObject origin, SmartObject target) {
            if(mDelay > 0.0f) {
                mDelay -= deltaTime;
                if(mDelay > 0.0f) {
                    return false;
                }
            }
            if(!mFirstUpdateComplete) {
                mSpritePos                  = mOriginalPos      = origin.vLocation;

                //Adjust target x position.
                if(origin.IsOpponnet) {
                    // Clears both scaled half-widths plus a 20-unit gap. For example, a player
                    // whose target is at X 500, with both sprites 32 wide at scale 2, stops at 500
                    // + 32 + 32 + 20 = 584.
                    mTargetX                = target.vLocation.X - target.DrawRect.Width * target.scale / 2f - origin.scale * origin.DrawRect.Width / 2f - 20;
                }
                else {
                    mTargetX                = target.vLocation.X + target.DrawRect.Width * target.scale / 2f + origin.scale * origin.DrawRect.Width / 2f + 20;
                }

                mFirstUpdateComplete                = true;
                mGfxCopy                    = origin;
                if(origin.IsOpponnet) {
                    mScale.X                = -1.0f;
                }
                // Five shadow objects are built here and added to mShadows, each with an entry in
                // mAlpha.
                for(int i = 0; i < 5; ++i) {
                    GameObject obj      = new GameObject();
                    obj.DrawOrigin      = origin.DrawOrigin;
                    // Each shadow uses the sheet frame directly below the attacker's current
                    // frame, one pixel further down.
                    obj.DrawRect        = new Rectangle(origin.DrawRect.Left, origin.DrawRect.Top + origin.DrawRect.Height + 1, origin.DrawRect.Width, origin.DrawRect.Height);
                    obj.scale           = origin.scale;
                    obj.vLocation       = origin.vLocation;
                    mShadows.Add(obj);
                    // Shadows start invisible.
                    mAlpha.Add(0f);
                    mModifiedColor      = origin.GetModfiedColour();
                }

            }
            //damage
            if(!mDamageTaken) {
                // The hit is detected by direction. Moving right, it fires once X is past the
                // target's X; moving left, once X is before it. The 0.001 margin lets an exact
                // match count.
                if(((mTargetX > mOriginalPos.X && mSpritePos.X > target.vLocation.X - 0.001f))
                    || (mTargetX < mOriginalPos.X && mSpritePos.X < target.vLocation.X + 0.001f)) {
                    target.TakeDamage(mAttackValue, DicePointsType.Attack);
                    if(mPoisonValue > 0) {
                        target.battledata.AddPoisonDamage(mPoisonValue);
                        mPoisonValue = 0;
                    }
                    CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.5f, 1f, false, true, 1.2f);
                    // Prevents a second hit when the attacker passes the target again in later
                    // states.
                    mDamageTaken             = true;
                }
            }
            switch(mState) {
                case 0:
                    {
                        // Each movement state lasts 0.65 s of mElapsed and ends by snapping to its
                        // end point.
                        if(mElapsed > 0.65f) {
                            mElapsed = 0.0f;
                            mSpritePos.X = mTargetX;
                            mState = 1;
                        }
                        else {
                            mSpritePos.X = Easing.EaseInBack(mElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f);
                            mElapsed += deltaTime;
                        }
                        break;
                    }
                case 1:
                    {
                        if(mElapsed > 0.65f) {
                            mElapsed = 0.0f;
                            // State 1 ends without snapping, so the second dash starts wherever
                            // the return ease stopped.
                            mTemptTargetX = mSpritePos.X;
                            mState = 2;
                        }
                        else {
                            mSpritePos.X = Easing.EaseInBack(mElapsed, mTargetX, mOriginalPos.X - mTargetX, 0.65f);
                            mElapsed += deltaTime;
                        }
                        break;
                    }
                case 2:
                    {
                        if(mElapsed > 0.65f) {
                            mElapsed = 0.0f;
                            mSpritePos.X = mTargetX;
                            mState = 3;
                        }
                        else {
                            // Covers the same distance as the first dash, starting from the
                            // captured X. mElapsed runs 1.5 times faster here, so this takes about
                            // 0.43 s.
                            mSpritePos.X = Easing.EaseInBack(mElapsed, mTemptTargetX, mTargetX - mOriginalPos.X, 0.65f);
                            for(int i = 0; i < mAlpha.Count; ++i) {
                                // Shadow i fades from 0.5 toward 0.1 over 0.65 + 0.15i seconds
                                // (0.65 s for the first shadow, 1.25 s for the fifth), so later
                                // shadows lag behind. Values are clamped at 0.
                                mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, (0.65f + 0.15f * i));
                                mAlpha[i] = mAlpha[i] < 0f ? 0f : mAlpha[i];
                                mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, 
                                    mTemptTargetX, 
                                    mTargetX - mOriginalPos.X, 
                                    0.65f + 0.15f * i);
                                // Stops a shadow from moving past mTargetX.
                                if(((mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX))
                                    || (mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)) {
                                    mShadows[i].vLocation.X = mTargetX;
                                }
                            }
                            mElapsed += deltaTime * 1.5f;
                            mAlphaElapsed += deltaTime;
                        }
                        break;
                    }
                case 3:
                    {
                        mElapsed += deltaTime;
                        mAlphaElapsed += deltaTime;
                        // Holds at the target for 0.1 s while the shadows keep easing.
                        if(mElapsed > 0.1f) {
                            mElapsed = 0.0f;
                            mState = 4;
                        }
                        for(int i = 0; i < mAlpha.Count; ++i) {
                            mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, (0.65f + 0.15f * i));
                            mAlpha[i] = mAlpha[i] < 0f ? 0f : mAlpha[i];
                            // From this state on, the shadows ease from mOriginalPos.X rather than
                            // from the captured start of state 2.
                            mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, 
                                mOriginalPos.X, 
                                mTargetX - mOriginalPos.X, 
                                0.65f + 0.15f * i);
                            if(((mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX))
                                || (mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)) {
                                mShadows[i].vLocation.X = mTargetX;
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        // Moves straight on to state 5 on the next frame.
                        mState = 5;
                        break;
                    }
                case 5:
                    {
                        mElapsed += deltaTime;
                        mAlphaElapsed += deltaTime;
                        // After another 0.5 s, every shadow is hidden before the return.
                        if(mElapsed > 0.5f) {
                            mElapsed = 0f;
                            mState = 6;
                            for(int i = 0; i < mAlpha.Count; ++i) {
                                mAlpha[i] = 0;
                            }
                        }
                        else {
                            for(int i = 0; i < mAlpha.Count; ++i) {
                                mAlpha[i] = Easing.EaseInBack(mAlphaElapsed, 0.5f, -0.4f, (0.65f + 0.15f * i));
                                mAlpha[i] = mAlpha[i] < 0f ? 0f : mAlpha[i];
                                mShadows[i].vLocation.X = Easing.EaseInBack(mAlphaElapsed, 
                                    mOriginalPos.X, 
                                    mTargetX - mOriginalPos.X, 
                                    0.65f + 0.15f * i);
                                if(((mTargetX > mOriginalPos.X && mShadows[i].vLocation.X > mTargetX))
                                    || (mTargetX < mOriginalPos.X && mShadows[i].vLocation.X < mTargetX)) {
                                    mShadows[i].vLocation.X = mTargetX;
                                }
                            }
                        }
                        break;
                    }
                case 6:
                    {
                        // Returns home over 0.65 s, then snaps to the exact start X.
                        mSpritePos.X = Easing.EaseOutBack(mElapsed, mTargetX, mOriginalPos.X - mTargetX, 0.65f);
                        mElapsed += deltaTime;
                        if(mElapsed > 0.65f) {
                            mElapsed = 0.0f;
                            mSpritePos.X = mOriginalPos.X;
                            mState = 7;
                        }
                        break;
                    }
            }
            // Writes the result into the attacker's position each frame, so the attacker itself is
            // what moves on screen.
            origin.vLocation.X = mSpritePos.X;
            // State 7 ends the effect, with the attacker back at its start X.
            if(mState == 7) {
                return true;
            }
            return false;
        }

        internal override void Draw() {
            // Needs the shadows built by the first Update, plus a point sprite batch.
            if(!mFirstUpdateComplete || SimpleSprite.PointSpriteBatch == null) {
                return;
            }
            for(int i = 0; i < mShadows.Count; ++i) {
                // Shadows are drawn first, in white, each at its own alpha.
                mShadows[i].WorldOffsetDraw(SimpleSprite.PointSpriteBatch, 
                    SimpleSprite.GetTexture("SpriteSheet"), 
                    mShadows[i].vLocation, 
                    mShadows[i].scale * mScale, 
                    0, 
                    true, 
                    mShadows[i].DrawRect, 
                    mAlpha[i], 
                    Color.White);
            }
            // The attacker is drawn over the shadows at full opacity, with the colour read on the
            // first update.
            mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, 
                    SimpleSprite.GetTexture("SpriteSheet"), 
                    mGfxCopy.vLocation, 
                    mGfxCopy.scale * mScale, 
                    0, 
                    true, 
                    mGfxCopy.DrawRect, 
                    1.0f, 
                    mModifiedColor);
            // An X of -1 means there is no secondary colour. Otherwise the frame directly above
            // the current one is drawn, tinted with that colour.
            if(mGfxCopy.GameBattleData.SecondaryColour.X != -1) {
                mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, 
                        SimpleSprite.GetTexture("SpriteSheet"), 
                        mGfxCopy.vLocation, 
                        mGfxCopy.scale * mScale, 
                        0, 
                        true, 
                        new Rectangle(mGfxCopy.DrawRect.X, mGfxCopy.DrawRect.Y - (mGfxCopy.DrawRect.Height + 1), mGfxCopy.DrawRect.Width, mGfxCopy.DrawRect.Height), 
                        1.0f, 
                        new Color(mGfxCopy.GameBattleData.SecondaryColour.X, 
                        mGfxCopy.GameBattleData.SecondaryColour.Y, 
                        mGfxCopy.GameBattleData.SecondaryColour.Z));
            }

        }
    }
}
