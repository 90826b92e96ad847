// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.StickerCollectionScreen;

namespace PrilaTro
{
    class rev_StickerTransitionMoment
    {
        public rev_StickerTransitionMoment(rev_Sticker p0) { }
        public bool Complete;
        public void DrawNewStickerTransition(SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, Vector2 Offset, SpriteFont GameFont) { }
        public void UpdateNewStickerTransition(float DeltaTime, Vector2 Offset) { }
    }
}
