/*
 * Runs a pop-up that offers to shuffle the PVP locks for a fixed number of uncut dice. Set-up
 * checks whether the player can pay and builds a green confirm button, or an error button that
 * names the cost. On confirm, the dice are spent through UncutDice, the locks are shuffled, the
 * game is saved and the round returns to dice rolling. If payment fails, the in-app store opens
 * and the buttons are rebuilt. Cancel returns to rolling with no charge.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_Criticals
{
    /// <summary>
    /// The pop-up that swaps the unbroken locks for new ones for uncut dice. Without enough dice
    /// the confirm button opens the uncut dice store instead. Either way the player goes back to
    /// rolling.
    /// </summary>
    public class SHufflePurchasePopUpButton
    {
        FramedButton ConfirmButton;
        BackOKButton CancelButton;
        bool CanAfford;

        public void SetUpShufflePopUp(Player localplayer)
        {
            int Cost = GameBalancing_ItemCosts.PVP_ShuffleCostInUncutDice;
            // CanAfford only sets the button's text and colour. Payment is decided again in update
            // by AttemptToUseUncutDice.
            CanAfford = Player.UncutDiceCount >= Cost;
            ConfirmButton = new FramedButton(ButtonResult.PurchaseScreeb_Confirm, new Vector2(512, 480), false, 0, DiceBuilder_FramedButtons.DefaultButtonScaleForConstructer, true, 0, true, false, true, false, localplayer);
            ConfirmButton.SetToAlternateButtonSize(1);
            ConfirmButton.SetButtonText(true, CanAfford ? AllGameText.ShufflePurchase_ConfirmShuffle : AllGameText.ShufflePurchase_Requires, Cost + AllGameText.ShufflePurchase_UncutDice);
            if (CanAfford)
            {
                ConfirmButton.SetToGreen();
            }
            else
            {
                ConfirmButton.SetToError();
                ConfirmButton.GoldenFlashingText = true;
            }
            CancelButton = new BackOKButton(localplayer);
        }

        public void UpdateShufflePopUp(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer, SpriteFont GameFont)
        {
            // The store is open over the battle: the pop-up waits, then offers the shuffle again.
            if (IAP_OverLayController.IAPViewerActive)
            {
                return;
            }
            // Confirm is checked first; because of the else, at most one of the two buttons acts
            // in a frame.
            if (ConfirmButton.UpdateButton(MultiTouchTapArray, DeltaTime))
            {
                if (UncutDice.AttemptToUseUncutDice(GameBalancing_ItemCosts.PVP_ShuffleCostInUncutDice))
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    PVP_Critical_Manager.Current.ShuffleCriticals();
                    // The shuffle count for metrics goes up only when the payment succeeds.
                    AttackPowerCalculator.metrics_shufflesused++;
                    SaveLoad.SaveScores(localplayer, 0);
                    Game1.gameroundstate = GameRoundState.PlayerDiceRolling;
                }
                else
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                    Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                    // Rebuilding re-reads the uncut dice count, so the button's text and colour
                    // match the balance at this moment.
                    SetUpShufflePopUp(localplayer);
                }
            }
            else if (CancelButton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime))
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                Game1.gameroundstate = GameRoundState.PlayerDiceRolling;
            }
        }

        public void DrawShufflePopUp(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            // A dark 800 by 380 panel is drawn behind the title, two text lines and both buttons.
            pointspritebatchtoplayer.Draw(SpriteSheet, new Rectangle(112, 200, 800, 380), Game1.WhitePixelRect, Color.Black * 0.8f);
            TextFunctions.DrawJustifiedText(AllGameText.ShufflePurchase_ShuffleLocks, 5, new Vector2(512, 260), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.ShufflePurchase_Swap, 3, new Vector2(512, 330), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            TextFunctions.DrawJustifiedText(AllGameText.ShufflePurchase_NewLock, 3, new Vector2(512, 370), Color.White, 1, GameFont, pointspritebatchtoplayer, true, true);
            ConfirmButton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            CancelButton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);
        }
    }
}
