/*
 * Creates a TableDisplay, fills its rows before anything can draw it, and keeps it in a public
 * field.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
#endregion

namespace PrilaTro
{
    class TableOfPurchasesConstructor
    {
        public TableDisplay table;

        /// <summary>
        /// Replaces any earlier table; the new one reads the sale state again when it is
        /// constructed.
        /// </summary>
        public void SetUpPurchaseTable(Player localplayer)
        {
            table = new TableDisplay();
            table.AddEntriesForIAP(localplayer, Game1.retrieveObserver);
        }

        public void DrawTable(SpriteBatch pointspritebatch)
        {

        }
    }
}
