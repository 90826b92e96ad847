using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A UIObject button with a title: Size.X is its width on screen and Size.Y its scale, so the
    /// button is Size.X wide and 16 times Size.Y high, centred on its position.
    /// </summary>
    class UIButton : UIObject
    {
        public UIButton(Vector2 _pos, Vector2 _size) : base(_pos, _size.Y)
        {
            DrawRect = new Rectangle(0, 0, (int)(_size.X / _size.Y), 16);
            SetDrawOriginToCentre();
            SetButtonColor(BUTTON_COLOR.BLUE);
        }

        public Vector2 GetPos()
        {
            return vLocation;
        }

        public void SetPos(Vector2 _pos)
        {
            vLocation = _pos;
        }

        public bool IsButtonClicked(float _deltaTime, Vector2[] _multiTouchTapArray)
        {
            return IsButtonClickedUniformScale(_deltaTime, _multiTouchTapArray);
        }

        /// <summary>
        /// Leaves by the given edge, which also becomes the edge it comes back from.
        /// </summary>
        public void LerpOffScreen(LERP_TYPE _lerpType)
        {
            mLerpType = _lerpType;
            LerpOffScreen();
        }

        /// <summary>
        /// The button in its colour (grey for a button that cannot be used) with its title on it.
        /// </summary>
        public void DrawButton(SpriteBatch _spriteBatch, Texture2D _texture, SpriteFont _font)
        {
            Color ButtonColour = new Color(FramedButton.MainButtonColourBlue);
            if (GetButtonColor() == BUTTON_COLOR.GREY)
            {
                ButtonColour = Color.Gray;
            }
            else if (GetButtonColor() == BUTTON_COLOR.RED)
            {
                ButtonColour = new Color(0.8f, 0.2f, 0.2f);
            }

            Vector2 Size = new Vector2(DrawRect.Width, DrawRect.Height) * scale;
            Draw(_spriteBatch, _texture, vLocation, Size + new Vector2(2 * scale), 0f, true, Game1.WhitePixelRect, fAlpha, new Color(FramedButton.MainButtonColourPaleBlue), new Vector2(0.5f, 0.5f));
            Draw(_spriteBatch, _texture, vLocation, Size, 0f, true, Game1.WhitePixelRect, fAlpha, ButtonColour, new Vector2(0.5f, 0.5f));

            if (GetTitle() != null)
            {
                DrawTextWithOffset(_spriteBatch, _font, Vector2.Zero);
            }
        }
    }
}
