/*
 * Runs a yes-or-no prompt for the cryo room. Activate resets every flag, picks the question,
 * builds the frame and the button pair, and adds a SwitchHeroDisplay when the frozen monster came
 * from another hero. Update polls the buttons until one answers. It then records the answer in
 * DidConfirmPurchase, clears the shared isPurchasingOverlay flag and turns IsActive off. Draw
 * relies on Activate having built frame and buttons.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Asks the player to confirm a swap or a thaw. A frozen monster caught by another hero is
    /// weakened to this hero's level on thawing, so that is shown before the choice.
    /// </summary>
    public class CryoConfirmationManager
    {
        public bool IsActive;
        public bool DidConfirmPurchase;
        public bool IsShowingConfirmNerfMonster;
        public SwitchHeroDisplay switchherodisplay;

        Shop_Purchase_CancelButtons buttons;
        FF_Frame frame;
        string Question;

        public void ActivateCryoConfirmationManager(Player localplayer, FreezeButton freezebutton, int SelectedLocalPlayerID, int SelectedFrozenMonster)
        {
            IsActive = true;
            DidConfirmPurchase = false;
            IsShowingConfirmNerfMonster = false;
            switchherodisplay = null;

            Question = freezebutton.IsSwap ? "Swap these monsters?" : "Thaw this monster?";
            // An index outside the stored list, -1 for instance, skips the check, so
            // switchherodisplay stays null and no warning is shown.
            if (SelectedFrozenMonster > -1 && SelectedFrozenMonster < Player.MonsterCatcherMonstersStored.Count)
            {
                MonsterHunterMonster frozen = Player.MonsterCatcherMonstersStored[SelectedFrozenMonster];
                // SelectedLocalPlayerID is compared with the capturing hero type and is also used
                // as the index into localplayer.heroes.
                if (frozen.HeroTypeThatCaptyredIt != SelectedLocalPlayerID)
                {
                    IsShowingConfirmNerfMonster = true;
                    switchherodisplay = new SwitchHeroDisplay(frozen, localplayer.heroes[SelectedLocalPlayerID]);
                }
            }

            // The frame spans 700 pixels from x 162, so its centre is 162 + 350 = 512, the x used
            // for the text below.
            frame = new FF_Frame(new Vector2(162, 220), new Vector2(700, 300), 1);
            buttons = new Shop_Purchase_CancelButtons();
            buttons.setUpNewPurchaseCancel(true, false, localplayer, 580);
            buttons.SwapButtonsToConfirmCancel();
        }

        /// <summary>
        /// True on the frame the player answers; DidConfirmPurchase tells which way.
        /// </summary>
        public bool UpdateCryoConfirmationManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, FreezeButton freezebutton)
        {
            ButtonResult result;
            if (!buttons.UpdateShop_Purchase_CancelButtons(MultiTouchTapArray, DeltaTime, out result, localplayer, Vector2.Zero))
                return false;

            // Any result other than Confirm counts as a cancel.
            DidConfirmPurchase = result == ButtonResult.PurchaseScreeb_Confirm;
            Game1.PlaySpecificSoundEffect(DidConfirmPurchase ? SoundEffectType.MenuBtn_Confirm : SoundEffectType.MenuBtn_MicroCancel);
            // The overlay flag is static and shared, and it is cleared on either answer.
            Shop_Purchase_CancelButtons.isPurchasingOverlay = false;
            IsActive = false;
            return true;
        }

        public void DrawCryoConfirmationManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, FreezeButton freezebutton)
        {
            frame.DrawFF_Frame(pointspritebatch, SpriteSheet, 1, Vector2.Zero);
            TextFunctions.DrawJustifiedText(Question, 5, new Vector2(512, 270), Color.Goldenrod, 1, GameFont, pointspritebatch, true, true);
            // The display is drawn at y 360, between the question at y 270 and the bottom of the
            // frame at 520.
            if (switchherodisplay != null)
                switchherodisplay.DrawSwitchHeroDisplay(pointspritebatch, GameFont, new Vector2(512, 360));
            buttons.DrawShop_Purchase_CancelButtons(pointspritebatch, GameFont, SpriteSheet, Vector2.Zero);
        }
    }
}
