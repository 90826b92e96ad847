/*
 * Runs the shop interior: the icon window and a purchase detail panel sit side by side, and one
 * lerper slides between them. A lerper value of 0 shows the icons, and -1024 shows the detail
 * panel, which is drawn at the lerper value plus 1024. Two static flags, set from outside, force
 * the detail panel to be rebuilt for the item last shown. The OK button or hardware back leaves to
 * the inventory or, through GoGoOverworldInit, to the overworld, but only while the icon view is
 * in place.
 */
using System;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using PrilaTro.Overworld;

namespace PrilaTro.ShopInterirors
{
    class ShopUIHandler
    {
        ShopTextManager shoptextmanager;
        ShopButtons shopbuttons;

        ShopIconWindow shopiconwindow;

        LerpHandler_Float lerper;

        ShopUI_PurchaseDetail purchaseInfo;
        public BackOKButton okbutton;

        public bool ExitingBackToTownMap;

        internal static bool IAPScreenJustExitedForceReset=false;
        internal static bool ForceResetFromBuy = false;

	    public ShopUIHandler(Player localplayer, SpriteFont GameFont)
	    {
            lerper = new LerpHandler_Float();

            shopiconwindow = new ShopIconWindow(250, GameFont);

            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForInteriors(localplayer);

            IAPScreenJustExitedForceReset = false;
            ExitingBackToTownMap = false;
	    }

        public bool UpdateShopUIHandler(Vector2[] MultiTouchTapArray, float DeltaTime, SpriteFont GameFont, float VerticalOffset, Player localplayer, Game1 Game1Instance, ref bool EmptyAllInputs)
        {
            bool GoGoOverworldInit = false;

                ShopButtonType Btntype = shopiconwindow.UpdateShopIconWindow(DeltaTime, MultiTouchTapArray, new Vector2(lerper.Value, VerticalOffset), localplayer);
                if (Btntype != ShopButtonType.None || (IAPScreenJustExitedForceReset && IAP_OverLayController.IAPScreenIsExitedAndReturningToPreviousView) || ForceResetFromBuy)
                {
                    // While either flag is set, even a real icon tap takes this forced path: there
                    // is no slide or sound, and the previous item type is reused if a panel
                    // exists.
                    if (!IAPScreenJustExitedForceReset && !ForceResetFromBuy)
                    {
                        lerper.SetLerp(false, -1024, 0, 3);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    }
                    else if (purchaseInfo != null)
                    {
                        Btntype = purchaseInfo.btnType;
                    }
                    purchaseInfo = new ShopUI_PurchaseDetail(Btntype, GameFont,localplayer, Game1Instance);


                    // Each flag is cleared after one use; a reset from buying also shows the
                    // just-purchased message on the new panel.
                    if (IAPScreenJustExitedForceReset)
                    {
                        IAPScreenJustExitedForceReset = false;
                    }
                    if (ForceResetFromBuy)
                    {
                        ForceResetFromBuy = false;
                        purchaseInfo.ShowJustPurchaseMessage();
                    }
                }

            // Stepping after SetLerp lets a new slide start on this frame.
            lerper.UpdateLerpHandler(DeltaTime);

            bool ReturnToOverworld = false;

            ReturnToOverworld = okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);

            // Hardware back is ignored while the purchase overlay is open.
            if (localplayer.playerinput.BackbuttonPressed && !Shop_Purchase_CancelButtons.isPurchasingOverlay)
            {
                ReturnToOverworld = TestButton.canPressBackButton(okbutton);
            }

            if (ReturnToOverworld && !ExitingBackToTownMap)
            {
                // The back press is consumed here even when the lerper is away from 0 and nothing
                // else happens.
                localplayer.playerinput.BackbuttonPressed = false;

                if (Math.Abs(lerper.Value) < 10)
                {
                    if (ShopInteriorManager.CameFormInventory)
                    {
                        Game1.overlaymode = OverlayMode.InvetoryViewerSetUp;
                        ShopInteriorManager.CameFormInventory = false;
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    }
                    else
                    {
                        ExitingBackToTownMap = true;
                        OverworldManager.CancelReleaseTaps = true;
                        // GoGoOverworldInit is true only on this frame; ExitingBackToTownMap
                        // blocks repeats.
                        GoGoOverworldInit = true;
                        EmptyAllInputs = false;
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    }
                }                
            }

            // The detail panel updates only while the lerper is below 0; returning from it slides
            // back to 0 and re-rolls the icon window's intro text.
            if (lerper.Value < 0 && purchaseInfo != null)
            {
                bool ReturnBackToViewingWindow;
                purchaseInfo.UpdatePurchaseInfo(DeltaTime, MultiTouchTapArray, new Vector2(lerper.Value, VerticalOffset), localplayer, GameFont, out ReturnBackToViewingWindow);
                if (ReturnBackToViewingWindow)
                {
                    lerper.SetLerp(false, 0, 0, 3);
                    shopiconwindow.SetupTutBox(GameFont);

                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                }
            }

            if (ExitingBackToTownMap)
            {
                // OverlayExiting is set on every frame of the exit once the lerper is near 0.
                if (Math.Abs(lerper.Value) < 10)
                {
                    Game1.OverlayExiting = true;
                }
                EmptyAllInputs = false;
            }


            return GoGoOverworldInit;
        }

        public void DrawShopUIViewer(Texture2D HUDSheet, 
            SpriteBatch pointspritebatchtoplayer, Vector2 Offset, Texture2D SpriteSheet, SpriteFont GameFont, float VerticalOffset, Player localplayer)
        {
            // The OK button and icon window move with the lerper, so they slide off to the left as
            // the detail panel comes in.
            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, new Vector2(lerper.Value, 0) + Offset);

            shopiconwindow.DrawShopIconWindow(pointspritebatchtoplayer, HUDSheet, new Vector2(lerper.Value, VerticalOffset), SpriteSheet, GameFont);

            if (lerper.Value < 0 && purchaseInfo != null)
            {
                purchaseInfo.DrawPurchaseInfo(pointspritebatchtoplayer, GameFont, SpriteSheet, HUDSheet, new Vector2(lerper.Value + 1024, 1 * Game1.ScreenRationReductionMultiplier.Y), localplayer);
            }
        }
    }
}
