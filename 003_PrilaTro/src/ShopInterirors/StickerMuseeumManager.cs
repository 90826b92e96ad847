/*
 * Runs a simple interior screen made of a text box and an OK/back button. The update returns true
 * on the frame the button asks to go back. If the caller passes `Exiting` as true, that press is
 * ignored. A back press starts `ExitLerper`. The lerper only moves the button horizontally; the
 * text box is drawn at the caller's vertical offset.
 */
using PrilaTro.ShopInterirors;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace PrilaTro.ShopInterirors
{
    class StickerMuseeumManager
    {
        ShopTextBox shopinfobox;
        public BackOKButton okbutton;
        LerpHandler_Float ExitLerper;

        public StickerMuseeumManager( SpriteFont GameFont, Player localplayer)
        {
            string TextInBox = "sdsd";
            shopinfobox = new ShopTextBox(GameFont, TextInBox,false);
            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);
            ExitLerper = new LerpHandler_Float();
        }

        public bool UpdateStickerMuseeumManager( float DeltaTime ,Vector2[] MultiTouchTapArray,bool Exiting, Player localplayer)
        {
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            bool GoBack = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
            if (Exiting)
            {
                // This stops a second press from restarting the exit slide while the screen is
                // already leaving.
                GoBack = false;
            }
            if (GoBack)
            {
                // Slides the button toward X -512 over the configured speed.
                ExitLerper.SetLerp(false, -512f, 0f, 3f);
            }
            ExitLerper.UpdateLerpHandler(DeltaTime);

            return GoBack;
        }
        public void DrawPunkStickerMuseeumManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(0f, VerticalOffset), HUDSheet);
            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(ExitLerper.Value,0f));
        }
    }
}
