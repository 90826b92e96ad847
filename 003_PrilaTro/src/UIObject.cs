/*
 * Defines a screen UI element that slides between an off-screen point and its resting position
 * through a Lerp_OffsetManager, tests touch points against its scaled draw rectangle, and draws
 * its texture and title. SetupLerper or one of the LerpFrom methods sets up the slide.
 * UpdateLerper must then run each frame to copy the lerper's Offset into vLocation, and
 * IsLerpComplete reports when the slide ends. Touch tests and draw calls come in matching pairs
 * with and without an extra offset, and the uniform and non-uniform variants take their scale from
 * different places. A button should therefore be tested with the same scale and offset it is drawn
 * with.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
namespace PrilaTro
{
    /*
     *  Used for any and all UI buttons. Can lerp on and off screen
     *  variable called LerpType setups which direction the lerp is
     *  comming from
     * 
     *  Two ways of drawing buttons, NonUniformScale or UniformScale
     * 
     *  There are 3 colours available, sets the offsets for the collision
     *  Scale, and in the Title Reader for Strings
     * 
     * */

    class UIObject : GameObject //...Basic UIObject
    {
        public enum BUTTON_COLOR { BLUE, GREY, RED }
        public enum LERP_TYPE { TOP, BOTTOM, LEFT, RIGHT}

        /// <summary>
        /// Remembers which side the element entered from, so LerpOffScreen can send it back out the
        /// same way.
        /// </summary>
        public LERP_TYPE mLerpType;
        Lerp_OffsetManager mLerperOffsetManager;

        String mTitle;
        BUTTON_COLOR mButtonColor;

        public UIObject(Vector2 _pos, float _scale)
        {
            // vLocation set here is the resting position that the LerpFrom methods later slide
            // toward.
            mLerperOffsetManager = new Lerp_OffsetManager();
            vLocation = _pos;
            scale = _scale;
            SetDrawOriginToCentre();
        }

        public void SetupLerper(LERP_TYPE _lerpType, float _speed)
        {
            mLerpType = _lerpType;
            // Any value other than TOP, BOTTOM or LEFT falls through to the right-hand slide.
            mLerperOffsetManager.SetLerpSpeed(_speed);

            if (mLerpType == LERP_TYPE.TOP)
            {
                LerpFromUp();
            }
            else if (mLerpType == LERP_TYPE.BOTTOM)
            {
                LerpFromBottom();
            }
            else if (mLerpType == LERP_TYPE.LEFT)
            {
                LerpFromLeft();
            }
            else
            {
                LerpFromRight();
            }


            // Copies the lerper's current Offset into vLocation at once, so the element is placed
            // by the lerp before the first UpdateLerper call.
            vLocation.X = mLerperOffsetManager.Offset.X;
            vLocation.Y = mLerperOffsetManager.Offset.Y;
        }

        public void UpdateLerper(float _deltaTime)
        {
            mLerperOffsetManager.UpdateLerp(_deltaTime);//..run
            // vLocation is overwritten on every update, so while a lerp is running any position
            // set elsewhere is lost on the next frame.
            vLocation.X = mLerperOffsetManager.Offset.X;
            vLocation.Y = mLerperOffsetManager.Offset.Y;
        }

        //..All three colours can be set to green
        public void SetToGreen()
        {
            SetAllColours(0.4f, 0.8f, 0.4f);
        }

        //..for clean/tidy code
        public bool IsLerpComplete()
        {
            return mLerperOffsetManager.IsLerpComplete();
        }

        #region Lerps to and from ..

        /// <summary>
        /// Each LerpFrom method targets the current vLocation and starts one full reference screen
        /// beyond the matching edge, in ReferenceScreenRes units. With a 1024×768 reference, TOP
        /// starts at Y -768, BOTTOM at 1536, LEFT at X -1024 and RIGHT at 2048. Calling one after
        /// the element has moved makes the moved spot the new target.
        /// </summary>
        public void LerpFromUp()
        {
			mLerperOffsetManager.SetUpCustomLerp(new Vector2(vLocation.X, -Game1.ReferenceScreenRes.Y), vLocation);
            mLerpType = LERP_TYPE.TOP;
        }

        public void LerpFromBottom()
        {
			mLerperOffsetManager.SetUpCustomLerp(new Vector2(vLocation.X, Game1.ReferenceScreenRes.Y * 2), vLocation);
            mLerpType = LERP_TYPE.BOTTOM;
        }

        public void LerpFromLeft()
        {
			mLerperOffsetManager.SetUpCustomLerp(new Vector2(-Game1.ReferenceScreenRes.X, vLocation.Y), vLocation);
            mLerpType = LERP_TYPE.LEFT;
        }

        public void LerpFromRight()//..Right - To - Left
        {
			mLerperOffsetManager.SetUpCustomLerp(new Vector2(Game1.ReferenceScreenRes.X * 2, vLocation.Y), vLocation);
            mLerpType = LERP_TYPE.RIGHT;
        }


        //..Just sets up the lerper
        public void LerpOffScreen()
        {
            // Reverses the entry slide, going from the current position to the same off-screen
            // point it came from; BOTTOM is handled by the final branch. Nothing moves until
            // UpdateLerper runs.
            if (mLerpType == LERP_TYPE.LEFT)
            {
				mLerperOffsetManager.SetUpCustomLerp(vLocation, new Vector2(-Game1.ReferenceScreenRes.X, vLocation.Y));
            }
            else if (mLerpType == LERP_TYPE.RIGHT)
            {
				mLerperOffsetManager.SetUpCustomLerp(vLocation, new Vector2(Game1.ReferenceScreenRes.X * 2, vLocation.Y));
            }
            else if (mLerpType == LERP_TYPE.TOP)
            {
				mLerperOffsetManager.SetUpCustomLerp(vLocation, new Vector2(vLocation.X, -Game1.ReferenceScreenRes.Y));
            }
            else
            {
				mLerperOffsetManager.SetUpCustomLerp(vLocation, new Vector2(vLocation.X, Game1.ReferenceScreenRes.Y * 2));
            }

			//..SetUp lerper to move offscreen
        }

        #endregion

        #region Touch code using UniformScale - Passing Offset to change collision area

        /// <summary>
        /// Hit tests use the object's own scale with DrawRect's width and height at vLocation.
        /// </summary>
        public bool IsButtonClickedUniformScale(float _deltaTime, Vector2[] _touchInput)
        {
            bool isClicked = false;

            for (int i = 0; i < _touchInput.Length; i++)
            {
                // Entries with X of 0 or less are skipped as empty touch slots, and the first
                // touch that hits returns true at once. An empty array returns false.
                if (_touchInput[i].X > 0)
                {
                    isClicked = MathStuff.CheckPointCollision(true,
                        vLocation,
                        scale,
                        DrawRect.Width,
                        DrawRect.Height,
                        _touchInput[i]);

                    if (isClicked == true)//..guard clause
                    {
                        return isClicked;
                    }
                }
            }

            return isClicked;
        }

        public bool IsButtonClickedUniformScale(float _deltaTime, Vector2[] _touchInput, Vector2 _offset)
        {
            bool isClicked = false;

            for (int i = 0; i < _touchInput.Length; i++)
            {
                if (_touchInput[i].X > 0)
                {
                    // Adding _offset moves the hit area with the drawn button, so pass the same
                    // offset given to DrawButtonUniformScale.
                    isClicked = MathStuff.CheckPointCollision(true,
                        vLocation + _offset,
                        scale,
                        DrawRect.Width,
                        DrawRect.Height,
                        _touchInput[i]);

                    if (isClicked == true)
                    {
                        return isClicked;
                    }
                }
            }

            return isClicked;
        }

        #endregion

        #region Touch code using NonUniformScale

        /// <summary>
        /// Uses the _scale vector instead of the object's scale field, so it should match the scale
        /// passed to DrawButtonNonUniformScale.
        /// </summary>
        public bool IsButtonClickedNonUniformScale(float _deltaTime, Vector2[] _touchInput, Vector2 _scale)
        {
            bool isClicked = false;

            for (int i = 0; i < _touchInput.Length; i++)
            {
                if (_touchInput[i].X > 0)
                {
                    isClicked = MathStuff.CheckPointCollisionNonUniformScale(
                        true,
                        vLocation,
                        _scale,
                        DrawRect.Width,
                        DrawRect.Height,
                        _touchInput[i]);

                    if (isClicked == true)//..guard clause
                    {
                        return isClicked;
                    }
                }
            }

            return isClicked;
        }

        public bool IsButtonClickedNonUniformScale(float _deltaTime, Vector2[] _touchInput, Vector2 _scale, Vector2 _offset)
        {
            bool isClicked = false;

            for (int i = 0; i < _touchInput.Length; i++)
            {
                if (_touchInput[i].X > 0)
                {
                    // The offset must match the one passed to the offset overload of
                    // DrawButtonNonUniformScale, or the hit area and the picture drift apart.
                    isClicked = MathStuff.CheckPointCollisionNonUniformScale(
                        true,
                        vLocation + _offset,
                        _scale,
                        DrawRect.Width,
                        DrawRect.Height,
                        _touchInput[i]);

                    if (isClicked == true)//..guard clause
                    {
                        return isClicked;
                    }
                }
            }

            return isClicked;
        }
        #endregion

        #region Drawing textButton  - Offsets

        //..pass offset for the text
        public void DrawTextWithOffset(SpriteBatch _spriteBatch, SpriteFont _font, Vector2 _textOffset)
        {
            // The title is drawn at the object's own scale, with colour from GetColour and
            // transparency from fAlpha.
            TextFunctions.DrawJustifiedText(GetTitle(),
                scale,
                vLocation + _textOffset,
                GetColour(),
                fAlpha,
                _font,
                _spriteBatch, true, true);
        }

        //..pass offset for the text in the lerp formation
        public void DrawTextWithOffset(SpriteBatch _spriteBatch, SpriteFont _font, Vector2 _textOffset, Vector2 _offset)
        {
            // _textOffset places the text within the button, and _offset is the same slide offset
            // given to the button drawing; both are added onto vLocation.
            TextFunctions.DrawJustifiedText(GetTitle(),
                scale,
                vLocation + _textOffset + _offset,
                GetColour(),
                fAlpha,
                _font,
                _spriteBatch, true, true);
        }



        //..New drawing button with NonUniformScale Overrides - use newer touchcode
        public void DrawButtonNonUniformScale(SpriteBatch _spriteBatch, Texture2D _texture, Vector2 _scale)
        {
            // Draws with rotation 0, the given _scale, and DrawOrigin as set by
            // SetDrawOriginToCentre in the constructor.
            Draw(_spriteBatch, _texture, vLocation, _scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }


        public void DrawButtonNonUniformScale(SpriteBatch _spriteBatch, Texture2D _texture, Vector2 _scale, Vector2 _offset)
        {
            Draw(_spriteBatch, _texture, vLocation + _offset, _scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        #endregion

        #region Drawing JustTexture - Offsets

        //..Uniform touch code
        public void DrawButtonUniformScale(SpriteBatch _spriteBatch, Texture2D _texture)
        {
            Draw(_spriteBatch, _texture, vLocation, scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        //..Pass offset for the drawing of the uniform Button
        public void DrawButtonUniformScale(SpriteBatch _spriteBatch, Texture2D _texture, Vector2 _offset)
        {
            Draw(_spriteBatch, _texture, vLocation + _offset, scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }


        //..Draws with FlippedEffect - Draws only - Not working with touchcode
        public void DrawButtonFlipHorizontal(SpriteBatch _spriteBatch, Texture2D _texture)
        {
            DrawFlipHorizontally(_spriteBatch, _texture, vLocation, scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        //..Draws with FlippedEffect - Pass offset - Draws only - Not working with touchcode
        public void DrawButtonFlipHorizontal(SpriteBatch _spriteBatch, Texture2D _texture, Vector2 _offset)
        {
            DrawFlipHorizontally(_spriteBatch, _texture, vLocation + _offset, scale, 0f, true, DrawRect, fAlpha, GetColour(), DrawOrigin);
        }

        #endregion

        #region Gets/sets

        public String GetTitle()
        {
            return mTitle;
        }

        public void SetTitle(String _title)
        {
            mTitle = _title;
        }

        /// <summary>
        /// mButtonColor is only stored and returned here; the draw methods take their tint from
        /// GetColour.
        /// </summary>
        public BUTTON_COLOR GetButtonColor()
        {
            return mButtonColor;
        }

        public void SetButtonColor(BUTTON_COLOR _color)
        {
            mButtonColor = _color;
        }

        public float GetAlpha()
        {
            return fAlpha;
        }

        /// <summary>
        /// fAlpha is the transparency value that every draw method in this class passes along.
        /// </summary>
        public void SetAlpha(float _alpha)
        {
            fAlpha = _alpha;
        }

        #endregion
    }
}
