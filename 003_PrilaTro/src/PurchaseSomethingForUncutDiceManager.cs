/*
 * Runs an overlay that sells a stamina refill for uncut dice. SetUpResetStamina must be called
 * first: it fixes the price and text, builds the buttons and status bar, and starts the slide-in.
 * UpdateResetStamina accepts input only once the slide has settled. On confirm it charges dice
 * through UncutDice, then slides away and returns true once gone. DrawResetStamina offsets the
 * text and buttons by the lerper's current value.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Spending uncut dice to refill stamina at once: the hero's solo stamina, or the multiplayer
    /// wait of all unlocked heroes (at a price per hero). Short of dice, the confirm button opens
    /// the uncut dice store instead.
    /// </summary>
    public class PurchaseSomethingForUncutDiceManager
    {
        Shop_Purchase_CancelButtons buttons;
        MenuStatusBar_MiniStatusBar ministatusbar;
        LerpHandler_Float lerper;
        /// <summary>
        /// Set on each opening; chooses between the per-hero multiplayer reset and the selected
        /// hero's own reset, and is handed on to StaminaManager.
        /// </summary>
        bool MultiPlayerStamina;
        int DiceCost;
        string Description;
        bool Exiting;

        public void SetUpResetStamina(Player localplayer, int SelectedLocalPlayerID, bool ResetMultiPlayerStamina)
        {
            MultiPlayerStamina = ResetMultiPlayerStamina;
            Exiting = false;

            if (MultiPlayerStamina)
            {
                // Only unlocked heroes are charged for: with three unlocked, the price is three
                // times CostToResetMultiPlayerStaminaPerHero.
                int heroes = 0;
                for (int i = 0; i < localplayer.heroes.Length; i++)
                    if (localplayer.heroes[i].IsUnlocked)
                        heroes++;
                DiceCost = GameBalancing_ItemCosts.CostToResetMultiPlayerStaminaPerHero * heroes;
                Description = AllGameText.ResetMPStaminaUncutDiceDec + heroes + " " + AllGameText.Menu_Heroes + AllGameText.ResetMPStaminaUncutDiceDec2 + DiceCost + " " + AllGameText.UncutDice;
            }
            else
            {
                DiceCost = GameBalancing_ItemCosts.CostToResetStaminaPerHero;
                Description = AllGameText.ResetStaminaUncutDiceDec + localplayer.heroes[SelectedLocalPlayerID].CharacterName + AllGameText.ResetStaminaUncutDiceDec2 + DiceCost + " " + AllGameText.UncutDice;
            }

            buttons = new Shop_Purchase_CancelButtons();
            // The buttons are told whether the player can afford the price right now; the real
            // charge is still checked on confirm.
            buttons.setUpNewPurchaseCancel(Player.UncutDiceCount >= DiceCost, false, localplayer, 500);
            ministatusbar = new MenuStatusBar_MiniStatusBar();
            ministatusbar.SetUpNewMiniStatusBar(true, false, true);
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, Game1.ReferenceScreenRes.Y, 2);
        }

        /// <summary>
        /// True once the screen has slid away after a refill or a cancel.
        /// </summary>
        public bool UpdateResetStamina(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            ministatusbar.UpdateMenuStatusBar(DeltaTime);

            if (Exiting)
            {
                // Waits for the slide-out to reach its target before reporting the overlay closed;
                // every frame after that also returns true.
                if (lerper.Value == lerper.TargetValue)
                {
                    Game1.OverlayExiting = true;
                    return true;
                }
                return false;
            }

            ButtonResult result;
            // Input is ignored while the dice store is open or while the overlay is still sliding;
            // Draw uses lerper.Value as its vertical offset, and 0 is the resting place.
            if (IAP_OverLayController.IAPViewerActive || lerper.Value != 0 || !buttons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out result, localplayer, Vector2.Zero))
                return false;

            if (result == ButtonResult.PurchaseScreeb_Confirm)
            {
                // With too few dice the store opens and the overlay stays up without exiting, so
                // the player can buy dice and confirm again.
                if (!UncutDice.AttemptToUseUncutDice(DiceCost))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroConfirm);
                    Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                    return false;
                }
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Kaching);
                StaminaManager.ForceResetStamina(MultiPlayerStamina, localplayer);
                // Progress is saved straight after the dice are spent and stamina is reset.
                SaveLoad.SaveScores(localplayer, 0);
            }
            else
            {
                // Any result other than confirm is treated as a cancel.
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
            }

            Exiting = true;
            // Clears the shared purchasing flag as the overlay starts to leave, whether or not
            // anything was bought.
            Shop_Purchase_CancelButtons.isPurchasingOverlay = false;
            lerper.SetLerp(false, Game1.ReferenceScreenRes.Y, 0, 2);
            ministatusbar.LerpOffScreen();
            return false;
        }

        public void DrawResetStamina(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont, Player localplayer)
        {
            Vector2 Offset = new Vector2(0, lerper.Value);
            // Recomputed every frame, so the description turns from red to white as soon as enough
            // dice are bought in the store.
            Color colour = Player.UncutDiceCount >= DiceCost ? Color.White : new Color(1, 0.3f, 0.3f);
            TextFunctions.DrawJustifiedText(Description, 4, new Vector2(512, 380) + Offset, colour, 1, GameFont, pointspritebatch, true, true);
            buttons.DrawShop_Purchase_CancelButtons(pointspritebatch, GameFont, SpriteSheet, Offset);
            ministatusbar.DrawMiniStatusBar(pointspritebatch, HUDSheet, SpriteSheet, GameFont, localplayer);
        }
    }
}
