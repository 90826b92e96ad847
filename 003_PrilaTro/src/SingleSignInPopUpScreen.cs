/*
 * Runs a full-screen sign-in prompt. It shows a scrolling background, a character that slides in,
 * a message box, and Cancel and Sign In buttons. Each update advances every animation and both
 * buttons, then decides what to act on. Cancel fades out and sets the next state to menu setup.
 * Sign In opens the sign-in window and the screen stays. When the sign-in controller reports the
 * player signed in, the screen fades to the same menu state. `Exiting` makes sure the fade and
 * state change happen at most once.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors;
using System.Linq;
#endregion

namespace PrilaTro
{
    class SingleSignInPopUpScreen
    {
        public ShopTextBox shopinfobox;
        FramedButton SignOnButton;
        FramedButton CancelButton;
        /// <summary>
        /// Vertical offset for both buttons. Clicks are only handled while its value is exactly 0.
        /// </summary>
        LerpHandler_Float lerper;
        /// <summary>
        /// Horizontal offset for the character sprite, set up from 0 and -1024 in the constructor.
        /// </summary>
        LerpHandler_Float KongLerper;

        /// <summary>
        /// Seconds since construction. Button clicks are ignored until it passes 1.
        /// </summary>
        float ScreenTimer;
        bool Exiting;

        private ScrollingBackground scrolllingBG;

        GameObject KongAnt;

        public SingleSignInPopUpScreen( SpriteFont GameFont, Player localplayer )
        {
            scrolllingBG = new ScrollingBackground(Game1.Rnd);
            Exiting = false;
            ScreenTimer = 0f;
            lerper = new LerpHandler_Float();
            KongLerper = new LerpHandler_Float();
            KongLerper.SetLerp(true, 0f, -1024f , 3f);
            string text = "To get the best from this game, you will need an account! please sign in...If you do this, then I will spare your life";
            if (Game1.Platform_WebPlayer)
            {
                text = "To get the best from this game, you will need a Kongregate account! please sign in...If you do this, then I will spare your life";
            }
            shopinfobox = new ShopTextBox(GameFont, text, false);
            // Placed at X 612, to the right of Cancel at X 412, on the same row at Y 650.
            SignOnButton = new FramedButton(ButtonResult.GoBack, new Vector2(612f, 650f), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, false, true, false, false, localplayer);
            SignOnButton.SetToAlternateButtonSize(2);
            SignOnButton.scale = DiceBuilder_FramedButtons.Buttonscales;
            SignOnButton.SetButtonText(false, "Sign In", " ");
            SignOnButton.SetButtonType(true);
            SignOnButton.SetToGreen();
            SignOnButton.GoldenFlashingText = true;

            CancelButton = new FramedButton(ButtonResult.GoBack, new Vector2(412f, 650f), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, false, true, false, false, localplayer);
            CancelButton.SetToAlternateButtonSize(2);
            CancelButton.scale = DiceBuilder_FramedButtons.Buttonscales;
            CancelButton.SetButtonText(false, "Cancel", " ");
            CancelButton.SetButtonType(true);
            CancelButton.SetToError();
            CancelButton.enabled = true;
            CancelButton.GoldenFlashingText = false;
            CancelButton.GoldenFlashingText = true;

            KongAnt = new GameObject();
            KongAnt.DrawRect = CharacterRectangles.KongAnts;
            KongAnt.scale = 8f;
            KongAnt.vLocation = new Vector2(512f, 500f);
            KongAnt.SetDrawOriginToCentre();
            // The origin is bottom-centre, so the sprite's base sits at (512, 500).
            KongAnt.DrawOrigin.Y = KongAnt.DrawRect.Height;
            // Sets up the background's alpha with values 0, 0.3 and 0.3 before the first update.
            scrolllingBG.SetAlpha(false, 0f, 0.3f, 0.3f);
        }

        public void UpdateSingleSignInPopUpScreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, Game1 Game1Instance)
        {

            KongLerper.UpdateLerpHandler(DeltaTime);
            scrolllingBG.UpdateScrollingBackGround(DeltaTime);

            ScreenTimer += DeltaTime;
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
            lerper.UpdateLerpHandler(DeltaTime);
            // Both buttons update every frame, even when their results are ignored below, so their
            // own state keeps running.
            bool CancelButtonClick = CancelButton.UpdateButton(MultiTouchTapArray , DeltaTime);
            bool SignOnButtonClick = SignOnButton.UpdateButton(MultiTouchTapArray, DeltaTime);
            if (lerper.Value == 0f && !Exiting)
            {//lerper means buttons are not animated
                if (ScreenTimer > 1)//hack just to stop click being accidentally fired..
                {
                    // If both buttons register on the same frame, Cancel sets `Exiting` and the
                    // next state, and Sign In still opens the window in the same pass.
                    if (CancelButtonClick)
                    {
                        Game1Instance.screenfade.BeginFade(true);
                        Exiting = true;
                        Game1.nextgamestate = GameState.MenuSetUp;
                    }
                    // Opens the Kongregate window to sign in.
                    if (SignOnButtonClick)
                    {
                        KongregateApple.mInstance.OpenKongregateWindow();
                    }
                }
            }
            // Sign-in success is checked every frame regardless of timer or button state, but only
            // acts while the screen is not already exiting.
            if (SignInController.mInstance.mIsSignInToKongregate && !Exiting)
            {
                Game1Instance.screenfade.BeginFade(true);
                Exiting = true;
                Game1.nextgamestate = GameState.MenuSetUp;
            }
        }

        public void DrawSingleSignInPopUpScreen(SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            // Drawn back to front: background, character, message box, then the buttons offset by
            // the shared button lerp.
            scrolllingBG.DrawScrollingBackGround(pointspritebatchtoplayer, SpriteSheet);
            KongAnt.Draw(pointspritebatchtoplayer, SpriteSheet, KongAnt.vLocation + new Vector2(KongLerper.Value,0f), KongAnt.scale, 0f, true);

            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(0f, 0f), HUDSheet);
            CancelButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, new Vector2(0, lerper.Value));
            SignOnButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, new Vector2(0, lerper.Value));
        }
    }
}
