using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.FirstTimeBuyer_bargains;
using PrilaTro.ShopInterirors;

namespace PrilaTro
{
    /// <summary>
    /// The uncut dice store, laid over whatever screen opened it. Three pages sit side by side
    /// and slide across: uncut dice traded for gold (at 0), dice packs bought from the store (at
    /// -1024) and the monster bargain (at -2048). The dice prospector talks above the table.
    /// </summary>
    public class IAP_OverLayController
    {
        public static bool IAPViewerActive;
        /// <summary>
        /// Raised when the store closes, so the screen that opened it can rebuild its prices.
        /// The screen that reads it clears it.
        /// </summary>
        public static bool IAPScreenIsExitedAndReturningToPreviousView;
        /// <summary>
        /// The next opening goes straight to the monster bargain page.
        /// </summary>
        public static bool ForceMonsterBargains;
        /// <summary>
        /// Set by the in-battle Phoenix Up purchase: the store closes by itself once dice have
        /// been bought, returning to that screen.
        /// </summary>
        public bool ReturnToInGamePheonixScreen;

        static readonly Vector2 TableOrigin = new Vector2(102, 250);

        TableOfPurchasesConstructor tableconstructor;
        FirstTimeBuyerSystem firsttimebuyer;
        LerpHandler_Float laterallerper;
        LerpHandler_Float verticallerper;
        ShopTextBox prospectorbox;
        BackOKButton backbutton;
        FramedButton pagebutton;
        MenuStatusBar_MiniStatusBar ministatusbar;
        bool Exiting;
        bool OnGoldPage;
        int UncutDiceWhenOpened;
        int UncutDiceWhenTableBuilt;
        static UniqueRandomizer prospectorlines;

        /// <summary>
        /// Opens the store on the gold page (when coins ran short) or on the dice pack page.
        /// </summary>
        public void ActivateIAP(Player localplayer, bool StartOnGoldPage, SpriteFont GameFont)
        {
            IAPViewerActive = true;
            IAPScreenIsExitedAndReturningToPreviousView = false;
            Exiting = false;
            ReturnToInGamePheonixScreen = false;
            UncutDiceWhenOpened = Player.UncutDiceCount;

            BuildTable(localplayer);

            firsttimebuyer = new FirstTimeBuyerSystem(localplayer, GameFont);

            laterallerper = new LerpHandler_Float();
            OnGoldPage = StartOnGoldPage;
            laterallerper.SetLerp(true, OnGoldPage ? 0 : -Game1.ReferenceScreenRes.X, 0, 3);
            if (ForceMonsterBargains && firsttimebuyer.bActive)
            {
                OnGoldPage = false;
                laterallerper.SetLerp(true, Game1.ReferenceScreenRes.X * -2, 0, 3);
            }
            ForceMonsterBargains = false;

            verticallerper = new LerpHandler_Float();
            verticallerper.SetLerp(true, 0, Game1.ReferenceScreenRes.Y, 3);

            prospectorbox = new ShopTextBox(GameFont, GetProspectorLine());

            backbutton = new BackOKButton(localplayer);
            backbutton.BackOKButtonForInteriors(localplayer);

            pagebutton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.5f, 715), false, 0, 1, false, 0, false, false, false, false, localplayer);
            pagebutton.scale = 4;
            pagebutton.DrawRect.Width = 50;
            pagebutton.SetToGreen();
            SetPageButtonText();

            ministatusbar = new MenuStatusBar_MiniStatusBar();
            ministatusbar.SetUpNewMiniStatusBar(true, false, true);
        }

        void BuildTable(Player localplayer)
        {
            tableconstructor = new TableOfPurchasesConstructor();
            tableconstructor.SetUpPurchaseTable(localplayer);
            UncutDiceWhenTableBuilt = Player.UncutDiceCount;
        }

        void SetPageButtonText()
        {
            if (OnGoldPage)
                pagebutton.SetButtonText(false, AllGameText.UncutDice_BuyIAP, "");
            else
                pagebutton.SetButtonText(false, AllGameText.Coins, "");
        }

        static string GetProspectorLine()
        {
            if (prospectorlines == null)
                prospectorlines = new UniqueRandomizer(0, 11);

            switch (prospectorlines.GetValue())
            {
                case 0: return AllGameText.DiceProspector_IAP_IntroA;
                case 1: return AllGameText.DiceProspector_IAP_IntroB;
                case 2: return AllGameText.DiceProspector_IAP_MessageOne;
                case 3: return AllGameText.DiceProspector_IAP_MessageTwo;
                case 4: return AllGameText.DiceProspector_IAP_MessageThree;
                case 5: return AllGameText.DiceProspector_IAP_MessageFour;
                case 6: return AllGameText.DiceProspector_IAP_MessageFive;
                case 7: return AllGameText.DiceProspector_IAP_MessageSix;
                case 8: return AllGameText.DiceProspector_IAP_MessageSeven;
                case 9: return AllGameText.DiceProspector_IAP_MessageEight;
                case 10: return AllGameText.DiceProspector_IAP_MessageNine;
                default: return AllGameText.DiceProspector_IAP_MessageTen;
            }
        }

        public void UpdateIAP(float DeltaTime, Vector2[] MultiTouchTapArray, Game1 Game1Instance, SpriteFont GameFont)
        {
            if (!IAPViewerActive)
                return;

            Player localplayer = Game1Instance.localplayer;

            laterallerper.UpdateLerpHandler(DeltaTime);
            verticallerper.UpdateLerpHandler(DeltaTime);
            ministatusbar.UpdateMenuStatusBar(DeltaTime);

            if (Exiting)
            {
                if (verticallerper.Value == verticallerper.TargetValue)
                    Close();
                Game1Instance.EmptyInput_EachFrame();
                return;
            }

            // Trading dice for gold, or a pack bought, changes what the rows can afford.
            if (UncutDiceWhenTableBuilt != Player.UncutDiceCount)
                BuildTable(localplayer);

            bool Leave = false;
            // Input waits until the store has slid in and no purchase is pending.
            if (verticallerper.Value == 0 && !Game1.PDelay.bActive)
            {
                prospectorbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

                if (laterallerper.Value == laterallerper.TargetValue)
                {
                    bool PlayerPurchedCoins, PlayerPressedNotEnoughCoins;
                    tableconstructor.table.UpdateTable(TableOrigin + new Vector2(laterallerper.Value, 0), MultiTouchTapArray, DeltaTime, Game1Instance, localplayer, out PlayerPurchedCoins, out PlayerPressedNotEnoughCoins);
                    if (PlayerPressedNotEnoughCoins)
                    {
                        // Short of dice for gold: show the dice packs.
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                        GoToPage(false);
                    }
                }

                bool GoBackFromDealScreen, StartedPurchase;
                if (firsttimebuyer.UpdateFirstTimeBuyerButton(MultiTouchTapArray, DeltaTime, laterallerper, out GoBackFromDealScreen, Game1Instance, new Vector2(laterallerper.Value + Game1.ReferenceScreenRes.X, 0), out StartedPurchase))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    laterallerper.SetLerp(false, Game1.ReferenceScreenRes.X * -2, 0, 3);
                }

                if (pagebutton.UpdateButton(MultiTouchTapArray, DeltaTime))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                    GoToPage(!OnGoldPage);
                }

                Leave = backbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime);
                if (localplayer.playerinput.BackbuttonPressed)
                {
                    localplayer.playerinput.BackbuttonPressed = false;
                    Leave = true;
                }
            }

            if (ReturnToInGamePheonixScreen && Player.UncutDiceCount > UncutDiceWhenOpened)
                Leave = true;

            if (Leave)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);
                Exiting = true;
                verticallerper.SetLerp(false, Game1.ReferenceScreenRes.Y, 0, 3);
                ministatusbar.LerpOffScreen();
            }

            // The screen underneath takes no taps while the store is up.
            Game1Instance.EmptyInput_EachFrame();
        }

        void GoToPage(bool GoldPage)
        {
            OnGoldPage = GoldPage;
            laterallerper.SetLerp(false, OnGoldPage ? 0 : -Game1.ReferenceScreenRes.X, 0, 3);
            SetPageButtonText();
        }

        void Close()
        {
            IAPViewerActive = false;
            IAPScreenIsExitedAndReturningToPreviousView = true;
            ReturnToInGamePheonixScreen = false;

            // The screens that sent the player here for coins re-read what they can afford.
            if (IAP_GoldUncutDiceViewer.FromRacconShop)
                PurchaseInformation.ForceResetButtonsFromMoneyIAP = true;
            IAP_GoldUncutDiceViewer.FromRacconShop = false;
            IAP_GoldUncutDiceViewer.FromPVP_UpgradeTree = false;
        }

        /// <summary>
        /// Drawn over every other screen, after it.
        /// </summary>
        public void DrawIAP(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, Texture2D DungeonTiles, SpriteFont GameFont, Player localplayer)
        {
            if (!IAPViewerActive)
                return;

            Vector2 Offset = new Vector2(0, verticallerper.Value);

            prospectorbox.DrawShopTextBox(pointspritebatch, GameFont, Offset, HUDSheet);
            tableconstructor.table.DrawTable(pointspritebatch, GameFont, SpriteSheet, TableOrigin + Offset + new Vector2(laterallerper.Value, 0));
            firsttimebuyer.DrawFirstTimeBuyer_BuyButton(pointspritebatch, SpriteSheet, GameFont, Offset + new Vector2(laterallerper.Value + Game1.ReferenceScreenRes.X, 0), laterallerper, HUDSheet, DungeonTiles);

            pagebutton.DrawButton(pointspritebatch, SpriteSheet, GameFont, SpriteSheet, pointspritebatch, Offset);
            backbutton.DrawBackOKButton(pointspritebatch, SpriteSheet, GameFont, Offset);
            ministatusbar.DrawMiniStatusBar(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);
        }
    }
}
