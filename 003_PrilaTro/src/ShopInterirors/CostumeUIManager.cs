/*
 * Runs the costume shop interior: the clerk's text box, an exit button, the purchase manager, and
 * a button that scrolls across to the changing room. Update runs before draw each frame, and
 * UpdateCostumeUIManager returns true on the frame the player chooses to leave. Three lerpers move
 * things. ExitLerper slides the buttons away on exit. LerperForCostumeRoom scrolls the shop to the
 * left while the changing room follows 1024 units to its right. The purchase manager's vertical
 * lerper lifts the shop away after a purchase.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors.CosplayCostumeStore;
namespace PrilaTro.ShopInterirors
{
    class CostumeUIManager
    {
        ShopTextBox shopinfobox;
        public BackOKButton okbutton;
        public BackOKButton GoToCostume;
        LerpHandler_Float ExitLerper;
        CostumePurchaseManager costumepurchasemanager;
        LerpHandler_Float LerperForCostumeRoom;
        ClothingSelectionUIHandler ChangingRoom;
        /// <summary>
        /// True from the go button tap until the changing room has fully scrolled back.
        /// </summary>
        bool ViewingChangingRoom;
        bool currentlyPerformingSwitchAnimation;

        public CostumeUIManager(SpriteFont GameFont, Player localplayer, int SelectedHeroTemplateCharacterArrayIndexID)
        {
            ViewingChangingRoom = false;
            // Picks the clerk's line once, when the shop is built.
            string Text = CostumeInfo.GetStringForCostumeStoreClerk(SelectedHeroTemplateCharacterArrayIndexID);
            shopinfobox = new ShopTextBox(GameFont, Text, false);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);

            GoToCostume = new BackOKButton(localplayer);
            GoToCostume.BackOKButtonForOK(localplayer);
            GoToCostume.Back_OKButton.SetButtonText(true, TransitionalText.Change, TransitionalText.Attire);

            ExitLerper = new LerpHandler_Float();
            costumepurchasemanager = new CostumePurchaseManager(SelectedHeroTemplateCharacterArrayIndexID, localplayer);

            LerperForCostumeRoom = new LerpHandler_Float();

            // Sets the purchase flag for hero template 0, skin 3, each time this manager is built;
            // this runs after the purchase manager has read the flags.
            Player.CostumesPurchased[Costumes.CostmeData.GetintArrayForCostume(0, 3)] = true;
        }

        public bool UpdateCostumeUIManager(float DeltaTime, Vector2[] MultiTouchTapArray, bool Exiting, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID, MonsterHunter_CharacterPortraitManager portraits)
        {
            shopinfobox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            bool ExitShop = false;
            // Leaving is possible only while the purchase window is at, or within 2 units of, its
            // resting place, so not during the unlock view.
            if (costumepurchasemanager.FullWindowVerticalLerper.Value > -2f)
            {
                // The exit button is off screen while the changing room is open.
                ExitShop = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime) && !ViewingChangingRoom;
                if (!ViewingChangingRoom)
                {
                    // The hardware back press is consumed here so later handlers in the same frame
                    // don't act on it too.
                    if (localplayer.playerinput.BackbuttonPressed)
                    {
                        ExitShop = true;
                        localplayer.playerinput.BackbuttonPressed = false;
                    }
                }
                // An open IAP overlay or premium popup blocks leaving the shop, overriding both
                // inputs.
                if (IAP_OverLayController.IAPViewerActive || InGamePremiumPurchase.PremiumPopUpActive)
                {
                    ExitShop = false;
                }
            }
            
            costumepurchasemanager.UpdateCostumePurchaseManager(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID);


            // A leave already in progress, as reported by the caller, stops a second one from
            // starting.
            if (Exiting)
            {
                ExitShop = false;
            }
            if (ExitShop)
            {
                ExitLerper.SetLerp(false, -512, 0f, 3f); 
            }
            ExitLerper.UpdateLerpHandler(DeltaTime);
            

            //Changing Room Go Button
            bool GoToChangingRoom = false;
            if (!ViewingChangingRoom)
            {
                GoToChangingRoom = GoToCostume.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                // The same overlays also block opening the changing room.
                if (IAP_OverLayController.IAPViewerActive || InGamePremiumPurchase.PremiumPopUpActive)
                {
                    GoToChangingRoom = false;
                }
            }

            if(GoToChangingRoom)
            {
                LerperForCostumeRoom.SetLerp(false, -1024, 0f, 3);
                // A new changing room is built on each visit, for the currently selected hero.
                ChangingRoom = new ClothingSelectionUIHandler(localplayer.heroes[SelectedLocalPlayerID], localplayer);
                ViewingChangingRoom = true;
            }

            if(ViewingChangingRoom)
            {
                // The changing room is offset 1024 units to the right of the shop, so at a lerper
                // value of -1024 it sits at 0 while the shop is fully off screen to the left.
                bool BackPressed = ChangingRoom.UpdateChangingRoom(MultiTouchTapArray, DeltaTime, new Vector2(LerperForCostumeRoom.Value + 1024f, 0f), portraits, localplayer.heroes[SelectedLocalPlayerID], out currentlyPerformingSwitchAnimation);
                if (localplayer.playerinput.BackbuttonPressed)
                {
                    BackPressed = true;
                    localplayer.playerinput.BackbuttonPressed = false;
                }
                // A return starts only once: not when already heading to 0, and not during the
                // changing room's switch animation.
                if (BackPressed && LerperForCostumeRoom.TargetValue != 0f && !currentlyPerformingSwitchAnimation)
                {
                    LerperForCostumeRoom.SetLerp(false, 0f, 0f, 3f);
                }
                // Cleared only after the scroll back has fully finished, so the changing room
                // keeps drawing while it slides away.
                if (LerperForCostumeRoom.TargetValue == 0f && LerperForCostumeRoom.Value == 0f)
                {
                    ViewingChangingRoom = false;
                }
            }

            LerperForCostumeRoom.UpdateLerpHandler(DeltaTime);

            return ExitShop;

        }
        public void DrawCostumeUIManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, float VerticalOffset, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            Vector2 ChangingRoomOffset = new Vector2(LerperForCostumeRoom.Value, 0f);
            shopinfobox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, ChangingRoomOffset + new Vector2(0f, VerticalOffset + costumepurchasemanager.FullWindowVerticalLerper.Value), HUDSheet);

            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, ChangingRoomOffset + new Vector2(ExitLerper.Value, costumepurchasemanager.FullWindowVerticalLerper.Value));

            costumepurchasemanager.DrawCostumePurchaseManager(pointspritebatchtoplayer, HUDSheet, SpriteSheet, GameFont, ExitLerper.Value, ChangingRoomOffset);

            // The go button moves opposite to the exit button as ExitLerper changes.
            GoToCostume.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, ChangingRoomOffset + new Vector2(-ExitLerper.Value, VerticalOffset + costumepurchasemanager.FullWindowVerticalLerper.Value));

            if(ViewingChangingRoom)
            {
                // Drawn last, over the shop.
                ChangingRoom.DrawChangingRoom(pointspritebatchtoplayer, SpriteSheet, new Vector2(LerperForCostumeRoom.Value + 1024f, 0f), GameFont);
            }
            
        }
    }
}
