// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Results_PortaitsForMonstersSeenOrCaptured
    {
        public Results_PortaitsForMonstersSeenOrCaptured(bool p0, int i) { }
        public void DrawSeenMonster(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont) { }
        public bool LerpingOn;
        public bool UpdateSeenMonster(float DeltaTime, out bool ResetLerper, Vector2[] MultiTouchTapArray, Player localplayer) { ResetLerper = default; return default; }
        public bool bActive;
        public Lerp_OffsetManager offsetmanager;
    }
}
