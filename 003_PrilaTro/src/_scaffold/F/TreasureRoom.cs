// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class TreasureRoom
    {
        public bool RoomComplete;
        public int ScreenTimer;
        public float TargetWorldScaleAsDictatedByNumberOfTreasureChests;
        public void UpdateTreasureRoom(float p0, Vector2[] p1, Player p2, int p3, out bool p4, out int p5, out Vector2 p6, out bool p7, SpriteFont p8, List<Coins> p9, int p10) { p4 = default; p5 = default; p6 = default; p7 = default; }
    }
}
