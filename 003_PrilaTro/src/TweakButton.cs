using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A titled panel with an arrow on each side that steps a value between mMinLimit and
    /// mMaxLimit by mStepValue. Sized as a UIButton: Size.X wide on screen at scale Size.Y.
    /// </summary>
    class TweakButton : UIObject
    {
        public enum BUTTON_TYPE
        {
            NONE,
            LEFT,
            RIGHT,
        }

        public int mCurrentValue;
        public float mMaxLimit = 10f;
        public float mMinLimit = 0f;
        public float mStepValue = 1f;

        bool mIsCyclic;
        ArrowButton mLeftArrow;
        ArrowButton mRightArrow;

        public TweakButton(Vector2 _pos, Vector2 _size) : base(_pos, _size.Y)
        {
            DrawRect = new Rectangle(0, 0, (int)(_size.X / _size.Y), 16);
            SetDrawOriginToCentre();

            mLeftArrow = new ArrowButton(false);
            mLeftArrow.vLocation = _pos - new Vector2(_size.X * 0.5f + 30f, 0);
            mRightArrow = new ArrowButton(true);
            mRightArrow.vLocation = _pos + new Vector2(_size.X * 0.5f + 30f, 0);
        }

        public int GetCurrentValue()
        {
            return mCurrentValue;
        }

        /// <summary>
        /// A cyclic value wraps round at its limits; otherwise it stops there.
        /// </summary>
        public void SetCyclicflag(bool _isCyclic)
        {
            mIsCyclic = _isCyclic;
        }

        /// <summary>
        /// Steps the value down for a tap on the left arrow or up for one on the right, and says
        /// which arrow was tapped (NONE when neither was). The arrows are hit-tested at _offset.
        /// </summary>
        public BUTTON_TYPE UpdateOption(float _deltaTime, Vector2[] _touchInput, Vector2 _offset)
        {
            if (mLeftArrow.UpdteCyclicArrow(_touchInput, _offset))
            {
                StepValue(-mStepValue);
                return BUTTON_TYPE.LEFT;
            }
            if (mRightArrow.UpdteCyclicArrow(_touchInput, _offset))
            {
                StepValue(mStepValue);
                return BUTTON_TYPE.RIGHT;
            }
            return BUTTON_TYPE.NONE;
        }

        void StepValue(float _step)
        {
            float NewValue = mCurrentValue + _step;
            if (NewValue > mMaxLimit)
            {
                NewValue = mIsCyclic ? mMinLimit : mMaxLimit;
            }
            else if (NewValue < mMinLimit)
            {
                NewValue = mIsCyclic ? mMaxLimit : mMinLimit;
            }
            mCurrentValue = (int)NewValue;
        }

        public void DrawTweakButton(SpriteBatch _spriteBatch, Texture2D _spriteSheet, SpriteFont _font, Vector2 _offset)
        {
            Vector2 Size = new Vector2(DrawRect.Width, DrawRect.Height) * scale;
            Draw(_spriteBatch, _spriteSheet, vLocation + _offset, Size, 0f, true, Game1.WhitePixelRect, fAlpha, new Color(FramedButton.MainButtonColourBlue), new Vector2(0.5f, 0.5f));
            if (GetTitle() != null)
            {
                DrawTextWithOffset(_spriteBatch, _font, Vector2.Zero, _offset);
            }
            mLeftArrow.DrawCycleArrow(_spriteBatch, _spriteSheet, _offset);
            mRightArrow.DrawCycleArrow(_spriteBatch, _spriteSheet, _offset);
        }
    }
}
