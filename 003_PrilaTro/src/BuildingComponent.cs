using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;

namespace PrilaTro
{
    /// <summary>
    /// Something a town building shows besides its own sprite. The mine has one: the uncut dice
    /// the player holds, a glittering die with the count beside it above the mine, once the miner
    /// has been found.
    /// </summary>
    public class BuildingComponent
    {
        UncutDice uncutdice;
        Vector2 OffsetAbovePiece;

        public BuildingComponent(MapPiece mappiece)
        {
            uncutdice = new UncutDice();
            uncutdice.SetUpUncutDice();
            OffsetAbovePiece = new Vector2(mappiece.OffsetToCenter.X * mappiece.scale, -20);
        }

        public static bool DoesThisBuildinghaveAComponent(MapPieceType piecetype)
        {
            return piecetype == MapPieceType.Structure_HomeVillage_Mine;
        }

        public void UpdateBuildingComponent(float DeltaTime, MapPiece piece)
        {
            uncutdice.UpdateUncutDice(DeltaTime);
        }

        public void DrawBuildingComponent(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 PieceLocationPlusOffetInWorldSpace, SpriteFont GameFont, SpriteBatch spritebatchtoplayer)
        {
            if (Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet)
            {
                return;
            }
            // The die is drawn a little left of the mine's middle and the count to its right.
            uncutdice.WorldDrawAsLootDrop(PieceLocationPlusOffetInWorldSpace + OffsetAbovePiece - new Vector2(10, 0), pointspritebatch, SpriteSheet, 0.5f, 1);
            TextFunctions.DrawJustifiedText("x" + Player.UncutDiceCount, 1.5f * Game1.WorldOriginandScale.Z,
                Game1.TranslateLocationToWorldOffsetandScale(PieceLocationPlusOffetInWorldSpace + OffsetAbovePiece + new Vector2(12, 0)),
                Color.White, 1, GameFont, spritebatchtoplayer, true, true);
        }
    }
}
