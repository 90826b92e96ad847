/*
 * Panel showing the player's uncut dice: a frame, a title, the count text and an animated
 * UncutDice. setupUncutDiceVuewer must run before drawing, since it creates the frame and the
 * dice's glitter. Updating only forwards DeltaTime to the dice.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class UncutDice_Viewer
    {
        UncutDice uncutdice = new UncutDice();
        FF_Frame ff_frame;

        /// <summary>
        /// These amounts move the title, frame and dice up by 6, 20 and 30 pixels from their base
        /// positions.
        /// </summary>
        int samTitleOffsetY = 6;
        int samFrameOffsetY = 20;
        int samDiceOffsetY = 30;

        public void setupUncutDiceVuewer()
        {
            uncutdice.SetUpUncutDice();
            uncutdice.vLocation = new Vector2(Game1.ReferenceScreenRes.X * 0.43f, 210 - samDiceOffsetY);
            // The dice scale is 3.5 times the Y screen ratio multiplier.
            uncutdice.scale = 3.5f * Game1.ScreenRationReductionMultiplier.Y;

            ff_frame = new FF_Frame(new Vector2(350, 88), new Vector2(Game1.ReferenceScreenRes.X - 440, 185 - samFrameOffsetY), 1);
        }

        public void UpdateUncutDiceViewer(float DeltaTime)
        {
            uncutdice.UpdateUncutDice(DeltaTime);
        }

        public void DrawUncutDiceViewer(SpriteBatch pointspritebatch, Vector2 Offset, Texture2D SpriteSheet, Texture2D HUDSheet, SpriteFont GameFont)
        {
            ff_frame.DrawFF_Frame(pointspritebatch, HUDSheet, 1, Offset);

            TextFunctions.DrawJustifiedText(AllGameText.UncutDice, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.6f, 120 - samTitleOffsetY) + Offset, Color.White, 1, GameFont, pointspritebatch, false, true);

            // An empty count is drawn in red with its alpha taken from the fast flashing select
            // colour's red value, so it pulses. Any other count is drawn in white at full alpha.
            if (Player.UncutDiceCount == 0)
                TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.UncutDiceCount, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 120 - samTitleOffsetY) + Offset, Color.Red, CharacterSelect.FastFlashingForSelect.fRed, GameFont, pointspritebatch, false, false);
            else
                TextFunctions.DrawJustifiedText(AllGameText.CaptureDice_X + Player.UncutDiceCount, 4, new Vector2(Game1.ReferenceScreenRes.X * 0.75f, 120 - samTitleOffsetY) + Offset, Color.White, 1, GameFont, pointspritebatch, false, false);


            uncutdice.DrawUncutDice(pointspritebatch, Offset, SpriteSheet);

        }

    }
}
