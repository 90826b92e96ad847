// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;

namespace PrilaTro.RiskyTower
{
    public static class RiskyTowerDungeonTypeSetUp
    {
        public static void SetRandomTypesForTower() { }
        public static Vector3 SkyColorTop;
        public static Vector3 SkyColourBottom;
    }
}
