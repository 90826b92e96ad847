// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro
{
    public class BuildingComponent
    {
        public BuildingComponent(MapPiece mappiece) { }
        public static bool DoesThisBuildinghaveAComponent(MapPieceType p0) { return default; }
        public void DrawBuildingComponent(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 PieceLocationPlusOffetInWorldSpace, SpriteFont GameFont, SpriteBatch spritebatchtoplayer) { }
        public void UpdateBuildingComponent(float DeltaTime, MapPiece piece) { }
    }
}
