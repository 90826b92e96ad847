using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Options → Credits: the credits heading and the studio's message, with a Back button. Like
    /// the other option pages, Update returns false once, when Back has slid off, to leave.
    /// </summary>
    public class Credits_Viewer
    {
        const float mLerpSpeed = 1.7f;
        UIButton mBack;
        TutorialBox mTutbox;
        ShopLerper mLerpText;
        bool mIsLerping;

        public void Setup(SpriteFont GameFont)
        {
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.credits);
            mIsLerping = false;

            mBack = new UIButton(new Vector2(100, 550), new Vector2(100, 4));
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mBack.SetTitle(AllGameText.Button_Back);

            mTutbox = new TutorialBox();
            mTutbox.SetUpTutorial(AllGameText.Credits_LikeFacebook, GameFont, ActiveTutorialMode.None, true, new Vector2(350, 200), "HHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHHH", 3f, false);
            mLerpText = new ShopLerper();
            mLerpText.SetUp();
        }

        public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont, Player localplayer)
        {
            mBack.UpdateLerper(_deltaTime);
            mLerpText.Update(_deltaTime);
            mTutbox.CheckForTapToSkipText(_multiTouchTapArray, false, localplayer);
            mTutbox.UpdateTutorialBox(_deltaTime);
            return OptionPage.UpdateBack(mBack, ref mIsLerping, mLerpText, _deltaTime, _multiTouchTapArray, localplayer);
        }

        public void Draw(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _spriteSheet, Texture2D _HUDSheet, SpriteFont _gameFont)
        {
            mTutbox.DrawTutorialBox(_gameFont, _pointSpriteBatch, _HUDSheet, new Vector2(mLerpText.lerpoffsetmanager.Offset.X, mLerpText.lerpoffsetmanager.Offset.Y));
            mBack.DrawButton(_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
        }
    }

    /// <summary>
    /// The Back button every option page ends with.
    /// </summary>
    static class OptionPage
    {
        /// <summary>
        /// Starts the exit slide on a tap of Back or the back key; returns false once Back has slid
        /// off the screen, true until then.
        /// </summary>
        internal static bool UpdateBack(UIButton mBack, ref bool mIsLerping, ShopLerper mLerpText, float _deltaTime, Vector2[] _multiTouchTapArray, Player localplayer)
        {
            if (mIsLerping)
            {
                if (mBack.GetPos().X < 0 || mBack.GetPos().X >= Game1.ReferenceScreenRes.X)
                {
                    mIsLerping = false;
                    return false;
                }
                return true;
            }
            bool BackPressed = mBack.IsButtonClicked(_deltaTime, _multiTouchTapArray);
            if (localplayer.playerinput.BackbuttonPressed && mBack.GetPos().X >= 0)
            {
                BackPressed = true;
            }
            if (BackPressed)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                mIsLerping = true;
                mBack.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
                if (mLerpText != null)
                {
                    mLerpText.LerpOffscreen();
                }
            }
            return true;
        }
    }
}
