// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.StickerCollectionScreen.TradeUp
{
    public class TradeUpController
    {
        public void ActvateRedemtion(rev_StickerSetFrame[,] stickerset_frames, SpriteFont GameFont, Player localplayer) { }
        public void DrawTradeUpController(SpriteBatch pointspritebatchtoplayer, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet) { }
        public bool UpdateTradeUpController(float DeltaTime, Game1 Game1Instance, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, rev_StickerSetFrame[,] stickerset_frames) { return default; }
    }
}
