// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class rev_StickerSetFrame
    {
        public rev_StickerSetFrame(int p0, int p1, Player p2) { }
        public void ActivateNewSticker(int p0) { }
        public void CheckStickerSetComplete() { }
        public void DrawStickerSetFrame(SpriteBatch p0, Texture2D p1, SpriteFont p2, SpriteBatch p3) { }
        public bool SelectedForTradeUp;
        public void SetSize() { }
        public void SetUpIndividualSticker(int p0, Player p1) { }
        public Vector2 Size;
        public bool StickerSetHasStickers;
        public bool UpdateStickerFrame(float p0, Vector2[] p1) { return default; }
        public Vector2 vLocation;
    }
}
