// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class rev_StickerSetFrame
    {
        public rev_StickerSetFrame(int TeirSelectIndex, int StickerSelectIndex, Player localplayer) { }
        public void ActivateNewSticker(int CurrentID) { }
        public void CheckStickerSetComplete() { }
        public void DrawStickerSetFrame(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, SpriteBatch pointspritebatchtoplayer) { }
        public bool SelectedForTradeUp;
        public void SetSize() { }
        public void SetUpIndividualSticker(int i, Player localplayer) { }
        public Vector2 Size;
        public bool StickerSetHasStickers;
        public bool UpdateStickerFrame(float DeltaTime, Vector2[] ReleaseTapArray) { return default; }
        public Vector2 vLocation;
    }
}
