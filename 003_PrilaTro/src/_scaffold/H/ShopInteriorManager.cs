// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.ShopInterirors
{
    public class ShopInteriorManager
    {
        public static bool CameFormInventory;
        public static MapPieceType InteriorThatWillBeActivated;
        public void SetUpShopInteriorManager(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID) { }
        public void UpdateShopInteriorManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont) { }
        public void DrawShopInteriorManager(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet, Player localplayer) { }
    }
}
