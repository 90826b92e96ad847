// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class LocationsButton
    {
        public LocationsButton(Player localplayer) { }
        public void DrawLocationsButton(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Vector2 TrasitionToInfoOffset) { }
        public void LerpOff() { }
        public bool UpdateLocationsButton(Vector2[] MultiTouchTapArray, float DeltaTime) { return default; }
    }
}
