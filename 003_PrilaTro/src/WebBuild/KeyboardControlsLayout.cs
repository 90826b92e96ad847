/*
 * Shows a controls help page for the web build on the shared info screen, with the text box moved
 * to the top. The update forwards to the info screen. It reports going back only on the first
 * press of its button. That same press starts a slide that moves the whole info screen
 * horizontally. After that, `Exiting` blocks further presses, so the caller gets true once while
 * the page keeps sliding.
 */
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.Template;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.WebBuild
{
    class KeyboardControlsLayout
    {
        baseInfoScreen baseinfo;
        bool Exiting;
        LerpHandler_Float lerper;
        public KeyboardControlsLayout( Player localplayer, SpriteFont GameFont )
        {
            lerper = new LerpHandler_Float();
            Exiting = false;
            baseinfo = new baseInfoScreen(localplayer, GameFont,
                "Controls:~~Tiny Dice Diungeon can be played with just the mouse!~~However, you can use the number keys 1-4 to stop dice, or 5 to roll all.~~Then press enter to attack the selected monster~~the game developers told me they wanted to add more keyboard controls, but I told them that people probably would never use the ones thay had already added! I am amazed you are even reading this screen! you should get back to attacking monsters and building dice..."
                );
            // Overrides the default 100 so the text box is drawn with no extra vertical offset.
            baseinfo.ExtraYForTextBox = 0f;
        }
        public bool UpdateWebControlDescription( float DeltaTime, Vector2[] MultiTouchTapArray , Player localplayer)
        {
            bool GoBack = false;
            // Advanced before input, so the slide started by a press begins moving on the
            // following frame.
            lerper.UpdateLerpHandler(DeltaTime);
            if (baseinfo.UpdateBaseInfoScreen(DeltaTime, MultiTouchTapArray, localplayer ))
            {
               if (!Exiting)
               {
                   GoBack = true;
                   Exiting = true;
                   // Moves the whole page toward X 1024. The value is passed as `ExtraOffset`,
                   // which applies to every element of the info screen.
                   lerper.SetLerp(false, 1024f, 0f, 3f);
               }
            }
            return GoBack;
        }
        public void DrawWebControlDescription( SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet,SpriteFont GameFont, Texture2D HUDSheet)
        {
            baseinfo.DrawBaseInfoScreen(pointspritebatchtoplayer, GameFont, HUDSheet, SpriteSheet , new Vector2(lerper.Value,0f));
        }
    }
}
