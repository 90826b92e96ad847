// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    public class Results_PortaitsForMonstersSeenOrCaptured
    {
        public Results_PortaitsForMonstersSeenOrCaptured(bool p0, int p1) { }
        public void DrawSeenMonster(SpriteBatch p0, Texture2D p1, SpriteFont p2) { }
        public bool LerpingOn;
        public bool UpdateSeenMonster(float p0, out bool p1, Vector2[] p2, Player p3) { p1 = default; return default; }
        public bool bActive;
        public Lerp_OffsetManager offsetmanager;
    }
}
