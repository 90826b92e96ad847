using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Overworld.MapPieceTypes.Building;

namespace PrilaTro
{
    /// <summary>
    /// The speech box of the town building last tapped, with the stored building pieces beside it
    /// while the building is waiting to be built from them. A tap closes the box and finishes what
    /// it was about: a building waiting for its reveal goes up one construction level (one stored
    /// piece per level for the buildings the architect offers; with none stored the box said so
    /// and nothing is built), and a hint that links through opens the building it names.
    /// </summary>
    class OverWorldHintManager
    {
        public static bool BuildingHintThroughLinkReady;
        public static MapPieceType BuildingHintThrough_PieceType;
        public bool OverWorldHintManagerIsActive;

        TextBoxManager textboxmanager;
        BuildingMaterialsDisplay buildingmaterialsdisplay;
        BuildingManager buildingmanager;
        MapPiece piece;
        /// <summary>
        /// Taps handed to the box while it slides away, so it takes none from the town.
        /// </summary>
        Vector2[] NoTaps;

        public void ActivateNewOverWorldHintManager(BuildingManager _buildingmanager, MapPiece _piece, SpriteFont GameFont, Player localplayer, bool IsRandomDialogue)
        {
            buildingmanager = _buildingmanager;
            piece = _piece;
            // The box raises the link again if its text links through.
            BuildingHintThroughLinkReady = false;
            textboxmanager = new TextBoxManager(buildingmanager, piece, GameFont, IsRandomDialogue);
            buildingmaterialsdisplay = null;
            if (buildingmanager.IsWaitingToBeBuiltUsingBuildingMaterials)
            {
                buildingmaterialsdisplay = new BuildingMaterialsDisplay();
            }
            OverWorldHintManagerIsActive = true;
        }

        public void UpdateOverWorldHintManager(float DeltaTime, Vector2[] MultiTouchTapArray, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            if (textboxmanager == null)
            {
                return;
            }
            if (buildingmaterialsdisplay != null)
            {
                buildingmaterialsdisplay.UpdateBuildingMaterialsDisplay(DeltaTime);
            }
            if (!OverWorldHintManagerIsActive)
            {
                if (NoTaps == null || NoTaps.Length != MultiTouchTapArray.Length)
                {
                    NoTaps = new Vector2[MultiTouchTapArray.Length];
                    for (int i = 0; i < NoTaps.Length; i++)
                    {
                        NoTaps[i] = new Vector2(-1000, -1000);
                    }
                }
                textboxmanager.UpdateTextBoxManager(DeltaTime, NoTaps, localplayer);
                return;
            }

            textboxmanager.UpdateTextBoxManager(DeltaTime, MultiTouchTapArray, localplayer);
            for (int i = 0; i < MultiTouchTapArray.Length; i++)
            {
                if (OverWorldHintManagerIsActive && textboxmanager.CanBeClosedByTap() && MultiTouchTapArray[i].X > 0)
                {
                    MultiTouchTapArray[i] = new Vector2(-1000, -1000);
                    CloseHint(localplayer, GameFont, SelectedLocalPlayerID);
                }
            }
        }

        void CloseHint(Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            OverWorldHintManagerIsActive = false;
            // The release of the closing tap must not reach the building under it.
            OverworldManager.CancelReleaseTaps = true;
            textboxmanager.DeactivateTextBox();
            if (buildingmaterialsdisplay != null)
            {
                buildingmaterialsdisplay.Deactivate();
            }

            if (buildingmanager.IsWaitingForReveal)
            {
                RaiseConstructionLevel(localplayer, GameFont);
            }

            if (BuildingHintThroughLinkReady)
            {
                BuildingHintThroughLinkReady = false;
                BuildingManager.ActivateBuilingShortcutByPieceType(BuildingHintThrough_PieceType, localplayer, GameFont, SelectedLocalPlayerID);
            }
        }

        void RaiseConstructionLevel(Player localplayer, SpriteFont GameFont)
        {
            if (buildingmanager.IsWaitingToBeBuiltUsingBuildingMaterials && Player.NumberOfBuildingPiecesStored <= 0)
            {
                return;
            }

            Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piece.piecetype)]++;
            if (buildingmanager.IsWaitingToBeBuiltUsingBuildingMaterials)
            {
                // Spends the piece and saves.
                buildingmaterialsdisplay.BuildComplete(localplayer);
            }
            else
            {
                SaveLoad.SaveScores(localplayer, 0);
            }

            // Back to the built art first, then the state (and the unbuilt or scaffold art) of the
            // new level.
            BuildingManager.SetBuildingToFullyBuilt(piece);
            buildingmanager.SetUpBuildingState(piece);

            if (buildingmanager.BuildingIsBuilt)
            {
                buildingmanager.SetUpNewShopKeeper(piece);
                OverworldManager.ForceResetHintData = true;

                // A building raised over several levels announces itself when it is finished.
                if (BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piece.piecetype) > 1)
                {
                    textboxmanager.SetUpReveal(piece.piecetype, GameFont);
                    OverWorldHintManagerIsActive = true;
                }
            }
        }

        public void DrawOverWorldHintManager(SpriteBatch pointspritebatchtoplayer, SpriteFont GameFont, Texture2D HUDSheet, Texture2D SpriteSheet)
        {
            if (textboxmanager != null)
            {
                textboxmanager.DrawTextBoxManager(pointspritebatchtoplayer, GameFont, HUDSheet);
            }
            if (buildingmaterialsdisplay != null)
            {
                buildingmaterialsdisplay.DrawBuildingDisplay(pointspritebatchtoplayer, HUDSheet, GameFont, SpriteSheet);
            }
        }
    }
}
