/*
 * Shows the player's coin total in a framed HUD panel with an animated coin and an add button that
 * requests the coin shop. SetUpCoinViewer must run first, because it creates the frame, coin and
 * button that the update and draw methods use. UpdateCoinViewer animates the coin and turns a
 * button tap into a shop request. The static tutorial flag, shared by all instances, suppresses
 * that request and hides the button when drawn.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using System.Xml.Serialization;



namespace PrilaTro
{
    class CoinViewer
    {

        private FF_Frame ff_frame;
        private Coins coin;

        private FramedButton CoinsButton;
        /// <summary>
        /// Static, so one setting covers every viewer; SetUpCoinViewer resets it to false, so a
        /// tutorial has to set it after setup.
        /// </summary>
        internal static bool DisableCoinAddForTutorial= false;

        public void SetUpCoinViewer(Player localplayer)
        {

            ff_frame = new FF_Frame(new Vector2(100, 45), new Vector2(Game1.ReferenceScreenRes.X-190, 70), 1);
           
            coin = new Coins(2000);
            coin.StaticCoin = true;
            coin.bActive = true;
            coin.scale = 6 * Game1.ScreenRationReductionMultiplier.Y;
            coin.AnimationSpeed = .07f;
            coin.vLocation = new Vector2(300, 96);

            CoinsButton = new FramedButton(ButtonResult.OK, new Vector2(850, 45), false, 0, 1f, false, 0, false, false, false, false, localplayer);
            CoinsButton.SetButtonText(false, AllGameText.CoinViewer_Add, "");
            CoinsButton.DrawRect.Width = 30;
            CoinsButton.scale = 3.2f;
            
            DisableCoinAddForTutorial = false;

        }

        /// <summary>
        /// Returns true only when the button reports a tap and the tutorial flag is clear.
        /// </summary>
        public bool UpdateCoinViewer(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, Vector2 Offset)
        {
            coin.UpdateCoins(DeltaTime, false, MultiTouchTapArray, localplayer);
            bool GoToCoinShop = false;
            float Menubutton = MultiTouchTapArray[0].X;

            // The extra 35 pixels down matches the offset used when drawing the button, so the tap
            // area lines up with what is shown.
            GoToCoinShop= CoinsButton.UpdateButton(MultiTouchTapArray, DeltaTime, Offset + new Vector2(0, 35));

            // The button is still updated first; only its result is discarded while the tutorial
            // runs.
            if (DisableCoinAddForTutorial == true)
            {
                GoToCoinShop = false;
            }

            return GoToCoinShop;
        }

        public void DrawCoinViewer(SpriteBatch pointspritebatch, Vector2 Offset, Texture2D SpriteSheet, Player localplayer, SpriteFont GameFont, Texture2D HUDSheet)
        {

            ff_frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1, Offset);

            coin.DrawCoins(pointspritebatch, SpriteSheet, true, Offset + new Vector2(0, 10));
            // The count text sits 80 right of and 30 above the coin's location, shifted by the
            // same panel offset.
            TextFunctions.DrawTextWithDropShadow(AllGameText.CoinViewer_CoinsCollected+localplayer.Coins, 4, coin.vLocation + Offset + new Vector2(80,-30),Color.White, 1, GameFont, pointspritebatch, Game1.ReferenceScreenRes,false, false);

            // The same flag that blocks the shop request in UpdateCoinViewer also hides the button
            // here.
            if (DisableCoinAddForTutorial == false)
            {
            CoinsButton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset + new Vector2(0, 35));
            }
        }
       
    }
}
