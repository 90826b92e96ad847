/*
 * Builds two shelves of shop icons, keeps each icon's status matched to the player's held items
 * and coins, and passes a tapped item to the purchase information panel. SetUpShopInventoryScreen
 * must run before update or draw, because it creates the icons, the panel and the shelf lerper.
 * One LerpHandler_Float drives the shelves: its Value is a vertical offset added to every icon and
 * heading, and icons take taps only when it is exactly 0. UpdateShopSystem switches on
 * ViewingPurchaseInformation. While the panel is up, it alone takes input. Otherwise the icons are
 * polled, and a tap opens the panel and sends the shelves away.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The train shop's goods: items for the coming mission on one shelf, permanent purchases on
    /// the other. Tapping one brings on its purchase information, where it is bought for coins;
    /// the shelves slide away meanwhile and while the spa car is in use.
    /// </summary>
    class ShopPuchaseItemsSystem
    {
        /// <summary>
        /// Set from outside; while true, UpdateShopSystem still advances the shelf slide but takes
        /// no taps.
        /// </summary>
        public bool MainShopNOTActiveDuetoSpaTutorial;

        /// <summary>
        /// The order here sets the left-to-right order of the upper shelf, and the index maps
        /// straight into icons; AlreadyHeld covers exactly these six.
        /// </summary>
        static readonly ShopButtonType[] MissionItems = { ShopButtonType.XPBoostSmall, ShopButtonType.XPBoostMedium, ShopButtonType.XPBoostLarge, ShopButtonType.XPFocus, ShopButtonType.XPShield, ShopButtonType.MonsterCatcher };
        /// <summary>
        /// AlreadyHeld returns false for these, so their icons are marked only by cost, never as
        /// Purchased.
        /// </summary>
        static readonly ShopButtonType[] PermanentItems = { ShopButtonType.PheonixUp, ShopButtonType.PheonixUp_Upgrade, ShopButtonType.MonsterCatcherUpgrade };
        /// <summary>
        /// Shelf rows in reference coordinates; each shelf's heading is drawn 60 above its row.
        /// </summary>
        const float MissionShelfHeight = 520;
        const float PermanentShelfHeight = 640;

        Shop_ItemIconButton[] icons;
        PurchaseInformation purchaseinformation;
        /// <summary>
        /// While true, the purchase panel has all the shop's input and the icons are not polled.
        /// </summary>
        bool ViewingPurchaseInformation;
        bool OtherTrainCarActive;
        LerpHandler_Float shelflerper;

        public void SetUpShopInventoryScreen()
        {
            // The first MissionItems.Length entries are the mission shelf and the rest are the
            // permanent shelf; both loops below rely on this split.
            icons = new Shop_ItemIconButton[MissionItems.Length + PermanentItems.Length];
            for (int i = 0; i < icons.Length; i++)
            {
                icons[i] = new Shop_ItemIconButton();
                // Icons sit 120 apart from x 150. For example, index 2 lands at 390, and index 6
                // (the first permanent item) restarts at 150 on the lower row.
                if (i < MissionItems.Length)
                    icons[i].SetUpShopIconButton(MissionItems[i], new Vector2(150 + i * 120, MissionShelfHeight));
                else
                    icons[i].SetUpShopIconButton(PermanentItems[i - MissionItems.Length], new Vector2(150 + (i - MissionItems.Length) * 120, PermanentShelfHeight));
                icons[i].scale = 5;
            }
            purchaseinformation = new PurchaseInformation();
            shelflerper = new LerpHandler_Float();
            // Starts the shelf offset animation; icons ignore taps until its Value settles at 0.
            shelflerper.SetLerp(true, 0, Game1.ReferenceScreenRes.Y * 0.5f, 3);
        }

        /// <summary>
        /// Mission items already held for the next battle cannot be bought again.
        /// </summary>
        static bool AlreadyHeld(ShopButtonType item)
        {
            // The XP boosts are tiered by one level. At level 2, Small and Medium count as held
            // and only Large can still be bought.
            switch (item)
            {
                case ShopButtonType.XPBoostSmall: return Player.ShopItems_CurrentXPMultiplierItemLevel >= 1;
                case ShopButtonType.XPBoostMedium: return Player.ShopItems_CurrentXPMultiplierItemLevel >= 2;
                case ShopButtonType.XPBoostLarge: return Player.ShopItems_CurrentXPMultiplierItemLevel >= 3;
                case ShopButtonType.XPFocus: return Player.ShopItems_XPFocusActive;
                case ShopButtonType.XPShield: return Player.ShopItems_XPShieldActive;
                case ShopButtonType.MonsterCatcher: return Player.ShopItems_MonsterCatcherActive;
            }
            // Permanent items and any type not listed land here.
            return false;
        }

        /// <summary>
        /// The shelves make way for the spa while its buy view is open.
        /// </summary>
        public void ActivateOtherTrainCar(bool SpaBuyViewActive)
        {
            OtherTrainCarActive = SpaBuyViewActive;
            // The target offset depends on whether the spa view opens or closes; taps are ignored
            // meanwhile through OtherTrainCarActive.
            shelflerper.SetLerp(false, SpaBuyViewActive ? Game1.ReferenceScreenRes.Y * 0.5f : 0, 0, 3);
        }

        /// <summary>
        /// True on the frame an item is chosen, when the shop's other buttons must make way for the
        /// purchase information. PurchaseMade reports the purchase information closing again.
        /// </summary>
        public bool UpdateShopSystem(Vector2[] MultiTouchTapArray, float DeltaTime, ShopKeeperController shopkeeper, SpriteFont GameFont, Player localplayer, Game1 Game1Instance, out bool PurchaseMade, out bool SimpleDescriptionActivated)
        {
            // The outs are cleared first, so every early return reports nothing.
            PurchaseMade = false;
            SimpleDescriptionActivated = false;
            // The lerp advances before the guard, so the shelves keep sliding even while input is
            // blocked.
            shelflerper.UpdateLerpHandler(DeltaTime);

            if (MainShopNOTActiveDuetoSpaTutorial || OtherTrainCarActive)
                return false;

            if (ViewingPurchaseInformation)
            {
                bool PressedQuestionmark;
                // A true result closes the panel view. The start-game button is reset and the
                // shelves are sent back into place.
                if (purchaseinformation.UpdatePurchaseInformation(DeltaTime, MultiTouchTapArray, false, localplayer, true, GameFont, out PressedQuestionmark))
                {
                    ViewingPurchaseInformation = false;
                    PurchaseMade = true;
                    ShopController.ForceResetStartGameButton = true;
                    shelflerper.SetLerp(false, 0, 0, 3);
                }
                SimpleDescriptionActivated = PressedQuestionmark;
                // Returns false here, so callers see true only on the frame an item is selected.
                return false;
            }
            // The purchase information left slides away, buying nothing.
            if (purchaseinformation.LerpingOffScreen)
                purchaseinformation.UpdatePurchaseInformation(DeltaTime, MultiTouchTapArray, false, localplayer, false, GameFont, out _);

            for (int i = 0; i < icons.Length; i++)
            {
                bool held = AlreadyHeld(icons[i].ButtonType);
                // Recomputed every frame, so a change in coins or held items shows at once. Cost
                // equal to coins is affordable: cost 50 with 50 coins gives ReadyToBePurchased.
                icons[i].buttonStatus = held ? ShopButtonStatus.Purchased
                    : PurchaseInformation.GetItemCost(localplayer, Game1Instance, icons[i].ButtonType) > localplayer.Coins ? ShopButtonStatus.MoneyNoEnough : ShopButtonStatus.ReadyToBePurchased;

                // The icon is offset by the shelf Value. Input is enabled only for items not held
                // and only once the slide has fully finished at exactly 0.
                if (icons[i].UpdateShopIconButton(MultiTouchTapArray, new Vector2(0, shelflerper.Value), DeltaTime, !held && shelflerper.Value == 0))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    // The shopkeeper reacts, the panel is filled, and the shelves slide away. The
                    // early return means no second icon is taken on the same frame.
                    shopkeeper.PurchaseSelected(icons[i].ButtonType, GameFont, false);
                    purchaseinformation.BringOnNewPurchasInfo(icons[i].ButtonType, localplayer, Game1Instance);
                    ViewingPurchaseInformation = true;
                    shelflerper.SetLerp(false, Game1.ReferenceScreenRes.Y * 0.5f, 0, 3);
                    return true;
                }
            }
            return false;
        }

        public void DrawShopSystem(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet, Texture2D HUDSheet, Player localplayer)
        {
            // Draw uses the same offset as the update, so what is seen matches where taps land.
            Vector2 Offset = new Vector2(0, shelflerper.Value);
            TextFunctions.DrawJustifiedText(AllGameText.PurchaseSystem_ItemForMission, 3.5f, new Vector2(450, MissionShelfHeight - 60) + Offset, Color.White, 1, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.PurchaseSystem_PermanentPurchases, 3.5f, new Vector2(270, PermanentShelfHeight - 60) + Offset, Color.White, 1, GameFont, pointspritebatch, true, true);

            for (int i = 0; i < icons.Length; i++)
                icons[i].DrawShopIconButton(pointspritebatch, SpriteSheet, Offset, 1, false, icons[i].buttonStatus == ShopButtonStatus.Purchased ? 0.4f : 1, true);

            // The panel is drawn every frame, even when not viewed, so its slide off screen stays
            // visible.
            purchaseinformation.DrawOurchaseInformation(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);
        }
    }
}
