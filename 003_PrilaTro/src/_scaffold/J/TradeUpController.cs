// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen.TradeUp
{
    public class TradeUpController
    {
        public void ActvateRedemtion(rev_StickerSetFrame[,] p0, SpriteFont p1, Player p2) { }
        public void DrawTradeUpController(SpriteBatch p0, Texture2D p1, SpriteFont p2, Texture2D p3) { }
        public bool UpdateTradeUpController(float p0, Game1 p1, Vector2[] p2, Player p3, SpriteFont p4, rev_StickerSetFrame[,] p5) { return default; }
    }
}
