/*
 * Holds a single shop text box and replaces it with a randomly chosen line, either while waiting
 * for the server or while a monster is being chosen. One of the Set methods has to run before
 * UpdateTextBoxManager or DrawTextBoxManager, because the box is null until then.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.ShopInterirors;

namespace PrilaTro.WeeklyMonsters
{
	class TextBoxManager
	{
        ShopTextBox shoptextbox;

        /// <summary>
        /// Shifts the box 50 pixels down from whatever offset the caller passes.
        /// </summary>
        Vector2 ShopBoxOffset;

        #region Constructor
        public TextBoxManager()
        {
            ShopBoxOffset = new Vector2(0, 50);
        }
        #endregion

        #region Change texts

        public void SetForServerWaiting(SpriteFont GameFont)
        {
            int ChooseText = Game1.Rnd.Next(0, 8);

            string Speech = TransitionalText.WaitForServer01;

            // A roll with no case keeps WaitForServer01. With bounds 0 and 8, both 0 and 7 fall
            // through to it, while 1–6 each pick one other line.
            switch (ChooseText)
            {
                case 1: { Speech = TransitionalText.WaitForServer02; break; }
                case 2: { Speech = TransitionalText.WaitForServer03; break; }
                case 3: { Speech = TransitionalText.WaitForServer04; break; }
                case 4: { Speech = TransitionalText.WaitForServer05; break; }
                case 5: { Speech = TransitionalText.WaitForServer06; break; }
                case 6: { Speech = TransitionalText.WaitForServer07; break; }
            }

            NewTextBox(
                Speech,
                GameFont);
        }

        public void SetForChoosingMonster(SpriteFont GameFont)
        {
            int ChooseText = Game1.Rnd.Next(0, 14);

            string Speech = TransitionalText.WeeklyMonsterGuy01;

            // Rolls 1–13 each pick a different line, and 0 or anything else keeps
            // WeeklyMonsterGuy01.
            switch (ChooseText)
            {
                case 1: { Speech = TransitionalText.WeeklyMonsterGuy02; break; }
                case 2: { Speech = TransitionalText.WeeklyMonsterGuy03; break; }
                case 3: { Speech = TransitionalText.WeeklyMonsterGuy04; break; }
                case 4: { Speech = TransitionalText.WeeklyMonsterGuy05; break; }
                case 5: { Speech = TransitionalText.WeeklyMonsterGuy06; break; }
                case 6: { Speech = TransitionalText.WeeklyMonsterGuy07; break; }
                case 7: { Speech = TransitionalText.WeeklyMonsterGuy08; break; }
                case 8: { Speech = TransitionalText.WeeklyMonsterGuy09; break; }
                case 9: { Speech = TransitionalText.WeeklyMonsterGuy10; break; }
                case 10: { Speech = TransitionalText.WeeklyMonsterGuy11; break; }
                case 11: { Speech = TransitionalText.WeeklyMonsterGuy12; break; }
                case 12: { Speech = TransitionalText.WeeklyMonsterGuy13; break; }
                case 13: { Speech = TransitionalText.WeeklyMonsterGuy14; break; }
            }

            NewTextBox(
                Speech,
                GameFont);
        }



        /// <summary>
        /// Builds a fresh box each call, so any progress in the previous box is lost.
        /// </summary>
        void NewTextBox(string S, SpriteFont GameFont)
        {
            shoptextbox = new ShopTextBox(
                GameFont,
                S,
                false);
        }
        #endregion

        #region Updating
        public void UpdateTextBoxManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer)
        {
            shoptextbox.UpdateShopTextBox(DeltaTime, MultiTouchTapArray, localplayer);
        }
        #endregion

        #region Drawing
        public void DrawTextBoxManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Vector2 Offset, Texture2D HUDSheet)
        {
            shoptextbox.DrawShopTextBox(pointspritebatchtoplayer, GameFont, Offset + ShopBoxOffset, HUDSheet);
        }
        #endregion
    }
}
