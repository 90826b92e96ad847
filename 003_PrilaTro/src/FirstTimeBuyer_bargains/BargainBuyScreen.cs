/*
 * Builds, updates and draws the bargain offer page, which shows a monster character, a pillar, an
 * offer text box and two buttons. SetUpNewBargainBuyScreen picks the offer text and decides
 * whether buying is allowed. That decision gates the buy button in UpdateBargainBuyScreen and
 * hides it in DrawBargainBuyScreen. The static bargainScreenActive flag is raised on every update
 * and lowered when the page is cancelled.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.FirstTimeBuyer_bargains
{
    class BargainBuyScreen
    {

        FramedButton[] framedbuttons;

        TutorialBox tutbox;

        GameObject MonsterGuy;

        /// <summary>
        /// Captured once at setup from IsMonsterBargainAvailableToBuy. When false, the page only
        /// shows an unavailable message and pressing buy does nothing.
        /// </summary>
        bool SHowingBuyScreen;

        GameObject MonsterBargainPillar;

        /// <summary>
        /// Static, so it is shared with any code that checks it. It is set true on every update
        /// frame, and FirstTimeBuyerSystem also clears it when it slides back.
        /// </summary>
        public static bool bargainScreenActive;

        public void SetUpNewBargainBuyScreen(Player localplayer, SpriteFont GameFont)
        {
            SHowingBuyScreen = FirstTimeBuyerSystem.IsMonsterBargainAvailableToBuy();

            MonsterGuy = new GameObject();
            MonsterGuy.vLocation = new Vector2(20, 400);
            MonsterGuy.scale = Game1.PixelScale;
            MonsterGuy.DrawRect = CharacterRectangles.GetMonsterBargainsRectangle();
            // The origin is at the bottom of the sprite, so vLocation marks where the character's
            // feet stand.
            MonsterGuy.DrawOrigin = new Vector2(0, MonsterGuy.DrawRect.Height);

            MonsterBargainPillar = new GameObject();
            // Sits at the same spot as the character, shifted by its own origin.
            MonsterBargainPillar.vLocation = new Vector2(20, 400);
            MonsterBargainPillar.scale = Game1.PixelScale;
            MonsterBargainPillar.DrawRect = Dungeon.GetFeatureRectanglePillar();
            MonsterBargainPillar.SetAllColours(0.8f, 0.8f, 0.9f);
            MonsterBargainPillar.DrawOrigin = new Vector2(-4, 0);

            // Index 0 is cancel and index 1 is buy. The update and draw loops depend on this order
            // for back-button handling and for hiding the buy button.
            framedbuttons = new FramedButton[2];
            framedbuttons[0] = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 640), false, 0, 1, false, 0,
                false, false, false, false, localplayer);
            framedbuttons[1] = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 640), false, 0, 1, false, 0,
                false, false, false, false, localplayer);

            for (int i = 0; i < framedbuttons.Length; i++)
            {
                framedbuttons[i].scale = 4.2f;
                framedbuttons[i].DrawRect.Width = 60;
            }

            framedbuttons[0].SetButtonText(false, AllGameText.Button_Cancel, "");
            framedbuttons[1].SetToGreen();
            framedbuttons[1].SetButtonText(false, AllGameText.Button_Buy, "");

            tutbox = new TutorialBox();

            // The price appended to each text comes from the store for a given product identifier.
            // The first pack uses one identifier, and a second, different identifier is used once
            // the first pack has been bought.
            string BargainText = AllGameText.MonsterBargain01 + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t05_nbp", Game1.retrieveObserver);
            if (PrilaTro.SaleSystem.SaleManager.CheckSaleActive())
            {
                BargainText = TransitionalText.MonsterBargain01_SaleVersion + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t05_nbp", Game1.retrieveObserver);
            }

            // A first-pack flag of 1 switches to the second offer, and its sale variant, instead
            // of the first.
            if (Player.PlayerHasPurchasedFirstTimeBuyerPack == 1)
            {
                BargainText = TransitionalText.MonsterBargain02 + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t07_nbp", Game1.retrieveObserver);
                if (PrilaTro.SaleSystem.SaleManager.CheckSaleActive())
                {
                    BargainText = TransitionalText.MonsterBargain02_SaleVersion + GameBalancing_UncutDiceToGold.GetCostForThisIAP("com.kongregate.mobile.tinydicedungeon.google.t07_nbp", Game1.retrieveObserver);
                }
            }

            // Runs last, so when the bargain is unavailable it replaces any offer text chosen
            // above.
            if (!SHowingBuyScreen)
            {
                BargainText = AllGameText.MonsterBargain_Unavailable;
            }

            tutbox.SetUpTutorial(BargainText, GameFont, ActiveTutorialMode.None, true, new Vector2(340, 140), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX", 3, false);
        }

        /// <summary>
        /// Returns true when the page should close, either on cancel or when a purchase has
        /// started. StartedPurchase is true only in the second case.
        /// </summary>
        public bool UpdateBargainBuyScreen(Vector2 Offset, Vector2[] MultiToucTapArray, float DeltaTime, Game1 game1instance, out bool StartedPurchase, Player localplayer)
        {
            bargainScreenActive = true;
            StartedPurchase = false;
            bool CloseScreen = false;

            tutbox.UpdateTutorialBox(DeltaTime);

            bool ButtonPressed = false;
            // Once one button reports a press, later buttons are not updated this frame, so one
            // tap cannot fire both.
            for (int i = 0; i < framedbuttons.Length; i++)
            {
                if (!ButtonPressed)
                {
                    ButtonPressed = framedbuttons[i].UpdateButton(MultiToucTapArray, DeltaTime);

                    // The hardware back button is checked only for the cancel button, and the
                    // result of canPressBackButton replaces that button's own tap result.
                    if (game1instance.localplayer.playerinput.BackbuttonPressed && i == 0)
                    {
                        ButtonPressed = TestButton.canPressBackButton(framedbuttons[i]);
                    }

                    if (ButtonPressed)
                    {
                        if (i == 0)
                        {
                            // Consumes the back press so that other screens do not also react to
                            // it this frame.
                            game1instance.localplayer.playerinput.BackbuttonPressed = false;
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Back);
                            bargainScreenActive = false;
                            CloseScreen = true;
                        }
                        else if (SHowingBuyScreen)
                        {
                            Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                            game1instance.AttemptPurchase(TableEntryType.MonsterBargainPack1);
                            CloseScreen = true;
                            StartedPurchase = true;
                        }
                    }
                }
            }

            // Runs after the buttons, letting a tap on the text box advance or skip its text.
            tutbox.CheckForTapToSkipText(MultiToucTapArray, true, localplayer);

            return CloseScreen;
        }

        public void DrawBargainBuyScreen(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset, 
                Texture2D HUDSheet, Texture2D DungeonTiles)
        {
            // The text box is drawn first, so the character, pillar and buttons are layered over
            // it.
            tutbox.DrawTutorialBox(GameFont, pointspritebatchtoplayer, HUDSheet, Offset);

            Vector2 CharacterOffset = new Vector2(Offset.X, Offset.Y);

            MonsterGuy.Draw(pointspritebatchtoplayer, SpriteSheet, MonsterGuy.vLocation + CharacterOffset, MonsterGuy.scale, 0, true);
            // The pillar comes from the dungeon tile sheet but uses the character's scale, so the
            // two stay in proportion.
            MonsterBargainPillar.Draw(pointspritebatchtoplayer, DungeonTiles, MonsterBargainPillar.vLocation + CharacterOffset, MonsterGuy.scale, 0, true);

            for (int i = 0; i < framedbuttons.Length; i++)
            {
                bool DrawThisButton = true;
                // Hides the buy button when the bargain cannot be bought, matching the text
                // already replaced at setup.
                if (i == 1 && !SHowingBuyScreen)
                {
                    DrawThisButton = false;
                }

                if (DrawThisButton)
                {
                    framedbuttons[i].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Offset);
                }
            }
        }

    }
}
