/*
 * Runs the train shop screen: a scrolling dungeon backdrop, the transit train with its shopkeeper,
 * the stamina spa, the purchase system, and the start and back buttons. SetUpNewShop must run
 * first, as it creates the parts and decides from a feature flag whether the shop has a
 * shopkeeper. Each update lets the spa take over first, then runs buttons and purchases unless the
 * spa tutorial is active, while the backdrop and train always move. The update returns true to
 * leave the screen and sets GoBackToMap when the back button caused it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

using PrilaTro.PVP_UpgradeTree;
using PrilaTro.Shop_Equip;
using PrilaTro.Dungeon_items;
using PrilaTro.SkillTree;
using PrilaTro.SaleSystem;
using PrilaTro.Metrics;

namespace PrilaTro
{
    class ShopController
    {
        TrainShopBackButton shopbackbutton;
        Shop shop;

       
        /// <summary>
        /// False when the train shop feature is disabled; the purchase system is then built only if
        /// the spa needs it.
        /// </summary>
        internal static bool ShopHasShopKeeper;

        ScrollingDungeonController scrollingdungeon;
        ShopTransitVehicle transitvehicle;

        Shop_StartGameButton StartButton;

        GameObject Mask;
        float MaskHeight;

        ShopPuchaseItemsSystem shopsystem;


        /// <summary>
        /// When set, the next update outside the spa tutorial rebuilds the start and back buttons
        /// and clears the flag.
        /// </summary>
        internal static bool ForceResetStartGameButton;

        /// <summary>
        /// Static, so PurchaseInformation adds bought items to this list directly; it is replaced
        /// on every SetUpNewShop.
        /// </summary>
        internal static ShopInventoryStatus shopinventorystatus;

        StaminaSpaController spacontroller;
        
        public void SetUpNewShop(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            purchase_upgrade.ShopStartSetUID();

            shopbackbutton = new TrainShopBackButton(localplayer);
            spacontroller = new StaminaSpaController(localplayer, SelectedLocalPlayerID);

            shopinventorystatus = new ShopInventoryStatus();
            shopinventorystatus.SetUpNewInventoryStatus();

            ForceResetStartGameButton = false;

            Mask = new GameObject();
            Mask.SetAllColours(0, 0, 0);
            Mask.DrawRect = Game1.WhitePixelRect;
            // The mask starts half of 8 pixel-scaled units below the dungeon floor (floor height +
            // 4 × PixelScale), and MaskHeight stretches it to the bottom of the reference screen.
            Mask.vLocation = new Vector2(0, ScrollingDungeonController.DungeonFloorHeight + (8 * Game1.PixelScale) * .5f);
            MaskHeight = Game1.ReferenceScreenRes.Y - Mask.vLocation.Y;

            StartButton = new Shop_StartGameButton(localplayer);

            if (Game1.Feature_TrainShopIsDisabled)
                ShopHasShopKeeper = false;
            else
                ShopHasShopKeeper = true;

            shop = new Shop();

            // SetOutdoors is true only while the scrolling dungeon and train are set up, and false
            // afterwards.
            Dungeon.SetOutdoors = true;
            scrollingdungeon = new ScrollingDungeonController();
            scrollingdungeon.SetupScrollingDungeonController(localplayer, 0.5f, SelectedLocalPlayerID);
            scrollingdungeon.SetDungeonSpeed(15f);

            transitvehicle = new ShopTransitVehicle();
            iap_Transactions.SetLocation(6);
            transitvehicle.SetUp(GameFont, localplayer.heroes[SelectedLocalPlayerID]);

            Dungeon.SetOutdoors = false;

            if (ShopHasShopKeeper)
            {
                shopsystem = new ShopPuchaseItemsSystem();
                shopsystem.SetUpShopInventoryScreen();
            }
        }

        public bool UpdateShopContreoller(Vector2[] MultiTouchTapArray, float DeltaTime, SpriteFont GameFont, Player localplayer, Game1 Game1Instance, ContentManager MusicMngr, out bool GoBackToMap)
        {
            bool GoToNextLevel = false;

            GoBackToMap = false;


            bool StaminaSpaIsAvtive=spacontroller.UpdateStaminaSpaTrain(DeltaTime, MultiTouchTapArray, ref MusicMngr, localplayer, GameFont);
            if(StaminaSpaIsAvtive)
            {
                shopbackbutton.ForceExitButton();

                // When the shop has no shopkeeper, the spa still needs a purchase system. During
                // the spa tutorial it is built with the main shop marked inactive; otherwise it is
                // built as a plain one.
                if (shopsystem ==null  && StaminaSpaController.StaminaTutrialActive)
                {
                    shopsystem = new ShopPuchaseItemsSystem();
                    shopsystem.SetUpShopInventoryScreen();
                    shopsystem.MainShopNOTActiveDuetoSpaTutorial = true;
                }
                if (shopsystem == null)
                {
                    shopsystem = new ShopPuchaseItemsSystem();
                    shopsystem.SetUpShopInventoryScreen();
                }
                 
                shopsystem.ActivateOtherTrainCar( spacontroller.StaminaSpa_BuyView_Active);

                // In the spa buy view, the start button slides away and the shopkeeper is given
                // ShopButtonType.None.
                if (spacontroller.StaminaSpa_BuyView_Active)
                {
                    StartButton.LerpOffSCreen();
                    transitvehicle.shopkeeperGuy.PurchaseSelected(ShopButtonType.None,GameFont,true);
                }
                else
                {
                    // Leaving the spa buy view rebuilds the start and back buttons and resets the shopkeeper
                    // to its normal lines.
                    StartButton = new Shop_StartGameButton(localplayer);
                    shopbackbutton = new TrainShopBackButton(localplayer);
                    transitvehicle.shopkeeperGuy.SetUpShopKeeperGuy(GameFont);
                }
            }


            // While the spa tutorial runs, the inventory list, start button, shop, back button and
            // purchase system are not updated; the backdrop and train below always are.
            if (!StaminaSpaController.StaminaTutrialActive)
            {
                if (ForceResetStartGameButton)
                {
                    StartButton = new Shop_StartGameButton(localplayer);
                    shopbackbutton = new TrainShopBackButton(localplayer);
                    ForceResetStartGameButton = false;
                }

                shopinventorystatus.UpdateItemList(DeltaTime, MultiTouchTapArray);
                GoToNextLevel = StartButton.UpdateStartButton(DeltaTime,MultiTouchTapArray); 
                shop.UpdateShop(MultiTouchTapArray, DeltaTime);
            }



            scrollingdungeon.UpdateScrollingDungeonController(DeltaTime);
            transitvehicle.UpdateTrainPosition(DeltaTime, MultiTouchTapArray, localplayer);


            if (!StaminaSpaController.StaminaTutrialActive)
            {
                if (ShopHasShopKeeper)
                {
                    bool goBackToMap = shopbackbutton.UpdateTrainShopBackButton(DeltaTime, MultiTouchTapArray);
                    bool PurchaseMade, SimpleDescriptionActivated;

                    // The system reports a quit action, a finished purchase and a request for the
                    // simple description through its return value and out flags.
                    bool PerfomingQuitAction = shopsystem.UpdateShopSystem(MultiTouchTapArray, DeltaTime, transitvehicle.shopkeeperGuy, GameFont,localplayer, Game1Instance, out PurchaseMade,out SimpleDescriptionActivated);
                    
                    if(SimpleDescriptionActivated)
                    {
                        transitvehicle.ActivateSimpleDescription(GameFont);
                    }
                    // On quit, the back and start buttons and the spa train buttons (when present)
                    // slide away.
                    if (PerfomingQuitAction)
                    {
                        shopbackbutton.ForceExitButton();
                        StartButton.LerpOffSCreen();
                        if (spacontroller.trainbuttons != null)
                            spacontroller.trainbuttons.LerpOffWithoutLerpingOn();
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    }

                    if (PurchaseMade&& spacontroller.trainbuttons !=null)
                    { 
                        spacontroller.trainbuttons.LerpBackOnAfterPurchaseScreen();
                    }
 
                    // Leaving for the map sets both flags, so callers leave the screen and can
                    // tell the back button caused it rather than the start button.
                    if (goBackToMap)
                    {
                        Game1.ScreenHeading.CycleNewScreenHeading(ScreenHeadingMode.LevelSelect);
                        GoBackToMap = true;
                        GoToNextLevel = true;
                    }
                }
            }
            
            return GoToNextLevel;
        }


        public void DrawShopController(SpriteBatch pointspritebatch, SpriteFont GameFont, Texture2D SpriteSheet, Texture2D DungeonTiles, Texture2D HUDSheet, Player localplayer, int SelectedLocalPlayerID)
        {
            // Draw order sets the layering: backdrop, black fill below the floor, dark blue strip,
            // train, spa, purchase system, then back and start buttons on top.
            scrollingdungeon.DrawScrollingDungeonController(pointspritebatch, DungeonTiles);

            // A one-pixel white rect scaled to screen width by MaskHeight and tinted black.
            Mask.Draw(pointspritebatch, SpriteSheet, Mask.vLocation, new Vector2(Game1.ReferenceScreenRes.X, MaskHeight)
                , 0, true, Mask.DrawRect, 1, Color.Black);

            float NightMaskHight = 12f;
            // A strip scaled by 12, drawn 12 units below the mask top using the background dice
            // rectangle tinted (0.05, 0.05, 0.1).
            Mask.Draw(pointspritebatch, SpriteSheet, Mask.vLocation + new Vector2(0,NightMaskHight), NightMaskHight, 0, true,
                ScrollingBackground.ScrollingBackGroundDiceRectangle, 1, new Color(0.05f, 0.05f, 0.1f));

            transitvehicle.DrawTrain(pointspritebatch, DungeonTiles, SpriteSheet, HUDSheet, GameFont,spacontroller.spatraincar);

            spacontroller.DrawStaminaSpaController(pointspritebatch, HUDSheet, SpriteSheet, localplayer, SelectedLocalPlayerID, GameFont);
            
            // A purchase system built only for the spa, with no shopkeeper, is not drawn here.
            if (ShopHasShopKeeper && !StaminaSpaController.StaminaTutrialActive)
            {
                shopsystem.DrawShopSystem(pointspritebatch, GameFont, SpriteSheet, HUDSheet, localplayer);
            }
            shopbackbutton.DrawTrainShopBackButton(pointspritebatch, GameFont, SpriteSheet,Vector2.Zero);

            StartButton.DrawStartButton(pointspritebatch, SpriteSheet, GameFont);
        }
    }
}
