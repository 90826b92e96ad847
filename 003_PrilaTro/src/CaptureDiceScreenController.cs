/*
 * Runs the screen where a character's capture dice are shown on a grid and can be added to. Setup
 * must run first. It builds the grid manager for the character and the Info button, and adds a
 * Build button only while the character is below its level's capture dice limit. Each update
 * advances the grid and then polls the buttons, and a press opens the matching overlay through
 * Game1.overlaymode. Drawing renders the grid and then whichever buttons exist.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

namespace PrilaTro
{
    class CaptureDiceScreenController
    {
        CaptureDice_GridManager capturedicecontroller;
        SmartObject CharacterBeingUpgraded;
        OKButton Infobutton;
        OKButton buybutton;
        /// <summary>
        /// True only when setup created buybutton. Update and draw both check it, so neither uses a
        /// button that was never made.
        /// </summary>
        bool buybuttonActive;
        internal static bool ResetOLButton;



        public void SetUpCaptureDicePurchaseScreen(SmartObject _CharacterBeingUpgraded, Player localplayer)
        {
            capturedicecontroller = new CaptureDice_GridManager();
            CharacterBeingUpgraded = _CharacterBeingUpgraded;
            capturedicecontroller.SetUpCatureGridForPurchasePage(CharacterBeingUpgraded);
            
            
            buybuttonActive = false;
            ResetOLButton = false;
            // The limit depends on the current XP level and on whether the character is a Hero.
            // For example, a character already at its limit gets no Build button at all.
            if (CharacterBeingUpgraded.battledata.CaptureDice < CaptureDiceCalculator.GetMaxCaptureDiceForThisLevel(CharacterBeingUpgraded.battledata.CurrentXPLevel, CharacterBeingUpgraded is Hero))
            {
                buybutton = new OKButton();
                buybuttonActive = true;
                // Both buttons sit 140 units in from the right edge of the reference resolution,
                // Build at y 480 and Info at y 280.
                buybutton.SetUpBackButton(localplayer, true, new Vector2(Game1.ReferenceScreenRes.X - 140, 480), true);
                buybutton.BackButton.SetButtonText(false, AllGameText.CaptureDiceScreenController_Build, "");
            }

            Infobutton = new OKButton();
            Infobutton.SetUpBackButton(localplayer, true, new Vector2(Game1.ReferenceScreenRes.X - 140, 280), true);
            Infobutton.BackButton.SetButtonText(false, AllGameText.CaptureDiceScreenController_Info, "");

            CharacterSelect_Customization_OKButton.BringOnScreenIfNotALreay(localplayer);
        }

        public void UpdateCaptureDicePurchaseScreen(float DeltaTime, Vector2[] MultiTouchTapArray)
        {
            if (ResetOLButton)
            {
                ResetOLButton = false;
            }



            capturedicecontroller.Updatecapturedicecontroller(DeltaTime);
            
            bool BuyMenubuttonPressed;
           
            if (buybuttonActive)
            {
                BuyMenubuttonPressed = buybutton.UpdateBackButton(MultiTouchTapArray, DeltaTime);
                // A press counts only when no overlay is open and the tutorial is not at capture
                // dice steps 02 to 04. Build is checked first, so if both buttons report a press
                // in the same frame, Build sets the overlay and the Info check below then fails.
                if (BuyMenubuttonPressed&&Game1.overlaymode==OverlayMode.None && 
                    (Game1.tutorialmode!=ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice&&
                    Game1.tutorialmode!=ActiveTutorialMode.Menu_CaptureDice03_BuildCaptureDice &&
                    Game1.tutorialmode!=ActiveTutorialMode.Menu_CaptureDice04_BuildCaptureDiceSummary))
                {
                    Game1.overlaymode = OverlayMode.BuyCaptureDiceSetUp;                   
                }
            }

            bool InfoMenubuttonPressed = Infobutton.UpdateBackButton(MultiTouchTapArray, DeltaTime);
            if (InfoMenubuttonPressed&&Game1.overlaymode == OverlayMode.None &&
                    (Game1.tutorialmode != ActiveTutorialMode.Menu_CaptureDice02_TapCaptureDice &&
                    Game1.tutorialmode != ActiveTutorialMode.Menu_CaptureDice03_BuildCaptureDice &&
                    Game1.tutorialmode != ActiveTutorialMode.Menu_CaptureDice04_BuildCaptureDiceSummary))
            {
                Game1.overlaymode = OverlayMode.InfoAboutCaptureDiceSetUp;
                // Opening Info also calls LerpOffForNewButton(true) on the customization OK
                // button, which the Build path does not do.
                CharacterSelect_Customization_OKButton.LerpOffForNewButton(true);
            }

         
        }

        public void DrawCaptureDIcePurchaseScreen(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Game1 Game1Instance)
        {
            capturedicecontroller.DrawCatureDiceController(pointspritebatch, SpriteSheet, GameFont, Game1Instance);

            if (buybuttonActive)
            {
                buybutton.DrawBackButton(pointspritebatch, SpriteSheet, GameFont);
            }
            Infobutton.DrawBackButton(pointspritebatch, SpriteSheet, GameFont);
        }




    }
}
