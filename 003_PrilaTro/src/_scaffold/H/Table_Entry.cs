// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Table_Entry
    {
        public bool CanBuy;
        public void CreateIAPTableEntry(int p0, float[] p1, TableEntryType p2, int p3, float p4, string p5, string p6, string p7, bool p8) { }
        public void DrawTableEntry(SpriteBatch p0, Texture2D p1, Vector2 p2, SpriteFont p3) { }
        public bool UpdateTableEntry(float p0, Vector2[] p1, Vector2 p2) { return default; }
        public TableEntryType entrytype;
    }
}
