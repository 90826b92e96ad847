/*
 * Runs the convention hall interior: a dialogue box with a random cosplayer line, an OK button
 * that leaves, and, when the Tyrant incentive is active, the quest controller. Pressing the quest
 * button starts a horizontal lerp whose value becomes OffsetForFullScreen. Every part is drawn
 * with that offset, so the hall slides left and the quest screen placed 1024 to its right comes
 * into view. The constructor reads the character and flag that CosplayInfo.SetCosplayGuy left, so
 * that call must come first.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using PrilaTro.ShopInterirors.CosPlayConventionHall;

namespace PrilaTro.ShopInterirors
{
    class CosplayUIManager
    {
        ShopTextBox shopinfobox;
        public BackOKButton okbutton;

        CostumeQuestController costumequestcontroller;

        LerpHandler_Float horizontallerperforscreen;

        Vector2 OffsetForFullScreen;
       

        public CosplayUIManager(SpriteFont GameFont, Player localplayer) 
        {
            horizontallerperforscreen = new LerpHandler_Float();

            string text = PrilaTro.ShopInterirors.CosPlayConventionHall.CosplayInfo.GetRandomStringForCosPlayInetrior();
            shopinfobox = new ShopTextBox(GameFont, text , false);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);

            // Created only when the flag is set at this point. Update and Draw test the same
            // static flag rather than the field, so the flag must keep its value while this
            // manager exists.
            if (PrilaTro.ShopInterirors.CosPlayConventionHall.CosplayInfo.SHowingTyrantIncentivisor)
            {
                costumequestcontroller = new PrilaTro.ShopInterirors.CosPlayConventionHall.CostumeQuestController(localplayer,GameFont);
            }
        }

        public bool UpdateCosplayUIManager(float DeltaTime, Vector2[] MultiTouchTapArray, bool Exiting, Player localplayer , SpriteFont GameFont)
        {
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray , localplayer);

            bool BackPressed = false;

            if (PrilaTro.ShopInterirors.CosPlayConventionHall.CosplayInfo.SHowingTyrantIncentivisor)
            {
                BackPressed = costumequestcontroller.UpdateCostumeQuest(MultiTouchTapArray, DeltaTime , localplayer , GameFont,OffsetForFullScreen);
                if (BackPressed)
                    horizontallerperforscreen.SetLerp(false, -1024f, 0, 3f);
            }

            horizontallerperforscreen.UpdateLerpHandler(DeltaTime);

            OffsetForFullScreen = new Vector2(horizontallerperforscreen.Value, 0);

            // The return value comes from the OK button or the hardware back button; the quest
            // result above only starts the slide.
            BackPressed = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

            if (localplayer.playerinput.BackbuttonPressed)
                BackPressed = true;

            localplayer.playerinput.BackButtonReleased = false;
                

            // While the caller is already exiting, presses are ignored so a second exit is not
            // reported.
            if (Exiting == true)
                BackPressed = false;

            return BackPressed;
        }

        public void DrawCosplayUIManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(0, VerticalOffset) + OffsetForFullScreen, HUDSheet );

            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(VerticalOffset, 0) + OffsetForFullScreen);

            if (PrilaTro.ShopInterirors.CosPlayConventionHall.CosplayInfo.SHowingTyrantIncentivisor)
            {
                costumequestcontroller.DrawCostumeQuest(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(0, VerticalOffset) + OffsetForFullScreen, HUDSheet);
            }
        }
    }
}
