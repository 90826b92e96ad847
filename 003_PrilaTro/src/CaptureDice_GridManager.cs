using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
    /// <summary>
    /// The capture dice page's grid: one die for each capture dice the character holds, then dark
    /// empty slots up to the most its level allows, ten to a row, shrunk to fit the grid's area.
    /// </summary>
    public class CaptureDice_GridManager
    {
        CaptureDice[] dicegrid;
        int DiceHeld;

        const int Columns = 10;
        static Vector2 GridTopLeft = new Vector2(140, 200);
        const float GridWidth = 600f;
        const float GridHeight = 400f;

        public void SetUpCatureGridForPurchasePage(SmartObject CharacterBeingUpgraded)
        {
            DiceHeld = CharacterBeingUpgraded.battledata.CaptureDice;
            int Slots = Math.Max(DiceHeld, CaptureDiceCalculator.GetMaxCaptureDiceForThisLevel(CharacterBeingUpgraded.battledata.CurrentXPLevel, CharacterBeingUpgraded is Hero));
            int Rows = (Slots + Columns - 1) / Columns;
            float Cell = Math.Min(GridWidth / Columns, GridHeight / Math.Max(1, Rows));

            dicegrid = new CaptureDice[Slots];
            for (int i = 0; i < Slots; i++)
            {
                dicegrid[i] = new CaptureDice();
                dicegrid[i].SetUpCaptureDice();
                // A die is drawn at scale 3 in a 60 unit cell; smaller cells shrink it alike.
                dicegrid[i].dice.scale = 3f * Cell / 60f;
                dicegrid[i].dice.vLocation = GridTopLeft + new Vector2((i % Columns) + 0.5f, (i / Columns) + 0.5f) * Cell;
                if (i >= DiceHeld)
                {
                    dicegrid[i].SetToEmptySlot();
                }
            }
        }

        public void Updatecapturedicecontroller(float DeltaTime)
        {
            for (int i = 0; i < dicegrid.Length; i++)
            {
                dicegrid[i].UpdateCaptureDice(DeltaTime);
            }
        }

        public void DrawCatureDiceController(SpriteBatch pointspritebatch, Texture2D SpriteSheet, SpriteFont GameFont, Game1 Game1Instance)
        {
            TextFunctions.DrawJustifiedText(AllGameText.Customization_CaptureDice + " " + AllGameText.CaptureDice_X + DiceHeld, 4f, new Vector2(GridTopLeft.X + GridWidth * 0.5f, GridTopLeft.Y - 50f), Color.White, 1f, GameFont, pointspritebatch, true);
            for (int i = 0; i < dicegrid.Length; i++)
            {
                dicegrid[i].DrawCaptureDiceOnMenu(pointspritebatch, SpriteSheet, Vector2.Zero, Vector2.Zero, GameFont, Game1Instance);
            }
        }
    }
}
