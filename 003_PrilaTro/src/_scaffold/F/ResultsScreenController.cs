// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace PrilaTro
{
    class ResultsScreenController
    {
        public void SetUpResultsController(Hero p0, int[] p1, int[] p2, Player p3, ScrollingBackground p4, int[] p5, List<Vector3> p6, List<int> p7, SmartObject[] p8, Game1 p9) { }
        public static bool SomethingLevelledUp;
    }
}
