// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class TutorialHand
    {
        public void UpdateTtorialHand(Vector2[] p0, List<Coins> p1, float p2) { }
    }
}
