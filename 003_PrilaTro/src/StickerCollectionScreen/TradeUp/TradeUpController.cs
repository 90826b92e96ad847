/*
 * Runs a modal confirm panel for trading in one sticker set. ActvateRedemtion finds the frame
 * marked SelectedForTradeUp and builds the panel. Active then gates both update and draw.
 * UpdateTradeUpController polls confirm and cancel, empties all input every active frame, and
 * returns true only on the closing frame. On confirm, TradeUp has the frame give up its stickers.
 * It then draws one sticker of the next tier, records it both in the player's counts and in the
 * last-tower list for the reveal, and saves.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen.TradeUp
{
    /// <summary>
    /// Trading a sticker set up: the selected set, if complete, gives up one of each of its
    /// stickers for one sticker of the next tier, which is added to the player's stickers and
    /// revealed in the album like a newly won one.
    /// </summary>
    public class TradeUpController
    {
        rev_StickerSetFrame SetToTrade;
        FramedButton confirmbutton;
        FramedButton cancelbutton;
        FF_Frame panel;
        bool Active;

        public void ActvateRedemtion(rev_StickerSetFrame[,] stickerset_frames, SpriteFont GameFont, Player localplayer)
        {
            SetToTrade = null;
            // If several frames are marked, the last one in the array's row-major foreach order
            // wins.
            foreach (rev_StickerSetFrame frame in stickerset_frames)
            {
                if (frame.SelectedForTradeUp)
                {
                    SetToTrade = frame;
                }
            }
            if (SetToTrade == null)
            {
                // Nothing is marked, so no panel is built and Active is left as it is.
                return;
            }

            panel = new FF_Frame(new Vector2(162, 250), new Vector2(700, 330), 3);
            // Cancel and confirm sit at 30% and 70% of the screen width, on the same row.
            cancelbutton = new FramedButton(ButtonResult.PurchaseScreen_Cancel, new Vector2(Game1.ReferenceScreenRes.X * 0.3f, 510), false, 1, 4.2f, true, 0, false, false, false, false, localplayer);
            cancelbutton.DrawRect.Width = 60;
            cancelbutton.SetButtonText(false, AllGameText.Button_Cancel, "");
            confirmbutton = new FramedButton(ButtonResult.OK, new Vector2(Game1.ReferenceScreenRes.X * 0.7f, 510), false, 1, 4.2f, true, 1, false, false, false, false, localplayer);
            confirmbutton.DrawRect.Width = 60;
            confirmbutton.SetButtonText(false, AllGameText.ConfirmTradeButton, "");
            confirmbutton.SetToGreen();
            // Only a complete set can be traded in.
            if (!SetToTrade.SetComplete)
            {
                // The panel still opens for an incomplete set, with confirm disabled.
                confirmbutton.SetDisabled();
            }
            Active = true;
        }

        /// <summary>
        /// Returns true on the frame the panel closes.
        /// </summary>
        public bool UpdateTradeUpController(float DeltaTime, Game1 Game1Instance, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, rev_StickerSetFrame[,] stickerset_frames)
        {
            if (!Active)
            {
                return false;
            }
            panel.UpdateColours(DeltaTime);
            bool Confirmed = confirmbutton.UpdateButton(MultiTouchTapArray, DeltaTime);
            bool Cancelled = cancelbutton.UpdateButton(MultiTouchTapArray, DeltaTime) || localplayer.playerinput.BackbuttonPressed;

            // When confirm and cancel both register on one frame, confirm wins.
            if (Confirmed)
            {
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                TradeUp(localplayer);
            }
            else if (Cancelled)
            {
                localplayer.playerinput.BackbuttonPressed = false;
                Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_MicroCancel);
            }
            // Emptied every active frame, so the album underneath gets no taps or drags while the
            // panel is up.
            Game1Instance.EmaptyAllInput_CancelDrags();

            if (Confirmed || Cancelled)
            {
                Active = false;
                // The release of the closing tap must not select a set under the panel.
                Game1.CancelNextTapRelease = true;
                return true;
            }
            return false;
        }

        void TradeUp(Player localplayer)
        {
            // The set is traded before Teir is read, and its selection flag is cleared so it is no
            // longer marked.
            SetToTrade.TradeInSet(localplayer);
            SetToTrade.SelectedForTradeUp = false;

            // Asks for a sticker of the tier above the set's; -1 means none came out.
            int NewSticker = GameBalancing_GetSticker.GetStickerFromGumBallMachine(Dispensertype.Red_0, true, SetToTrade.Teir + 1);
            if (NewSticker != -1)
            {
                // As with stickers won in the tower: the count goes up now, the album's sticker
                // goes up when its reveal plays.
                if (localplayer.MonsterStickersCollected[NewSticker] == -1)
                {
                    localplayer.MonsterStickersCollected[NewSticker] = 0;
                }
                localplayer.MonsterStickersCollected[NewSticker]++;
                if (StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower == null)
                {
                    // The list is created on demand when no tower has filled it yet.
                    StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower = new List<int>();
                }
                StickerCollectedDuringCurrentTower.StickerIDs_CollectedInLastTower.Add(NewSticker);
                // Tells the new-sticker controller there is something in the list to reveal.
                rev_NewStickersController.SetIsReadyForCheck = true;
            }
            // Saves even when no sticker came out, so the traded-in set is kept either way.
            SaveLoad.SaveScores(localplayer, 0);
        }

        public void DrawTradeUpController(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            if (!Active)
            {
                return;
            }
            ScreenFade.ForceDrawFade(pointspritebatchtoplayer, SpriteSheet, 0.6f);
            panel.DrawFF_Frame(pointspritebatchtoplayer, HUDSheet, 1, Vector2.Zero);
            TextFunctions.DrawJustifiedText(AllGameText.ConfirmTradeIn, 4, new Vector2(512, 320), Color.White, 1, GameFont, pointspritebatchtoplayer, true);
            TextFunctions.DrawJustifiedText(AllGameText.ConfirmTradeIn2, 3, new Vector2(512, 390), Color.Goldenrod, 1, GameFont, pointspritebatchtoplayer, true);
            cancelbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
            confirmbutton.DrawButton(pointspritebatchtoplayer, SpriteSheet, GameFont, SpriteSheet, pointspritebatchtoplayer, Vector2.Zero);
        }
    }
}
