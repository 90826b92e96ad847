using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;

namespace PrilaTro.MigrationManager
{
    /// <summary>
    /// Tells the player their data has moved, and completes the migration when they tap OK: the
    /// save is written in the current version, so the screen is not shown again.
    /// </summary>
    public class MigrationRewardScreen
    {
        ShopTextBox textbox;
        BackOKButton okbutton;

        public MigrationRewardScreen(SpriteFont GameFont, Player localplayer, int SelectedLocalPlayerID)
        {
            MigrationManager.MigrationComplete = false;
            // The screen is the state to stay in, so the fade after OK does not set it up again.
            Game1.nextgamestate = GameState.serverMigration;
            textbox = new ShopTextBox(GameFont, TransitionalText.MigrationReward, false);
            okbutton = new BackOKButton(localplayer);
            okbutton.BackOKButtonForOK(localplayer);
        }

        public bool UpdateMigrationRewardScreen(float DeltaTime, Vector2[] MultiTouchTapArray, bool BackButtonPressed, Player localplayer, Game1 game, SpriteFont GameFont)
        {
            textbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);

            // True only on the frame the player confirms, which starts the fade out once.
            if (!MigrationManager.MigrationComplete && (okbutton.UpdateBackOKButton(MultiTouchTapArray, DeltaTime) || BackButtonPressed))
            {
                MigrationManager.versionNumberFromSaveBeforeSaveCorrection = Game1.VersionNumber;
                SaveLoad.SaveScores(localplayer, 0);
                MigrationManager.MigrationComplete = true;
                return true;
            }

            return false;
        }

        public void DrawMigrationRewardScreen(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            textbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, new Vector2(0, 40), HUDSheet);
            okbutton.DrawBackOKButton(pointspritebatchtoplayer, SpriteSheet, GameFont, Vector2.Zero);
        }
    }
}
