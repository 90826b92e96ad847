// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro
{
    public class BuildingComponent
    {
        public BuildingComponent(MapPiece p0) { }
        public static bool DoesThisBuildinghaveAComponent(MapPieceType p0) { return default; }
        public void DrawBuildingComponent(SpriteBatch p0, Texture2D p1, Vector2 p2, SpriteFont p3, SpriteBatch p4) { }
        public void UpdateBuildingComponent(float p0, MapPiece p1) { }
    }
}
