using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro.AutoHint;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Overworld.MapPieceTypes.Building;
using PrilaTro.Overworld.OverworldAutoHintUI;

namespace PrilaTro
{
    /// <summary>
    /// The home town, the page to the left of the world map: its buildings with their keepers,
    /// the keeper's speech box, the hint bar of the player's characters, the cinema shortcut and
    /// the quest reward overlay. WorldMap builds a new one each time the town is opened.
    /// The town is laid out in its own world, seen at TownZoom with world (0,0) at the top-left
    /// corner of the screen; the page offset and the vertical drag, which are screen distances,
    /// are turned into that world. The camera is set for the town only while it updates and
    /// draws, and given back after.
    /// </summary>
    public class Overworld_ModeManager
    {
        const float TownZoom = 2f;

        /// <summary>
        /// Where the buildings stand: the top-left corner of each body in town world units, in rows
        /// from the back, so drawing in this order puts the nearer buildings in front. No layout is
        /// in the tree: this is a plain grid of the buildings the game can raise (the doghouse,
        /// monsterpedia building, hall of stickers and cloud save station, which the architect
        /// never offers, are left out).
        /// </summary>
        static readonly (MapPieceType piecetype, Vector2 location)[] TownLayout =
        {
            (MapPieceType.Structure_HomeVillage_inn, new Vector2(8, 90)),
            (MapPieceType.Structure_HomeVillage_MonsterSelect, new Vector2(92, 90)),
            (MapPieceType.Structure_HomeVillage_Itemsshop, new Vector2(176, 90)),
            (MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop, new Vector2(260, 90)),
            (MapPieceType.Structure_HomeVillage_HuntersHouse, new Vector2(344, 90)),
            (MapPieceType.Structure_HomeVillage_Mine, new Vector2(428, 90)),
            (MapPieceType.Structure_HomeVillage_CaptureDiceShop, new Vector2(8, 190)),
            (MapPieceType.Structure_HomeVillage_DiceBuildingShop, new Vector2(92, 190)),
            (MapPieceType.Structure_HomeVillage_DicePlansShop, new Vector2(176, 190)),
            (MapPieceType.Structure_HomeVillage_DNAEnhanceShop, new Vector2(260, 190)),
            (MapPieceType.Structure_HomeVillage_DiceSmasherBuilding, new Vector2(344, 190)),
            (MapPieceType.Structure_HomeVillage_EcoHouse, new Vector2(8, 290)),
            (MapPieceType.Structure_HomeVillage_ArchitectsOffice, new Vector2(92, 290)),
            (MapPieceType.Structure_HomeVillage_CryoBuilding, new Vector2(176, 290)),
            (MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse, new Vector2(260, 290)),
            (MapPieceType.Structure_HomeVillage_SaleCamp, new Vector2(344, 290)),
            (MapPieceType.Structure_HomeVillage_QuestHouse, new Vector2(428, 290)),
            (MapPieceType.Structure_HomeVillage_BargainHouse, new Vector2(8, 390)),
            (MapPieceType.Structure_HomeVillage_Cinema, new Vector2(92, 390)),
            (MapPieceType.Structure_HomeVillage_CosplayConventionCenter, new Vector2(176, 390)),
            (MapPieceType.Structure_HomeVillage_CostumeStore, new Vector2(260, 390)),
            (MapPieceType.Structure_HomeVillage_JobCenter, new Vector2(344, 390)),
            (MapPieceType.Structure_HomeVillage_DyeShop, new Vector2(428, 390)),
            (MapPieceType.Structure_HomeVillage_StickerMuseeum, new Vector2(8, 490)),
            (MapPieceType.Structure_HomeVillage_GrowthChamber, new Vector2(92, 490)),
            (MapPieceType.Structure_HomeVillage_HallOfRecords, new Vector2(176, 490)),
            (MapPieceType.Structure_HomeVillage_YardSale, new Vector2(260, 490)),
            (MapPieceType.Structure_HomeVillage_MonsterPedia, new Vector2(344, 490)),
            (MapPieceType.Structure_HomeVillage_PunkRockClub, new Vector2(428, 490)),
            (MapPieceType.Structure_HomeVillage_PoliceStation, new Vector2(8, 590)),
        };

        MapPiece[] mappieces;
        BuildingManager[] buildingmanagers;
        HomeTownManager hometownmanager;
        AutoHintUIManager autohintuimanager;
        CinemaButtonManager cinemabuttonmanager;
        MobileDragController dragcontroller;
        OverWorldQuestRewardsManager questrewardsmanager;
        bool HintWasActive;
        Vector3 CameraOutsideTown;

        public Overworld_ModeManager(Player localplayer, SpriteFont GameFont, ref int SelectedPlayerID)
        {
            OverworldManager.overworldhintmanager = new OverWorldHintManager();
            OverWorldCharacterManager.charactersforbuilding.Clear();
            hometownmanager = new HomeTownManager(localplayer, GameFont);

            mappieces = new MapPiece[TownLayout.Length];
            buildingmanagers = new BuildingManager[TownLayout.Length];
            for (int i = 0; i < TownLayout.Length; i++)
            {
                // The pieces stretch upwards with the screen ratio, and the rows spread with them.
                mappieces[i] = new MapPiece(TownLayout[i].piecetype, TownLayout[i].location * new Vector2(1, Game1.ScreenRatioUpwardsMultiplier.Y));
                if (MapPieceComponentChecker.GetPieceClass(mappieces[i].piecetype) == MapPieceClass.Building)
                {
                    buildingmanagers[i] = new BuildingManager(mappieces[i]);
                }
            }

            autohintuimanager = new AutoHintUIManager(localplayer, SelectedPlayerID);
            cinemabuttonmanager = new CinemaButtonManager(localplayer);
            dragcontroller = new MobileDragController();
            questrewardsmanager = new OverWorldQuestRewardsManager();
            SetUpKeepersHints(localplayer, SelectedPlayerID);
        }

        /// <summary>
        /// Every keeper drops its bubble and takes the hints of the character now selected (the
        /// hero, or the hero's selected pet monster).
        /// </summary>
        void SetUpKeepersHints(Player localplayer, int SelectedPlayerID)
        {
            SmartObject Selected = localplayer.heroes[SelectedPlayerID];
            if (!Game1.HeroSelectedForCustomizationRatherThanMonster)
            {
                Selected = localplayer.heroes[SelectedPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster;
            }
            CharacterHintData SelectedHints = CharacterSelect.autohintmanager.hintchecker.characters_with_hints.Find(hint => hint.Character == Selected);

            foreach (CharacterForBuilding keeper in OverWorldCharacterManager.charactersforbuilding)
            {
                keeper.ResetHintData();
                if (SelectedHints != null)
                {
                    keeper.SetUpCharacterForBuildingBasedOnHintData(SelectedHints);
                }
            }
        }

        void SetTownCamera()
        {
            CameraOutsideTown = Game1.WorldOriginandScale;
            Game1.WorldOriginandScale = new Vector3(Game1.ZoomOrigin / TownZoom, TownZoom);
        }

        void GiveBackCamera()
        {
            Game1.WorldOriginandScale = CameraOutsideTown;
        }

        Vector2 GetOffsetInWorldSpace(Vector2 PageOffset)
        {
            return (PageOffset + MobileDragController.WorldMapOffsetDrag) / TownZoom;
        }

        public void UpdateOverworld(float DeltaTime, Vector2 PageOffset, Vector2[] MultitouchTapArray, Player localplayer, SpriteFont GameFont, bool DragActive, ref Vector2 DragVectorThisFrame, Vector2[] ReleaseTapArray, Vector2[] MultTouchTouchLocations, ref int SelectedPlayerID, Vector2 TouchStartLocation, Game1 Game1Instance)
        {
            SetTownCamera();

            if (OverworldManager.CancelReleaseTaps)
            {
                bool TouchHeld = false;
                for (int i = 0; i < ReleaseTapArray.Length; i++)
                {
                    ReleaseTapArray[i] = new Vector2(-1000, -1000);
                }
                for (int i = 0; i < MultTouchTouchLocations.Length; i++)
                {
                    TouchHeld |= MultTouchTouchLocations[i].X > 0;
                }
                OverworldManager.CancelReleaseTaps = TouchHeld;
            }

            questrewardsmanager.UpdateOverWorldQuestRewardsManager(localplayer, DeltaTime, MultitouchTapArray, GameFont, Game1Instance);

            if (OverworldManager.ForceResetHintData)
            {
                OverworldManager.ForceResetHintData = false;
                OverworldManager.ForceResetHintDataFromUIBar = false;
                hometownmanager = new HomeTownManager(localplayer, GameFont);
                autohintuimanager = new AutoHintUIManager(localplayer, SelectedPlayerID);
                // The new bar slides in; under a box it has to make way again.
                HintWasActive = false;
                SetUpKeepersHints(localplayer, SelectedPlayerID);
            }
            if (OverworldManager.ForceResetHintDataFromUIBar)
            {
                OverworldManager.ForceResetHintDataFromUIBar = false;
                SetUpKeepersHints(localplayer, SelectedPlayerID);
            }
            hometownmanager.UpdateHomeTownManager();

            OverWorldHintManager hintmanager = OverworldManager.overworldhintmanager;
            autohintuimanager.UpdateAutoHintUIManager(DeltaTime, ReleaseTapArray, DragActive, ref DragVectorThisFrame, TouchStartLocation, localplayer, ref SelectedPlayerID, MultitouchTapArray);
            // The town holds still under a box.
            if (!hintmanager.OverWorldHintManagerIsActive)
            {
                dragcontroller.UpdateMobileDrag(DragActive, DragVectorThisFrame);
            }
            cinemabuttonmanager.UpdateCinemaButtonManager(MultitouchTapArray, DeltaTime);
            hintmanager.UpdateOverWorldHintManager(DeltaTime, MultitouchTapArray, localplayer, GameFont, SelectedPlayerID);

            Vector2 OffsetInWorldSpace = GetOffsetInWorldSpace(PageOffset);
            for (int i = 0; i < mappieces.Length; i++)
            {
                if (buildingmanagers[i] != null)
                {
                    // Once a box is up, the buildings behind it take no taps.
                    if (hintmanager.OverWorldHintManagerIsActive)
                    {
                        ReleaseTapArray[0] = new Vector2(-1000, -1000);
                    }
                    buildingmanagers[i].UpdateBuilding(ReleaseTapArray, DeltaTime, mappieces[i], OffsetInWorldSpace, localplayer, GameFont, SelectedPlayerID);
                }
            }
            foreach (CharacterForBuilding keeper in OverWorldCharacterManager.charactersforbuilding)
            {
                keeper.UpdateCharacterForBuilding(DeltaTime);
            }

            // The hint bar and the town arrow make way for the box while it is up.
            if (hintmanager.OverWorldHintManagerIsActive != HintWasActive)
            {
                HintWasActive = hintmanager.OverWorldHintManagerIsActive;
                autohintuimanager.DeactivateElementsForHintText(HintWasActive);
                if (HintWasActive)
                {
                    WorldMapHorizontalLocationManager.HintActivated = true;
                }
                else
                {
                    WorldMapHorizontalLocationManager.HintDeactivated = true;
                }
            }

            GiveBackCamera();
        }

        public void DrawOverWorldManager(SpriteBatch pointspritebatch, Texture2D OverWorldSheet, Vector2 PageOffset, SpriteBatch pointspritebatchtoplayer, Texture2D SpriteSheet, SpriteFont GameFont, Texture2D HUDSheet)
        {
            SetTownCamera();

            Vector2 OffsetInWorldSpace = GetOffsetInWorldSpace(PageOffset);
            hometownmanager.DrawHomeTownManager();
            for (int i = 0; i < mappieces.Length; i++)
            {
                mappieces[i].DrawMapPiece(pointspritebatch, OverWorldSheet, OffsetInWorldSpace);
                if (buildingmanagers[i] != null)
                {
                    buildingmanagers[i].DrawBuildingComponents(pointspritebatch, SpriteSheet, mappieces[i].vLocation + OffsetInWorldSpace, OverWorldSheet, mappieces[i], pointspritebatchtoplayer, GameFont);
                }
            }
            foreach (CharacterForBuilding keeper in OverWorldCharacterManager.charactersforbuilding)
            {
                keeper.DrawCharacterForBuildinG(pointspritebatch, SpriteSheet, OffsetInWorldSpace, OverWorldSheet, pointspritebatchtoplayer, GameFont);
            }

            cinemabuttonmanager.DrawCinemaButtonManager(pointspritebatchtoplayer, SpriteSheet, GameFont);
            autohintuimanager.DrawAutoHintUIManager(pointspritebatchtoplayer, SpriteSheet, GameFont);
            OverworldManager.overworldhintmanager.DrawOverWorldHintManager(pointspritebatchtoplayer, GameFont, HUDSheet, SpriteSheet);
            questrewardsmanager.DrawOverWorldQuestRewardsManager(pointspritebatchtoplayer, SpriteSheet, GameFont, HUDSheet);

            GiveBackCamera();
        }
    }
}
