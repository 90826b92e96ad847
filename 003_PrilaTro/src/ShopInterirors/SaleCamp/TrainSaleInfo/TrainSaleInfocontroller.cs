/*
 * Shows a fixed promotion text box with a back button, and turns the first back press into a
 * single true result. The view stays up until the lerper value passed to UpdateTrainInfo reads
 * exactly 0. ActivateTrainInfo must run before updates or draws do anything, because it builds the
 * text box and sets ViewingTrainSaleInfo.
 */
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.ShopInterirors.SaleCamp.TrainSaleInfo
{
    class TrainSaleInfocontroller
    {
        public bool ViewingTrainSaleInfo;


        ShopTextBox textbox;
        BackOKButton backbutton;

        bool Exiting;

        public TrainSaleInfocontroller(Player localplayer)
        {
            ViewingTrainSaleInfo = false;

            backbutton = new BackOKButton(localplayer);
        }

        public void ActivateTrainInfo(SpriteFont GameFont)
        {
            // Clearing Exiting lets a reactivated view accept a back press again.
            Exiting = false;

            ViewingTrainSaleInfo = true;
            textbox = new ShopTextBox(GameFont, "For the whole of this promotion, the racoon is offering 50% off on all items as part of the google summer sale!~~To see his bargains, just play a level as normal and buy whatever you need from his shop on the train!", false);
        }

        public bool UpdateTrainInfo(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, float leprervalue)
        {
            bool DeActivate = false;
            if (ViewingTrainSaleInfo)
            {

                textbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
                // The back button is polled only when the passed value is exactly -1024, the fully
                // open position.
                if (leprervalue == -1024)
                {
                    DeActivate = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                }

                // Presses after the first are swallowed, so the method returns true on only one
                // frame per exit.
                if (DeActivate && Exiting)
                {
                    DeActivate = false;
                }
                else if (DeActivate)
                {
                    Exiting = true;
                }

                if (Exiting && leprervalue == 0)
                {
                    ViewingTrainSaleInfo = false;
                }
                

                
            }
            return DeActivate;
        }

        public void DrawTrainInfo(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, 
            Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            if (ViewingTrainSaleInfo)
            {

                textbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Offset,
                    HUDSheet);

                backbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Offset);
            }
        }
    }
}
