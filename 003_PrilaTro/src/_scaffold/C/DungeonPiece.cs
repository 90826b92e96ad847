// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    public class DungeonPiece : GameObject
    {
        public DungeonPiece() { }
        public bool Animated;
        public bool NullPiece;
        public void SetUpAnimation(Rectangle p0, int p1, bool p2, float p3, float p4, Random p5) { }
        public void UpdateDungeonPiece(float DeltaTime) { }
    }
}
