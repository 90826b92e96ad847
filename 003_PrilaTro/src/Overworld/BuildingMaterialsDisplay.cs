/*
 * Shows a panel with the number of stored building materials: a frame, a title, an "x N" count
 * from the static Player.NumberOfBuildingPiecesStored and a building-material icon. All of these
 * are placed relative to a base position of (500, 500) shifted horizontally by the lerper's value.
 * BuildComplete spends one stored piece and saves the materials-used statistic, and Deactivate
 * starts a lerp from the reference screen width to 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro.Overworld
{
    class BuildingMaterialsDisplay
    {
        BuildingMaterial buildingmaterial;
        LerpHandler_Float lerper;
        FF_Frame ffFrame;
        Vector2 Position;

        public BuildingMaterialsDisplay()
        {
            ffFrame = new FF_Frame(Vector2.Zero, new Vector2(400, 200), 2f);
            lerper = new LerpHandler_Float();
            lerper.SetLerp(true, 0, Game1.ReferenceScreenRes.X, 3f);
            buildingmaterial = new BuildingMaterial();
            Position = new Vector2(500, 500);
        }

        public void UpdateBuildingMaterialsDisplay(float DeltaTime)
        {
            lerper.UpdateLerpHandler(DeltaTime);
            buildingmaterial.UpdateBuildingMaterial(DeltaTime);
        }

        public void BuildComplete(Player localplayer)
        {
            // The stored count is static on Player, so the decrement is seen by every display and
            // by the save that follows.
            Player.NumberOfBuildingPiecesStored--;
            SaveLoad.SaveScores(localplayer, (int)PlayerProgressStatValues.StatsBuildingMaterialsUsed);
        }

        public void Deactivate()
        {
            lerper.SetLerp(false, Game1.ReferenceScreenRes.X, 0, 2f);
        }

        public void DrawBuildingDisplay(SpriteBatch pointspritebatch, Texture2D HUDSheet, SpriteFont GameFont, Texture2D SpriteSheet)
        {
            // The lerper shifts only X; the text and icon sit at fixed offsets inside the 400 by
            // 200 frame, such as the count at (280, 140).
            Vector2 DrawPosition =  new Vector2(lerper.Value, 0) + Position;
            ffFrame.DrawFF_Frame(pointspritebatch, HUDSheet, 1f, DrawPosition);
            TextFunctions.DrawJustifiedText(TransitionalText.StoredBuildingMaterials, 3f, 
                DrawPosition + new Vector2(200, 20), Color.White, 1f, GameFont, pointspritebatch, true, true);
            TextFunctions.DrawJustifiedText("x " + Player.NumberOfBuildingPiecesStored, 8f, 
                DrawPosition + new Vector2(280, 140), Color.White, 1f, GameFont, pointspritebatch, true, false);
            buildingmaterial.DrawBuildingMaterial(pointspritebatch, SpriteSheet, DrawPosition + new Vector2(100, 130));
        }
    }
}
