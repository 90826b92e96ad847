/*
 * Two helpers for placing buildings on the overworld map. MobileBuilding hit-tests a release tap
 * against a building's sprite, with the hit box grown upward by a height that depends on the
 * building. ReadyToBuildTool is a colour-cycling icon inside a frame, drawn at an offset from a
 * piece's location. Both convert world positions to screen positions through
 * Game1.TranslateLocationToWorldOffsetandScale.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace PrilaTro.Overworld.MapPieceTypes.Building
{
    class MobileBuilding
    {
        /// <summary>
        /// Extra height, in unscaled world units, added above the sprite's draw rectangle when
        /// hit-testing.
        /// </summary>
        int AdditionalRectHeightAboveOriginalDrawRectangle;

        public MobileBuilding(PrilaTro.Overworld.MapPiece mappiece)
        {
            // Every building starts at 8; the inn gets 24 and the dice smasher 48.
            AdditionalRectHeightAboveOriginalDrawRectangle = 8;
            if (mappiece.piecetype == MapPieceType.Structure_HomeVillage_inn)
            {
                AdditionalRectHeightAboveOriginalDrawRectangle = 24;
            }
            else if (mappiece.piecetype == MapPieceType.Structure_HomeVillage_DiceSmasherBuilding)
            {
                AdditionalRectHeightAboveOriginalDrawRectangle = 48;
            }
        }

        /// <summary>
        /// Returns true only when the first release tap lands in the building's enlarged hit box;
        /// other taps in the array are ignored.
        /// </summary>
        public bool UpdateMobileBuilding(Vector2[] ReleaseTapArray, PrilaTro.Overworld.MapPiece piece, Vector2 OffsetInWoprldSpace)
        {
            bool ReturnRelease = false;
            // A first release X of 0 or less is treated as no release, so the method returns
            // false.
            if (ReleaseTapArray[0].X > 0)
            {
                // Moves the test point up by the extra height before converting to screen space,
                // so the box starts above the sprite's location.
                Vector2 CoordsAroundGroundLevel = Game1.TranslateLocationToWorldOffsetandScale( OffsetInWoprldSpace + ( piece.vLocation) + new Vector2(0, -AdditionalRectHeightAboveOriginalDrawRectangle));
                // The height is grown by the same extra amount and then scaled by
                // ScreenRatioUpwardsMultiplier.Y; the width is left unchanged. For the inn with a
                // draw height H, the tested height is (H + 24) times that multiplier.
                ReturnRelease = PrilaTro.MathStuff.CheckPointCollision(false, CoordsAroundGroundLevel, piece.scale * Game1.WorldOriginandScale.Z, piece.DrawRect.Width, (piece.DrawRect.Height + AdditionalRectHeightAboveOriginalDrawRectangle) * Game1.ScreenRatioUpwardsMultiplier.Y, ReleaseTapArray[0]);
            }
            return ReturnRelease;
        }
    }

    /// <summary>
    /// The build icon drawn over a piece: a 28x24 icon plus a 28x28 frame, both cut from the
    /// overworld sheet and drawn at three times their size.
    /// </summary>
    class ReadyToBuildTool : GameObject
    {
        Rectangle FrameRect;

        public ReadyToBuildTool(PrilaTro.Overworld.MapPieceTypes.MapPieceType piecetype)
        {
            DrawRect = new Rectangle(94, 290, 28, 24);
            FrameRect = new Rectangle(122, 290, 28, 28);
            SetDrawOriginToCentre();
            scale = 3;

            // Only the dice smasher moves its origin, by (17, 15), which moves the icon relative
            // to the piece.
            if (piecetype == MapPieceType.Structure_HomeVillage_DiceSmasherBuilding)
            {
                DrawOrigin.X += 17;
                DrawOrigin.Y += 15;
            }
        }

        /// <summary>
        /// Advances the colour cycle by DeltaTime, so it must be called every frame for the icon to
        /// animate.
        /// </summary>
        public void UpdateBuildTool(float DeltaTime)
        {
            ColourCycle(0.5f, 1f, 1f, 0.0f, 1f, 1f, 0.8f);
            UpdateColours(DeltaTime);
        }

        public void DrawBuildTool(SpriteBatch pointspritebatch, Texture2D OverWorldSheet, Vector2 PieceLocationPlusOffetInWorldSpace, Vector2 OffsetToCenter, float PieceScale)
        {
            // OffsetToCenter is multiplied by the piece's scale before being added, so the icon
            // follows the piece's scaled size.
            vLocation = Game1.TranslateLocationToWorldOffsetandScale(PieceLocationPlusOffetInWorldSpace + ( OffsetToCenter * PieceScale) );
            // The frame is drawn first in white, with the icon's origin shifted by (2, 2). The
            // icon is drawn next, on top of it, in its current cycled colour.
            Draw(pointspritebatch, OverWorldSheet, vLocation, scale, 0, true, FrameRect, 1, Color.White, DrawOrigin + new Vector2(2, 2));
            Draw(pointspritebatch, OverWorldSheet);
        }
    }
}
