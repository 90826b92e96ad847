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
        public void DrawNewStickerTransition(SpriteBatch p0, Texture2D p1, Vector2 p2, SpriteFont p3) { }
        public void UpdateNewStickerTransition(float p0, Vector2 p1) { }
    }
}
