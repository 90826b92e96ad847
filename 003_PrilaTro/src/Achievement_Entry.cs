using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One tile of the achievements grid: an achievement with its progress towards its goal, or,
    /// with mDirectional 1 or 2, the arrow to the previous or next page. Progress is the part of
    /// the goal reached, from 0 to 1; the achievement unlocks when it reaches 1.
    /// </summary>
    class Achievement_Entry : GameObject
    {
        public AchievementType mAchievementType;
        /// <summary>
        /// 0 for an achievement, 1 for the previous-page arrow, 2 for the next-page arrow.
        /// </summary>
        public int mDirectional;

        float mProgress;
        bool mIsUnlocked;
        LerpHandler_Float mProgressBar;

        public Achievement_Entry(AchievementType _type, int _directional, Vector2 _pos)
        {
            mAchievementType = _type;
            mDirectional = _directional;
            vLocation = _pos;
            DrawRect = new Rectangle(0, 0, 26, 26);
            scale = _directional == 0 ? 5f : 3f;
            mProgressBar = new LerpHandler_Float();
        }

        /// <summary>
        /// Sets how far along the goal the achievement is (a part from 0 to 1); reaching 1 unlocks
        /// it. The bar fills up to the new amount.
        /// </summary>
        public void AmountAddToProgressBar(float percentageToCompletion)
        {
            mProgress = MathHelper.Clamp(percentageToCompletion, 0f, 1f);
            if (mProgress >= 1f)
            {
                mIsUnlocked = true;
            }
            mProgressBar.SetLerp(false, GetProgressValue(), 0f, 1f);
        }

        public float GetProgressValue()
        {
            return mIsUnlocked ? 1f : mProgress;
        }

        public bool IsAchievementUnlocked()
        {
            return mIsUnlocked;
        }

        public void SetAchievementToUnlocked()
        {
            mIsUnlocked = true;
            mProgressBar.SetLerp(false, 1f, 0f, 1f);
        }

        /// <summary>
        /// The entry the player opened: its bar fills again from empty.
        /// </summary>
        public void SwichToSelectedView()
        {
            mProgressBar.SetLerp(true, GetProgressValue(), 0f, 1f);
        }

        public void UpdateEntry(float _deltaTime)
        {
            mProgressBar.UpdateLerpHandler(_deltaTime);
            UpdateColours(_deltaTime);
        }

        public bool IsEntryTapped(Vector2[] _multiTouchTapArray, Vector2 _offset)
        {
            for (int i = 0; i < _multiTouchTapArray.Length; i++)
            {
                if (_multiTouchTapArray[i].X >= 0 &&
                    MathStuff.CheckPointCollision(true, vLocation + _offset, scale, DrawRect.Width, DrawRect.Height, _multiTouchTapArray[i]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The tile in the grid, moved by _offset: gold once unlocked, with its number and
        /// progress bar; an arrow tile shows its arrow.
        /// </summary>
        public void DrawEntry(SpriteBatch _pointSpriteBatch, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 _offset)
        {
            DrawTile(_pointSpriteBatch, _spriteSheet, _gameFont, vLocation + _offset, scale);
        }

        /// <summary>
        /// The opened entry, large, at viewOffset.
        /// </summary>
        public void DrawSelectedEntry(SpriteBatch _pointSpriteBatch, Texture2D _HUDSheet, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 viewOffset)
        {
            DrawTile(_pointSpriteBatch, _spriteSheet, _gameFont, viewOffset, 8f);
            TextFunctions.DrawJustifiedText((int)(GetProgressValue() * 100f) + "%", 4f, viewOffset + new Vector2(0, 26f * 4f + 40f), Color.White, fAlpha, _gameFont, _pointSpriteBatch, true, true);
        }

        void DrawTile(SpriteBatch _pointSpriteBatch, Texture2D _spriteSheet, SpriteFont _gameFont, Vector2 _location, float _scale)
        {
            Vector2 Size = new Vector2(DrawRect.Width, DrawRect.Height) * _scale;
            Vector2 Centre = new Vector2(0.5f, 0.5f);
            Color Fill = mIsUnlocked ? new Color(1f, 0.8f, 0.2f) : new Color(FramedButton.MainButtonColourBlue);

            Draw(_pointSpriteBatch, _spriteSheet, _location, Size + new Vector2(2 * _scale), 0f, true, Game1.WhitePixelRect, fAlpha, new Color(FramedButton.MainButtonColourPaleBlue), Centre);
            Draw(_pointSpriteBatch, _spriteSheet, _location, Size, 0f, true, Game1.WhitePixelRect, fAlpha, Fill, Centre);

            if (mDirectional != 0)
            {
                TextFunctions.DrawJustifiedText(mDirectional == 1 ? "<" : ">", _scale * 1.5f, _location, Color.White, fAlpha, _gameFont, _pointSpriteBatch, true, true);
                return;
            }

            TextFunctions.DrawJustifiedText(((int)mAchievementType + 1).ToString(), _scale, _location - new Vector2(0, Size.Y * 0.15f), Color.White, fAlpha, _gameFont, _pointSpriteBatch, true, true);

            Vector2 BarSize = new Vector2(Size.X * 0.8f, Size.Y * 0.1f);
            Vector2 BarLeft = _location + new Vector2(-BarSize.X * 0.5f, Size.Y * 0.3f);
            Draw(_pointSpriteBatch, _spriteSheet, BarLeft, BarSize, 0f, true, Game1.WhitePixelRect, fAlpha, Color.Gray, new Vector2(0f, 0.5f));
            Draw(_pointSpriteBatch, _spriteSheet, BarLeft, BarSize * new Vector2(mProgressBar.Value, 1f), 0f, true, Game1.WhitePixelRect, fAlpha, Color.LightGreen, new Vector2(0f, 0.5f));
        }
    }
}
