// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Table_Entry
    {
        public bool CanBuy;
        public void CreateIAPTableEntry(int TableColumns, float[] ColumnWidths, TableEntryType p2, int curtableentrynumber, float RowHeight, string p5, string p6, string p7, bool p8) { }
        public void DrawTableEntry(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 OriginAndOffset, SpriteFont GameFont) { }
        public bool UpdateTableEntry(float DeltaTime, Vector2[] MultiTouchTapArray, Vector2 TableOrigin) { return default; }
        public TableEntryType entrytype;
    }
}
