using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// Buying another monster slot for a hero with uncut dice, from the customisation screen. The
    /// premium purchase pop-up does the asking; it raises PlayerPurchasedMonsterSlot when the dice
    /// are spent and ForceReturnFromIAP when it closes, and this overlay then gives the slot and
    /// leaves.
    /// </summary>
    public class OverlayForBuyingMonsterSlotInDiceCustomizationScreen
    {
        public static bool ForceReturnFromIAP;
        public static bool PlayerPurchasedMonsterSlot;

        InGamePremiumPurchase premiumpurchase;

        public void SetUpBuyMonsterSlot(Player localplayer, int SelectedLocalPlayerID)
        {
            ForceReturnFromIAP = false;
            PlayerPurchasedMonsterSlot = false;
            premiumpurchase = new InGamePremiumPurchase();
            InGamePremiumPurchase.EnableBuyingRewardMonsterSlots();
            premiumpurchase.SetUpInGamePremiumPurchase(localplayer, SelectedLocalPlayerID);
        }

        /// <summary>
        /// True on the frame the pop-up has closed; the overlay is then over.
        /// </summary>
        public bool UpdateBuyMonsterSlot(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            premiumpurchase.UpdateInGamePremiumPurchase(DeltaTime, MultiTouchTapArray, localplayer, GameFont, SelectedLocalPlayerID);

            if (PlayerPurchasedMonsterSlot)
            {
                PlayerPurchasedMonsterSlot = false;
                localplayer.heroes[SelectedLocalPlayerID].PremiumMonsterSlotsPurchased++;
                SaveLoad.SaveScores(localplayer, 0);
            }

            if (ForceReturnFromIAP)
            {
                ForceReturnFromIAP = false;
                Game1.OverlayExiting = true;
                return true;
            }
            return false;
        }

        public void DrawBuyMonsterSlot(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont)
        {
            premiumpurchase.DrawInGamePremiumPurchase(pointspritebatchtoplayer, SpriteSheet, GameFont);
        }
    }
}
