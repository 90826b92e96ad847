using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using PrilaTro;
using PrilaTro.Overworld;
using PrilaTro.Overworld.MapPieceTypes;
using PrilaTro.Overworld.MapPieceTypes.Building;
using PrilaTro.ShopInterirors;
using Xunit;

namespace Tests.Game
{
    public class OverworldTests
    {
        /// <summary>A player at the given progress, on a phone, with the camera showing the world one to one.</summary>
        static Player TownPlayer(int CompletedInFirstArea)
        {
            GameFixture.SetUpTables();
            Player.CompletedLevelsPerArea[0] = (byte)CompletedInFirstArea;
            Game1.Platform_IsMobile = true;
            Game1.tutorialmode = ActiveTutorialMode.None;
            Game1.overlaymode = OverlayMode.None;
            Game1.WorldOriginandScale = new Vector3(0, 0, 1);
            Game1.ZoomOrigin = Vector2.Zero;
            Game1.ScreenRatioUpwardsMultiplier = Vector2.One;
            return new Player();
        }

        static int Level(MapPieceType piecetype) => BuildingRevealManager.GetPieceTypeToInt(piecetype);

        [Theory]
        // A one-level building waits for its reveal at level 0 and stands built from level 1.
        [InlineData(MapPieceType.Structure_HomeVillage_MonsterSelect, 0, 0, false, true, true)]
        [InlineData(MapPieceType.Structure_HomeVillage_MonsterSelect, 0, 1, true, false, true)]
        // The architect's buildings stay out of sight until the architect's office is built,
        // then go up as scaffolding, and stand built at level 3.
        [InlineData(MapPieceType.Structure_HomeVillage_QuestHouse, 0, 0, false, false, false)]
        [InlineData(MapPieceType.Structure_HomeVillage_QuestHouse, 1, 1, false, true, true)]
        [InlineData(MapPieceType.Structure_HomeVillage_QuestHouse, 1, 3, true, false, true)]
        public void BuildingShowsByItsConstructionLevel(MapPieceType piecetype, int ArchitectLevel, int ConstructionLevel, bool Built, bool WaitingForReveal, bool Visible)
        {
            TownPlayer(1);
            Player.BuildingConstructionLevel[Level(MapPieceType.Structure_HomeVillage_ArchitectsOffice)] = ArchitectLevel;
            Player.BuildingConstructionLevel[Level(piecetype)] = ConstructionLevel;
            var piece = new MapPiece(piecetype, new Vector2(100, 100));

            var building = new BuildingManager(piece);

            Assert.Equal(Built, building.BuildingIsBuilt);
            Assert.Equal(WaitingForReveal, building.IsWaitingForReveal);
            Assert.Equal(Visible, piece.DrawRect.Width > 1);
        }

        [Theory]
        // A tap on the built upgrade shop opens its interior, once two levels of the first area are done.
        [InlineData(2, true)]
        [InlineData(1, false)]
        public void TapOnABuiltBuildingOpensItsInterior(int CompletedInFirstArea, bool Opens)
        {
            Player localplayer = TownPlayer(CompletedInFirstArea);
            Player.BuildingConstructionLevel[Level(MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop)] = 1;
            var piece = new MapPiece(MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop, new Vector2(100, 100));
            var building = new BuildingManager(piece);
            ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_inn;

            building.UpdateBuilding(new[] { piece.vLocation + piece.OffsetToCenter }, 0.1f, piece, Vector2.Zero, localplayer, null, 0);

            Assert.Equal(Opens ? OverlayMode.BuildingInteriorSetUp : OverlayMode.None, Game1.overlaymode);
            Assert.Equal(Opens ? MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop : MapPieceType.Structure_HomeVillage_inn, ShopInteriorManager.InteriorThatWillBeActivated);
        }

        /// <summary>A font that only measures (every printable character 6 by 12), enough for the speech box to lay its text out.</summary>
        static SpriteFont MeasuringFont()
        {
            var characters = new List<char>();
            var glyphs = new List<Rectangle>();
            var kerning = new List<Vector3>();
            for (char c = ' '; c <= '~'; c++)
            {
                characters.Add(c);
                glyphs.Add(new Rectangle(0, 0, 6, 12));
                kerning.Add(new Vector3(0, 6, 0));
            }
            return new SpriteFont(null, glyphs, glyphs, characters, 12, 0, kerning, '?');
        }

        [Fact]
        public void ClosingTheKeepersBoxRevealsTheBuildingWaitingForIt()
        {
            Player localplayer = TownPlayer(1);
            var piece = new MapPiece(MapPieceType.Structure_HomeVillage_MonsterSelect, new Vector2(100, 100));
            var building = new BuildingManager(piece);
            var hint = OverworldManager.overworldhintmanager = new OverWorldHintManager();
            SpriteFont GameFont = MeasuringFont();

            building.UpdateBuilding(new[] { piece.vLocation + piece.OffsetToCenter }, 0.1f, piece, Vector2.Zero, localplayer, GameFont, 0);
            Assert.True(hint.OverWorldHintManagerIsActive);
            Assert.False(building.BuildingIsBuilt);

            // The first tap only skips to the end of the text; a later one closes the box.
            for (int frame = 0; frame < 20 && hint.OverWorldHintManagerIsActive; frame++)
            {
                hint.UpdateOverWorldHintManager(0.1f, new[] { new Vector2(500, 500) }, localplayer, GameFont, 0);
            }

            Assert.False(hint.OverWorldHintManagerIsActive);
            Assert.Equal(1, Player.BuildingConstructionLevel[Level(MapPieceType.Structure_HomeVillage_MonsterSelect)]);
            Assert.True(building.BuildingIsBuilt);
        }

        /// <summary>The world map's icons, as WorldMap makes them and sets them up on the menu's start.</summary>
        static WorldMapZone[] UnlockedAreasOnTheMap(Player localplayer)
        {
            var unlocked = new List<WorldMapZone>();
            for (int i = 0; i < WorldMap.NumberOfAreas; i++)
            {
                var icon = new MapIconButton(i);
                icon.ResestForMenuStart(localplayer);
                if (icon.Enabled && LevelUnlockingCalculator.GetWorldZoneToInt(icon.worldmapzone) > -1)
                    unlocked.Add(icon.worldmapzone);
            }
            return unlocked.ToArray();
        }

        [Fact]
        public void WorldMapListsTheUnlockedAreas()
        {
            Player localplayer = TownPlayer(0);
            Assert.Equal(new[] { WorldMapZone.NearbyVillage }, UnlockedAreasOnTheMap(localplayer));

            Player.UnlockedLevelsPerArea[1] = 1;
            Assert.Equal(new[] { WorldMapZone.NearbyVillage, WorldMapZone.ValleyofTombs }, UnlockedAreasOnTheMap(localplayer));
        }
    }
}
