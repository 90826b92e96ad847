using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro.Overworld
{
    /// <summary>
    /// One piece of the home town map. vLocation is the top-left corner of the body in town world
    /// units, and the body is drawn from there with a zero origin. Element 0 is the roof strip,
    /// drawn at the same place with its origin at its own bottom edge, so it sits directly on the
    /// body.
    /// </summary>
    public class MapPiece : GameObject
    {
        public MapPieceType piecetype;
        public GameObject[] PieceElements;
        /// <summary>
        /// From the corner to the middle of the body, before the piece's scale.
        /// </summary>
        public Vector2 OffsetToCenter;

        public MapPiece(MapPieceType _piecetype, Vector2 Location)
        {
            piecetype = _piecetype;
            vLocation = Location;
            PieceElements = new GameObject[] { new GameObject() };
            SetUpPieceRectangles();
        }

        /// <summary>
        /// Sets the built art of the piece (body and roof on the overworld sheet) and the origins,
        /// which undoes both the unbuilt sprites and the scaffold's centring shift. The tree holds
        /// the unbuilt art only: the built art of those buildings is taken to sit in the same
        /// columns 208 pixels higher, and the buildings with no unbuilt art have cells of their
        /// own from Y 400.
        /// </summary>
        public void SetUpPieceRectangles()
        {
            Rectangle Roof = Rectangle.Empty;
            switch (piecetype)
            {
                case MapPieceType.Structure_HomeVillage_EcoHouse:
                    DrawRect = new Rectangle(645, 10, 77, 70);
                    break;
                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:
                    DrawRect = new Rectangle(0, 16, 58, 64);
                    Roof = new Rectangle(0, 0, 58, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    DrawRect = new Rectangle(59, 16, 58, 64);
                    Roof = new Rectangle(59, 0, 58, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_DicePlansShop:
                    DrawRect = new Rectangle(118, 16, 57, 64);
                    Roof = new Rectangle(118, 0, 57, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    DrawRect = new Rectangle(177, 16, 76, 64);
                    Roof = new Rectangle(177, 0, 76, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_Itemsshop:
                    DrawRect = new Rectangle(254, 16, 58, 66);
                    Roof = new Rectangle(254, 0, 58, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    DrawRect = new Rectangle(313, 16, 62, 64);
                    Roof = new Rectangle(313, 0, 62, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_MonsterSelect:
                    DrawRect = new Rectangle(435, 16, 63, 64);
                    Roof = new Rectangle(435, 0, 63, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    DrawRect = new Rectangle(499, 49, 145, 64);
                    Roof = new Rectangle(499, 1, 145, 48);
                    break;
                case MapPieceType.Structure_HomeVillage_HuntersHouse:
                    DrawRect = new Rectangle(723, 16, 59, 64);
                    Roof = new Rectangle(723, 7, 59, 9);
                    break;
                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                    DrawRect = new Rectangle(352, 112, 59, 64);
                    Roof = new Rectangle(352, 88, 59, 24);
                    break;
                default:
                    // A 64 by 80 cell per building, 16 to a row: a 16-high roof over a 64-high body.
                    int Cell = (int)piecetype - (int)MapPieceType.Structure_HomeVillage_inn;
                    DrawRect = new Rectangle((Cell % 16) * 64, 416 + (Cell / 16) * 80, 60, 64);
                    Roof = new Rectangle(DrawRect.X, DrawRect.Y - 16, 60, 16);
                    break;
            }
            DrawOrigin = Vector2.Zero;
            PieceElements[0].DrawRect = Roof;
            PieceElements[0].DrawOrigin = new Vector2(0, Roof.Height);
            OffsetToCenter = new Vector2(DrawRect.Width, DrawRect.Height) * 0.5f;
        }

        /// <summary>
        /// The body and roof stretch upwards with the screen ratio, like the hit box and the
        /// keepers' places worked out from DrawRect.Height.
        /// </summary>
        public void DrawMapPiece(SpriteBatch pointspritebatch, Texture2D OverWorldSheet, Vector2 OffsetInWorldSpace)
        {
            Vector2 PieceScale = new Vector2(scale, scale * Game1.ScreenRatioUpwardsMultiplier.Y);
            PieceElements[0].WorldOffsetDraw(pointspritebatch, OverWorldSheet, vLocation + OffsetInWorldSpace, PieceScale, 0, true, PieceElements[0].DrawRect, fAlpha, GetColour());
            WorldOffsetDraw(pointspritebatch, OverWorldSheet, vLocation + OffsetInWorldSpace, PieceScale, 0, true, DrawRect, fAlpha, GetColour());
        }
    }
}
