using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// One row of the uncut dice store: a framed strip of columns, tapped as a whole. Rows that
    /// cannot be bought are drawn dimmed but still report their taps, so the caller can say why.
    /// </summary>
    public class Table_Entry
    {
        public TableEntryType entrytype;
        public bool CanBuy;

        FF_Frame frame;
        string[] ColumnText;
        float[] ColumnWidths;
        Vector2 RowTopLeft;
        Vector2 RowSize;
        float PressedFlash;

        /// <summary>
        /// Places the row by its number; each row is RowHeight below the last. Calling it again
        /// replaces the row's text.
        /// </summary>
        public void CreateIAPTableEntry(int TableColumns, float[] ColumnWidths, TableEntryType type, int curtableentrynumber, float RowHeight, string Column1Text, string Column2Text, string Column3Text, bool CanBuyThis)
        {
            entrytype = type;
            CanBuy = CanBuyThis;
            this.ColumnWidths = ColumnWidths;
            ColumnText = new string[TableColumns];
            string[] texts = { Column1Text, Column2Text, Column3Text };
            for (int i = 0; i < TableColumns && i < texts.Length; i++)
                ColumnText[i] = texts[i];

            float width = 0;
            for (int i = 0; i < TableColumns; i++)
                width += ColumnWidths[i];

            RowTopLeft = new Vector2(0, curtableentrynumber * RowHeight);
            RowSize = new Vector2(width, RowHeight - 10);
            frame = new FF_Frame(RowTopLeft, RowSize, 0);
            if (!CanBuy)
                frame.SetForError();
        }

        /// <summary>
        /// True on the frame a tap lands inside the row.
        /// </summary>
        public bool UpdateTableEntry(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 TableOrigin)
        {
            PressedFlash -= DeltaTime;
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (MultiTouchTapArray[i].X >= 0 && MathStuff.CheckPointCollision(false, TableOrigin + RowTopLeft, 1, RowSize.X, RowSize.Y, MultiTouchTapArray[i]))
                {
                    PressedFlash = 0.2f;
                    return true;
                }
            }
            return false;
        }

        public void DrawTableEntry(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 OriginAndOffset, SpriteFont GameFont)
        {
            frame.DrawFF_Frame(pointspritebatch, SpriteSheet, 1, OriginAndOffset);

            Color colour = CanBuy ? Color.White : new Color(0.6f, 0.6f, 0.6f);
            if (PressedFlash > 0)
                colour = Color.Goldenrod;

            float x = 0;
            for (int i = 0; i < ColumnText.Length; i++)
            {
                if (!string.IsNullOrEmpty(ColumnText[i]))
                    TextFunctions.DrawJustifiedText(ColumnText[i], 3, OriginAndOffset + RowTopLeft + new Vector2(x + ColumnWidths[i] * 0.5f, RowSize.Y * 0.5f), colour, 1, GameFont, pointspritebatch, true, true);
                x += ColumnWidths[i];
            }
        }
    }
}
