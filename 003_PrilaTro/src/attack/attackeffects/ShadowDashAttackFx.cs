/*
 * Melee dash in which the attacking object itself slides horizontally through the target to a
 * point beyond it, pauses, and slides back, trailed by five fading shadow copies. After the
 * optional delay, the first Update fixes the start and stop X and builds the shadows and particle
 * counts. From then on mState steps through 0 dash, 1 short pause, 2 a single pass-through update,
 * 3 hold, 4 return and 5 done. Update returns true only once state 5 is reached. Damage is applied
 * once, when the dash X crosses the target's X, whatever the state. Every Update writes the
 * computed X back into origin.vLocation, and Draw renders the shadows and then the origin.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using SmartN2D;

namespace PrilaTro.attack.attackeffects
{
    class ShadowDashAttackFx:IAttackEffect
    {

        Vector2 mSpritePos;
        Vector2 mOriginalPos;
        /// <summary>
        /// Time spent in the current state; it resets at each state change.
        /// </summary>
        float mElapsed;
        /// <summary>
        /// Time since the dash began. It is not reset in states 0, 1 and 3, so the shadows keep
        /// easing across those states.
        /// </summary>
        float mAlphaElapsed;
        bool mFirstUpdateComplete;
        Color mModifiedColor;

        int mAttackValue;
        int mPoisonValue;
        float mTargetX;
        /// <summary>
        /// Current step of the dash sequence, from 0 to 5; see the switch in Update.
        /// </summary>
        int mState;
        /// <summary>
        /// X is set to -1 for opponents, so both the shadows and the attacker are drawn mirrored
        /// horizontally.
        /// </summary>
        Vector2 mScale;

        bool mDamageTaken;
        int ParticleCounter;
        int PoisonParticleCounter;

        SmartObject mGfxCopy;

        List<GameObject> mShadows;
        /// <summary>
        /// Alpha for each shadow, at the same index as mShadows.
        /// </summary>
        List<float> mAlpha;


        internal ShadowDashAttackFx(int attackvalue, int currentPoisonValue, float delay = 0f)
        {
            mElapsed = mAlphaElapsed = 0;
            mOriginalPos = mSpritePos = new Vector2(0);
            mFirstUpdateComplete = false;
            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;

            mDelay = delay;
            mState = 0;

            mDamageTaken = false;

            mShadows = new List<GameObject>();
            mAlpha = new List<float>();
            mScale = new Vector2(1, 1);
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
                Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_Sword);
                this.mSpritePos = mOriginalPos = origin.vLocation;
                // The stop point lies past the target by half the target's drawn width, half the
                // attacker's drawn width and 20 more units. It is on the left for opponents and on
                // the right otherwise. For example, a target at X 500 with both drawn widths at 32
                // gives 416 for an opponent and 584 otherwise.
                if(origin.IsOpponnet)
                    this.mTargetX = target.vLocation.X - ((float)target.DrawRect.Width * target.scale)/2 - ((float)origin.scale * origin.DrawRect.Width/2) - 20;
                else
                    this.mTargetX = target.vLocation.X + ((float)target.DrawRect.Width * target.scale) / 2 + ((float)origin.scale * origin.DrawRect.Width/2) + 20;
                this.mFirstUpdateComplete = true;
                this.mGfxCopy = origin;

                if (origin.IsOpponnet)
                    this.mScale.X = -1;

                for (int i = 0; i < 5; ++i)
                {
                    GameObject temp = new GameObject();
                    temp.DrawOrigin = origin.DrawOrigin;
                    // Shadows use the frame directly below the origin's frame on the sheet, one
                    // pixel further down.
                    temp.DrawRect = new Rectangle(origin.DrawRect.Left, origin.DrawRect.Top + origin.DrawRect.Height + 1, origin.DrawRect.Width, origin.DrawRect.Height);
                    temp.scale = origin.scale;
                    temp.vLocation = origin.vLocation;
                    this.mModifiedColor = origin.GetModfiedColour();
                    this.mShadows.Add(temp);
                    this.mAlpha.Add(0.5f);
                }

                if (this.mAttackValue == 0)
                {
                    ParticleCounter = 0;
                }
                else if (this.mAttackValue != 0 && this.mAttackValue < 15)
                {
                    ParticleCounter = 5;
                }
                else if (this.mAttackValue >= 15 && this.mAttackValue < 50)
                {
                    ParticleCounter = 15;
                }
                else if (this.mAttackValue >= 50)
                {
                    ParticleCounter = 30;
                }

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

            if (!mDamageTaken)
            {
                // Fires once the dash X has crossed the target's X in the direction of travel. The
                // check uses the position from the previous update, because the switch below moves
                // the sprite afterwards.
                if (((mTargetX > mOriginalPos.X) && (mSpritePos.X > (target.vLocation.X - 0.001f))) ||
                    ((mTargetX < mOriginalPos.X) && (mSpritePos.X < (target.vLocation.X + 0.001f))))
                {

                    target.TakeDamage(this.mAttackValue,DicePointsType.Attack);
                    Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.7f, .7f, .7f), target.scale / 20, 0.4f, ParticleCounter);

                    if (this.mPoisonValue > 0)
                    {
                        target.battledata.AddPoisonDamage(this.mPoisonValue);
                        this.mPoisonValue = 0;
                        Game1.poisoneffect.SpawnPosionDeathEffect(target.vLocation - new Vector2(0f, (target.HeadHeight * 0.5f + target.FlightHeight) * target.scale), new Vector3(.8f, 0f, 1f), target.scale / 20, 0.4f, PoisonParticleCounter);
                    }

                    CameraShake.BeginCameraShake(GlobalInstances.RandomObject, 0.5f, 1, false,true, 1.2f);
                    Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_Sword);

                    this.mDamageTaken = true;
                }
            }

            switch(mState)
            {
                case 0:
                    // The dash phase lasts 0.65 s; after that, X is snapped to mTargetX, since the
                    // easing is only read up to that time.
                    if(this.mElapsed > 0.65f)
                    {
                        this.mElapsed = 0;
                        mSpritePos.X = mTargetX;
                        this.mState = 1;
                    }
                    else
                    { 
                        // EaseInBack from mOriginalPos.X by the full offset over 0.65 s, with an
                        // overshoot of 1.70158, so the attacker first pulls back before
                        // accelerating toward the stop point.
                        mSpritePos.X = PrilaTro.Tween.Easing.EaseInBack(this.mElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X,	0.65f, 1.70158f);
                        for (int i = 0; i < this.mAlpha.Count; ++i)
                        {
                            // Shadow i eases over 0.65 + 0.15 × i seconds, so shadow 0 moves with
                            // the attacker and shadow 4 takes 1.25 s. Its alpha follows the same
                            // curve from 0.5 toward 0.1 and is kept at or above 0.
                            mAlpha[i] = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, 0.5f, -0.4f, 0.65f + (0.15f * i), 1.70158f);
                            mAlpha[i] = (mAlpha[i] < 0) ? 0 : mAlpha[i];
                            mShadows[i].vLocation.X = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f+(0.15f*i), 1.70158f);
                            // Shadows are clamped so the easing never carries them past the stop
                            // point.
                            if ((((mTargetX > mOriginalPos.X) && (mShadows[i].vLocation.X > mTargetX))) ||
                            ((mTargetX < mOriginalPos.X) && (mShadows[i].vLocation.X <mTargetX)))
                                mShadows[i].vLocation.X = mTargetX;
                        }
                        mElapsed += deltaTime;
                        this.mAlphaElapsed += deltaTime;
                    }
                    break;
                case 1:
                    // A 0.1 s pause at the stop point while the shadows keep catching up.
                    this.mElapsed += deltaTime;
                    this.mAlphaElapsed += deltaTime;
                    if(this.mElapsed > 0.1f)
                    {
                        this.mElapsed = 0;
                        this.mState = 2;
                    }
                    for (int i = 0; i < this.mAlpha.Count; ++i)
                    {
                        mAlpha[i] = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, 0.5f, -0.4f, 0.65f + (0.15f * i), 1.70158f);
                        mAlpha[i] = (mAlpha[i] < 0) ? 0 : mAlpha[i];
                        mShadows[i].vLocation.X = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f + (0.15f * i), 1.70158f);
                        if ((((mTargetX > mOriginalPos.X) && (mShadows[i].vLocation.X > mTargetX))) ||
                        ((mTargetX < mOriginalPos.X) && (mShadows[i].vLocation.X < mTargetX)))
                            mShadows[i].vLocation.X = mTargetX;
                    }
                    break;
                case 2:
                    // This state lasts exactly one update before the hold.
                    this.mState = 3;
                    break;
                case 3:
                    // A 0.5 s hold. Adding 0.65, 0.1 and 0.5 gives about 1.25 s of mAlphaElapsed,
                    // which matches the slowest shadow's duration.
                    this.mElapsed += deltaTime;
                    this.mAlphaElapsed += deltaTime;
                    if(this.mElapsed > 0.5f)
                    {
                        this.mElapsed = 0;
                        this.mState = 4;
                        for (int i = 0; i < this.mAlpha.Count; ++i)
                        {
                            // All shadows are hidden for the return trip.
                            mAlpha[i] = 0;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.mAlpha.Count; ++i)
                        {
                            mAlpha[i] = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, 0.5f, -0.4f, 0.65f + (0.15f * i), 1.70158f);
                            mAlpha[i] = (mAlpha[i] < 0) ? 0 : mAlpha[i];
                            mShadows[i].vLocation.X = PrilaTro.Tween.Easing.EaseInBack(this.mAlphaElapsed, mOriginalPos.X, mTargetX - mOriginalPos.X, 0.65f + (0.15f * i), 1.70158f);
                            if ( ( ((mTargetX > mOriginalPos.X)  &&  (mShadows [i].vLocation.X > mTargetX ))) ||
                            ((mTargetX < mOriginalPos.X) && ( mShadows[i].vLocation.X  < mTargetX)) )
                                mShadows[i].vLocation.X=mTargetX;
                        }
                    }
                    break;
                case 4:
                    // EaseOutBack from the stop point back to mOriginalPos.X over 0.65 s, after
                    // which X is snapped exactly to the start.
                    mSpritePos.X = PrilaTro.Tween.Easing.EaseOutBack( mElapsed, mTargetX,  mOriginalPos.X - mTargetX, 0.65f);
                    this.mElapsed += deltaTime;
                    if(this.mElapsed > 0.65f)
                    {
                        this.mElapsed = 0;
                        mSpritePos.X = mOriginalPos.X;
                        this.mState = 5;
                    }
                    break;

            }

            // Moves the actual attacker; only X changes, and Y stays as it was.
            origin.vLocation.X = mSpritePos.X;
             if (this.mState == 5)
                return true;
            else
                return false;
        }

        internal override void Draw()
        {
            if (!this.mFirstUpdateComplete || SimpleSprite.PointSpriteBatch ==null)
                return;
            for (int i = 0; i < this.mShadows.Count; ++i)
            {
                this.mShadows[i].WorldOffsetDraw(
                                    SimpleSprite.PointSpriteBatch,
                                    SimpleSprite.GetTexture("SpriteSheet"),
                                    this.mShadows[i].vLocation, this.mShadows[i].scale*this.mScale, 0, true,
                                    this.mShadows[i].DrawRect, mAlpha[i], Color.White
                                    );
            }
            // mGfxCopy holds the origin taken at the first update. It is drawn at its own
            // vLocation with its modified colour and the same mirroring as the shadows.
            this.mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch,
                                    SimpleSprite.GetTexture("SpriteSheet"),
                                    this.mGfxCopy.vLocation, this.mGfxCopy.scale*this.mScale, 0, true,
                                    this.mGfxCopy.DrawRect, 1f, mModifiedColor);

            // An X of -1 in SecondaryColour skips this second layer. Otherwise the frame directly
            // above the current one is drawn, tinted with that colour.
            if(this.mGfxCopy.GameBattleData.SecondaryColour.X != -1  )
                this.mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch,
                                    SimpleSprite.GetTexture("SpriteSheet"),
                                    this.mGfxCopy.vLocation, this.mGfxCopy.scale * this.mScale, 0, true,
                                    new Rectangle(this.mGfxCopy.DrawRect.X, this.mGfxCopy.DrawRect.Y - (mGfxCopy.DrawRect.Height + 1), this.mGfxCopy.DrawRect.Width, this.mGfxCopy.DrawRect.Height), 1f,
                                    new Color(mGfxCopy.GameBattleData.SecondaryColour.X, mGfxCopy.GameBattleData.SecondaryColour.Y, mGfxCopy.GameBattleData.SecondaryColour.Z)); 
        }

    }
}
