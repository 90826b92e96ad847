/*
 * Builds a single Buy button for an upgrade-tree entry whose status is Unlockd, and turns taps on
 * it either into a click result or into opening the in-app purchase overlay. The constructor uses
 * affordability to decide how the button looks. UpdatePurchaseButtons and DrawPurchaseButtons do
 * nothing unless the constructor created the button, so they can be called every frame whatever
 * the entry's state.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeTreePurchaseButtons
    {
        //BUttons
        FramedButton[] framedbuttons;

        public bool CanBuy;
        bool playerHasEnoughMoneyToBuy;

        bool ButtonsActive;

        /// <summary>
        /// For any status other than Unlockd, no button array is created and ButtonsActive stays
        /// false. That flag is what keeps the update and draw loops away from the null array.
        /// </summary>
        public UpgradeTreePurchaseButtons(bool _CanAffordItem ,UpgradeTreeEntry _treeentry, Player localplayer)
        {
            if (_treeentry.status == UpgradeTree_EntryState.Unlockd)
            {
                framedbuttons = new FramedButton[1];
                framedbuttons[0] = new FramedButton(ButtonResult.OK,
                        new Vector2(827, 580), false, 0, 1.0f, false, 0, false, false, false, false, localplayer);


                for (int i = 0; i < framedbuttons.Length; i++)
                {

                    framedbuttons[i].scale = 4.2f;
                    framedbuttons[i].DrawRect.Width = 20;
                }

                if (_CanAffordItem)
                {
                    playerHasEnoughMoneyToBuy = true;
                    framedbuttons[0].SetToGreen();
                }
                else
                {
                    // An unaffordable button still looks like an error but stays enabled and
                    // flashes, so tapping it leads to the purchase overlay instead of doing
                    // nothing.
                    playerHasEnoughMoneyToBuy = false;
                    framedbuttons[0].SetToError();
                    framedbuttons[0].enabled = true;
                    framedbuttons[0].GoldenFlashingText = true;
                }
                framedbuttons[0].SetButtonText(false, AllGameText.Button_Buy, "");

                ButtonsActive = true;
                CanBuy = _CanAffordItem;
            }
            else
            {
                ButtonsActive = false;
            }
        }

        public bool UpdatePurchaseButtons(Vector2[] MultiTouchTapArray, float DeltaTime, Player localplayer, SpriteFont GameFont)
        {

            // Once one button reports a click, the rest are not updated this frame.
            bool ButtonClicked = false;

            if (ButtonsActive == true)
            {
                for (int i = 0; i < framedbuttons.Length; i++)
                {

                    if (ButtonClicked == false)
                    {
                        ButtonClicked = framedbuttons[i].UpdateButton(MultiTouchTapArray, DeltaTime);
                        if (ButtonClicked == true)
                        {
                            // A click returns true even when the player cannot afford the item. In
                            // that case this method also plays the cancel sound and opens the
                            // overlay.
                            if (playerHasEnoughMoneyToBuy == false)
                            {
                                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
                            }

                            // This test uses the public CanBuy, while the sound uses the private
                            // copy. A caller that changes CanBuy after construction changes
                            // whether the overlay opens, but not whether the cancel sound plays.
                            if (i == 0 && CanBuy == false) //DO buy Uncut Dice
                            {
                                Game1.iapoverlay.ActivateIAP(localplayer, true, GameFont);
                                IAP_GoldUncutDiceViewer.FromPVP_UpgradeTree = true;
                            }

                        } // if pressed
                    }
                }
            }

            return ButtonClicked;
        }

        public void DrawPurchaseButtons(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 Offset)
        {
            if (ButtonsActive == true)
            {
                for (int i = 0; i < framedbuttons.Length; i++)
                {
                    framedbuttons[i].DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Offset);
                }
            }

        }
    }
}
