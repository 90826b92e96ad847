/*
 * Gathers the description panel, buy buttons and cost display for one tree entry, and completes a
 * purchase when the buy button fires. Price and affordability are fixed when the tab is created,
 * and UpdateInformationTab returns true on the frame a purchase goes through.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.PVP_UpgradeTree
{
    class UpgradeInformationTab
    {
        UpgradeInfoDescription infodescription;
        UpgradeTreePurchaseButtons buybuttons;
        CostDisplay costdisplay;

        /// <summary>
        /// Set once from the entry's index and status; the buttons, cost display and coin deduction
        /// all use this same value.
        /// </summary>
        int Cost;

        bool IAPOverlayHasBeenACtivated;
        bool DisplayCost;

        public UpgradeInformationTab(UpgradeTreeEntry _treeentry, SpriteFont GameFont, Player localplayer)
        {
            // Only an entry the player can buy now shows its price.
            if (_treeentry.status == UpgradeTree_EntryState.Unlockd)
            {
                DisplayCost = true;
            }
            Cost = PVPUpgradeTreePurchaseCosts.GetPriceForPurchase(_treeentry.EntryIndex, _treeentry.status);
            infodescription = new UpgradeInfoDescription(_treeentry, GameFont);
            // Affordability is judged against the coins held at construction, not checked again
            // each frame.
            buybuttons = new UpgradeTreePurchaseButtons((localplayer.Coins >= Cost), _treeentry, localplayer);
            costdisplay = new CostDisplay(Cost);          
            IAPOverlayHasBeenACtivated = false;
        }
        public bool UpdateInformationTab(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont)
        {
            bool result = false;
            infodescription.updateInfoDescription(DeltaTime, MultiTouchTapArray, localplayer);
            if (buybuttons.UpdatePurchaseButtons(MultiTouchTapArray, DeltaTime, localplayer, GameFont))
            {
                if (buybuttons.CanBuy)
                {
                    Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Confirm);
                    // The upgrade is applied and the coins taken before saving, so the saved
                    // scores include both.
                    infodescription.BuyUprade(localplayer, Cost);
                    localplayer.AddOrRemoveCoins(-Cost);
                    result = true;
                    SaveLoad.SaveScores(localplayer, 0);
                }
            }
            costdisplay.UpdateCost(DeltaTime);
            return result;
        }
        public void DrawInformationTab(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet, Vector2 HorizontalOffset, Player localplayer)
        {
            infodescription.DrawinfoDescription(pointspritebatch, GameFont, HUDSheet, HorizontalOffset);
            // Buttons are shifted horizontally by the cost display's lerper value.
            buybuttons.DrawPurchaseButtons(pointspritebatch, SpriteSheet, GameFont, new Vector2(HorizontalOffset.X + costdisplay.lerper.Value, HorizontalOffset.Y));
            if (DisplayCost)
            {
                costdisplay.DrawCostDisplay(pointspritebatch, SpriteSheet, GameFont, HorizontalOffset);
            }
        }
    }
}
