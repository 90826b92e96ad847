/*
 * Tests the game's shop and purchase paths: prices for in-app products, the dice smasher, store
 * purchases, cinema stamps, the shops inside buildings, and whether choices survive a save and
 * reload. ShopTests calls balancing and smasher code directly, once the tables are set up.
 * ShopGameTests runs in the shared "Game" collection and drives a live Game1 through the fixture
 * with screen taps and timed waits. Many of its tests change static game state, such as overlay
 * mode, gamestate and the player's statics, and put it back in finally blocks so the next test in
 * the collection starts from the menu. HostTheGameInAnActivity has to run before any path that
 * reaches billing or the publisher's analytics.
 */
using System.Collections.Generic;
using System.Reflection;
using Com.Sollenex.Android.Api;
using Microsoft.Xna.Framework;
using PrilaTro;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.SaveSystem;
using PrilaTro.ShopInterirors;
using PrilaTro.ShopInterirors.CosPlayConventionHall;
using Xamarin.InAppBilling;
using Xunit;
using static Tests.Game.GameFixture;

namespace Tests.Game
{
    /// <summary>
    /// These tests need no running game, only the balancing tables.
    /// </summary>
    public class ShopTests
    {
        public ShopTests()
        {
            // xUnit builds a new instance for each test case, so the tables are set up before
            // every case.
            GameFixture.SetUpTables();
        }

        /// <summary>
        /// A fresh InAppRetrieveObserver holds no store prices. A known identifier then gets the
        /// game's own price string, and an unknown one gets a single space.
        /// </summary>
        [Theory]
        [InlineData(Game1.IdentifierUncutDice_Pack_Lvl1, "$1.99")]
        [InlineData("not.a.product", " ")]
        public void WithoutTheStoresPricesTheGamesOwnPricesAreShown(string identifier, string shown)
            => Assert.Equal(shown, GameBalancing_UncutDiceToGold.GetCostForThisIAP(identifier, new Game1.InAppRetrieveObserver()));

        [Theory]
        [InlineData(1)]
        [InlineData(5)]
        [InlineData(10)]
        public void SmashingSpendsTheLoadedDiceForShardsByTheSmashersOdds(int dice)
        {
            var player = new Player();
            // The test reads counts from the inventory right away, so a new Player gets one here
            // if it has none.
            player.DiceShardInventory ??= new DiceShardInventory();
            // Two more dice are held than are loaded. Exactly 2 must be left afterwards, which
            // proves that only the loaded dice were spent: with dice = 5, 7 are held and 2 remain.
            Player.UncutDiceCount = dice + 2;
            DiceMachineClass.NumberOfDiceToSmash = dice;
            DiceShardInventory shards = player.DiceShardInventory;
            // The counts are taken before the smash. The rare total adds the rare kind and the
            // four elemental kinds, the same sum used for gainedrare below.
            int normal = shards.NormalShardCount, rare = shards.RareShardCount + shards.FireShardCount + shards.ForestShardCount + shards.WaterShardCount + shards.HealthShardCount, ultra = shards.VeryRareShardCount;

            var explosion = new DiceSmasherExplosion();
            explosion.SetUp();
            // One 0.1 s update with this player; the only tap lies off screen, so no control is
            // touched.
            explosion.UpdateDiceSmasherExplosions(0.1f, new[] { new Vector2(-1000, -1000) }, player);

            // The shards' count is drawn from the smasher's range, below its top.
            GameBalancing_DiceSmasher_PercentageChanceOfSuccess.GetPercentage(out _, out _, out int fewest, out int most, dice, out _);
            // The gains are worked out per group as after minus before. Their sum is checked
            // against the range the smasher gives for this number of dice.
            int gainedrare = shards.RareShardCount + shards.FireShardCount + shards.ForestShardCount + shards.WaterShardCount + shards.HealthShardCount - rare;
            int gainedultra = shards.VeryRareShardCount - ultra;
            Assert.Equal(2, Player.UncutDiceCount);
            // InRange includes both ends, so passing most - 1 makes the smasher's top value a
            // failure: with fewest 2 and most 6, a total of 2 to 5 passes.
            Assert.InRange(shards.NormalShardCount - normal + gainedrare + gainedultra, fewest, most - 1);
        }
    }

    /// <summary>
    /// These run the game's own screens and purchases, so they need Game1 running its frames with
    /// a player.
    /// </summary>
    [Collection("Game")]
    public class ShopGameTests
    {
        /// <summary>
        /// The fixture is shared by the whole collection, so the game and its statics carry over
        /// from one test to the next.
        /// </summary>
        readonly GameFixture fixture;
        /// <summary>
        /// An off-screen input list, passed for frames that should run without touching anything.
        /// </summary>
        static readonly Vector2[] NoTap = { new Vector2(-1000, -1000) };

        public ShopGameTests(GameFixture fixture)
        {
            this.fixture = fixture;
            // Waits until Game1 has made PDelay and the local player, so no test reaches them
            // before the game's start has run.
            fixture.RunUntil(() => Game1.PDelay != null && fixture.Game.localplayer != null);
        }

        Player Player => fixture.Game.localplayer;

        /// <summary>
        /// The activity the store answers: it holds the fixture's game, as its OnCreate would have
        /// made it, and the billing connection and the publisher SDK are started for it, as the
        /// game's start does.
        /// </summary>
        Activity1 HostTheGameInAnActivity()
        {
            var activity = new Activity1();
            // The activity is not created through OnCreate here, so the fixture's game is put into
            // its private "game" field by reflection.
            typeof(Activity1).GetField("game", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(activity, fixture.Game);
            // A new purchase observer is bound to the fixture's game for each call.
            Game1.purchaseObserver = new InAppPurchaseObserver(fixture.Game);
            // The publisher SDK is started with the activity's context, a zero id, the key string
            // and an empty option map.
            APIBootstrap.InitializeNativeAPI(activity.ApplicationContext, 0L, "YOUR_KONG_API_KEY", new Dictionary<string, Java.Lang.Object>());
            // Tests that call OnActivityResult later invoke it on this activity.
            return activity;
        }

        [Fact]
        public void AStorePurchaseComesBackUnpaidAndLeavesTheUncutDice()
        {
            HostTheGameInAnActivity();
            PrilaTro.Player.UncutDiceCount = 3;
            bool canceled = false;
            // Game1.ServiceConnection exists only after hosting, so the cancel handler can be
            // hooked here and no earlier.
            Game1.ServiceConnection.BillingHandler.OnUserCanceled += () => canceled = true;

            // No approval is queued, so the purchase comes back canceled and the 3 dice stay as
            // they were.
            fixture.Game.AttemptPurchase(TableEntryType.UncutDice_Pack_Lvl2);

            Assert.True(canceled);
            Assert.Equal(3, PrilaTro.Player.UncutDiceCount);
        }

        [Fact]
        public void ASuccessfulPurchaseAddsThePacksUncutDice()
        {
            HostTheGameInAnActivity();
            PrilaTro.Player.UncutDiceCount = 3;

            // The approval applies to the purchase that follows. Afterwards the last recorded SDK
            // purchase (index ^1) must be the Lvl2 identifier.
            InAppBillingStandIn.ApproveNextPurchase();
            fixture.Game.AttemptPurchase(TableEntryType.UncutDice_Pack_Lvl2);

            Assert.Equal(3 + GameBalancing_UncutDiceToGold.UnctDiceIAPLvl2, PrilaTro.Player.UncutDiceCount);
            Assert.Equal(Game1.IdentifierUncutDice_Pack_Lvl2, PublisherSdkStandIn.Purchases[^1]);
        }

        [Fact]
        public void AMovieWatchedInTheCinemaEarnsAStamp()
        {
            // The video SDK is started on the hosted activity before the cinema manager is made.
            Com.Dalvanex.SponsorPay.Start("YOUR_SPONSORPAY_APP_ID", "", "", HostTheGameInAnActivity());
            int stamps = Game1.CinemaStampsCollected;
            var cinema = new WatchMovieManager(Player);
            // Ten 0.5 s steps run the cinema screen for five seconds without a tap.
            for (int i = 0; i < 10; i++)
                cinema.UpdateWatchMovieManager(0.5f, NoTap, Player, fixture.Game.GameFont, fixture.Game);

            // A tap at (307, 450), then one frame with no tap; the stamp count must then have
            // risen by exactly one.
            cinema.UpdateWatchMovieManager(0.01f, new[] { new Vector2(307, 450) }, Player, fixture.Game.GameFont, fixture.Game);
            cinema.UpdateWatchMovieManager(0.01f, NoTap, Player, fixture.Game.GameFont, fixture.Game);

            Assert.Equal(stamps + 1, Game1.CinemaStampsCollected);
        }

        [Fact]
        public void AMovieClosedBeforeItsEndEarnsNoStamp()
        {
            Activity1 activity = HostTheGameInAnActivity();
            int stamps = Game1.CinemaStampsCollected;
            var cinema = new WatchMovieManager(Player);
            // The movie is marked as playing, so the result below counts as the end of a running
            // movie.
            AdState.movieState = MOVIE_STATE.MOVIE_PLAYING;
            // The video's activity answers as the player closes it early.
            var closed = new Android.Content.Intent().PutExtra("ENGAGEMENT_STATUS", "CLOSE_ABORTED");
            // OnActivityResult is not public, so it is invoked by reflection with the video result
            // code, Canceled and the CLOSE_ABORTED intent. One frame afterwards lets the manager
            // react.
            typeof(Activity1).GetMethod("OnActivityResult", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(activity, new object[] { Activity1.sponsorPayResultCode, Android.App.Result.Canceled, closed });
            cinema.UpdateWatchMovieManager(0.01f, NoTap, Player, fixture.Game.GameFont, fixture.Game);

            Assert.Equal(stamps, Game1.CinemaStampsCollected);
        }

        /// <summary>
        /// Opens the Phoenix Up shop, picks the Phoenix Up and presses buy, letting each slide end.
        /// </summary>
        ShopInteriorManager BuyAPhoenixUpInTheShop()
        {
            // A purchase is reported to the publisher's analytics, which the activity starts.
            HostTheGameInAnActivity();
            // The interior to open is set on the static before the manager is made.
            ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop;
            var shop = new ShopInteriorManager(Player, fixture.Game.GameFont, 0);
            // Each Run is a tap frame plus five seconds of frames. The steps are: settle, tap the
            // item at (265, 350), settle, then press buy at (600, 500).
            Run(shop, NoTap);
            Run(shop, new[] { new Vector2(265, 350) });
            Run(shop, NoTap);
            Run(shop, new[] { new Vector2(600, 500) });
            return shop;
        }

        void Run(ShopInteriorManager shop, Vector2[] taps)
        {
            bool emptyinputs = false;
            // The tap frame lasts 0.01 s. emptyinputs is fresh on each call and is never read
            // afterwards.
            shop.UpdateShopInteriorManager(0.01f, taps, Player, fixture.Game.GameFont, 0, fixture.Game, ref emptyinputs);
            // Ten untouched 0.5 s frames let any slide the tap started run to its end.
            for (int i = 0; i < 10; i++)
                shop.UpdateShopInteriorManager(0.5f, NoTap, Player, fixture.Game.GameFont, 0, fixture.Game, ref emptyinputs);
        }

        [Fact]
        public void BuyingWithCoinsTakesTheCoinsAndGivesTheItem()
        {
            int cost = PurchaseInformation.GetItemCost(Player, fixture.Game, ShopButtonType.PheonixUp);
            // With the cost plus 10 coins, exactly 10 must remain after one buy.
            Player.Coins = cost + 10;
            int stored = PrilaTro.Player.ShopItems_PhoenixUpItemsStored;

            BuyAPhoenixUpInTheShop();

            Assert.Equal(10, Player.Coins);
            Assert.Equal(stored + 1, PrilaTro.Player.ShopItems_PhoenixUpItemsStored);
        }

        [Fact]
        public void ShortOfCoinsTheShopSellsNothingAndOffersTheUncutDiceStore()
        {
            int cost = PurchaseInformation.GetItemCost(Player, fixture.Game, ShopButtonType.PheonixUp);
            // One coin short of the cost.
            Player.Coins = cost - 1;
            int stored = PrilaTro.Player.ShopItems_PhoenixUpItemsStored;

            BuyAPhoenixUpInTheShop();

            Assert.Equal(cost - 1, Player.Coins);
            Assert.Equal(stored, PrilaTro.Player.ShopItems_PhoenixUpItemsStored);
            // The IAPViewerActive flag is static, so it is reset here to keep it from leaking into
            // later tests.
            Assert.True(IAP_OverLayController.IAPViewerActive);
            // The store is left closed again for the tests that follow.
            IAP_OverLayController.IAPViewerActive = false;
        }

        [Fact]
        public void OpeningTheShopWithAPhoenixStoredShowsItsIconInTheEquippedRow()
        {
            OnTheMenu();
            int stored = PrilaTro.Player.ShopItems_PhoenixUpItemsStored;
            PrilaTro.Player.ShopItems_PhoenixUpItemsStored = 2;
            // Math.Max makes at least one level in area 0 count as completed without lowering a
            // higher count.
            PrilaTro.Player.CompletedLevelsPerArea[0] = System.Math.Max(PrilaTro.Player.CompletedLevelsPerArea[0], (byte)1);
            try
            {
                // Both states are set, so the next frames run the shop's setup.
                Game1.gamestate = Game1.nextgamestate = GameState.ShopSetUp;
                // 100 is the limit given to RunUntil.
                Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.Shop, 100));
                // Field, imported from GameFixture, reads a non-public field by name; here it is
                // the list of the inventory's icons.
                var equipped = (List<Shop_ItemIconButton>)Field(ShopController.shopinventorystatus, "inventoryitems");
                Assert.Contains(equipped, item => item.ButtonType == ShopButtonType.PheonixUp && item.buttonStatus == ShopButtonStatus.Equipped);
            }
            finally
            {
                // The stored count and the menu state are put back even if the assertions fail.
                PrilaTro.Player.ShopItems_PhoenixUpItemsStored = stored;
                Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
            }
        }

        /// <summary>The game on its menu with 30 uncut dice, given as the game gives them.</summary>
        void OnTheMenu()
        {
            new IntegrationTests(fixture).OnTheMenu();
            // Tops the player up to 30 through the game's own call: holding 12, it adds 18.
            UncutDice.AddUncutDice(30 - PrilaTro.Player.UncutDiceCount, Player);
        }

        /// <summary>The overlay (a building's inside, or the smasher) opened over the menu.</summary>
        void Open(OverlayMode overlay, MapPieceType interior = MapPieceType.Structure_HomeVillage_CryoBuilding)
        {
            ShopInteriorManager.InteriorThatWillBeActivated = interior;
            // Any premium pop-up left open by an earlier test is closed before the overlay opens.
            InGamePremiumPurchase.PremiumPopUpActive = false;
            Game1.overlaymode = overlay;
            // 2.5 s lets the overlay's setup and entry finish before the first tap.
            fixture.Wait(2.5f);
        }

        [Fact]
        public void OneSmashSpendsTheLoadedDiceOnceAndTheSpendOutlastsARestart()
        {
            OnTheMenu();
            try
            {
                Open(OverlayMode.DiceSmashingSetUp);
                // The machine stands at (828, 620); add is above its middle, smash on its right.
                for (int i = 0; i < 3; i++)
                    fixture.Tap(new Vector2(786, 530));
                // Three taps on add load three dice, then one tap on smash.
                fixture.Tap(new Vector2(858, 560));
                Assert.True(fixture.RunUntil(() => DiceSmasher.DiceExplosionActive));
                // Half a second after the explosion starts, the spend is checked: 30 - 3 = 27.
                fixture.Wait(0.5f);
                Assert.Equal(27, PrilaTro.Player.UncutDiceCount);

                // A save is loaded into a new Player. UncutDiceCount is static, so it must read 27
                // again, which shows the spend was saved.
                SaveSelectionHandler.LoadForCorrectDataSystem(new Player());
                Assert.Equal(27, PrilaTro.Player.UncutDiceCount);
            }
            finally
            {
                // The overlay is closed even when an assertion fails.
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>
        /// With three dice loaded the odds panel guarantees so many rare or better shards, and each of three
        /// smashes gives at least that many (one random smash could meet a promise the roll does not keep).
        /// </summary>
        [Fact]
        public void EachSmashGivesTheRareShardsItsOddsPanelGuarantees()
        {
            OnTheMenu();
            DiceShardInventory shards = Player.DiceShardInventory;
            // Counts every kind of shard above normal.
            int RareOrBetter() => shards.RareShardCount + shards.VeryRareShardCount + shards.FireShardCount + shards.ForestShardCount + shards.WaterShardCount + shards.HealthShardCount;
            // The panel's text lines are held in a private static field named Lines.
            var lines = typeof(DiceSmasherProbabilityDisplay).GetField("Lines", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                Open(OverlayMode.DiceSmashingSetUp);
                for (int smash = 0; smash < 3; smash++)
                {
                    // Add is tapped until exactly three dice are loaded, with 30 as the limit.
                    Assert.True(fixture.TapUntil(new Vector2(786, 530), () => DiceMachineClass.NumberOfDiceToSmash == 3, 30));
                    string guarantee = ((string[])lines.GetValue(null))[2];
                    // The text after the DiceSmasher_Guarantee prefix is parsed as a number. The
                    // panel must show that line in this form, or int.Parse throws.
                    int guaranteed = int.Parse(guarantee.Substring(AllGameText.DiceSmasher_Guarantee.Length));
                    int held = RareOrBetter();

                    fixture.Tap(new Vector2(858, 560));
                    Assert.True(fixture.RunUntil(() => DiceSmasher.DiceExplosionActive));
                    fixture.Wait(0.5f);
                    // If the check fails, the message gives the panel line and the real gain.
                    Assert.True(RareOrBetter() - held >= guaranteed, guarantee + ": " + (RareOrBetter() - held));
                    // A tap once the shards have landed sets the smasher up for the next go.
                    Assert.True(fixture.TapUntil(new Vector2(512, 384), () => !DiceSmasher.DiceExplosionActive, 50));
                }
            }
            finally
            {
                Game1.overlaymode = OverlayMode.None;
            }
        }

        [Fact]
        public void TheCryoRoomFreezesABondedMonster()
        {
            OnTheMenu();
            // The freeze's spend is reported to the publisher's analytics, which the activity starts.
            HostTheGameInAnActivity();
            // The slot's monster is kept so the finally block can put it back.
            Hero hero = Player.heroes[fixture.Game.SelectedLocalPlayerID];
            Hero_PetMonsterController kept = hero.PetMonsters[0];
            int stored = PrilaTro.Player.MonsterCatcherMonstersStored.Count;
            try
            {
                hero.PetMonsters[0] = new Hero_PetMonsterController();
                // Puts a new bonded monster with id 0 into slot 0, so there is something to
                // freeze.
                hero.PetMonsters[0].SetUpNewBondedPetMonster(0);
                Open(OverlayMode.BuildingInteriorSetUp);
                fixture.Tap(new Vector2(Game1.ReferenceScreenRes.X - 104, 710));   // Activate Cryo
                fixture.Wait(3.5f);
                fixture.Tap(new Vector2(100, 100));                                 // the bonded monster
                fixture.Tap(new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 420));   // Freeze
                // Confirm is tapped until slot 0 shows MonsterID -1, the empty slot left after a
                // freeze; one more monster must then be stored.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510), () => hero.PetMonsters[0].MonsterID == -1, 30));
                Assert.Equal(stored + 1, PrilaTro.Player.MonsterCatcherMonstersStored.Count);
            }
            finally
            {
                hero.PetMonsters[0] = kept;
                // Removes only the entries added past the earlier count.
                PrilaTro.Player.MonsterCatcherMonstersStored.RemoveRange(stored, PrilaTro.Player.MonsterCatcherMonstersStored.Count - stored);
                InGamePremiumPurchase.PremiumPopUpActive = false;
                Game1.overlaymode = OverlayMode.None;
            }
        }

        [Fact]
        public void TheCosplayHallOffersTheTyrantQuestWhileTheCostumeIsNotOwned()
        {
            OnTheMenu();
            Open(OverlayMode.BuildingInteriorSetUp, MapPieceType.Structure_HomeVillage_CosplayConventionCenter);
            // Both values are compared as a single tuple: the Tyrant offer is showing and Tyrant
            // is chosen.
            Assert.Equal((true, CosplayCharacter.Tyrant), (CosplayInfo.SHowingTyrantIncentivisor, CosplayInfo.cosplaycharacterchoice));
            Game1.overlaymode = OverlayMode.None;
        }

        /// <summary>A look picked in the dye shop's changing room and confirmed with OK is in the save when it is loaded again.</summary>
        [Fact]
        public void ALookPickedInTheDyeShopIsThereAfterTheSaveIsLoadedAgain()
        {
            OnTheMenu();
            Hero hero = Player.heroes[fixture.Game.SelectedLocalPlayerID];
            // Index of the hero's template costume for look 1, used to mark it as owned.
            int costume = PrilaTro.Costumes.CostmeData.GetintArrayForCostume(hero.TemplateCharacterArrayIndexID, 1);
            byte skin = hero.skin_Appearance;
            bool owned = PrilaTro.Player.CostumesPurchased[costume];
            try
            {
                hero.skin_Appearance = 0;
                // Starting from look 0 with look 1 owned, so the pick is a visible change.
                PrilaTro.Player.CostumesPurchased[costume] = true;
                Open(OverlayMode.BuildingInteriorSetUp, MapPieceType.Structure_HomeVillage_DyeShop);
                // The hero's second look stands second of the five in the row; OK waits for its slide to end.
                Assert.True(fixture.TapUntil(new Vector2(362, 300), () => hero.skin_Appearance == 1, 20));
                // OK tapped until the shop starts to leave: a tap once it has gone lands on the status bar's sign-in button below.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X - 104, 710), () => Game1.OverlayExiting, 300));
                // Waits for the overlay to close fully before reading the save.
                Assert.True(fixture.RunUntil(() => Game1.overlaymode == OverlayMode.None));

                var loaded = new Player();
                SaveSelectionHandler.LoadForCorrectDataSystem(loaded);
                // The save is loaded into a new Player, and the hero must have look 1 from the
                // save.
                Assert.Equal(1, loaded.heroes[fixture.Game.SelectedLocalPlayerID].skin_Appearance);
            }
            finally
            {
                hero.skin_Appearance = skin;
                PrilaTro.Player.CostumesPurchased[costume] = owned;
                // The restored look and ownership are saved again, so later loads do not see look
                // 1.
                SaveLoad.SaveScores(Player, 0);
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>With the costume store's changing room open, a tap where the store's Back sits, drawn off screen, leaves the shop open.</summary>
        [Fact]
        public void ATapWhereTheCostumeStoresHiddenBackSitsKeepsTheChangingRoomOpen()
        {
            OnTheMenu();
            try
            {
                Open(OverlayMode.BuildingInteriorSetUp, MapPieceType.Structure_HomeVillage_CostumeStore);
                // The private fields are reached through the game's shopinteriormanager and its
                // costumestore.
                object interior = Field(fixture.Game, "shopinteriormanager");
                object store = Field(interior, "costumestore");
                // Change Attire is tapped until the store reports the changing room as open.
                Assert.True(fixture.TapUntil(new Vector2(Game1.ReferenceScreenRes.X - 104, 710), () => (bool)Field(store, "ViewingChangingRoom"), 20));   // Change Attire
                fixture.Wait(1.5f);
                // The tap lands where the store's Back sits.
                fixture.Tap(new Vector2(104, 710));
                fixture.Wait(0.5f);
                // The changing room is still open and the interior is not exiting.
                Assert.Equal((true, false), ((bool)Field(store, "ViewingChangingRoom"), (bool)Field(interior, "Exiting")));
            }
            finally
            {
                Game1.overlaymode = OverlayMode.None;
            }
        }

        /// <summary>In the shop before a level, the information of an item bought slides away off the shelves.</summary>
        [Fact]
        public void TheTrainShopsPurchaseInformationSlidesAwayAfterABuy()
        {
            OnTheMenu();
            HostTheGameInAnActivity();
            // At least one completed level in area 0, and coins for any item, before the shop is
            // entered.
            PrilaTro.Player.CompletedLevelsPerArea[0] = System.Math.Max(PrilaTro.Player.CompletedLevelsPerArea[0], (byte)1);
            Player.Coins = 10000;
            Game1.gamestate = Game1.nextgamestate = GameState.ShopSetUp;
            Assert.True(fixture.RunUntil(() => Game1.gamestate == GameState.Shop, 100));
            fixture.Wait(2f);
            // Reaches the shop system through the private shopcontroller.
            object shop = Field(Field(fixture.Game, "shopcontroller"), "shopsystem");
            Assert.True(fixture.TapUntil(new Vector2(150, 520), () => (bool)Field(shop, "ViewingPurchaseInformation"), 30));   // the first item for the mission
            fixture.Wait(1.5f);
            // Buy is tapped until coins drop below 10000, which shows a purchase went through.
            Assert.True(fixture.TapUntil(new Vector2(599, 680), () => Player.Coins < 10000, 30));   // buy
            fixture.Wait(3f);

            object info = Field(shop, "purchaseinformation");
            // After 3 s the panel's lerper must stand at the reference screen width, where the
            // slide ends.
            Assert.Equal(Game1.ReferenceScreenRes.X, ((LerpHandler_Float)Field(info, "OffScreenLerper")).Value);
            // Sends the game back to its menu for the tests that follow.
            Game1.gamestate = Game1.nextgamestate = GameState.MenuSetUp;
        }
    }
}
