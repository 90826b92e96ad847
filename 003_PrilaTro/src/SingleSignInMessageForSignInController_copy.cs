/*
 * Shows a sign-in reminder, with a message chosen by platform, on a reusable info screen.
 * `baseInfoScreen` combines a text box, a cancel button and a character sprite. All three share
 * one slide-in lerp, plus an extra offset supplied by the caller. The controller adds one rule: it
 * reports going back as soon as the sign-in controller shows the player is signed in, even with no
 * press. Other screens reuse `baseInfoScreen` with their own text.
 */
using System.Linq;

using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.Template;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro
{
    class SingleSignInMessageForSignInController
    {
        baseInfoScreen baseinfo;
        
        public SingleSignInMessageForSignInController( SpriteFont GameFont, Player localplayer)
        {
            string text = "To save the game, you need to sign in!~~please do so now";
            if (Game1.Platform_WebPlayer)
            {
                text = "To save the game, you need to sign in to Kongregate!~~please do so now";
            }
            baseinfo = new baseInfoScreen(localplayer, GameFont, text);
        }
        public bool UpdateSingleSignInMessage( float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            bool GoBack = baseinfo.UpdateBaseInfoScreen(DeltaTime, MultiTouchTapArray, localplayer);
            if (SignInController.mInstance.mIsSignInToKongregate)
            {
                // The sign-in state overrides the button, so this returns true every frame once
                // the player is signed in.
                GoBack = true;
            }

            return GoBack;
        }
        public void DrawSingleSignInMessage(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            baseinfo.DrawBaseInfoScreen(pointspritebatch, GameFont, HUDSheet, SpriteSheet , Vector2.Zero);
        }
    }
    class baseInfoScreen
    {
        GameObject KongAnt;

        ShopTextBox TextBox;
        LerpHandler_Float lerper;

        BackOKButton cancelbutton;
        /// <summary>
        /// The text box's vertical offset when drawn. It defaults to 100, and callers may change it
        /// after construction.
        /// </summary>
        public float ExtraYForTextBox;

        public baseInfoScreen( Player localplayer, SpriteFont GameFont, string Desc)
        {
            ExtraYForTextBox = 100f;
            cancelbutton = new BackOKButton(localplayer);
            KongAnt = new GameObject();
            KongAnt.DrawRect = CharacterRectangles.KongAnts;
            KongAnt.SetDrawOriginToCentre();
            // The origin is at the bottom-centre, so `vLocation` (800, 700) marks where the
            // sprite's base stands.
            KongAnt.DrawOrigin.Y = KongAnt.DrawRect.Height;
            KongAnt.vLocation = new Vector2(800f, 700f);
            KongAnt.scale = 8f;
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0f, 1024f , 3f); //comes in from right
            TextBox = new ShopTextBox(GameFont, Desc, false);
        }

        public bool UpdateBaseInfoScreen(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            // The lerp advances before input is read, so elements keep sliding even on frames when
            // the button is pressed.
            lerper.UpdateLerpHandler(DeltaTime);

            TextBox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
            bool GoBack = cancelbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime); 
            return GoBack;
        }

        public void DrawBaseInfoScreen(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D HUDSheet, Texture2D SpriteSheet, Vector2 ExtraOffset)
        {
            // The same lerp X plus `ExtraOffset` is applied to the button, the text box and the
            // sprite, so they move as one group.
            cancelbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, new Vector2(lerper.Value, 0f) + ExtraOffset); //cancel button
            TextBox.DrawShopTextBox(pointspritebatch, GameFont, new Vector2(lerper.Value,ExtraYForTextBox) + ExtraOffset, HUDSheet);
            KongAnt.Draw(pointspritebatch, SpriteSheet, KongAnt.vLocation + new Vector2(lerper.Value, 0f) + ExtraOffset, KongAnt.scale, 0f, true , KongAnt.DrawRect , 1f , Color.White  , KongAnt.DrawOrigin);
        }
    }
}
