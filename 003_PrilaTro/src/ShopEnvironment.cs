/*
 * Builds and draws the dice smasher's floor strip. Tinted tiles are laid left to right until the
 * reference screen width is covered, and all are drawn at a shared static floor height plus a
 * vertical lerp offset. SetUpForDiceSmasher sets the height, floor type and tint before building
 * the tiles. UpdateEnvironment advances the lerp, which LerpOffSCreen retargets.
 */
using PrilaTro.NetworkCommunicationCode;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace PrilaTro
{
    class ShopEnvironment
    {
        DungeonFloorType floortype;
        List<GameObject> FloorOjects;
        LerpHandler_Float floatlerphandler;
        /// <summary>
        /// Static and read by DiceMachineClass to place the machine, so it holds whichever height
        /// was set last.
        /// </summary>
        internal static float FloorHeight;
        Vector3 FloorCl;

        public void SetUpForDiceSmasher(float _floorHeight)
        {
            FloorHeight = _floorHeight;
            floortype = DungeonFloorType.BlueMarble;
            FloorCl = new Vector3(0.3f, 0.3f, 0.3f);

            SetUpEnvironment();
        }

        public void LerpOffSCreen()
        {
            floatlerphandler.SetLerp(false, 300, 0, 2f);
        }

        private void SetUpEnvironment()
        {
            FloorOjects = new List<GameObject>();
            float sl = 0;
            floatlerphandler = new LerpHandler_Float();
            floatlerphandler.SetLerp(true, 0, 300, 2f);

            // Each tile moves the cursor on by its scaled width, so the tile count is the screen
            // width divided by that step, rounded up; e.g. a step of 128 on a 1280-wide reference
            // screen gives 10 tiles. The loop ends only because each tile's rect has a positive
            // width.
            while (sl < Game1.ReferenceScreenRes.X)
            {
                GameObject go = new GameObject();
                if (floortype == DungeonFloorType.BlueMarble)
                {
                    go.DrawRect = Dungeon.GetFloorRect_BlueMarble();
                }
                go.scale = Game1.PixelScale;
                // Tiles are stored at Y 0; the floor height and lerp offset are added at draw
                // time.
                go.vLocation = new Vector2(sl, 0);
                go.SetAllColours(FloorCl.X, FloorCl.Y, FloorCl.Z);
                FloorOjects.Add(go);
                sl += go.DrawRect.Width * go.scale;

            }

        }

        public void UpdateEnvironment(float DeltaTime)
        {
            floatlerphandler.UpdateLerpHandler(DeltaTime);
        }

        public void DrawEnvironment(SpriteBatch pointspritebatch, Texture2D DungeonTiles, Vector2 Offset)
        {
            foreach (GameObject go in FloorOjects)
            {
                go.Draw(pointspritebatch, DungeonTiles, go.vLocation + Offset + new Vector2(0, floatlerphandler.Value) + new Vector2(0,FloorHeight), go.scale, 0, true);
            }
        }


    }
}
