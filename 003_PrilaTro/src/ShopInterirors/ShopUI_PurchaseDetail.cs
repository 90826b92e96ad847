/*
 * Builds the detail page for one shop item, with a large icon, a description box, a purchase
 * manager and a "just purchased" banner. `JustPurchasedLerper` links these parts. While its value
 * is far from zero, the purchase manager is shifted sideways and told it is offset, and the banner
 * slides across. Once it returns to zero, the description box updates again. A confirmed buy
 * queues the item, deducts coins, saves, and tells the shop handler to reset.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
#endregion

namespace PrilaTro.ShopInterirors
{
    class ShopUI_PurchaseDetail
    {
        TutorialBox tutbox;
        Shop_ItemIconButton shopicon;
        ShopPurchaseStatucManager shoppurchasemanager;
        public ShopButtonType btnType;

        /// <summary>
        /// The banner is visible while the value is below -1. The same value is also added to the
        /// purchase manager's X offset.
        /// </summary>
        LerpHandler_Float JustPurchasedLerper;
        /// <summary>
        /// The banner cannot be dismissed until this countdown, in seconds, reaches zero.
        /// </summary>
        float Timer;
        /// <summary>
        /// Set only for building materials when the architect's office has not reached construction
        /// level 1. The purchase manager receives this flag.
        /// </summary>
        bool IsLockedBuildingMaterial;

        public ShopUI_PurchaseDetail(ShopButtonType btn, SpriteFont GameFont, Player localplayer, Game1 Game1Instance)
        {
            JustPurchasedLerper = new LerpHandler_Float();
            btnType = btn;
            shopicon = new Shop_ItemIconButton();
            shopicon.SetUpShopIconButton(btn, new Vector2(900f + 10f, 200f));
            shopicon.setTapWidthScaled(Game1.ScreenRationReductionMultiplier.Y);
            shopicon.scale = 8f;
            tutbox = new TutorialBox();
            // Any button type not in the switch keeps the default description.
            string descr = AllGameText.ShopPureDescriptionPhoenixUp;
            IsLockedBuildingMaterial = false;
            switch (btn)
            {
                case ShopButtonType.PheonixUp_Upgrade:
                    descr = AllGameText.ShopPureDescriptionPhoenixUpLevel;
                    break;
                case ShopButtonType.MonsterCatcherUpgrade:
                    descr = AllGameText.ShopPureDescriptionMonsterCatcherLevel;
                    break;
                case ShopButtonType.BuildingMaterials:
                    if (Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice)] < 1)
                    {
                        descr = TransitionalText.WaitForArchitect;
                        IsLockedBuildingMaterial = true;
                    }
                    else {
                        descr = TransitionalText.BuyBuildingMaterials;
                    }
                    break;
            }
            shoppurchasemanager = new ShopPurchaseStatucManager(btn, localplayer, Game1Instance, IsLockedBuildingMaterial);
            tutbox.SetUpTutorial(descr, GameFont, ActiveTutorialMode.None, true, new Vector2(50f, 50f), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX",3.5f,false);
        }

        public void ShowJustPurchaseMessage()
        {
            // Both lerp values are -1024 and the countdown is one second. For as long as the value
            // stays at -1024, the banner is drawn at X 512 and the purchase manager is pushed 1024
            // units left.
            JustPurchasedLerper.SetLerp(true, -1024f, -1024f, 3f);
            Timer = 1f;
        }

        //updates all of the ShopUI_PurchaseDetail variables
        public void UpdatePurchaseInfo(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 Offset, Player localplayer, SpriteFont GameFont, out bool GoBack)
        {
            if (Timer > 0)
            {
                Timer -= DeltaTime;
            }
            else {
                // A non-zero target means the banner has been shown and not yet dismissed. Once it
                // is dismissed, later taps skip this branch.
                if (JustPurchasedLerper.TargetValue != 0f)
                {
                    if (MultiTouchTapArray[0].X >= 0f)
                    {
                        //only let user continue after the timer has elapsed
                        JustPurchasedLerper.SetLerp(false, 0f, 0f, 3f);
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Select);
                    }
                }
            }
            GoBack = false;
            // The description box only updates while the banner is not on screen.
            if (JustPurchasedLerper.Value > -1f)
            {
                tutbox.UpdateTutorialBox(DeltaTime);
            }
            shopicon.UpdateShopIconButton(MultiTouchTapArray, Offset, DeltaTime, false);
            bool DoThisBuy;
            // The last argument is true whenever the lerp value is more than 10 units from zero,
            // in either direction.
            shoppurchasemanager.UpdatShopPurchaseManager( MultiTouchTapArray, DeltaTime, Offset , localplayer, GameFont, out GoBack , out DoThisBuy, Math.Abs( JustPurchasedLerper.Value ) > 10f  );
            if (DoThisBuy)
            {
                DoBuyThing(localplayer);
                // Set after the buy, so the handler resets with the coins already deducted and the
                // save already written.
                ShopUIHandler.ForceResetFromBuy = true;
            }
            else {
                // Taps that went to going back are not also used to skip the description text.
                if (!GoBack)
                {
                    tutbox.CheckForTapToSkipText(MultiTouchTapArray, true, localplayer);
                }
            }
            JustPurchasedLerper.UpdateLerpHandler(DeltaTime);
        }

        public void DoBuyThing(Player localplayer)
        {
            // The cost is read from the purchase manager here and on the next line, so both steps
            // use the same amount.
            Shop_PurchasedItemsWaitingForTransfer.PurchaseItem(localplayer, btnType, shoppurchasemanager.CostOfThisItem);
            localplayer.AddOrRemoveCoins( -shoppurchasemanager.CostOfThisItem);
            SaveLoad.SaveScores(localplayer, 0);
        }

        public void DrawPurchaseInfo(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D SpriteSheet, Texture2D HUDSheet, Vector2 Offset , Player localplayer)
        {
            if (JustPurchasedLerper.Value < -1f)
            {
                // The X is 512 + (value + 1024). A value of -1024 puts the banner at 512. As the
                // value moves toward -512, the banner slides to 1024.
                TextFunctions.DrawJustifiedText(AllGameText.NewShop08
                    , 5f, new Vector2(512f + (JustPurchasedLerper.Value + 1024f), shoppurchasemanager.PurchasButtonHeight - 100f) + Offset, Color.Goldenrod, 1f, GameFont, pointspritebatchtoplayer, true, true);
            }
            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet, Offset);
            shopicon.DrawShopIconButton(pointspritebatchtoplayer, SpriteSheet, Offset + new Vector2(0f, 20f / Game1.ScreenRationReductionMultiplier.Y), Game1.ScreenRationReductionMultiplier.Y, false, 1f, true);
            // Phoenix-up stored count is the default display. Monster catcher shows its next
            // level, which is the stored level + 1.
            string BuyAmount = "" + Player.ShopItems_PhoenixUpItemsStored;
            if (shopicon.ButtonType == ShopButtonType.PheonixUp_Upgrade)
            {
                BuyAmount = "" + Player.ShopItems_PheonixUp_UpgradeLevelLevel;
            }
            else if (shopicon.ButtonType == ShopButtonType.MonsterCatcherUpgrade)
            {
                BuyAmount = "" + (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel + 1);
            }
            else if (shopicon.ButtonType == ShopButtonType.BuildingMaterials)
            {
                BuyAmount = "" + Player.NumberOfBuildingPiecesStored;
            }
            TextFunctions.DrawJustifiedText("+" + BuyAmount, 5f, shopicon.vLocation + new Vector2(0f, 115f) + new Vector2(Offset.X, 0f) + new Vector2(0f, 20f / Game1.ScreenRationReductionMultiplier.Y), Color.White, 1f, GameFont, pointspritebatchtoplayer, true, false);
            shoppurchasemanager.DrawShopPurchaseManager(pointspritebatchtoplayer, GameFont, SpriteSheet, Offset + new Vector2(JustPurchasedLerper.Value, 0f), localplayer,HUDSheet);
        }
    }
}
