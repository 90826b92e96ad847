using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// A small status bar in the top right corner of a shop screen, in the menu status bar's
    /// colour, showing what the screen spends: the player's coins, or their uncut dice.
    /// </summary>
    public class MenuStatusBar_MiniStatusBar : GameObject
    {
        const float OffScreenOffset = -120f;

        LerpHandler_Float lerper;
        bool ShowUncutDice;
        bool ShowPhoenixUps;
        Coins coin;
        UncutDice uncutdice;

        /// <summary>
        /// ShowUncutDiceNotCoins shows the uncut dice in place of the coins; ShowPhoenixUps adds
        /// the stored phoenix ups; SlideOnScreen drops the bar in from above rather than showing
        /// it at once.
        /// </summary>
        public void SetUpNewMiniStatusBar(bool ShowUncutDiceNotCoins, bool ShowPhoenixUpsToo, bool SlideOnScreen)
        {
            ShowUncutDice = ShowUncutDiceNotCoins;
            ShowPhoenixUps = ShowPhoenixUpsToo;

            DrawRect = new Rectangle(0, 928, 256, 32);
            vLocation = new Vector2(Game1.ReferenceScreenRes.X - 300f, 0f);
            MenuStatusBar.SetMenuStatusBarColour(this);

            coin = new Coins(2000);
            coin.StaticCoin = true;
            coin.bActive = true;
            coin.scale = 2.5f * Game1.ScreenRationReductionMultiplier.Y;
            coin.AnimationSpeed = 0.07f;

            uncutdice = new UncutDice();
            uncutdice.SetUpUncutDice();
            uncutdice.scale = 1f;
            uncutdice.vLocation = vLocation + new Vector2(50f, 44f);

            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0f, SlideOnScreen ? OffScreenOffset : 0f, 1.5f);
        }

        public void LerpOffScreen()
        {
            lerper.SetLerp(false, OffScreenOffset, 0f, 1.5f);
        }

        /// <summary>
        /// Drops the bar in from above again.
        /// </summary>
        public void SpecificLerpForResetStaminaScreen()
        {
            lerper.SetLerp(true, 0f, OffScreenOffset, 1.5f);
        }

        public void UpdateMenuStatusBar(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            coin.UpdateCoinAnimation(DeltaTime);
            uncutdice.UpdateUncutDice(DeltaTime);
        }

        public void DrawMiniStatusBar(SpriteBatch pointspritebatch, Texture2D HUDSheet, Texture2D SpriteSheet, SpriteFont GameFont, Player localplayer)
        {
            if (lerper.Value == OffScreenOffset)
            {
                return;
            }
            Vector2 Offset = new Vector2(0f, lerper.Value);

            DrawCustomColourNonUniform(pointspritebatch, HUDSheet, vLocation + Offset, new Vector2(300f / DrawRect.Width, 3f), GetColour(), fAlpha);

            if (ShowUncutDice)
            {
                uncutdice.DrawUncutDice(pointspritebatch, Offset, SpriteSheet);
                TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDice_X + Player.UncutDiceCount, 4f, vLocation + Offset + new Vector2(90f, 30f), Color.White, 0.7f, GameFont, pointspritebatch, Game1.ScreenResolution, true);
            }
            else
            {
                MenuStatusBar.DrawCoins(pointspritebatch, SpriteSheet, localplayer, vLocation + Offset + new Vector2(50f, 48f), GameFont, coin, vLocation + Offset + new Vector2(90f, 30f), false);
            }

            if (ShowPhoenixUps)
            {
                TextFunctions.DrawTextWithDropShadow(AllGameText.CaptureDice_X + Player.ShopItems_PhoenixUpItemsStored, 3f, vLocation + Offset + new Vector2(220f, 30f), Color.White, 0.7f, GameFont, pointspritebatch, Game1.ScreenResolution, true);
            }
        }
    }
}
