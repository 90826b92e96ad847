/*
 * Holds one building-material icon cut from a fixed sprite-sheet rectangle and centred on its
 * location. Each update advances its colour transition, and drawing adds an offset and multiplies
 * the scale by the screen-ratio reduction factor.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    class BuildingMaterial : GameObject
    {
        public BuildingMaterial()
        {
            DrawRect = new Rectangle(967, 369, 19, 16);
            SetDrawOriginToCentre();
            scale = Game1.PixelScale;
        }

        public void UpdateBuildingMaterial(float DeltaTime)
        {
            UpdateColours(DeltaTime);
        }

        public void DrawBuildingMaterial(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 Offset)
        {
            Draw(pointspritebatch, SpriteSheet, vLocation + Offset, scale * Game1.ScreenRationReductionMultiplier.Y, 0, true);
        }
    }
}
