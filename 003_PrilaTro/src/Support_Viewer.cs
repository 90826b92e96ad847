/*
 * Runs the Support options page: a support button that asks the Android activity to open an email,
 * and a Back button handled through OptionPage.UpdateBack. Setup must run first. It sets the
 * options heading and both buttons slide in from the right. When Back starts its slide, the
 * support button is sent off too.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Options → Support: a Support button that opens a mail to the developers (the activity's
    /// PopEmail), and Back.
    /// </summary>
    public class Support_Viewer
    {
        const float mLerpSpeed = 1.7f;
        UIButton mBack;
        UIButton mEmail;
        bool mIsLerping;

        public void Setup(SpriteFont GameFont)
        {
            Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.Options);
            mIsLerping = false;

            mEmail = new UIButton(new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 300), new Vector2(300, 4));
            mEmail.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mEmail.SetTitle(AllGameText.MenuOptions_Support);

            mBack = new UIButton(new Vector2(100, 550), new Vector2(100, 4));
            mBack.SetupLerper(UIObject.LERP_TYPE.RIGHT, mLerpSpeed);
            mBack.SetTitle(AllGameText.Button_Back);
        }

        public bool Update(float _deltaTime, Vector2[] _multiTouchTapArray, SpriteFont GameFont, Player localplayer)
        {
            mEmail.UpdateLerper(_deltaTime);
            mBack.UpdateLerper(_deltaTime);
            // Support taps are ignored once the page has started leaving.
            if (!mIsLerping && mEmail.IsButtonClicked(_deltaTime, _multiTouchTapArray))
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                // The cast gives null when androidGame is not an Activity1, and then no email is
                // opened.
                Activity1 activity = Activity1.androidGame as Activity1;
                if (activity != null)
                {
                    activity.PopEmail();
                }
            }
            // UpdateBack sets mIsLerping through ref when Back is pressed; its result is passed
            // straight through as this method's result.
            bool Running = OptionPage.UpdateBack(mBack, ref mIsLerping, null, _deltaTime, _multiTouchTapArray, localplayer);
            // The support button is told to leave only while its x position is still within the
            // screen width.
            if (mIsLerping && mEmail.GetPos().X >= 0 && mEmail.GetPos().X < Game1.ReferenceScreenRes.X)
            {
                mEmail.LerpOffScreen(UIObject.LERP_TYPE.RIGHT);
            }
            return Running;
        }

        public void Draw(SpriteBatch _pointSpriteBatch, SpriteBatch _pointSpriteBatchTopLayer, Texture2D _spriteSheet, Texture2D _HUDSheet, SpriteFont _gameFont)
        {
            mEmail.DrawButton(_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
            mBack.DrawButton(_pointSpriteBatchTopLayer, _spriteSheet, _gameFont);
        }
    }
}
