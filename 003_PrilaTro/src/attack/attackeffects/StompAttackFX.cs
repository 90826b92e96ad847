using PrilaTro.Tween;
using Microsoft.Xna.Framework;

namespace PrilaTro.attack.attackeffects
{
    /// <summary>
    /// Jumps the origin fighter up, hovers briefly, then falls and deals damage on landing.
    /// </summary>
    class StompAttackFx : IAttackEffect
    {
        Vector2         mSpritePos;         // attack sprite position
        Vector2         mOriginalPos;       // normal position
        bool            mFirstUpdate;       // true for the first call to update
        Color           mModifiedColor;     // Basic colour tint of the character

        int             mAttackValue;       // attack value to use to hurt opponent
        int             mPoisonValue;       // poison value to use to hurt opponent
        Vector2         mScale;             // negates black SB scale   
        SmartObject     mGfxCopy;           // graphic copy
        float           mVelocityY;         // stomp velocity
        bool            mFastJump;          // fast jumps?
		float			holdinairtimer;		// time spent hovering at the top of the jump
		bool			isFalling;			// true once the hover is over and the fall begins

        /// <summary>
        /// Per-instance gravity because it is tripled once the fall begins.
        /// </summary>
        float           GRAVITY = 100f;
        /*
         * Goes upwards then comes down quickly in an arc near the target. Used for black knight stomp effect.
         */
        internal StompAttackFx(int attackvalue, int currentPoisonValue, float jumpVelocity, float delay, bool FastJump = false)
        {
            mOriginalPos = mSpritePos = new Vector2(0.0f);
            // The jump velocity is added to Y each frame, so a negative value is needed for an
            // upward jump.
            mVelocityY = jumpVelocity;
            mFirstUpdate = true;
            mAttackValue = attackvalue;
            mPoisonValue = currentPoisonValue;
            mDelay = delay;
            mFastJump = FastJump;
            mScale = new Vector2(1.0f, 1.0f);
			holdinairtimer = 0.0f;
			isFalling = false;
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

            if (mFirstUpdate)
            {
                if (!mFastJump)
                    Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_Meteor_Boulder);
                else
                    Game1.PlaySpecificSoundEffect(SoundEffectType.AttackStart_MeteorSHower);

                // Ground level is forced to Y zero and used as the landing height.
                origin.vLocation.Y = 0.0f;
                mSpritePos = mOriginalPos = origin.vLocation;

                mFirstUpdate = false;
                
                mModifiedColor = origin.GetModfiedColour();

                // assign copy and adjust scale
                mGfxCopy = origin;
                if (origin.IsOpponnet)
                    mScale.X = -1.0f;

                // hack to start just off sprite
                mSpritePos.Y -= 1.0f;
            }

            // change y based on gravity
            mVelocityY += deltaTime * GRAVITY;

            // At the apex the velocity is held at zero for 0.25 seconds of hover before the fall.
            if (!isFalling && mVelocityY >= 0.0f)
            {

                mVelocityY = 0.0f;
                holdinairtimer += deltaTime;

                if (holdinairtimer > 0.25f)
                {
                    isFalling = true;
                    // Tripled gravity makes the fall faster than the rise; this runs only once
                    // because isFalling stays true.
                    GRAVITY *= 3.0f;
                }
            }

            mSpritePos.Y += mVelocityY;

            // Landing clamps to ground, shakes the camera, plays the land sound and applies damage
            // once, then ends the effect.
            if (mSpritePos.Y > mOriginalPos.Y)
            {
                mSpritePos.Y = mOriginalPos.Y;
                origin.vLocation.Y = mSpritePos.Y;
                // camera shake
                CameraShake.BeginCameraShake(GlobalInstances.RandomObject,1, 1, true,false, 1.2f);
                Game1.PlaySpecificSoundEffect(SoundEffectType.Attack_LandBoulder);

                // do damage
                target.TakeDamage(mAttackValue, DicePointsType.Attack);
                if (mPoisonValue > 0)
                {
                    target.battledata.AddPoisonDamage(mPoisonValue);
                    mPoisonValue = 0;
                }
                return true;
            }

            // set our attack sprite position
            origin.vLocation.Y = mSpritePos.Y;
            
            return false;
        }

        /*
         * Draw effect
         */
        internal override void Draw()
        {
            // The origin itself is redrawn here with the mirror scale and tint while it moves.
            if (mFirstUpdate || SimpleSprite.PointSpriteBatch == null)
                return;

            mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                mGfxCopy.vLocation, mGfxCopy.scale * mScale, 0.0f, true, mGfxCopy.DrawRect, 1.0f, mModifiedColor);

            // A secondary colour X of -1 means no secondary layer; otherwise a second frame is
            // drawn tinted on top.
            if (mGfxCopy.GameBattleData.SecondaryColour.X != -1.0f)
            {
                // Heroes take the layer from the row above the frame, others from the column to
                // the right, each one pixel apart.
                if (mGfxCopy is Hero)
                    mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                        mGfxCopy.vLocation, mGfxCopy.scale * mScale, 0.0f, true,
                        new Rectangle(mGfxCopy.DrawRect.X, mGfxCopy.DrawRect.Y - (mGfxCopy.DrawRect.Height + 1), mGfxCopy.DrawRect.Width, mGfxCopy.DrawRect.Height), 1.0f,
                        new Color(mGfxCopy.GameBattleData.SecondaryColour.X, mGfxCopy.GameBattleData.SecondaryColour.Y, mGfxCopy.GameBattleData.SecondaryColour.Z));
                else
                    mGfxCopy.WorldOffsetDraw(SimpleSprite.PointSpriteBatch, SimpleSprite.GetTexture("SpriteSheet"),
                        mGfxCopy.vLocation, mGfxCopy.scale * mScale, 0.0f, true,
                        new Rectangle(mGfxCopy.DrawRect.X + mGfxCopy.DrawRect.Width + 1, mGfxCopy.DrawRect.Y, mGfxCopy.DrawRect.Width, mGfxCopy.DrawRect.Height), 1.0f,
                        new Color(mGfxCopy.GameBattleData.SecondaryColour.X, mGfxCopy.GameBattleData.SecondaryColour.Y, mGfxCopy.GameBattleData.SecondaryColour.Z));
            }
        }
    }
}
