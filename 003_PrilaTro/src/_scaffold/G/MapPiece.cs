// SCAFFOLD: declarations only, replaced by the real class in its area's issue.
using Microsoft.Xna.Framework;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.Overworld
{
    public class MapPiece : GameObject
    {
        public Vector2 OffsetToCenter;
        public GameObject[] PieceElements;
        public void SetUpPieceRectangles() { }
        public MapPieceType piecetype;
    }
}
