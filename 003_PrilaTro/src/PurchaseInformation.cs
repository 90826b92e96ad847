/*
 * Runs the purchase confirmation panel for one shop item. BringOnNewPurchasInfo prices the item,
 * builds the description lines, buy/cancel buttons, icon and question-mark button, and starts the
 * slide-in. UpdatePurchaseInformation handles buy, cancel and the question mark each frame and
 * returns true once the panel heads back to the shop; CycleOffPurchaseInfo slides it away. The
 * not-enough-money state is worked out when the panel is brought on and again whenever the static
 * ForceResetButtonsFromMoneyIAP flag is raised. Drawing offsets the elements by the slide-in and
 * slide-off lerp values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using PrilaTro.Shop_Equip;
using PrilaTro.PVP_UpgradeTree;
using PrilaTro.SaleSystem;

namespace PrilaTro
{
    class PurchaseInformation
    {
        /// <summary>
        /// Null until BringOnNewPurchasInfo runs; update and draw do nothing while it is null.
        /// </summary>
        MenuStatusBar_MiniStatusBar ministatusbar;
        /// <summary>
        /// Price after any sale discount; set only in BringOnNewPurchasInfo.
        /// </summary>
        int CostOfThisItem;



        ShopButtonType purchasetype;

        Shop_Purchase_CancelButtons PurchaseButtons;
        LerpHandler_Float lerper;

        LerpHandler_Float OffScreenLerper;

        Shop_ItemIconButton shopIcon;

        string PurchaseInformationDescription;
        string PurchaseInformationDescription2;
        string PurchaseInformationDescription3;
        /// <summary>
        /// Set by SetPurchaseString from CostOfThisItem against the player's coins. It turns
        /// Confirm into opening the coin purchase overlay and tints the description red.
        /// </summary>
        bool MoneyNoEnough;

        public bool LerpingOffScreen;



        // For Defautl btn action 
        internal static bool ForceResetButtonsFromMoneyIAP;


        //Same has in shop system
        bool InventoryItemItemPurchse;

        QuestionMarkButton questionmark;


        public PurchaseInformation()
        {
            lerper = new LerpHandler_Float();
        }


        /// <summary>
        /// Requires BringOnNewPurchasInfo to have run, since it uses ministatusbar and
        /// OffScreenLerper. It sets LerpingOffScreen so callers can tell the panel is leaving.
        /// </summary>
        public void CycleOffPurchaseInfo()
        {
            ministatusbar.LerpOffScreen();
            OffScreenLerper.SetLerp(false, Game1.ReferenceScreenRes.X, 0, 2.5f);

            LerpingOffScreen = true;
        }

        public void BringOnNewPurchasInfo(ShopButtonType _purchasetype, Player localplayer, Game1 Game1Instance)
        {
            LerpingOffScreen = false;

            purchasetype = _purchasetype;

            ministatusbar = new MenuStatusBar_MiniStatusBar();
            ministatusbar.SetUpNewMiniStatusBar(false, false,true);

            // Sale pricing keeps 40% of the cost, truncated toward zero: 250 becomes 100, and 99
            // becomes 39 (39.6 cut down).
            CostOfThisItem = GetItemCost(localplayer, Game1Instance, purchasetype);
            if (SaleManager.CheckSaleActive())
                CostOfThisItem = (int)(CostOfThisItem * 0.4f);

            // Must run after the cost is known, as it compares CostOfThisItem with the player's
            // coins to set MoneyNoEnough.
            SetPurchaseString(localplayer);

            PurchaseButtons = new Shop_Purchase_CancelButtons();

            InventoryItemItemPurchse = false;
            if (purchasetype == ShopButtonType.PheonixUp)
                InventoryItemItemPurchse = true;

            // Only phoenix purchases are flagged as inventory items for the buttons; the first
            // argument tells them whether the player can afford the item.
            PurchaseButtons.setUpNewPurchaseCancel((CostOfThisItem <= localplayer.Coins) , InventoryItemItemPurchse, localplayer,  680);

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, Game1.ReferenceScreenRes.X, 2.5f);

            OffScreenLerper = new LerpHandler_Float();

            shopIcon = new Shop_ItemIconButton();
            shopIcon.SetUpShopIconButton(_purchasetype, new Vector2(150, 580));

            questionmark = new QuestionMarkButton(localplayer,true);
        }

        /// <summary>
        /// Returns true only on the frame buy or cancel starts the slide-off; PressedQuestionmark
        /// reports a question-mark tap separately.
        /// </summary>
        public bool UpdatePurchaseInformation(float DeltaTime, Vector2[] MultiTouchTapArray, bool MakingPurchase, Player localplayer, bool AllowPurchases, SpriteFont GameFont, out bool PressedQuestionmark)
        {
            PressedQuestionmark = false;

            // When this static flag is raised, the buttons and text are rebuilt against the
            // current coin balance without recomputing the cost. The flag is then cleared, so this
            // runs once per raise.
            if (ForceResetButtonsFromMoneyIAP)
            {
                PurchaseButtons.setUpNewPurchaseCancel((CostOfThisItem <= localplayer.Coins) , InventoryItemItemPurchse, localplayer, 680);
                ForceResetButtonsFromMoneyIAP = false;

                SetPurchaseString(localplayer);
            }


            bool GoingBackToShop = false;

            // Nothing, not even the question-mark button, updates before BringOnNewPurchasInfo has
            // created the status bar.
            if (ministatusbar != null)
            {
                if(questionmark.UpdateQuestionMarkButton( DeltaTime, MultiTouchTapArray))
                {
                    PressedQuestionmark = true;
                }


                OffScreenLerper.UpdateLerpHandler(DeltaTime);
                lerper.UpdateLerpHandler(DeltaTime);
                ministatusbar.UpdateMenuStatusBar(DeltaTime);

                ButtonResult PurchaseMessage = ButtonResult.None;
                bool Pressed = PurchaseButtons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out PurchaseMessage, localplayer, Vector2.Zero);

                if (Pressed)
                {
                    // With AllowPurchases false, a press is consumed but neither confirm nor
                    // cancel acts.
                    if (AllowPurchases)
                    {

                        if (PurchaseMessage == ButtonResult.PurchaseScreeb_Confirm)
                        {
                            //Purchase
                            if (MoneyNoEnough)
                            {
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                                Game1.iapoverlay.ActivateIAP(localplayer, true,GameFont);
                                IAP_GoldUncutDiceViewer.FromRacconShop = true;
                            }
                            else
                            {
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Kaching);
                                // The item is handed to Shop_PurchasedItemsWaitingForTransfer with
                                // its cost and added to the inventory list. That same amount is
                                // then taken from the coins and the panel slides off.
                                Shop_PurchasedItemsWaitingForTransfer.PurchaseItem(localplayer, purchasetype, CostOfThisItem);
                                ShopController.shopinventorystatus.AddItemToList(shopIcon.ButtonType);

                                localplayer.AddOrRemoveCoins(-CostOfThisItem);

                                CycleOffPurchaseInfo();
                                GoingBackToShop = true;
                            }

                        }
                        else if (PurchaseMessage == ButtonResult.PurchaseScreen_Cancel)
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                            CycleOffPurchaseInfo();
                            GoingBackToShop = true;
                            // Cancel purchase
                        }
                    }
                }

                shopIcon.UpdateShopIconButton(MultiTouchTapArray, new Vector2(lerper.Value, 0), DeltaTime, false);
            }

            return GoingBackToShop;
        }
        public void DrawOurchaseInformation(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer)
        {
            if (ministatusbar != null)
            {
                ministatusbar.DrawMiniStatusBar(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);

                // Buy and cancel buttons follow only the slide-off lerp, while the icon, text and
                // question mark add the slide-in lerp too.
                PurchaseButtons.DrawShop_Purchase_CancelButtons(pointspritebatch, GameFont, SpriteSheet, new Vector2(OffScreenLerper.Value, 0));

                shopIcon.DrawShopIconButton(pointspritebatch, SpriteSheet, new Vector2(lerper.Value + OffScreenLerper.Value, 0), 1.5f, false,1,false);

                Color DescriptionColor = Color.White;
                // A tint of (1, 0.3, 0.3) marks text the player cannot afford.
                if (MoneyNoEnough)
                    DescriptionColor = new Color(1, .3f, .3f);
                // Three lines at y 560, 590 and 620, each given x 512 plus both lerp offsets.
                TextFunctions.DrawJustifiedText(PurchaseInformationDescription , 4, new Vector2(512 + lerper.Value + OffScreenLerper.Value, 560), DescriptionColor, 1, GameFont, pointspritebatch, true, true);
                TextFunctions.DrawJustifiedText(PurchaseInformationDescription2, 4, new Vector2(512 + lerper.Value + OffScreenLerper.Value, 590), DescriptionColor, 1, GameFont, pointspritebatch, true, true);
                TextFunctions.DrawJustifiedText(PurchaseInformationDescription3, 4, new Vector2(512 + lerper.Value + OffScreenLerper.Value, 620), DescriptionColor, 1, GameFont, pointspritebatch, true, true);

                questionmark.DrawQuestionMarkButton(pointspritebatch, SpriteSheet, GameFont, new Vector2(lerper.Value + OffScreenLerper.Value, 0));
            }
        }


        /// <summary>
        /// Builds the three lines. Level upgrades first put a level label into the third line: the
        /// catcher shows its stored level plus one, and the phoenix upgrade shows its stored level
        /// as is. When the item is unaffordable, a level label moves to line one (otherwise line
        /// one stays a single space), line two says money is short and line three gives the
        /// required cost. Example: a phoenix upgrade at level 2 costing 500 with 300 coins gives
        /// the level-2 label, the short-of-money text, and "500" followed by the required text.
        /// </summary>
        void SetPurchaseString(Player localplayer)
        {
            PurchaseInformationDescription = " ";
            PurchaseInformationDescription3 = " ";
            bool LevelType = false;

            if (purchasetype == ShopButtonType.MonsterCatcherUpgrade)
            {
                LevelType = true;
                string OldLvl = "" + (Player.ShopItems_MonsterCatcher_UpgradeLevelLevel+1);
                PurchaseInformationDescription3 = AllGameText.ShopButton_CaptureMachineLevel + OldLvl;
            }

            if (purchasetype == ShopButtonType.PheonixUp_Upgrade)
            {
                LevelType = true;
                string OldLvl = "" + Player.ShopItems_PheonixUp_UpgradeLevelLevel;
                if (Player.ShopItems_PheonixUp_UpgradeLevelLevel == 0)
                    OldLvl = "0";
                PurchaseInformationDescription3 = AllGameText.ShopButton_PheonixLevel + OldLvl;
            }

            if (CostOfThisItem > localplayer.Coins)
            {
                MoneyNoEnough = true;

                if(LevelType)
                    PurchaseInformationDescription = PurchaseInformationDescription3;

                PurchaseInformationDescription2= AllGameText.ShopDesc_MoneyNoEnough;
                PurchaseInformationDescription3 = CostOfThisItem + AllGameText.PurchaseInformation_Required;

            }
            else
            {
                // Affordable level upgrades read name then price. Other items read get or rent
                // (rent only for the monster catcher), then name, then price.
                if (LevelType)
                {
                    PurchaseInformationDescription = GetShopButtonTypeToString(purchasetype);
                    PurchaseInformationDescription2 = AllGameText.PurchaseInformation_For + CostOfThisItem + AllGameText.PurchaseInformation_Coins;
                }
                else
                {
                    PurchaseInformationDescription = AllGameText.ShopGet;
                    if (purchasetype == ShopButtonType.MonsterCatcher)
                        PurchaseInformationDescription = AllGameText.ShopRent;

                    PurchaseInformationDescription2 = GetShopButtonTypeToString( purchasetype);
                    PurchaseInformationDescription3 = AllGameText.PurchaseInformation_For + CostOfThisItem + AllGameText.PurchaseInformation_Coins;
                }

                MoneyNoEnough = false;
            }
        }


        /// <summary>
        /// The result comes from the purchasetype field; types without a branch, such as
        /// BuildingMaterials, give "NULL".
        /// </summary>
        string GetShopButtonTypeToString(ShopButtonType _shopBtnType)
        {
            string TextToReturn = "NULL";

            if(purchasetype == ShopButtonType.XPBoostLittle)
            {
                TextToReturn = AllGameText.ShopButton_SmallXP;
            }

            if (purchasetype == ShopButtonType.XPBoostMedium)
            {
              TextToReturn = AllGameText.ShopButton_mediumXP;
            }

            if (purchasetype == ShopButtonType.XPBoostLarge)
            {
               TextToReturn = AllGameText.ShopButton_strongXP;
            }

            if (purchasetype == ShopButtonType.XPShield)
            {
              TextToReturn = AllGameText.ShopButton_XPShield;
            }

            if (purchasetype == ShopButtonType.XPFocus)
            {
              TextToReturn = AllGameText.ShopButton_XPFocus;
            }

            if (purchasetype == ShopButtonType.MonsterCatcher)
            {
              TextToReturn = AllGameText.ShopButton_MonsterCatcher;
            }

            if (purchasetype == ShopButtonType.PheonixUp)
            {
              TextToReturn = AllGameText.ShopButton_PheonixUp;
            }

            if (purchasetype == ShopButtonType.MonsterCatcherUpgrade)
            {
              TextToReturn =  AllGameText.ShopButton_MonsterCatcher_Upgrade;
            }
            if (purchasetype == ShopButtonType.PheonixUp_Upgrade)
            {
              TextToReturn= AllGameText.ShopButton_PheonixUp_Upgrade;
            }

            return TextToReturn;
        }


        // Static so Fairylocket can call this
        internal static int GetItemCost(Player localplayer, Game1 Game1Instance, ShopButtonType purchasetype)
        {
            // Starts at -1, which stays as the base price for types not listed below, such as
            // None.
            int AmountOfCoinsToSpend = -1;

            if (purchasetype == ShopButtonType.XPBoostLittle)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCost_XPBoost_Light;
            }

            if (purchasetype == ShopButtonType.XPBoostMedium)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCost_XPBoost_Medium;
            }

            if (purchasetype == ShopButtonType.XPBoostLarge)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCost_XPBoost_HIGH;
            }

            if (purchasetype == ShopButtonType.XPShield)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCost_XPProtectorForMonsters;
            }

            if (purchasetype == ShopButtonType.XPFocus)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCost_XPFocus;
            }

            if (purchasetype == ShopButtonType.MonsterCatcher)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCosts_MonsterCatcher;
            }
            if (purchasetype == ShopButtonType.PheonixUp)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCosts_PheonixUp;
            }
            if (purchasetype == ShopButtonType.BuildingMaterials)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.ItemCosts_BuildingMaterials;
            }
            if (purchasetype == ShopButtonType.MonsterCatcherUpgrade)
            {
                // Upgrade prices are asked of GameBalancing_ItemCosts for the next level instead
                // of read from fixed constants.
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.GetCostOfNextMonsterCatcherLevel();
            }
            if (purchasetype == ShopButtonType.PheonixUp_Upgrade)
            {
                AmountOfCoinsToSpend = GameBalancing_ItemCosts.GetCostOfNextLevelOfPhoenixUp();
            }

            // Every base price, including -1, is passed through the PVP upgrade tree checker,
            // which returns the final cost. The sale discount is applied in BringOnNewPurchasInfo,
            // not here.
            AmountOfCoinsToSpend =PVP_UpgradeTree_EventChecker.GetShopItemCost( purchasetype, localplayer, Game1Instance, AmountOfCoinsToSpend);
           

            return AmountOfCoinsToSpend;
        }
    }
}
