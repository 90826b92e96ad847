using Microsoft.Xna.Framework;

namespace PrilaTro.RiskyTower
{
    /// <summary>
    /// The tower's own look for a floor, on top of the random dungeon: a sky, top and bottom
    /// colour, drawn at random from the tower's skies.
    /// </summary>
    public static class RiskyTowerDungeonTypeSetUp
    {
        public static Vector3 SkyColorTop;
        public static Vector3 SkyColourBottom;

        static readonly Vector3[][] TowerSkies =
        {
            new[] { new Vector3(0.35f, 0.55f, 0.9f), new Vector3(0.8f, 0.85f, 1f) },
            new[] { new Vector3(0.3f, 0.15f, 0.45f), new Vector3(0.95f, 0.55f, 0.3f) },
            new[] { new Vector3(0.05f, 0.05f, 0.2f), new Vector3(0.25f, 0.2f, 0.45f) },
            new[] { new Vector3(0.45f, 0.1f, 0.1f), new Vector3(0.9f, 0.45f, 0.2f) },
        };

        public static void SetRandomTypesForTower()
        {
            Vector3[] sky = TowerSkies[Game1.Rnd.Next(0, TowerSkies.Length)];
            SkyColorTop = sky[0];
            SkyColourBottom = sky[1];
        }
    }
}
