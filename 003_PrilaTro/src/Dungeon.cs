/*
 * Builds and draws the backdrop of a side-view battle room. It lays out a grid of wall and floor
 * tiles, a pool of 100 mid-layer feature sprites, an optional bottom strip, a sky and a parallax
 * far-background band, each drawn as source rectangles from the DungeonTiles texture passed to the
 * draw methods. The constructor chooses theme, floor, feature and wall types from the random
 * combination maker, daily-dungeon data or the active zone's level table, sizes the grid with
 * GetLDistancesForDungeon, then fills it. SetMonsterCount_and_Height places hero, pets and
 * opponents and derives DefaultDungeonZoom, which SetUpFarBackGroundLayer later reads. Each frame,
 * UpdateDungeonElements or UpdateScrollingDungeon advances animation or scrolling, and DrawDungeon
 * or DrawScrollingDungeon issues the layers in a fixed order. Many fields are static, so building
 * a new Dungeon overwrites values other code reads.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace PrilaTro
{
          /// <summary>
          /// Instance fields describe one generated room. The static fields (grid size, zoom,
          /// character widths, far-background gap and distance, FrontSpeed, sky state) are shared
          /// by every instance, so constructing another Dungeon replaces them for all.
          /// </summary>
          class Dungeon
    {
          /// <summary>
          /// When true, SetMonsterCount_and_Height places a boss at its target X but leaves its Y
          /// alone instead of moving it 1300 units away from its target Y.
          /// </summary>
          internal static bool SkipResetOfDungeon;
          public static bool SetOutdoors;
          /// <summary>
          /// When true, the wall-gradient intensity is forced to 0, so upper wall rows keep their
          /// full colour; the constructor sets it false.
          /// </summary>
          bool DisableGradientOnWall;
          /// <summary>
          /// Wall rows with an index above this value are darkened in proportion to their height.
          /// With 2, rows 0, 1 and 2 keep full colour.
          /// </summary>
          int HeightBeforeGradientBegins;
          /// <summary>
          /// Static, so every instance shares the sky on/off state; SetDungeonSkyType sets it false
          /// before deciding, and update and draw skip the sky while it is false.
          /// </summary>
          internal static bool SkyActive;
          /// <summary>
          /// SkyColour is handed to SkyBackground.CreateSky when the room is built; SkyColour_Base
          /// is handed to DrawSky every frame.
          /// </summary>
          Vector3 SkyColour;
          Vector3 SkyColour_Base;
          /// <summary>
          /// These three flags hold the value left by the latest call of getFeatureRectangle,
          /// getFloorTileRectangle and getWallTileRectangle respectively. UpdateDungeonElements
          /// steps a whole layer only when its flag is true.
          /// </summary>
          public bool FeatureLayerAnimated;
          public bool GroundLayerAnimated;
          public bool WallLayerAnimated;
          /// <summary>
          /// X accumulates the scaled widths of the local hero and its assigned pets in
          /// SetMonsterCount_and_Height, which zeroes it first; Y is zeroed there and not
          /// accumulated.
          /// </summary>
          public static Vector2 LocalCharacterWidth_Height;
          /// <summary>
          /// X accumulates the scaled widths of every opponent in SetMonsterCount_and_Height,
          /// starting from zero.
          /// </summary>
          public static Vector2 OponentCharacterWidth_Height;
          /// <summary>
          /// X counts the local hero plus assigned pets, Y counts opponents. Each count is
          /// multiplied by the 20-unit gap when working out each side's share of the screen.
          /// </summary>
          public static Vector2 CharacterCount_local_Enemy;
          /// <summary>
          /// CheckLighting sets this flag and OverrideColour for listed zone and level pairs. The
          /// constructor clears the flag before calling it, so a tint from an earlier room is
          /// removed.
          /// </summary>
          public static bool OverrideDefaultLighting;
          public static Vector3 OverrideColour;
          /// <summary>
          /// Random makes the floor, feature, wall, sky and far-background choices come from
          /// randomdungeon_combinationmaker (unless a daily dungeon is active); other values send
          /// them to the active zone's level table.
          /// </summary>
          DungeonTheme dungeaontheme;
          /// <summary>
          /// When true, the mid feature layer is drawn before the tile grid, so later tile draws
          /// come over it. getFeatureRectangle changes it only for OriginalPillar and BigTree.
          /// </summary>
          bool DrawFeatureLayerAtBack;
          bool DrawGrassOnTopOfFloorTiles;
          /// <summary>
          /// Scratch origin shared between getFeatureRectangle calls. Feature types that do not
          /// assign it hand the next piece whatever the previous piece left there.
          /// </summary>
          Vector2 DungeonFeatureOrigin;
          DungeonFeatureType dungeonfeaturetype;

          /// <summary>
          /// Number of 8-unit grid columns one floor tile spans. Floor pieces sit on columns that
          /// are multiples of it. getFloorTileRectangle resets it to 2 and then sets it per floor
          /// type.
          /// </summary>
          int FloorTileWidthInMultiplesOf8 = 2;
          /// <summary>
          /// These three types, with dungeonfeaturetype, decide tile rectangles, grid height and
          /// spacing; they are fixed once the constructor has run.
          /// </summary>
          public DungeonWallType dungeonwalltype;
          public DungeonFloorType dungeonfloortype;
          public DungeonFarBackgroundType dungeonfarbackgroundtype;
          public SkyFeatureType CurrentlyActive_skyfeaturetype;

          /// <summary>
          /// Indexed [column, row]. Row 0 is the floor and rows 1 upward are wall. Cells flagged
          /// NullPiece are not drawn and are not moved by MoveDungeon, so a tile larger than 8 by 8
          /// is drawn once from its lowest-left cell.
          /// </summary>
          DungeonPiece[,] DungeonMapPieces;

          public SkyBackground skybackground;
          // some dungeons will take place outdoors, with a sky part, or maybe a background
          // SkyFeature: Clouds, moon, dots in sky, /w animation

          bool DungeonFeatures_BottomActive;
          bool DungeonFeatures_MiddleActive;
          bool DungeonFeatures_TopActive;

          /// <summary>
          /// Bottom strip with one piece per grid column, built only when
          /// DungeonFeatures_BottomActive is true; drawing and MoveDungeon check the same flag
          /// before touching it.
          /// </summary>
          DungeonPiece[] DungeonMapFeatures_BottomLayer;
          /// <summary>
          /// Fixed pool of 100 pieces laid left to right. Pieces beyond the room's width are
          /// flagged NullPiece rather than removed, so loops over the pool still visit them.
          /// </summary>
          DungeonPiece[] DungeonMapFeaturesMidLayer;

          /// <summary>
          /// Set true for PillarWithArch and for OriginalPillar on levels divisible by 4 in
          /// GetLDistancesForDungeon, and reset to false by every getFeatureRectangle call.
          /// </summary>
          bool OverrideFeatureRandomSpawn;

          /// <summary>
          /// Texture pixels per grid cell; multiplied by a piece's scale to give world units.
          /// </summary>
          float TileSize = 8;

          /// <summary>
          /// Range handed to Rnd.Next for the gap before each mid-layer feature. The upper bound is
          /// exclusive, equal bounds give a fixed gap, and negative ranges make neighbours overlap.
          /// </summary>
          float MinFeatureSpawnDistance;
          float MaxFeatureSpawnDistance;

          /// <summary>
          /// Camera zoom for the room. SetMonsterCount_and_Height may set it,
          /// GetLDistancesForDungeon then resets it to 1, and SetUpFarBackGroundLayer divides 1 by
          /// it, so a zero value there yields an infinite start offset.
          /// </summary>
          public static float DefaultDungeonZoom;


          static int MinNumberOfFeatures;
          static int MaxNumberOfFeatures;

          /// <summary>
          /// Grid size in cells, set by GetLDistancesForDungeon before the grid is allocated.
          /// Update, draw and move loops use these bounds rather than the array's own lengths.
          /// </summary>
          static int DungeonWidth;
          static int DungeonHeight;
          /// <summary>
          /// Cells shifted left of X 0: column y is placed at (y - TileOffsetToLeft) cells.
          /// </summary>
          static int TileOffsetToLeft;
          bool DrawFeatureShadow;

          /// <summary>
          /// Smallest tile X found while filling the grid. It starts from the field default of 0,
          /// so it stays 0 unless a column lies left of the origin. SkyBackground.UpdateSky
          /// receives it.
          /// </summary>
          float LeftMostDungeonPoint;

          public bool ScrollingDungeon;
          /// <summary>
          /// Column count of a scrolling room before GetLDistancesForDungeon doubles it. It also
          /// sets the wrap distance: 50 cells × 8 = 400 units times scale for tiles, and six times
          /// that for features.
          /// </summary>
          public static int ScrollingDungeonNumberOfTilesInArrayWidth=50;
          /// <summary>
          /// Scroll speeds in world units per second of DeltaTime: FarSpeed for wall rows,
          /// FeatureSpeed for the mid layer, FrontSpeed for the floor row. SetScrollSpeedMultiplier
          /// rescales all three from these base values.
          /// </summary>
          float FarSpeed=50;
          float FeatureSpeed = 85;
          internal static float FrontSpeed = 120;



          /// <summary>
          /// Far-background band: 50 pieces, or a single piece when FarBackGroundIsCentered.
          /// </summary>
          DungeonPiece[] FarBackGroundPieces;
          bool FarBackGroundActive;
          /// <summary>
          /// Gap range in unscaled texture pixels. Whichever GetFarBackGround_* getter ran last
          /// writes it, and SetUpFarBackGroundLayer reads it right after, to space the next piece.
          /// </summary>
          static float MaxFarBackGroundGap;
          static float MinFarBackGroundGap;
          /// <summary>
          /// Parallax factor between 0.1 and 0.9 from SetFarBackGroundDistance. Lower values make
          /// the band follow less of the camera's offset and zoom.
          /// </summary>
          static float FarBackGroundDistance;
          Vector3 ColourForFarBackGround;

          /// <summary>
          /// True for StarsAndMoon, Sun, Sea and Atlantis. The band then holds one piece centred at
          /// X 512, and DrawFarBackGround skips its right-edge cull.
          /// </summary>
          static bool FarBackGroundIsCentered;

          /// <summary>
          /// Construction order matters. ScrollingDungeon is stored before SetDungeonTheme reads
          /// it. The theme is set before the floor, feature and wall choices that branch on it.
          /// GetLDistancesForDungeon needs those types to size the grid before the arrays are
          /// allocated. Rnd is drawn from many times, and how many values each step takes depends
          /// on the types chosen.
          /// </summary>
          public Dungeon(Random Rnd, Player localplayer, Monster[] monsters, bool TreasureRoomActiveNow, bool _ScrollingDungeon,int SelectedLocalPlayer)
          {
                // Turns on the hero and monster health bars and clears the capture-game loss flag
                // for the new room.
                Hero.DrawHudBarForHero = true;
                Monster.DrawHealthBarsForMonsters = true;
                CaptureDiceManager.PlayerLostCaptureGameGame = false;

                // Resets the camera origin and zoom. SetMonsterCount_and_Height, called during
                // GetLDistancesForDungeon, can overwrite the Z (zoom) part.
                Game1.WorldOriginandScale = new Vector3(512, -96, .5f);

                // Gradient settings: rows above 2 fade, and the fade is on for every room built
                // here.
                DefaultDungeonZoom = 1;
                HeightBeforeGradientBegins = 2;
                DisableGradientOnWall = false;

                ScrollingDungeon  = _ScrollingDungeon;

                // Cleared here because CheckLighting only ever sets the flag true and never resets
                // it.
                OverrideDefaultLighting=false;
                CheckLighting();

                // Starts false; GetLDistancesForDungeon turns it on for the pillar feature types.
                DrawFeatureShadow = false;

                // SetDungeonTheme can regenerate randomdungeon_combinationmaker's picks, so it
                // runs before the three Set*Type calls that copy from it.
                SetDungeonTheme();
                SetDungeonFloorType(Rnd);
                SetDungeonFeatureType(Rnd);
                SetDungeonWallType(Rnd);

                // The sky and far-background types are chosen after the theme, because both branch
                // on whether it is Random.
                SetDungeonSkyType();

                SetDungeonFarBackGroundType();

                // The sky is built even when SkyActive is false; UpdateDungeonElements and both
                // draw methods test SkyActive before using it.
                skybackground = new SkyBackground();
                skybackground.CreateSky(Rnd, SkyActive, SkyColour, CurrentlyActive_skyfeaturetype);

                // Sets DungeonWidth, DungeonHeight, TileOffsetToLeft, feature spacing and the
                // shadow flag, which the grid and feature loops below depend on.
                GetLDistancesForDungeon(localplayer, monsters, Rnd, TreasureRoomActiveNow,SelectedLocalPlayer);
                
                // Despite their names, y walks columns and x walks rows. Each cell gets scale,
                // position and a wall rectangle, then is nulled, darkened or turned into floor
                // depending on its row.
                DungeonMapPieces = new DungeonPiece[DungeonWidth, DungeonHeight];
                for (int y = 0; y < DungeonWidth; y++)
                {
                    for (int x = 0; x < DungeonHeight; x++)
                    {
                       DungeonMapPieces[y, x] = new DungeonPiece();
                       // White is a neutral start; getWallTileRectangle replaces it with the wall
                       // colour a few steps later.
                       DungeonMapPieces[y, x].SetAllColours(1, 1, 1);
                       DungeonMapPieces[y, x].scale = Game1.PixelScale;
                       if (ScrollingDungeon)
                       {
                           // Scrolling rooms multiply the pixel scale by ScrollingDungeonScale.
                           // Every offset below is derived from this per-piece scale, so spacing
                           // stays consistent with it.
                           DungeonMapPieces[y, x].scale = Game1.PixelScale * ScrollingDungeonController.ScrollingDungeonScale;
                       }
                       // Columns step right by TileSize × scale from -TileOffsetToLeft cells. Rows
                       // step by negative Y, so higher rows are placed above the floor row at Y 0.
                       // With TileOffsetToLeft 70 and scale s, column 0 is at X -560s and column
                       // 70 at X 0.
                       DungeonMapPieces[y, x].vLocation = new Vector2((y - TileOffsetToLeft) * DungeonMapPieces[y,x].scale* TileSize, -x*TileSize* DungeonMapPieces[y, x].scale * Game1.ScreenRatioUpwardsMultiplier.Y);
                       if (LeftMostDungeonPoint> DungeonMapPieces[y, x].vLocation.X)
                       {
                           LeftMostDungeonPoint = DungeonMapPieces[y, x].vLocation.X;
                       }
                       DungeonMapPieces[y, x].DrawtoRectangle = true;
                       // Every cell, row 0 included, first receives a wall rectangle and wall
                       // colour. In row 0 these are either replaced by a floor tile or the cell is
                       // nulled further down.
                       getWallTileRectangle(Rnd,DungeonMapPieces[y,x]);
                       DungeonMapPieces[y, x].NullPiece = false;
                       // Wall cells are kept only where the column and row are multiples of the
                       // rectangle's size in 8-pixel cells. A 16 by 16 rectangle spans 2 by 2, so
                       // even columns and rows 2, 4, 6 and 8 stay. Forest's 120 by 96 spans 15 by
                       // 12, which with 18 rows keeps row 12 only. Row 0 skips this test.
                       if (x>0)
                       {
                          // Integer division: a 110-wide Snow strip gives 13 cells, so only every
                          // thirteenth column keeps a piece.
                          int TileWidth = DungeonMapPieces[y, x].DrawRect.Width/8;
                          int TIleHeight = DungeonMapPieces[y, x].DrawRect.Height / 8;
                          if (y % (TileWidth) != 0 || x % (TIleHeight) != 0)
                          {
                              DungeonMapPieces[y, x].NullPiece = true;
                          }
                          // A None wall type nulls every wall row and leaves the floor row alone.
                          if (dungeonwalltype == DungeonWallType.None)
                          {
                              DungeonMapPieces[y, x].NullPiece = true;
                          }
                       }

                       // Darkens rows above HeightBeforeGradientBegins linearly with height. With
                       // DungeonHeight 9 and threshold 2, row 5 has intensity 3/7 ≈ 0.43 and keeps
                       // about 57% of its colour, while row 8 keeps 1/7. Rooms only 2 rows high
                       // never enter this branch.
                       if (x > HeightBeforeGradientBegins)
                       {
                           float Intensity = (float)(x - HeightBeforeGradientBegins) / (float)(DungeonHeight - HeightBeforeGradientBegins);
                           if (Intensity < 0)
                           {
                               Intensity = 0;
                           }
                           if (DisableGradientOnWall == true)
                           {
                               Intensity=0;
                           }
                           // Each channel is scaled by 1 - Intensity, and Math.Max keeps the
                           // result from going below 0.
                           DungeonMapPieces[y, x].SetAllColours(Math.Max((DungeonMapPieces[y, x].fRed * (1-Intensity)), 0), Math.Max((DungeonMapPieces[y, x].fGreen * (1 - Intensity)), 0), Math.Max((DungeonMapPieces[y, x].fBlue * (1 - Intensity)), 0));
                       }
                       
                       // Floor row. At column 0 the modulo test passes whatever the span is, since
                       // 0 % n is 0. That call sets FloorTileWidthInMultiplesOf8 for the floor
                       // type, and later columns use the new span. With Lava it becomes 8, so
                       // floor pieces sit at columns 0, 8, 16 and so on, each 64 pixels wide.
                       if (x==0)
                       {
                           if (y % (FloorTileWidthInMultiplesOf8) == 0)
                           {
                               // getFloorTileRectangle also replaces the piece's colour with the
                               // floor colour. The wall gradient never touched this row, so floor
                               // colour stays undimmed.
                               DungeonMapPieces[y, x].DrawRect = getFloorTileRectangle(Rnd, DungeonMapPieces[y, x]);  
                           }
                           else
                           {
                               DungeonMapPieces[y, x].NullPiece = true;
                           }
                       }
                    }
                }


                // The bottom strip is optional and built only while its flag is true; the same
                // flag guards drawing and moving it.
                if (DungeonFeatures_BottomActive)
                {
                    SetUpDungoenPeicesBottomLayer(Rnd);
                }

                {
                    // Fixed pool of 100. How many remain visible depends on spacing and on the
                    // width limit tested below.
                    int NumOfFeatures =100;

                    DungeonMapFeaturesMidLayer = new DungeonPiece[NumOfFeatures];

                    float FeatureWorldPosition = 0;

                    // Features start at the grid's left edge, -TileOffsetToLeft cells, in the same
                    // units as the tiles of that room type.
                    if (ScrollingDungeon)
                    {
                        FeatureWorldPosition = 0 - TileOffsetToLeft * Game1.PixelScale * TileSize * ScrollingDungeonController.ScrollingDungeonScale;
                    }
                    else
                    {
                        FeatureWorldPosition = 0 - TileOffsetToLeft * Game1.PixelScale * TileSize;
                    }

                    // First random gap from the feature spacing range. With a zero range, as
                    // PillarWithArch has, the first feature sits right at the edge.
                    FeatureWorldPosition += Rnd.Next((int)MinFeatureSpawnDistance, (int)MaxFeatureSpawnDistance);

                    for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
                    {
                        DungeonMapFeaturesMidLayer[i] = new DungeonPiece();
                        // getFeatureRectangle, called next, replaces this white with the feature
                        // colour.
                        DungeonMapFeaturesMidLayer[i].SetAllColours(1, 1, 1);
                        DungeonMapFeaturesMidLayer[i].scale = Game1.PixelScale;
                        if (ScrollingDungeon)
                        {
                            DungeonMapFeaturesMidLayer[i].scale = Game1.PixelScale * ScrollingDungeonController.ScrollingDungeonScale;
                        }
                        DungeonMapFeaturesMidLayer[i].DrawtoRectangle = true;
                        // getFeatureRectangle also sets colour, origin and animation, and updates
                        // the shared FeatureLayerAnimated and DrawFeatureLayerAtBack flags, so
                        // their final values come from the last of the 100 calls.
                        getFeatureRectangle(Rnd, DungeonMapFeaturesMidLayer[i]);
                        DungeonMapFeaturesMidLayer[i].NullPiece = false;
                        // Y 0 is the floor line. Bottom-anchored origins set by
                        // getFeatureRectangle make a feature rise from it.
                        DungeonMapFeaturesMidLayer[i].vLocation = new Vector2(FeatureWorldPosition, 0);
                        // Advances by a random gap plus the feature's width times PixelScale.
                        // Example: a 200 to 700 range and a 20-pixel rectangle with PixelScale p
                        // advance the next start by 200 + 20p to 699 + 20p. Negative ranges can
                        // pull the next start back over the current piece.
                        FeatureWorldPosition += Rnd.Next((int)MinFeatureSpawnDistance, (int)MaxFeatureSpawnDistance)+ DungeonMapFeaturesMidLayer[i].DrawRect.Width * Game1.PixelScale;

                        // The test uses the position after advancing, so a piece is nulled once
                        // the start it hands to the next piece passes the limit. In scrolling
                        // rooms the limit 50 × 8 × scale × 6 matches the wrap distance in
                        // UpdateScrollingDungeon. Otherwise it is DungeonWidth × 8 × PixelScale,
                        // 1440p for 180 columns.
                        if (ScrollingDungeon && FeatureWorldPosition > ScrollingDungeonNumberOfTilesInArrayWidth  * TileSize * DungeonMapFeaturesMidLayer[i].scale * 6)
                        {
                            DungeonMapFeaturesMidLayer[i].NullPiece = true;
                        }
                        else if (ScrollingDungeon == false && FeatureWorldPosition > DungeonWidth * TileSize * Game1.PixelScale )
                        {
                            DungeonMapFeaturesMidLayer[i].NullPiece = true;
                        }
                    }
                }
          }

          /// <summary>
          /// PVP, scrolling, freedom-room and risky-tower rooms take a Random theme and regenerate
          /// the combination maker's picks. Other rooms read the theme from the active zone's level
          /// table at ActiveLevel minus ActiveLevelAreaModifier. A zone matching none of the five
          /// checks leaves the theme at its current value.
          /// </summary>
          public void SetDungeonTheme()
          {   
              if (Game1.PVP_Active || ScrollingDungeon || Game1.FreedomRoomActive || Game1.RiskyTowerActive)
              {
                  dungeaontheme = DungeonTheme.Random;
                  randomdungeon_combinationmaker.SetRandomDungeonElements();
                  // Risky-tower rooms add the tower's own type setup, except while the game is in
                  // the shop state.
                  if (Game1.RiskyTowerActive && Game1.gamestate !=GameState.Shop)
                  {
                      RiskyTower.RiskyTowerDungeonTypeSetUp.SetRandomTypesForTower();
                  }
                  return;
              }




              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.ValleyofTombs)
              {
                  // ActiveLevelAreaModifier converts the global level number into an index into
                  // this zone's table; a level outside the table's range makes the lookup fail.
                  dungeaontheme = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeontheme;    
                  return;
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.NearbyVillage)
              {
                  dungeaontheme = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeontheme;
                  return;
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.CavesofHotFire)
              {
                  dungeaontheme = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeontheme;
                  return;
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.ForestofTrees)
              {
                  dungeaontheme = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeontheme;
                  return;
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.Lake)
              {
                  dungeaontheme = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeontheme;
                  return;
              }
          }

          /// <summary>
          /// Places one piece per grid column, spaced by its own rectangle width rather than
          /// TileSize. With the 16-pixel rectangle from GetBottomLayerHeatures and scale s, pieces
          /// step 16s apart, starting TileOffsetToLeft steps left of 0.
          /// </summary>
          public void SetUpDungoenPeicesBottomLayer(Random Rnd)
          {
              DungeonMapFeatures_BottomLayer = new DungeonPiece[DungeonWidth];
              for (int i = 0; i < DungeonMapFeatures_BottomLayer.Length; i++)
              {
                  DungeonMapFeatures_BottomLayer[i] = new DungeonPiece();
                  DungeonMapFeatures_BottomLayer[i].scale = Game1.PixelScale;
                  if (ScrollingDungeon)
                  {
                      DungeonMapFeatures_BottomLayer[i].scale *= ScrollingDungeonController.ScrollingDungeonScale;
                  }
                  DungeonMapFeatures_BottomLayer[i].DrawRect = GetBottomLayerHeatures(Rnd);

                  DungeonMapFeatures_BottomLayer[i].vLocation = new Vector2((i - TileOffsetToLeft) * DungeonMapFeatures_BottomLayer[i].scale * DungeonMapFeatures_BottomLayer[i].DrawRect.Width, 0);
                  DungeonMapFeatures_BottomLayer[i].DrawtoRectangle = true;
                  DungeonMapFeatures_BottomLayer[i].NullPiece = false;

                  DungeonMapFeatures_BottomLayer[i].SetAllColours(1, 1, 1);
              }
          }

          /// <summary>
          /// Returns a fixed rectangle. The Rnd.Next call still consumes one value, which shifts
          /// every later draw from the same generator.
          /// </summary>
          Rectangle GetBottomLayerHeatures(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 64, 64);
              Rnd.Next(0, 7);
              DrawRectangle = new Rectangle(132, 24, 16, 16);
              return DrawRectangle;
          }

          // sky type feature goes here
          private void SetDungeonSkyType()
          {
              // Non-random themes read the sky from the zone table. Random themes outside a daily
              // dungeon take SkyActive and the feature type from the combination maker; only
              // risky-tower rooms also copy the tower's colours, and others keep SkyColour as it
              // was. A Random-theme daily dungeon leaves the sky off.
              SkyActive = false;

              if (dungeaontheme != DungeonTheme.Random)
              {
                  SetUpDungeonSkyTypeFromActiveWorldZone();
              }

              if (dungeaontheme == DungeonTheme.Random && DailyDungeon.DailyDungeonActive ==false)
              {
                  if (Game1.RiskyTowerActive )
                  {
                      SkyColour = RiskyTower.RiskyTowerDungeonTypeSetUp.SkyColorTop;
                      SkyColour_Base = RiskyTower.RiskyTowerDungeonTypeSetUp.SkyColourBottom;
                  }
                  SkyActive = randomdungeon_combinationmaker.SkyACtive;
                  CurrentlyActive_skyfeaturetype = randomdungeon_combinationmaker.skytype;
              }
          }

          /// <summary>
          /// Lays the battle out across ReferenceScreenRes.X. The screen is split in proportion to
          /// each side's total width plus gaps. The hero is centred left of the split with pets
          /// stacked further left, and opponents are stacked rightward from just past it. The zoom
          /// comes from the treasure-room, boss or spread-of-characters case. Skipped on levels of
          /// 0 or below unless coming from the chance screen, a daily dungeon or PVP.
          /// </summary>
          public void SetMonsterCount_and_Height(Player player, SmartObject[] monsters, Random Rnd, bool TreasureRoomActiveNow,int SelectedPlayerID)
          {
              if (Game1.ActiveLevel > 0 || Game1.FromChanceScreen || DailyDungeon.DailyDungeonActive || Game1.PVP_Active )
              {
                  // Current and target zoom both start at 0.5; the treasure and boss branches
                  // raise the target to 0.8.
                  Game1.TargetWorldOriginandScale.Z = .5f;
                  Game1.WorldOriginandScale.Z = .5f;
                  LocalCharacterWidth_Height = Vector2.Zero;
                  CharacterCount_local_Enemy = Vector2.Zero;
                  OponentCharacterWidth_Height = Vector2.Zero;

                  // CharacterDrawpoint ends as the right extent of the opponents, and
                  // LargestLocationCount as the left extent of the party. The spread-of-characters
                  // zoom compares the two.
                  float CharacterDrawpoint = 0;
                  float LargestLocationCount = 0;


                  // Slot values above -1 index into PetMonsters; lower values are skipped as empty
                  // slots. A pet's width is its template's DrawRectangle width times the pet's
                  // scale and the upward screen ratio.
                  for (int p = 0; p < player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; p++)
                  {
                      if (player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p] > -1)
                      {
                          LocalCharacterWidth_Height.X += player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.scale * Game1.ScreenRatioUpwardsMultiplier.Y * MonsterData.monstersdataobjects[player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.TemplateCharacterArrayIndexID].DrawRectangle.Width;
                          CharacterCount_local_Enemy.X += 1;
                      }
                  }

                  // The hero is always counted, so CharacterCount_local_Enemy.X is at least 1 and
                  // the local share is never zero.
                  LocalCharacterWidth_Height.X += player.heroes[SelectedPlayerID].scale * player.heroes[SelectedPlayerID].CharacterWidth * Game1.ScreenRatioUpwardsMultiplier.Y;
                  CharacterCount_local_Enemy.X += 1;

                  // Cleared first so that only a boss in this room's opponent list can turn it on.
                  Game1.BossActiveNow = false;

                  // Monster entries are measured from MonsterData, any other SmartObject from
                  // HeroData. A null array leaves the opponent share at its 60-unit margin alone.
                  if (monsters != null)
                  {
                      for (int i = 0; i < monsters.Length; i++)
                      {
                          if (monsters[i] is Monster)
                          {
                              OponentCharacterWidth_Height.X += monsters[i].scale * MonsterData.monstersdataobjects[monsters[i].TemplateCharacterArrayIndexID].DrawRectangle.Width * Game1.ScreenRatioUpwardsMultiplier.Y;
                          }
                          else
                          {
                              OponentCharacterWidth_Height.X += monsters[i].scale * HeroData.herodataarray[monsters[i].TemplateCharacterArrayIndexID].DrawRectangle.Width * Game1.ScreenRatioUpwardsMultiplier.Y;
                          }
                          CharacterCount_local_Enemy.Y += 1;

                          if (monsters[i].Boss ==true)
                          {
                              Game1.BossActiveNow = true;
                          }
                      }
                  }

                  // Gap is the nominal spacing between characters and SidleGap the margin between
                  // each side and the split point.
                  float Gap = 20;
                  float SidleGap = 60;

                  // Each side's share is its summed width, plus 20 units per character, plus the
                  // 60-unit margin.
                  float localmonsteroffset = LocalCharacterWidth_Height.X + CharacterCount_local_Enemy.X * Gap + SidleGap;
                  float oponentmonsteroffset = OponentCharacterWidth_Height.X + CharacterCount_local_Enemy.Y * Gap + SidleGap;

                  // The split point is the local side's share of the screen width. Example: shares
                  // of 300 and 500 on a 1000-wide reference screen give 375. Subtracting 60 and
                  // half the hero's drawn width gives the hero's centre target.
                  float MiddleOffest = (float)(Game1.ReferenceScreenRes.X * (localmonsteroffset / (localmonsteroffset + oponentmonsteroffset)));
                  MiddleOffest -= SidleGap;
                  float CharacterWidthOffset = player.heroes[SelectedPlayerID].DrawRect.Width * player.heroes[SelectedPlayerID].scale * .5f;
                  MiddleOffest -= CharacterWidthOffset;

                  player.heroes[SelectedPlayerID].TargetWorldPosition = new Vector2(MiddleOffest, 0);
                  // The running offset moves past the hero's left half and then a random gap from
                  // Rnd.Next(15, 25), i.e. (int)(20 × 0.75) to (int)(20 × 1.25), giving 15 to 24
                  // units.
                  MiddleOffest -= CharacterWidthOffset;
                  LargestLocationCount = MiddleOffest;
                  MiddleOffest -= Rnd.Next((int)(Gap * .75f), (int)(Gap * 1.25f));
                  LargestLocationCount = MiddleOffest;

                  // Pets are placed right to left behind the hero in slot order, each centred on
                  // its own half width. Both vLocation and TargetWorldPosition.X are set, so a pet
                  // starts at its target.
                  for (int p = 0; p < player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters.Length; p++)
                  {
                      if (player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p] > -1)
                      {
                          CharacterWidthOffset = .5f * player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.CharacterWidth * player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.scale;
                          MiddleOffest -= CharacterWidthOffset;
                          player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.vLocation = new Vector2(MiddleOffest, 0);
                          player.heroes[SelectedPlayerID].PetMonsters[player.heroes[SelectedPlayerID].PetMonstersAssignToParty_IndexFromPetMonsters[p]].petmonster.TargetWorldPosition.X = MiddleOffest;
                          MiddleOffest -= CharacterWidthOffset;

                          // After the last character, LargestLocationCount holds the offset past
                          // its gap, which is the party's left extent for the zoom.
                          LargestLocationCount = MiddleOffest;
                          MiddleOffest -= Rnd.Next((int)(Gap * .75f), (int)(Gap * 1.25f));
                          LargestLocationCount = MiddleOffest;
                      }
                  }

                  // The hero is put on the floor line; its X target was set above.
                  player.heroes[SelectedPlayerID].vLocation.Y = 0;

                  MiddleOffest = (float)(Game1.ReferenceScreenRes.X * (localmonsteroffset / (localmonsteroffset + oponentmonsteroffset)));
                  // Opponents start 60 units right of the same split point. This expression equals
                  // the previous one, since 1 - opp / (local + opp) = local / (local + opp).
                  MiddleOffest = (float)(Game1.ReferenceScreenRes.X * (1.0f - (oponentmonsteroffset / (localmonsteroffset + oponentmonsteroffset))));
                  MiddleOffest += SidleGap;


                  if (monsters!=null)
                  { 
                   // Each opponent's centre target is stacked rightward, using half its template
                   // width times scale on each side and a 15 to 24 gap after it.
                   // CharacterDrawpoint ends as the offset past the last opponent.
                   for (int l = 0; l < monsters.Length; l++)
                  {
                      // vLocation is zeroed first so its Y starts at 0 for both the ordinary and
                      // boss paths.
                      monsters[l].vLocation = Vector2.Zero;
                      float CharacterWidthOffset2 = 0;

                      if (monsters[l] is Monster)
                      {
                          CharacterWidthOffset2 = 0.5f*(monsters[l].scale * MonsterData.monstersdataobjects[monsters[l].TemplateCharacterArrayIndexID].DrawRectangle.Width);
                      }
                      else
                      {
                          CharacterWidthOffset2 = 0.5f * (monsters[l].scale * HeroData.herodataarray[monsters[l].TemplateCharacterArrayIndexID].DrawRectangle.Width);
                      }

                      MiddleOffest += CharacterWidthOffset2;
                      monsters[l].TargetWorldPosition.X = MiddleOffest;
                      MiddleOffest += CharacterWidthOffset2;
                      MiddleOffest += Rnd.Next((int)(Gap * .75f), (int)(Gap * 1.25f));
                      CharacterDrawpoint = MiddleOffest;

                      if (monsters[l].Boss == false)
                      {
                          // Ordinary opponents start right of their target by a random distance
                          // between the two combined shares and 500 more; the upper bound is
                          // exclusive.
                          monsters[l].vLocation.X = monsters[l].TargetWorldPosition.X + Rnd.Next((int)(localmonsteroffset + oponentmonsteroffset), (int)(localmonsteroffset + oponentmonsteroffset +500));
                      }
                      else
                      {
                          // A boss starts at its target X. Its Y is moved 1300 units below its
                          // target value unless SkipResetOfDungeon is set.
                          monsters[l].vLocation.X = monsters[l].TargetWorldPosition.X;
                          if (SkipResetOfDungeon ==false)
                          {
                              monsters[l].vLocation.Y = monsters[l].TargetWorldPosition.Y - 1300;
                          }
                          
                      }
                  }

                   }

                  if (TreasureRoomActiveNow)
                  {
                      // Treasure rooms put the hero at X -60 and aim for 0.8 zoom.
                      // DefaultDungeonZoom is not changed on this path apart from the final clamp.
                      player.heroes[SelectedPlayerID].TargetWorldPosition = new Vector2(-60, 0);
                      Game1.TargetWorldOriginandScale.Z = 0.8f;

                  }
                  else if (Game1.BossActiveNow == true)
                  {

                      // BossActiveNow is set true only while walking a non-null monsters array
                      // above, so indexing monsters here is covered. The last boss in the array
                      // decides the height, (drawn height + FlightHeight) × scale.
                      float BossMonsterHeight = 1;
                      for (int i = 0; i < monsters.Length; i++)
                      {
                          if (monsters[i].Boss ==true)
                          {
                              BossMonsterHeight = monsters[i].scale * (monsters[i].DrawRect.Height + monsters[i].FlightHeight);
                          } 
                      }

                      // Fits the boss into the screen height less 350. Example: if
                      // (ReferenceScreenRes.Y - 350) × ScreenRationReductionMultiplier.Y is 370
                      // and the boss height is 740, the zoom is 0.5. Results above 0.6 are clamped
                      // to 0.6.
                      float TestZoom = ((Game1.ReferenceScreenRes.Y - 350) * Game1.ScreenRationReductionMultiplier.Y) / BossMonsterHeight;
                      if (TestZoom > .6f)
                      {
                          TestZoom = 0.6f;
                      }
                      DefaultDungeonZoom = TestZoom;
                      // The target zoom is 0.8 while the current zoom jumps to 1, so the camera
                      // eases from one value toward the other.
                      Game1.TargetWorldOriginandScale.Z = .8f;
                      Game1.WorldOriginandScale.Z = 1f;
                  }
                  else
                  {

                      // Fits the wider extent into half the screen. A negative left extent becomes
                      // its distance left of 0 plus half the screen; otherwise it is its distance
                      // left of 512. The right extent is measured past 512.
                      if (LargestLocationCount < 0)
                      {
                          LargestLocationCount = Math.Abs(LargestLocationCount);
                          LargestLocationCount += (float)(Game1.ReferenceScreenRes.X * .5f);
                      }
                      else
                      {
                          LargestLocationCount = 512 - LargestLocationCount;
                      }

                      // Example: a left extent of 100 gives 412, and a right extent of 1200 gives
                      // 688. The larger, 688, is used, and half of a 1024-wide reference screen
                      // gives a zoom of 512 / 688 ≈ 0.74.
                      CharacterDrawpoint = Math.Max(CharacterDrawpoint - 512, LargestLocationCount);

                      DefaultDungeonZoom = (float)(Game1.ReferenceScreenRes.X * .5f) / CharacterDrawpoint;

                  }

                 

                  // Clamps the zoom to at most 1, so a small battle is not magnified.
                  if (DefaultDungeonZoom > 1)
                  {
                      DefaultDungeonZoom = 1;
                  }
              }

              // Repeats the hero's floor-line Y reset for level 1 outside treasure rooms.
              if (Game1.ActiveLevel == 1 && TreasureRoomActiveNow ==false)
              {
                  player.heroes[SelectedPlayerID].vLocation.Y = 0;
              }
          }

          private void SetColourForPiece(DungeonPiece dungeonpiece,Vector3 TargetClr)
          {
              dungeonpiece.SetAllColours(TargetClr.X, TargetClr.Y, TargetClr.Z);
          }

          /// <summary>
          /// Per-frame update for rooms that do not scroll. Each animated flag reflects the last
          /// rectangle chosen for its layer, so a layer is stepped as a whole. The mid-layer loop
          /// includes nulled pieces; ground uses row 0 and walls use rows 1 upward.
          /// </summary>
          public void UpdateDungeonElements(float DeltaTime, Random Rnd)
          {
              if (SkyActive == true)
              {
                  // The sky gets the grid's left-most X so its own content can be laid out
                  // relative to the room.
                  skybackground.UpdateSky(DeltaTime, Rnd, LeftMostDungeonPoint);
              }

              if (FeatureLayerAnimated ==true)
              {
                  for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
                  {
                      DungeonMapFeaturesMidLayer[i].UpdateDungeonPiece(DeltaTime);
                  }
              }
              if (GroundLayerAnimated == true)
              {
                  for (int i = 0; i < DungeonWidth; i++)
                  {
                      DungeonMapPieces[i,0].UpdateDungeonPiece(DeltaTime);
                  }
              }
              if (WallLayerAnimated == true)
              {
                  for (int i = 0; i < DungeonWidth; i++)
                  {
                      for (int j = 1; j < DungeonHeight; j++)
                      {
                          DungeonMapPieces[i, j].UpdateDungeonPiece(DeltaTime);
                      }
                  }
              }
          }

          /// <summary>
          /// Draw calls are issued in this order: sky, far background, the feature layer when it
          /// belongs behind, non-null tiles, the bottom strip, then the feature layer when it
          /// belongs in front. Pieces use WorldOffsetDraw, while DrawScrollingDungeon uses Draw for
          /// the same pieces.
          /// </summary>
          public void DrawDungeon(SpriteBatch pointspritebatch, Texture2D DungeonTiles)
          {
              if (SkyActive == true)
              {
                  skybackground.DrawSky(DungeonTiles, pointspritebatch, SkyColour_Base, CurrentlyActive_skyfeaturetype);
              }

              if (FarBackGroundActive ==true)
              {
                  DrawFarBackGround(pointspritebatch, DungeonTiles);
              }

              if (DrawFeatureLayerAtBack == true)
              {
                 DrawFeatureLayer(pointspritebatch, DungeonTiles);
              }

              for (int i = 0; i < DungeonWidth; i++)
              {
                  for (int j = 0; j < DungeonHeight; j++)
                  {
                      if (DungeonMapPieces[i, j].NullPiece == false)
                      {
                          DungeonMapPieces[i, j].WorldOffsetDraw(pointspritebatch, DungeonTiles);
                      }
                  }
              }

              if (DungeonFeatures_BottomActive)
              {
                  for (int i = 0; i < DungeonMapFeatures_BottomLayer.Length; i++)
                  {
                      DungeonMapFeatures_BottomLayer[i].WorldOffsetDraw(pointspritebatch, DungeonTiles);
                  }
              }

              if (DrawFeatureLayerAtBack == false)
              {
                  DrawFeatureLayer(pointspritebatch, DungeonTiles);
              }
          }
          
          /// <summary>
          /// An optional shadow pass draws each non-null feature again, 56 units to the right, in
          /// Color.Black with a 0.5 argument. It runs before the features themselves.
          /// </summary>
          void DrawFeatureLayer(SpriteBatch spritebatch, Texture2D DungeonTiles)
          {
              if (DrawFeatureShadow == true)
              {
                  for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
                  {
                      if (DungeonMapFeaturesMidLayer[i].NullPiece == false)
                      {
                          DungeonMapFeaturesMidLayer[i].WorldOffsetDraw(spritebatch, DungeonTiles, DungeonMapFeaturesMidLayer[i].vLocation + new Vector2(56, 0), DungeonMapFeaturesMidLayer[i].scale, 0, true, DungeonMapFeaturesMidLayer[i].DrawRect, .5f, Color.Black);
                      }
                  }
              }

              // Nulled features are skipped, which hides pool entries beyond the room's width.
              for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
              {
                  if (DungeonMapFeaturesMidLayer[i].NullPiece == false)
                  {
                      DungeonMapFeaturesMidLayer[i].WorldOffsetDraw(spritebatch, DungeonTiles);
                  }
              }
          }

          /// <summary>
          /// Resets OverrideColour to white, then tints specific zone and level pairs. No pair
          /// matches more than one check. A level outside the list leaves OverrideDefaultLighting
          /// at whatever value it had before the call.
          /// </summary>
          public void CheckLighting()
          {
              OverrideColour = new Vector3(1, 1, 1);

              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.NearbyVillage && Game1.ActiveLevel == 7)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.7f, .5f, .5f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.ValleyofTombs && Game1.ActiveLevel == 103)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.7f, .6f, .8f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.CavesofHotFire && Game1.ActiveLevel == 204)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.2f, 0f, 0f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.Lake && Game1.ActiveLevel == 403)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.2f, .5f, 0.8f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.Lake && Game1.ActiveLevel == 404)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.2f, .8f, 1f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.Lake && Game1.ActiveLevel == 406)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.9f, .8f, .8f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.CavesofHotFire && Game1.ActiveLevel == 209)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.7f, .1f, 0f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.CavesofHotFire && Game1.ActiveLevel == 210)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.7f, .5f, .5f);
              }
              if (WorldMap.ActiveAreainWorldMap == WorldMapZone.Lake && Game1.ActiveLevel == 410)
              {
                  OverrideDefaultLighting = true;
                  OverrideColour = new Vector3(.8f, .9f, .8f);
              }
          }




          #region farbackground
          /// <summary>
          /// Daily dungeons get no far background. Random themes take the combination maker's type,
          /// and other themes take the zone table's. FarBackGroundActive is true whenever a type
          /// other than None was chosen; SetUpFarBackGroundLayer recomputes it when the band is
          /// built.
          /// </summary>
          public void SetDungeonFarBackGroundType()
          {
              FarBackGroundActive = false;
              dungeonfarbackgroundtype = DungeonFarBackgroundType.None;

              if (DailyDungeon.DailyDungeonActive == false)
              {

                  if (dungeaontheme == DungeonTheme.Random)
                  {
                      dungeonfarbackgroundtype = randomdungeon_combinationmaker.FarBackGroundType;
                  }
                  else
                  {
                      SetUpDungeonFarBackGroundTypeFromACtiveWorldZone();
                  }
              }

              if (dungeonfarbackgroundtype != DungeonFarBackgroundType.None)
              {
                  FarBackGroundActive = true;
              }
          }


          /// <summary>
          /// Returns the zone's FarBackGroundClr as a colour vector; a zone with no case returns
          /// zero. NearbyVillage indexes by ActiveLevel directly, the other zones by ActiveLevel
          /// minus ActiveLevelAreaModifier.
          /// </summary>
          private Vector3 GetDungeonFarBackGoundColourFromWorldZone()
          {
              Vector3 SkyClr = Vector3.Zero;

              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].FarBackGroundClr);
                      break;
                  case WorldMapZone.ValleyofTombs:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel- Game1.ActiveLevelAreaModifier].FarBackGroundClr);
                      break;
                  case WorldMapZone.CavesofHotFire:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FarBackGroundClr);
                      break;
                  case WorldMapZone.ForestofTrees:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FarBackGroundClr);
                      break;
                  case WorldMapZone.Lake:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FarBackGroundClr);
                      break;
              }

              return SkyClr;
          }



          /// <summary>
          /// Builds the band from the current DefaultDungeonZoom and type, so it belongs after the
          /// zoom has been decided. A None type leaves the band inactive and its pieces array as it
          /// was.
          /// </summary>
          public void SetUpFarBackGroundLayer()
          {
              FarBackGroundActive = false;

              if (dungeonfarbackgroundtype != DungeonFarBackgroundType.None)
              {
                  SetFarBackGroundDistance();

                  // FarBackGroundZoom is how many screen widths the band reaches left of 0: (1 /
                  // zoom) / distance - 1. Example: zoom 0.5 and distance 0.2 give 2 / 0.2 - 1 = 9,
                  // so the first piece starts about nine screen widths left.
                  float FarBackGroundZoom = 1 / DefaultDungeonZoom;
                  FarBackGroundZoom = (FarBackGroundZoom ) / FarBackGroundDistance;
                  FarBackGroundZoom--;


                  FarBackGroundActive = true;
                  // 50 slots for a repeating band; centred types replace the array with a single
                  // slot.
                  FarBackGroundPieces = new DungeonPiece[50];
                  if (FarBackGroundIsCentered == true)
                  {
                      FarBackGroundPieces = new DungeonPiece[1];
                  }
                  // Start X plus a random jitter from -150 to -81. Scarytrees moves 250 further
                  // left, and StarsAndMoon, Sun and Sea drop the jitter entirely.
                  float WP = -FarBackGroundZoom * Game1.ReferenceScreenRes.X + Game1.Rnd.Next(-150, -80);
                  if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Scarytrees)
                  {
                      WP -= 250;
                  }
                  // sun and moon looks better in a ccertain position

                  if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StarsAndMoon || dungeonfarbackgroundtype == DungeonFarBackgroundType.Sun || dungeonfarbackgroundtype == DungeonFarBackgroundType.Sea)
                  {
                      WP = -FarBackGroundZoom * Game1.ReferenceScreenRes.X ;
                  }

                  for (int i = 0; i < FarBackGroundPieces.Length; i++)
                  {
                      // A piece whose start passes two screen widths is still created, but flagged
                      // NullPiece. The array stays full, and the draw loop skips it.
                      if (WP > Game1.ReferenceScreenRes.X + 1 * Game1.ReferenceScreenRes.X)
                      {
                          FarBackGroundPieces[i] = new DungeonPiece();
                          FarBackGroundPieces[i].NullPiece = true;
                      }
                      else
                      {
                          Vector3 BackGroundColour = GetDungeonFarBackGoundColourFromWorldZone();
                          FarBackGroundPieces[i] = new DungeonPiece();
                          FarBackGroundPieces[i].SetAllColours(BackGroundColour.X, BackGroundColour.Y, BackGroundColour.Z);
                          // Alpha is set to 1 for each far piece.
                          FarBackGroundPieces[i].SetAlpha(false, 0, 1, 1);
                          // Far pieces use 0.7 of PixelScale, with the scrolling factor on top;
                          // DrawFarBackGround multiplies this by the parallax zoom.
                          FarBackGroundPieces[i].scale = Game1.PixelScale * .7f;
                          if (ScrollingDungeon)
                          {
                              FarBackGroundPieces[i].scale = FarBackGroundPieces[i].scale * ScrollingDungeonController.ScrollingDungeonScale;
                          }
                          FarBackGroundPieces[i].DrawRect = GetFarBackGroundRect();
                          FarBackGroundPieces[i].vLocation = new Vector2(WP, 0);
                          FarBackGroundPieces[i].DrawtoRectangle = true;
                          FarBackGroundPieces[i].NullPiece = false;
                          // The rectangle is fetched first because GetFarBackGroundRect writes the
                          // gap range for the chosen variant. Example: a 26-wide BlockTowers piece
                          // gives Rnd.Next(8, 31), i.e. 8 to 30, times the piece's scale.
                          WP += Game1.Rnd.Next((int)MinFarBackGroundGap, (int)MaxFarBackGroundGap) * FarBackGroundPieces[i].scale;

                          FarBackGroundPieces[i].DrawOrigin.Y = 0;

                          // Pieces hang from their bottom edge: origin Y equals the rectangle
                          // height.
                          FarBackGroundPieces[i].DrawOrigin.Y = FarBackGroundPieces[i].DrawRect.Height;
                      }

                      if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StarsAndMoon)
                      {
                          // StarsAndMoon uses origin Y 80, and FloatingIslands a random 40 to 59
                          // (30 + Rnd.Next(10, 30)). These overrides run for nulled pieces too.
                          FarBackGroundPieces[i].DrawOrigin.Y = 80;
                      }
                      if (dungeonfarbackgroundtype == DungeonFarBackgroundType.FloatingIslands)
                      {
                          FarBackGroundPieces[i].DrawOrigin.Y = (30+ Game1.Rnd.Next(10, 30));
                      }

                      FarBackGroundPieces[i].DrawOrigin.X = 0;
                  }

                  if (FarBackGroundIsCentered == true)
                  {
                      // The single centred piece gets its origin at half its width and X 512,
                      // which places its middle at 512.
                      FarBackGroundPieces[0].DrawOrigin.X = FarBackGroundPieces[0].DrawRect.Width /2;
                      FarBackGroundPieces[0].vLocation.X = 512;
                  }

              }
              else // for outdoors?
              {
                  FarBackGroundActive = false;
              }
          }

          /// <summary>
          /// Parallax draw. The world zoom is pulled toward 1 by the distance factor: with world
          /// zoom 0.5 and distance 0.2, NewZoom = 1 + (0.5 - 1) × 0.2 = 0.9. X keeps only that
          /// fraction of the camera's offset from the piece's own location.
          /// </summary>
          public void DrawFarBackGround(SpriteBatch pointspritebatch, Texture2D DungeonTiles)
          {
              
              if (FarBackGroundActive)
              {
                  float FarBackGroundZoom = FarBackGroundDistance;

                  float NewZoom = Game1.WorldOriginandScale.Z;
                  NewZoom = 1 + (NewZoom - 1) * FarBackGroundZoom;
                  for (int i = 0; i < FarBackGroundPieces.Length; i++)
                  {
                      if (FarBackGroundPieces[i].NullPiece == false)
                      {
                          Vector2 NewWokrldOffset = Game1.TranslateLocationToWorldOffsetandScale(FarBackGroundPieces[i].vLocation);

                          NewWokrldOffset.X = FarBackGroundPieces[i].vLocation.X + (NewWokrldOffset.X - FarBackGroundPieces[i].vLocation.X) * FarBackGroundZoom;

                          // Pieces at or past the right edge of the reference screen are skipped,
                          // unless the band is centred.
                          if (FarBackGroundIsCentered ==true || NewWokrldOffset.X < Game1.ReferenceScreenRes.X)
                          {
                              FarBackGroundPieces[i].Draw(pointspritebatch, DungeonTiles, NewWokrldOffset, FarBackGroundPieces[i].scale*NewZoom, 0, true);
                          }
                      }
                  }
              }
          }

          private void SetFarBackGroundDistance()
          {
              // Starts at 0.2 and not centred, then overrides per type. Types with no check here,
              // such as Hills, keep 0.2.
              FarBackGroundIsCentered = false;
              FarBackGroundDistance = .2f;
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StainedGlass)
              {
                  FarBackGroundDistance = .8f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.HousesOnHills)
              {
                  FarBackGroundDistance = .8f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Street)
              {
                  FarBackGroundDistance = .8f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Scarytrees)
              {
                  FarBackGroundDistance = .9f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StarsAndMoon)
              {
                  FarBackGroundDistance = .1f;
                  FarBackGroundIsCentered = true;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Cave)
              {
                  FarBackGroundDistance = .5f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.DenseForest)
              {
                  FarBackGroundDistance = .5f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.GloomyForest)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.FloatingIslands)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.CrashSite)
              {
                  FarBackGroundDistance = .2f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Sun)
              {
                  FarBackGroundDistance = .1f;
                  FarBackGroundIsCentered = true;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.LavaMountains)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.RockyMountains)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Sea)
              {
                  FarBackGroundDistance = .2f;
                  FarBackGroundIsCentered = true;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.LorbeTiaTrees)
              {
                  FarBackGroundDistance = .2f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.GiantMushrooms)
              {
                  FarBackGroundDistance = .1f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Hell)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.ScaryTreesAndFog)
              {
                  FarBackGroundDistance = .3f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.AncientRuins)
              {
                  FarBackGroundDistance = .7f;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Atlantis)
              {
                  FarBackGroundDistance = .1f;
                  FarBackGroundIsCentered = true;
              }
              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.SnowMountains)
              {
                  FarBackGroundDistance = .3f;
              }
          }

          /// <summary>
          /// Picks a random variant for the type and, as a side effect, sets the static gap range
          /// used to space the next piece. BlockTowers is both the initial pick and the result for
          /// any type with no branch.
          /// </summary>
          public Rectangle GetFarBackGroundRect()
          {

              Rectangle SubRect = GetFarBackGround_BlockTowers();

              if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Hills)
              {
                  SubRect = GetFarBackGround_Hills();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StainedGlass)
              {
                  SubRect = GetFarBackGround_StainedGlass();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.HousesOnHills)
              {
                  SubRect = GetFarBackGround_HousesOnHills();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Street)
              {
                  SubRect = GetFarBackGround_Street();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Scarytrees)
              {
                  SubRect = GetFarBackGround_Scarytrees();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.StarsAndMoon)
              {
                  SubRect = GetFarBackGround_StarsAndMoon();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Cave)
              {
                  SubRect = GetFarBackGround_Cave();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Mountains)
              {
                  SubRect = GetFarBackGround_Mountains();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.DenseForest)
              {
                  SubRect = GetFarBackGround_DenseForest();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.GloomyForest)
              {
                  SubRect = GetFarBackGround_GloomyForest();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Ruins)
              {
                  SubRect = GetFarBackGround_Ruins();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.FloatingIslands)
              {
                  SubRect = GetFarBackGround_FloatingIslands();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.CrashSite)
              {

                  SubRect = GetFarBackGround_CrashSite();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Qualetix)
              {

                  SubRect = GetFarBackGround_Qualetix();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Sun)
              {

                  SubRect = GetFarBackGround_Sun();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.LavaMountains)
              {
                  SubRect = GetFarBackGround_LavaMountains();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.RockyMountains)
              {
                  SubRect = GetFarBackGround_RockyMountains();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Sea)
              {
                  SubRect = GetFarBackGround_Sea();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.LorbeTiaTrees)
              {
                  SubRect = GetFarBackGround_LorbeTiaTrees();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.GiantMushrooms)
              {
                  SubRect = GetFarBackGround_GiantMushrooms();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Hell)
              {
                  SubRect = GetFarBackGround_Hell();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.ScaryTreesAndFog)
              {
                  SubRect = GetFarBackGround_ScaryTreesAndFog();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.AncientRuins)
              {
                  SubRect = GetFarBackGround_AncientRuins();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.Atlantis)
              {
                  SubRect = GetFarBackGround_Atlantis();
              }
              else if (dungeonfarbackgroundtype == DungeonFarBackgroundType.SnowMountains)
              {
                  SubRect = GetFarBackGround_SnowMountains();
              }
              return SubRect;
          }

          internal static Rectangle GetFarBackGround_BlockTowers()
          {
              // Five variants from i = 0 to 4. The gap runs from a third of the width (integer
              // division) to 1.2 widths, so neighbours can overlap.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(280, 129, 26, 55);
              if (i == 1)
              {
                  SubRect = new Rectangle(307, 132, 21, 52);
              }
              else if (i == 2)
              {
                  SubRect = new Rectangle(329, 142, 18, 42);
              }
              else if (i == 3)
              {
                  SubRect = new Rectangle(348, 161, 18, 23);
              }
              else if (i == 4)
              {
                  SubRect = new Rectangle(368, 146, 26, 38);
              }

              // Example: width 21 gives a minimum of 7 and a maximum of 25.2, and Rnd.Next
              // truncates that to 25.
              MinFarBackGroundGap = SubRect.Width / 3;
              MaxFarBackGroundGap = SubRect.Width * 1.2f;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Hills()
          {
              // Five hill variants. The gap rule matches BlockTowers: a third of the width to 1.2
              // widths.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(105, 271, 78, 34);
              if (i == 1)
              {
                  SubRect = new Rectangle(184, 280, 95, 25);
              }
              else if (i == 2)
              {
                  SubRect = new Rectangle(280, 278, 73, 27);
              }
              else if (i == 3)
              {
                  SubRect = new Rectangle(354, 276, 71, 29);
              }
              else if (i == 4)
              {
                  SubRect = new Rectangle(426, 281, 109, 24);
              }

              MinFarBackGroundGap = SubRect.Width / 3;
              MaxFarBackGroundGap = SubRect.Width * 1.2f;

              return SubRect;
          }


          internal static Rectangle GetFarBackGround_StainedGlass()
          {
              // Three panels of equal size. Equal gap bounds make Rnd.Next return that value, so
              // panels step a fixed 88 pixels, edge to edge.
              int i = Game1.Rnd.Next(0, 3);
              Rectangle SubRect = new Rectangle(691, 115, 88, 115);
              if (i == 1)
              {
                  SubRect = new Rectangle(779, 115, 88, 115);
              }
              else if (i == 2)
              {
                  SubRect = new Rectangle(867, 115, 88, 115);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_HousesOnHills()
          {
              // Two variants. A gap of width - 10 up to width - 1 (exclusive upper bound) makes
              // neighbours overlap by 1 to 10 pixels.
              int i = Game1.Rnd.Next(0, 2);
              Rectangle SubRect = new Rectangle(222, 230, 86, 39);
              if (i == 1)
              {
                  SubRect = new Rectangle(309, 231, 51, 38);
              }

              MinFarBackGroundGap = SubRect.Width - 10;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Street()
          {
              // i = 4 returns the same rectangle as i = 0, giving that variant two chances in
              // five. The gap is fixed at the width.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(684, 240, 76, 65);
              if (i == 1)
              {
                  SubRect = new Rectangle(761, 231, 69, 74);
              }
              else if (i == 2)
              {
                  SubRect = new Rectangle(831, 231, 70, 102);
              }
              else if (i == 3)
              {
                  SubRect = new Rectangle(609, 74, 53, 39);
              }
              else if (i == 4)
              {
                  SubRect = new Rectangle(684, 240, 76, 65);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Scarytrees()
          {
              // Rnd.Next(0, 1) returns 0, so the first rectangle is used; the call still draws
              // from Game1.Rnd.
              int i = Game1.Rnd.Next(0, 1);
              Rectangle SubRect = new Rectangle(362, 212, 94, 57);
              if (i == 1)
              {
                  SubRect = new Rectangle(362, 212, 94, 57);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_StarsAndMoon()
          {
              // The gap is 1.1 widths, truncated: 203 × 1.1 = 223.3, so a fixed step of 223
              // pixels.
              int i = Game1.Rnd.Next(0, 1);
              Rectangle SubRect = new Rectangle(216, 446, 203, 42);
              if (i == 1)
              {
                  SubRect = new Rectangle(216, 446, 203, 42);
              }

              MinFarBackGroundGap = SubRect.Width * 1.1f;
              MaxFarBackGroundGap = SubRect.Width *1.1f;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Cave()
          {
              // One rectangle with a fixed step equal to its 238-pixel width.
              int i = Game1.Rnd.Next(0, 1);
              Rectangle SubRect = new Rectangle(217, 364, 238, 80);
              if (i == 1)
              {
                  SubRect = new Rectangle(217, 364, 238, 80);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Mountains()
          {
              // i = 0 and i = 1 both give the first rectangle; the step equals the chosen width.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(280, 129, 26, 55);
              if (i == 1)
              {
                  SubRect = new Rectangle(280, 129, 26, 55);
              }
              if (i == 2)
              {
                  SubRect = new Rectangle(307, 132, 18, 52);
              }
              if (i == 3)
              {
                  SubRect = new Rectangle(326, 142, 21, 42);
              }
              if (i == 4)
              {
                  SubRect = new Rectangle(348, 161, 18, 23);
              }
              if (i == 5)
              {
                  SubRect = new Rectangle(368, 146, 25, 38);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_DenseForest()
          {
              // One rectangle with a fixed step equal to its width.
              int i = Game1.Rnd.Next(0, 1);
              Rectangle SubRect = new Rectangle(852, 410, 51, 93);
              if (i == 1)
              {
                  SubRect = new Rectangle(852, 410, 51, 93);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_GloomyForest()
          {
              // Rnd.Next(0, 2) yields 0 or 1, and both give the same rectangle. The gap is 0.7 to
              // 1.2 widths, so trees may overlap.
              int i = Game1.Rnd.Next(0, 2);
              Rectangle SubRect = new Rectangle(462, 194, 70, 76);
              if (i == 1)
              {
                  SubRect = new Rectangle(462, 194, 70, 76);
              }
              if (i == 2)
              {
                  SubRect = new Rectangle(533, 199, 62, 68);
              }

              MinFarBackGroundGap = SubRect.Width * .7f;
              MaxFarBackGroundGap = SubRect.Width * 1.2f;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Ruins()
          {
              // i of 0, 3 and 4 give the wide rectangle, while 1 and 2 give narrow ones. The gap
              // is 0.7 to 1.5 widths.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(388, 307, 95, 34);
              if (i == 1)
              {
                  SubRect = new Rectangle(330, 307, 29, 34);
              }

              if (i == 2)
              {
                  SubRect = new Rectangle(360, 306, 27, 35);
              }

              if (i > 3)
              {
                  SubRect = new Rectangle(388, 307, 95, 34);
              }

              MinFarBackGroundGap = SubRect.Width * .7f;
              MaxFarBackGroundGap = SubRect.Width * 1.5f;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_FloatingIslands()
          {
              // Six picks, with 0 and 5 sharing a rectangle. Gaps of 1.5 to 3 widths leave space
              // between islands.
              int i = Game1.Rnd.Next(0, 6);
              Rectangle SubRect = new Rectangle(604, 277, 9, 21);
              if (i == 1)
              {
                  SubRect = new Rectangle(537, 271, 31, 35);
              }

              if (i == 2)
              {
                  SubRect = new Rectangle(569, 272, 18, 15);
              }

              if (i == 3)
              {
                  SubRect = new Rectangle(570, 287, 18, 19);
              }

              if (i == 4)
              {
                  SubRect = new Rectangle(589, 271, 14, 27);
              }

              if (i == 5)
              {
                  SubRect = new Rectangle(604, 277, 9, 21);
              }

              MinFarBackGroundGap = SubRect.Width * 1.5f;
              MaxFarBackGroundGap = SubRect.Width *3;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_CrashSite()
          {
              // The first two picks differ by one pixel in Y. A gap of 3 to 6 widths spaces pieces
              // widely.
              int i = Game1.Rnd.Next(0, 3);
              Rectangle SubRect = new Rectangle(483, 307, 29, 31);
              if (i == 1)
              {
                  SubRect = new Rectangle(483, 306, 29, 31);
              }

              if (i == 2)
              {
                  SubRect = new Rectangle(513, 306, 16, 15);
              }

              MinFarBackGroundGap = SubRect.Width * 3;
              MaxFarBackGroundGap = SubRect.Width * 6;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Qualetix()
          {
              // Rnd.Next(0, 50): only i = 1 switches to the second rectangle, a 1 in 50 chance; i
              // = 0, 2 and above keep the first.
              int i = Game1.Rnd.Next(0, 50);
              Rectangle SubRect = new Rectangle(458, 397, 123, 42);
              if (i == 1)
              {
                  SubRect = new Rectangle(458, 342, 64, 54);
              }

              if (i >2)
              {
                  SubRect = new Rectangle(458, 397, 123, 42);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Sun()
          {
              // Single rectangle with a fixed step of 1.3 widths, 263 after truncation. The band
              // built from it is centred with one piece.
              Rectangle SubRect = new Rectangle(420, 446, 203, 42);

              MinFarBackGroundGap = SubRect.Width * 1.3f;
              MaxFarBackGroundGap = SubRect.Width * 1.3f;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_LavaMountains()
          {
              // Only i = 1 out of 0 to 4 gives the tall variant. The gap is 2 to 5 widths.
              int i = Game1.Rnd.Next(0, 5);
              Rectangle SubRect = new Rectangle(524, 356, 49, 40);
              if (i == 1)
              {
                  SubRect = new Rectangle(574, 332, 27, 64);
              }

              if (i > 2)
              {
                  SubRect = new Rectangle(524, 356, 49, 40);
              }

              MinFarBackGroundGap = SubRect.Width * 2;
              MaxFarBackGroundGap = SubRect.Width * 5;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_RockyMountains()
          {
              // Both picks give the same rectangle; the step is fixed at 123.
              int i = Game1.Rnd.Next(0, 2);
              Rectangle SubRect = new Rectangle(458, 397, 123, 42);
              if (i == 1)
              {
                  SubRect = new Rectangle(458, 397, 123, 42);
              }

             

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Sea()
          {
                // Single rectangle with a fixed step equal to its width; Sea bands are centred
                // with one piece.
                Rectangle SubRect = new Rectangle(421, 446, 201, 50);
                MinFarBackGroundGap = SubRect.Width;
                MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_LorbeTiaTrees()
          {
              // i = 0 and i = 3 share a rectangle, so that variant has half the weight. The step
              // is fixed at the chosen width.
              int i = Game1.Rnd.Next(0, 4);
              Rectangle SubRect = new Rectangle(845, 510, 75, 85);
              if (i == 1)
              {
                  SubRect = new Rectangle(928, 507, 59, 88);
              }

              if (i == 2)
              {
                  SubRect = new Rectangle(989, 513, 34, 83);
              }

              if (i == 3)
              {
                  SubRect = new Rectangle(845, 510, 75, 85);
              }

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_GiantMushrooms()
          {
              

              // Single rectangle with a fixed 109-pixel step.
              Rectangle SubRect = new Rectangle(249, 188, 109, 41);

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Hell()
          {
              // i = 3 out of 0 to 3 gives the smaller rectangle; the others keep the wide one. A
              // gap of half to one width makes pieces overlap.
              int i = Game1.Rnd.Next(0, 4);

              Rectangle SubRect = new Rectangle(266, 103, 107, 25);
              if (i == 1)
              {
                  SubRect = new Rectangle(266, 103, 107, 25);
              }

              if (i > 2)
              {
                  SubRect = new Rectangle(170, 247, 50, 23);
              }

              MinFarBackGroundGap = SubRect.Width * .5f;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_ScaryTreesAndFog()
          {
           

              // Single rectangle with a fixed step equal to its width.
              Rectangle SubRect = new Rectangle(83, 216, 84, 54);

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_AncientRuins()
          {
              // i = 2 gives the larger variant, one chance in three. The gap is 0.9 to 1 width.
              int i = Game1.Rnd.Next(0, 3);

              Rectangle SubRect = new Rectangle(624, 393, 84, 75);
              if (i == 1)
              {
                  SubRect = new Rectangle(624, 393, 84, 75);
              }

              if (i == 2)
              {
                  SubRect = new Rectangle(609, 497, 118, 87);
              }

              MinFarBackGroundGap = SubRect.Width * .9f;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_Atlantis()
          {


              // Single rectangle; Atlantis bands are centred with one piece, so the gap is read
              // but the loop ends after it.
              Rectangle SubRect = new Rectangle(1, 499, 203, 52);

              MinFarBackGroundGap = SubRect.Width;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }

          internal static Rectangle GetFarBackGround_SnowMountains()
          {
              // i = 0 and i = 1 share the first rectangle, while 2 and 3 pick the other two. The
              // gap is 0.7 to 1 width.
              int i = Game1.Rnd.Next(0, 4);

              Rectangle SubRect = new Rectangle(286, 497, 53, 37);
              if (i == 1)
              {
                  SubRect = new Rectangle(286, 497, 53, 37);
              }
              if (i == 2)
              {
                  SubRect = new Rectangle(340, 513, 52, 21);
              }
              if (i == 3)
              {
                  SubRect = new Rectangle(393, 504, 105, 30);
              }


              MinFarBackGroundGap = SubRect.Width * .7f;
              MaxFarBackGroundGap = SubRect.Width;

              return SubRect;
          }
          #endregion


          /// <summary>
          /// Resets the speeds to their base values. Wall-mounted feature types then scroll at the
          /// wall speed, and Shrine at the floor speed, so those features keep pace with that
          /// layer.
          /// </summary>
          public void SetUpScrollingDungeonSpeeds()
          {
              SetScrollSpeedMultiplier(1);
              if (dungeonfeaturetype == DungeonFeatureType.MetalGrating || dungeonfeaturetype == DungeonFeatureType.SewageOutflow
                  || dungeonfeaturetype == DungeonFeatureType.FlamingTorches || dungeonfeaturetype == DungeonFeatureType.SewageOutflowAndMetalgrating)
              {
                  FeatureSpeed = FarSpeed;
              }
              if (dungeonfeaturetype == DungeonFeatureType.Shrine)
              {
                  FeatureSpeed = FrontSpeed;
              }
          }

          /// <summary>
          /// Mult scales all three speeds from fixed bases, so repeated calls do not compound.
          /// FrontSpeed is static and therefore shared.
          /// </summary>
          public void SetScrollSpeedMultiplier(float Mult)
          {
              FarSpeed = 50 * Mult;
              FeatureSpeed = 85 * Mult;
              FrontSpeed = 120 * Mult;
          }

          /// <summary>
          /// Scrolling update. Each row moves left at its layer's speed. Example: FrontSpeed 120
          /// and DeltaTime 0.016 move the floor 1.92 units in one frame.
          /// </summary>
          public void UpdateScrollingDungeon(float DeltaTime)
          {
              for (int i = 0; i < DungeonWidth; i++)
              {
                  for (int j = 0; j < DungeonHeight; j++)
                  {
                      if (j == 0)
                      {
                          DungeonMapPieces[i, j].vLocation.X -= FrontSpeed * DeltaTime;
                      }
                      else
                      {
                          DungeonMapPieces[i, j].vLocation.X -= FarSpeed * DeltaTime;
                      }
                      // Colours are stepped for every cell, including nulled ones.
                      DungeonMapPieces[i, j].UpdateColours(DeltaTime);

                      // Once a piece's right edge passes X 0, it jumps right by 50 × 8 × scale,
                      // i.e. 400 units times scale.
                      if (DungeonMapPieces[i, j].vLocation.X + DungeonMapPieces[i, j].DrawRect.Width * DungeonMapPieces[i, j].scale < 0)
                      {
                          DungeonMapPieces[i, j].vLocation.X += ScrollingDungeonNumberOfTilesInArrayWidth * TileSize * DungeonMapPieces[i, j].scale;
                      }
                  }

              }

              for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
              {
                  // Nulled features stay where they are and are not animated.
                  if (DungeonMapFeaturesMidLayer[i].NullPiece == false)
                  {
                      DungeonMapFeaturesMidLayer[i].vLocation.X -= FeatureSpeed * DeltaTime;
                      if (DungeonMapFeaturesMidLayer[i].vLocation.X + DungeonMapFeaturesMidLayer[i].DrawRect.Width * DungeonMapFeaturesMidLayer[i].scale < 0)
                      {
                          // Features wrap by six times the tile wrap, the same span the
                          // constructor used to null far-off features, so the live ones cycle
                          // through it.
                          DungeonMapFeaturesMidLayer[i].vLocation.X += ScrollingDungeonNumberOfTilesInArrayWidth * TileSize * DungeonMapFeaturesMidLayer[i].scale * 6;
                      }

                      if (DungeonMapFeaturesMidLayer[i].Animated == true)
                      {
                          DungeonMapFeaturesMidLayer[i].UpdateDungeonPiece(DeltaTime);
                      }
                  }
              }
          }


          /// <summary>
          /// Shifts the grid, the bottom strip and the mid layer by Offset; the sky and far
          /// background are not moved. Nulled grid cells stay in place, while every mid-layer
          /// feature is moved regardless of NullPiece.
          /// </summary>
          public void MoveDungeon(Vector2 Offset)
          {
              for (int i = 0; i < DungeonWidth; i++)
              {
                  for (int j = 0; j < DungeonHeight; j++)
                  {
                      if (DungeonMapPieces[i, j].NullPiece == false)
                      {
                          DungeonMapPieces[i, j].vLocation += Offset;
                      }

                  }
              }

              if (DungeonFeatures_BottomActive)
              {
                  for (int i = 0; i < DungeonMapFeatures_BottomLayer.Length; i++)
                  {
                      DungeonMapFeatures_BottomLayer[i].vLocation += Offset;
                  }
              }

              for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
              {
                  DungeonMapFeaturesMidLayer[i].vLocation += Offset;
              }
          }

          /// <summary>
          /// Scrolling counterpart of DrawDungeon. There is no far background, and pieces are drawn
          /// with Draw instead of WorldOffsetDraw.
          /// </summary>
          public void DrawScrollingDungeon(SpriteBatch pointspritebatch, Texture2D DungeonTiles)
          {
              if (SkyActive == true)
              {
                  skybackground.DrawSky(DungeonTiles, pointspritebatch, SkyColour_Base, CurrentlyActive_skyfeaturetype);
              }

              if (DrawFeatureLayerAtBack == true)
              {
                  DrawScrollingDungeonFeatureLayer(pointspritebatch, DungeonTiles);
              }

              for (int i = 0; i < DungeonWidth; i++)
              {
                  for (int j = 0; j < DungeonHeight; j++)
                  {
                      if (DungeonMapPieces[i, j].NullPiece == false)
                      {
                          DungeonMapPieces[i, j].Draw(pointspritebatch, DungeonTiles);
                      }
                  }
              }

              if (DungeonFeatures_BottomActive)
              {
                  for (int i = 0; i < DungeonMapFeatures_BottomLayer.Length; i++)
                  {
                      DungeonMapFeatures_BottomLayer[i].Draw(pointspritebatch, DungeonTiles);
                  }
              }

              if (DrawFeatureLayerAtBack == false)
              {
                  DrawScrollingDungeonFeatureLayer(pointspritebatch, DungeonTiles);
              }
          }

          /// <summary>
          /// Like DrawFeatureLayer, but also skips features whose X is at or past the reference
          /// screen's right edge.
          /// </summary>
          void DrawScrollingDungeonFeatureLayer(SpriteBatch spritebatch, Texture2D DungeonTiles)
          {
              if (DrawFeatureShadow == true)
              {
                  for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
                  {
                      if (DungeonMapFeaturesMidLayer[i].NullPiece == false && DungeonMapFeaturesMidLayer[i].vLocation.X < Game1.ReferenceScreenRes.X)
                      {
                          DungeonMapFeaturesMidLayer[i].Draw(spritebatch, DungeonTiles, DungeonMapFeaturesMidLayer[i].vLocation + new Vector2(56, 0), DungeonMapFeaturesMidLayer[i].scale, 0, true, DungeonMapFeaturesMidLayer[i].DrawRect, .5f, Color.Black);
                      }
                  }
              }

              for (int i = 0; i < DungeonMapFeaturesMidLayer.Length; i++)
              {
                  if (DungeonMapFeaturesMidLayer[i].NullPiece == false && DungeonMapFeaturesMidLayer[i].vLocation.X < Game1.ReferenceScreenRes.X)
                  {
                      DungeonMapFeaturesMidLayer[i].Draw(spritebatch, DungeonTiles);
                  }
              }
          }

          #region setdungeonfloor

          /// <summary>
          /// The zone lookups below share one pattern: a switch on the active zone that reads one
          /// field of that zone's level entry. NearbyVillage indexes by ActiveLevel; the others by
          /// ActiveLevel minus ActiveLevelAreaModifier. A zone without a case leaves the field
          /// unchanged.
          /// </summary>
          private void SetUpDungeonFloorTypeFromActiveWorldZone()
          {
              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      dungeonfloortype = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].dungeonfloortype;
                      break;
                  case WorldMapZone.ValleyofTombs:
                      dungeonfloortype = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfloortype;
                      break;
                  case WorldMapZone.CavesofHotFire:
                      dungeonfloortype = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfloortype;
                      break;
                  case WorldMapZone.ForestofTrees:
                      dungeonfloortype = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfloortype;
                      break;
                  case WorldMapZone.Lake:
                      dungeonfloortype = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfloortype;
                      break;
              }
          }

          private void SetUpDungeonFarBackGroundTypeFromACtiveWorldZone()
          {
              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      dungeonfarbackgroundtype = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].farbackgroundtype;
                      break;
                  case WorldMapZone.ValleyofTombs:
                      dungeonfarbackgroundtype = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].farbackgroundtype;
                      break;
                  case WorldMapZone.CavesofHotFire:
                      dungeonfarbackgroundtype = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].farbackgroundtype;
                      break;
                  case WorldMapZone.ForestofTrees:
                      dungeonfarbackgroundtype = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].farbackgroundtype;
                      break;
                  case WorldMapZone.Lake:
                      dungeonfarbackgroundtype = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].farbackgroundtype;
                      break;
              }
          }

          private void SetUpDungeonWallTypeFromActiveWorldZone()
          {
              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      dungeonwalltype = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].dungeonwalltype;
                      break;
                  case WorldMapZone.ValleyofTombs:
                      dungeonwalltype = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonwalltype;
                      break;
                  case WorldMapZone.CavesofHotFire:
                      dungeonwalltype = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonwalltype;
                      break;
                  case WorldMapZone.ForestofTrees:
                      dungeonwalltype = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonwalltype;
                      break;
                  case WorldMapZone.Lake:
                      dungeonwalltype = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonwalltype;
                      break;
              }
          }

          private void SetUpDungeonFeatureTypeForActiveWorldZone()
          {
              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      dungeonfeaturetype = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].dungeonfeaturetype;
                      break;
                  case WorldMapZone.ValleyofTombs:
                      dungeonfeaturetype = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfeaturetype;
                      break;
                  case WorldMapZone.CavesofHotFire:
                      dungeonfeaturetype = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfeaturetype;
                      break;
                  case WorldMapZone.ForestofTrees:
                      dungeonfeaturetype = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfeaturetype;
                      break;
                  case WorldMapZone.Lake:
                      dungeonfeaturetype = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].dungeonfeaturetype;
                      break;
              }
          }

          /// <summary>
          /// Reads the top and bottom sky colours for the zone. A daily dungeon then replaces both
          /// from its palette indices.
          /// </summary>
          private void SetUpDungeonSkyTypeFromActiveWorldZone()
          {
              Vector3 SkyClr = Vector3.Zero;
              Vector3 SkyClrBottom = Vector3.Zero;

              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].SkyClr);
                      SkyClrBottom = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].SkyClrBottom);

                      break;
                  case WorldMapZone.ValleyofTombs:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClr);
                      SkyClrBottom = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClrBottom);

                      break;
                  case WorldMapZone.CavesofHotFire:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClr);
                      SkyClrBottom = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClrBottom);

                      break;
                  case WorldMapZone.ForestofTrees:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClr);
                      SkyClrBottom = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClrBottom);

                      break;
                  case WorldMapZone.Lake:
                      SkyClr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClr);
                      SkyClrBottom = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].SkyClrBottom);

                      break;
              }

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  ColourConverter.GetColourToVector3FromIndex(DailyDungeonStringConverter.SkyColour, out SkyClr);
                  ColourConverter.GetColourToVector3FromIndex(DailyDungeonStringConverter.SkyColourBase, out SkyClrBottom);
              }

              // A non-zero top colour turns the sky on and fetches the sky feature type. A zero
              // colour leaves SkyActive false, as the caller set it, and leaves the stored colours
              // unchanged.
              if (SkyClr != Vector3.Zero)
              {
                  SkyActive = true;
                  SkyColour = SkyClr;
                  SkyColour_Base = SkyClrBottom;
                  SetSkyFeatureType();
              }
          }

          /// <summary>
          /// Called from SetUpDungeonSkyTypeFromActiveWorldZone once a sky colour has been found; a
          /// zone with no case keeps the previous sky feature.
          /// </summary>
          public void SetSkyFeatureType()
          {
              switch (WorldMap.ActiveAreainWorldMap)
              {
                  case WorldMapZone.NearbyVillage:
                      CurrentlyActive_skyfeaturetype = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].skyfeaturetype;
                      break;
                  case WorldMapZone.ValleyofTombs:
                      CurrentlyActive_skyfeaturetype = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].skyfeaturetype;
                      break;
                  case WorldMapZone.CavesofHotFire:
                      CurrentlyActive_skyfeaturetype = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].skyfeaturetype;
                      break;
                  case WorldMapZone.ForestofTrees:
                      CurrentlyActive_skyfeaturetype = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].skyfeaturetype;
                      break;
                  case WorldMapZone.Lake:
                      CurrentlyActive_skyfeaturetype = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].skyfeaturetype;
                      break;
              }
          }
          #endregion

          // define colours for all tiles - the idea is to have several places gets their colours from certain places;
          // eg. an area will have all wall trims look the same, floor tiles will look the same...
          #region getcolours

          private Vector3 GetColourForWallPieceFromActiveWorldZone()
          {         
              // Priority is daily dungeon first, then the Random theme's palette index, then the
              // zone table. A zone with no case returns a zero colour, which SetColourForPiece
              // applies as is.
              Vector3 Clr = Vector3.Zero;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  ColourConverter.GetColourToVector3FromIndex(DailyDungeonStringConverter.DungeonColour, out Clr);
              }
              else if (dungeaontheme == DungeonTheme.Random)
              {
                  ColourConverter.GetColourToVector3FromIndex((int) randomdungeon_combinationmaker.WallClr, out Clr);

              }
              else
              {
                  switch (WorldMap.ActiveAreainWorldMap)
                  {
                      case WorldMapZone.NearbyVillage:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].WallClr);
                          break;
                      case WorldMapZone.ValleyofTombs:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].WallClr);
                          break;
                      case WorldMapZone.CavesofHotFire:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].WallClr);
                          break;
                      case WorldMapZone.ForestofTrees:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].WallClr);
                          break;
                      case WorldMapZone.Lake:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].WallClr);
                          break;
                  }
              }
              return Clr;
          }

          private Vector3 GetColourForFloorPieceFromActiveWorldZone()
          {
              // Same priority as the wall colour. Daily dungeons use the one DungeonColour index
              // for walls, floors and features alike.
              Vector3 Clr = Vector3.Zero;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  ColourConverter.GetColourToVector3FromIndex(DailyDungeonStringConverter.DungeonColour, out Clr);
              }
              else if (dungeaontheme == DungeonTheme.Random)
              {
                  ColourConverter.GetColourToVector3FromIndex((int)randomdungeon_combinationmaker.FloorClr, out Clr);
              }
              else
              {
                  switch (WorldMap.ActiveAreainWorldMap)
                  {
                      case WorldMapZone.NearbyVillage:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].FloorClr);
                          break;
                      case WorldMapZone.ValleyofTombs:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FloorClr);
                          break;
                      case WorldMapZone.CavesofHotFire:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FloorClr);
                          break;
                      case WorldMapZone.ForestofTrees:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FloorClr);
                          break;
                      case WorldMapZone.Lake:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FloorClr);
                          break;
                  }
              }
              return Clr;
          }

          private Vector3 GetColourForFeatureFromActiveWorldZone()
          {
              // Feature colour follows the same priority; every feature in a room gets the same
              // colour.
              Vector3 Clr = Vector3.Zero;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  ColourConverter.GetColourToVector3FromIndex(DailyDungeonStringConverter.DungeonColour, out Clr);
              }
              else if (dungeaontheme == DungeonTheme.Random)
              {
                  ColourConverter.GetColourToVector3FromIndex((int)randomdungeon_combinationmaker.FeatureClr, out Clr);
              }
              else
              {
                  switch (WorldMap.ActiveAreainWorldMap)
                  {
                      case WorldMapZone.NearbyVillage:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].FeatureClr);
                          break;
                      case WorldMapZone.ValleyofTombs:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureClr);
                          break;
                      case WorldMapZone.CavesofHotFire:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureClr);
                          break;
                      case WorldMapZone.ForestofTrees:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureClr);
                          break;
                      case WorldMapZone.Lake:
                          Clr = BasicFunctions.ConvertXNAColourToVector3(Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureClr);
                          break;
                  }
              }
              return Clr;
          }

          private bool GetDrawOriginSetToBottomForACtiveWorldZone()
          {
              // Supplies getFeatureRectangle's starting value for the bottom-anchoring flag, taken
              // from the zone's FeatureDrawsBehindWall. Daily and Random rooms start from false,
              // and most feature types then set the flag themselves.
              bool Temp = false;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  Temp = false ;
              }
              else if (dungeaontheme == DungeonTheme.Random)
              {
                  Temp = false;
              }
              else
              {
                  switch (WorldMap.ActiveAreainWorldMap)
                  {
                      case WorldMapZone.NearbyVillage:
                          Temp = Game1.DungeonDataArray_NearbyVillage[Game1.ActiveLevel].FeatureDrawsBehindWall;
                          break;
                      case WorldMapZone.ValleyofTombs:
                          Temp = Game1.DungeonDataArray_ValleyOfTombs[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureDrawsBehindWall;
                          break;
                      case WorldMapZone.CavesofHotFire:
                          Temp = Game1.DungeonDataArray_CavesofHotFire[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureDrawsBehindWall;
                          break;
                      case WorldMapZone.ForestofTrees:
                          Temp = Game1.DungeonDataArray_ForestOfTrees[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureDrawsBehindWall;
                          break;
                      case WorldMapZone.Lake:
                          Temp = Game1.DungeonDataArray_Lake[Game1.ActiveLevel - Game1.ActiveLevelAreaModifier].FeatureDrawsBehindWall;
                          break;
                  }
              }
              return Temp;
          }
          #endregion

          // some stuff can be overwritten depending on the feature
          public void GetLDistancesForDungeon(Player localplayer, Monster[] monsters, Random Rnd, bool TreasureRoomActiveNow,int SelectedPlayerID)
          {

            // Every dungeon is built before its room is filled, so this layout has no monsters.
            // Game1.SetUpDungeon lays the room out again with them, which sets the battle's zoom;
            // the 1 below stays for rooms whose layout sets no zoom (treasure rooms, level 0).
            SetMonsterCount_and_Height(localplayer,monsters,Rnd,TreasureRoomActiveNow,SelectedPlayerID);

              // Fixed sizes set after the layout call. Non-scrolling rooms get 90 columns and
              // scrolling rooms 50, before the doubling below; height starts at 9 and wall types
              // may change it.
              DungeonHeight = 9;
              DungeonWidth = 90;

              TileOffsetToLeft = 40;

              // Set here; no code in this class reads these two counts.
              MinNumberOfFeatures = 4;
              MaxNumberOfFeatures = 8;

              DefaultDungeonZoom = 1;
              if (ScrollingDungeon)
              {
                  DungeonWidth = ScrollingDungeonNumberOfTilesInArrayWidth;
                  TileOffsetToLeft = 16;
              }

              // cause i never bothered to re-code all the sizes.....
              DungeonWidth = (int)(DungeonWidth * 2);
              // The offset becomes 70 for both kinds of room, replacing the 40 or 16 set above.
              // Example: 90 columns doubled to 180 with 70 left of 0 leaves 110 columns from 0
              // rightward.
              TileOffsetToLeft = 70;

              #region feature distances
              // Spacing per feature type, in world units. Types without a branch, such as Shrine,
              // StoneTablets or the castle types, keep the zero range from field defaults, so
              // their features sit back to back.
              if (dungeonfeaturetype == DungeonFeatureType.PillarWithArch)
              {
                  // A zero range makes Rnd.Next(0, 0) return 0, so arches step exactly their own
                  // width times PixelScale.
                  OverrideFeatureRandomSpawn = true;
                  DrawFeatureShadow = true;

                  MinFeatureSpawnDistance = 00;
                  MaxFeatureSpawnDistance = 00;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.OriginalPillar)
              {
                  DrawFeatureShadow = true;
                  // On levels where ActiveLevel is divisible by 4, pillars sit a fixed 400 units
                  // apart; other levels use a loose range of 100 to 1499.
                  int l = Game1.ActiveLevel % 4;
                  if (l == 0)
                {
                    OverrideFeatureRandomSpawn = true;
                    MinFeatureSpawnDistance = 400;
                    MaxFeatureSpawnDistance = 400;
                }
               else
                {
                    MinFeatureSpawnDistance = 100;
                    MaxFeatureSpawnDistance = 1500;
                }
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SandySharpRocks)
              {
                  DrawFeatureShadow = false;
                  // Rocks are spread wider (200 to 599) on levels divisible by 4 and packed closer
                  // (0 to 199) on the rest.
                  int k = Game1.ActiveLevel % 4;
                  if (k==0)
                  {
                      MinFeatureSpawnDistance = 200;
                      MaxFeatureSpawnDistance = 600;
                  }
                  else
                  {
                      MinFeatureSpawnDistance = 0;
                      MaxFeatureSpawnDistance = 200;
                  }
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SewageOutflow)
              {
                  //sewer pipes
                  DrawFeatureShadow = false;
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.FlamingTorches)
              {
                  DrawFeatureShadow = false;
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.StandingTorches)
              {
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.MetalGrating)
              {
                  MinFeatureSpawnDistance = 100;
                  MaxFeatureSpawnDistance = 800;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigTree)
              {
                  MinFeatureSpawnDistance = 800;
                  MaxFeatureSpawnDistance = 1900;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigTree_Shrines_And_StoneTablets)
              {
                  MinFeatureSpawnDistance = 300;
                  MaxFeatureSpawnDistance = 900;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SmallTree)
              {
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SmallTreeRed)
              {
                  MinFeatureSpawnDistance = 100;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Gravestone)
              {
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 800;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigFaceStatue)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 900;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BookShelf)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 1200;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BookShelfAndClayPillars)
              {
                  MinFeatureSpawnDistance = 100;
                  MaxFeatureSpawnDistance = 300;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.ClayPillar)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 500;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.StreetLight)
              {
                  MinFeatureSpawnDistance = 300;
                  MaxFeatureSpawnDistance = 300;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SewageOutflowAndMetalgrating)
              {
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.GoldenStatues)
              {
                  MinFeatureSpawnDistance = 200;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BurningHouses)
              {
                  // Negative ranges move the next feature start back by 101 to 200 units, so wide
                  // houses overlap instead of leaving gaps.
                  MinFeatureSpawnDistance = -200;
                  MaxFeatureSpawnDistance = -100;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Ruins)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.GloomyTree)
              {
                  MinFeatureSpawnDistance = 800;
                  MaxFeatureSpawnDistance = 1900;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Jungle)
              {
                  // Jungle and Mangrove overlap more strongly: the next start moves back by 101 to
                  // 500 units from the current piece's end.
                  MinFeatureSpawnDistance = -500;
                  MaxFeatureSpawnDistance = -100;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CrashSite)
              {
                  MinFeatureSpawnDistance = 800;
                  MaxFeatureSpawnDistance = 1500;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Lava)
              {
                  MinFeatureSpawnDistance = 100;
                  MaxFeatureSpawnDistance = 600;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BubblesAndFishes)
              {
                  MinFeatureSpawnDistance = 300;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Smoke)
              {
                  MinFeatureSpawnDistance = 300;
                  MaxFeatureSpawnDistance = 700;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.TallGrass)
              {
                  // TallGrass mixes slight overlaps and gaps, from -100 to 299.
                  MinFeatureSpawnDistance = -100;
                  MaxFeatureSpawnDistance = 300;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Mangrove)
              {
                  MinFeatureSpawnDistance = -500;
                  MaxFeatureSpawnDistance = -100;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Skeletons)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 800;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CoconutTrees)
              {
                  MinFeatureSpawnDistance = 500;
                  MaxFeatureSpawnDistance = 800;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SnowFlakes)
              {
                  MinFeatureSpawnDistance = 100;
                  MaxFeatureSpawnDistance = 500;
              }
              #endregion
              #region height related wall type

              // Grass, Moss and Snow rooms are two rows high: the floor plus one wall row, so the
              // gradient never applies. Forest and BrickWithWindow get 18 rows; their
              // 96-pixel-tall rectangles span 12 cells, so the wall row kept is row 12.
              if (dungeonwalltype == DungeonWallType.Grass || dungeonwalltype == DungeonWallType.Moss || dungeonwalltype == DungeonWallType.Snow)
              {
                  DungeonHeight = 2;
              }

              if (dungeonwalltype == DungeonWallType.Forest)
              {
                  DungeonHeight = 18;
              }

              if (dungeonwalltype == DungeonWallType.BrickWithWindow)
              {
                  DungeonHeight = 18;
              }

              #endregion

          }

          #region set dungeon wall

          private void SetDungeonWallType(Random Rnd)
          {
              // Daily dungeon, then Random theme, then the zone table. None stays only when no
              // source sets a type, and the constructor then nulls every wall row.
              dungeonwalltype = DungeonWallType.None;

              if (DailyDungeon.DailyDungeonActive ==true)
              {
                  dungeonwalltype = DailyDungeonStringConverter.dungeonWallType;
                  return;
              }

              if (dungeaontheme == DungeonTheme.Random)
              {
                  dungeonwalltype = randomdungeon_combinationmaker.WallType;
                  return;
              }

              SetUpDungeonWallTypeFromActiveWorldZone();
          }

          /// <summary>
          /// Applies the wall colour and picks a rectangle for the wall type. WallAndBricks mixes
          /// bricks and grey tiles 1 in 2 per piece; DetailedBricks_WithSomeDullWall shows dull
          /// wall 1 in 4. Unlisted types keep the 64 by 64 start rectangle, spanning 8 by 8 cells.
          /// </summary>
          private void getWallTileRectangle(Random Rnd, DungeonPiece dungeonpiece)
          {
              // Reset on every call; no wall type in this method sets it back to true.
              WallLayerAnimated = false;

              int AnimationTilenum = 0;
              Vector2 AnimationSpeed = Vector2.Zero;

              SetColourForPiece(dungeonpiece, GetColourForWallPieceFromActiveWorldZone());

              Rectangle DrawRectangle = new Rectangle(0, 0, 64, 64);

              bool UseAlpha = false;
              float HighAlpha = 1f;
              float LowAlpha = 1f;

              if (dungeonwalltype == DungeonWallType.WallAndBricks)
              {
                  int Ran = Rnd.Next(0, 2);
                  if (Ran == 0)
                  {
                      DrawRectangle = GetWallRect_Bricks(Rnd);
                  }
                  else
                  {
                      DrawRectangle = GetWallRect_GreyWallTiles(Rnd);
                  }
              }
              else if (dungeonwalltype == DungeonWallType.Grass)
              {
                  DrawRectangle = GetWallRect_Grass(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.Moss)
              {
                  DrawRectangle = GetWallRect_Moss(Rnd);
              }
              if (dungeonwalltype == DungeonWallType.Bricks)
              {
                  DrawRectangle = GetWallRect_Bricks(Rnd);
              }
              if (dungeonwalltype == DungeonWallType.LightBricks)
              {
                  DrawRectangle = GetWallRect_LightBricks(Rnd);
              }
              if (dungeonwalltype == DungeonWallType.BookShelfBackground)
              {
                  DrawRectangle = GetWallRect_BookshelfBackground(Rnd);
              }
              if (dungeonwalltype == DungeonWallType.DullWall)
              {
                  DrawRectangle = GetWallRect_DullWall(Rnd);
              }
              if (dungeonwalltype == DungeonWallType.MouldyTiles)
              {
                  DrawRectangle = GetWallRect_GreyWallTiles(Rnd);
              }

              else if (dungeonwalltype == DungeonWallType.OrangeBricks)
              {
                  DrawRectangle = GetWallRect_DetailedBricks(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.DetailedBricks_WithSomeDullWall)
              {
                  int Ran = Rnd.Next(0, 4);
                  if (Ran == 0 )
                  {
                      DrawRectangle = GetWallRect_DullWall(Rnd);
                  }
                  else
                  {
                      DrawRectangle = GetWallRect_DetailedBricks(Rnd);
                  }
              }
              else if (dungeonwalltype == DungeonWallType.VeryMouldyWalls)
              {
                  DrawRectangle = GetWallRect_VeryMouldyWalls(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.Marble)
              {
                  DrawRectangle = GetWallRect_Marble(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.MarbleSquareGrey)
              {
                  DrawRectangle = GetWallRect_MarbleSquareGrey(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.MouldyBrick)
              {
                  DrawRectangle = GetWallRect_MouldyBrick(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.MouldyStones)
              {
                  DrawRectangle = GetWallRect_MouldyStones(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.Skulls)
              {
                  DrawRectangle = GetWallRect_Skulls(Rnd);
              }
              else if (dungeonwalltype == DungeonWallType.Forest)
              {
                  DrawRectangle = GetWallRect_Forest();
              }
              else if (dungeonwalltype == DungeonWallType.BrickWithWindow)
              {
                  DrawRectangle = GetWallRect_BrickWithWindow();
              }
              else if (dungeonwalltype == DungeonWallType.Snow)
              {
                  DrawRectangle = GetWallRect_Snow();
              }

              // Animation would be set up from the final rectangle and the frame count and speeds
              // chosen above.
              if (WallLayerAnimated == true)
              {
                  dungeonpiece.SetUpAnimation(DrawRectangle, AnimationTilenum, true, AnimationSpeed.X, AnimationSpeed.Y, Rnd);
                  dungeonpiece.Animated = true;
              }

              // The constructor reads this rectangle's size, in 8-pixel cells, to decide which
              // wall cells stay visible.
              dungeonpiece.DrawRect = DrawRectangle;

              if (UseAlpha == true)
              {
                  dungeonpiece.SetAllColours(dungeonpiece.fRed * HighAlpha, dungeonpiece.fGreen * HighAlpha, dungeonpiece.fBlue * HighAlpha);
                  dungeonpiece.SetAlpha(false, 0, LowAlpha, LowAlpha);
              }
          }

          /// <summary>
          /// Picks one of 8 adjacent 8 by 8 tiles in a row.
          /// </summary>
          internal static Rectangle GetWallRect_DetailedBricks(Random Rnd)
          {
              int TileSide = Rnd.Next(0, 8);
              Rectangle DrawRectangle = new Rectangle(316 + TileSide * 8, 32, 8, 8);
              return DrawRectangle;
          }

          /// <summary>
          /// Picks from a 3 by 2 block of 16 by 16 tiles. Y chooses the column and X the row, so
          /// each piece spans 2 by 2 cells.
          /// </summary>
          internal static Rectangle GetWallRect_VeryMouldyWalls(Random Rnd)
          {
              int Y = Rnd.Next(0, 3);
              int X = Rnd.Next(0, 2);
              Rectangle DrawRectangle = new Rectangle(48 + 16 * Y, 34 + X * 16, 16, 16);
              return DrawRectangle;
          }

          /// <summary>
          /// One of 14 adjacent 8 by 8 tiles.
          /// </summary>
          internal static Rectangle GetWallRect_Grass(Random Rnd)
          {
              int TileSide = Rnd.Next(0, 14);
              Rectangle DrawRectangle = new Rectangle(132 + TileSide * 8, 16, 8, 8);
              return DrawRectangle;
          }

          /// <summary>
          /// One of 6 adjacent 8 by 8 tiles.
          /// </summary>
          internal static Rectangle GetWallRect_Moss(Random Rnd)
          {
              int TileSide = Rnd.Next(0, 6);
              Rectangle DrawRectangle = new Rectangle(352 + TileSide * 8, 0, 8, 8);
              return DrawRectangle;
          }

          /// <summary>
          /// One of a 5 by 3 block of 8 by 8 tiles; LightBricks, GreyWallTiles and DullWall below
          /// follow the same 15-tile pattern at other origins.
          /// </summary>
          internal static Rectangle GetWallRect_Bricks(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 5);
              int Ypick = Rnd.Next(0, 3);
              Rectangle DrawRectangle = new Rectangle(40 + Xpick * 8, Ypick * 8, 8, 8);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_LightBricks(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 5);
              int Ypick = Rnd.Next(0, 3);
              Rectangle DrawRectangle = new Rectangle(129 + Xpick * 8, 88 + Ypick * 8, 8, 8);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_GreyWallTiles(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 5);
              int Ypick = Rnd.Next(0, 3);
              Rectangle DrawRectangle = new Rectangle(Xpick * 8, Ypick * 8, 8, 8);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_DullWall(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 5);
              int Ypick = Rnd.Next(0, 3);
              Rectangle DrawRectangle = new Rectangle(80 + Xpick * 8, Ypick * 8, 8, 8);
              return DrawRectangle;
          }

          /// <summary>
          /// One of 4 tiles, 16 wide by 8 high. In the grid this keeps every second column and
          /// every row.
          /// </summary>
          internal static Rectangle GetWallRect_Marble(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 4);
              Rectangle DrawRectangle = new Rectangle(848 + Xpick * 16, 32, 16, 8);
              return DrawRectangle;
          }

          /// <summary>
          /// 4 by 2 block of 16 by 16 tiles; each kept piece covers 2 by 2 cells.
          /// </summary>
          internal static Rectangle GetWallRect_MarbleSquareGrey(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 4);
              int Ypick = Rnd.Next(0, 2);
              Rectangle DrawRectangle = new Rectangle(944 + Xpick * 16, Ypick * 16, 16, 16);
              return DrawRectangle;
          }

          /// <summary>
          /// One of two 56 by 16 strips. 56 / 8 = 7, so pieces stay on every seventh column and
          /// every second row.
          /// </summary>
          internal static Rectangle GetWallRect_BookshelfBackground(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 2);
              Rectangle DrawRectangle = new Rectangle(968 , 81 + Xpick * 16, 56, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_MouldyBrick(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 5);
              int Ypick = Rnd.Next(0, 2);
              Rectangle DrawRectangle = new Rectangle(128 + Xpick * 16, 113 + Ypick * 16, 16, 16);
              return DrawRectangle;
          }

          /// <summary>
          /// 32 by 32 tiles, kept on every fourth column and row.
          /// </summary>
          internal static Rectangle GetWallRect_MouldyStones(Random Rnd)
          {
              int Xpick = Rnd.Next(0, 2);
              Rectangle DrawRectangle = new Rectangle(597  + Xpick * 32, 41, 32, 32);
              return DrawRectangle;
          }

          /// <summary>
          /// 40 by 32: one piece covers 5 columns by 4 rows.
          /// </summary>
          internal static Rectangle GetWallRect_Skulls(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(209, 113, 40, 32);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_Forest()
          {
              Rectangle DrawRectangle = new Rectangle(904, 410, 120, 96);
              return DrawRectangle;
          }

          internal static Rectangle GetWallRect_BrickWithWindow()
          {
              Rectangle DrawRectangle = new Rectangle(395, 112, 64, 96);
              return DrawRectangle;
          }

          /// <summary>
          /// A 110 by 8 strip: 110 / 8 truncates to 13 cells wide and 1 high, so pieces stay every
          /// 13 columns and overlap by 6 pixels.
          /// </summary>
          internal static Rectangle GetWallRect_Snow()
          {

              Rectangle DrawRectangle = new Rectangle(801, 0, 110, 8);
              return DrawRectangle;
          }
          #endregion

          #region set dungeon feature

          private void SetDungeonFeatureType(Random Rnd)
          {
              // Same priority as the wall type: daily dungeon, then Random theme, then the zone
              // table.
              dungeonfeaturetype = DungeonFeatureType.None;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  dungeonfeaturetype = DailyDungeonStringConverter.dungeonFeatureType;
                  return;
              }
              if (dungeaontheme == DungeonTheme.Random)
              {
                  dungeonfeaturetype = randomdungeon_combinationmaker.FeatureType;
                  return;
              }
              SetUpDungeonFeatureTypeForActiveWorldZone();
          }

          /// <summary>
          /// Colours, sizes, anchors and optionally animates one mid-layer feature. Each call
          /// resets FeatureLayerAnimated and OverrideFeatureRandomSpawn. Most types force the
          /// origin to the rectangle's bottom-left, so the feature rises from the floor line.
          /// </summary>
          private void getFeatureRectangle(Random Rnd, DungeonPiece dungeonpiece)
          {
              FeatureLayerAnimated = false;
              SetColourForPiece(dungeonpiece, GetColourForFeatureFromActiveWorldZone());

              int AnimationTilenum = 0;
              Vector2 AnimationSpeed = Vector2.Zero;

              bool DrawOriginsetToBottom = GetDrawOriginSetToBottomForACtiveWorldZone(); // if true, will draw at bottom



              OverrideFeatureRandomSpawn = false;

              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              if (dungeonfeaturetype == DungeonFeatureType.OriginalPillar)
              {
                  DrawFeatureLayerAtBack = false;

                  DrawRectangle = GetFeatureRectanglePillar();

                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigTree)
              {
                  // BigTree is drawn behind the tiles, except under the Random theme, where it is
                  // drawn in front. The out origin equals the tree's height.
                  DrawRectangle = GetFeatureRectangleBigTree(out DungeonFeatureOrigin);

                  DrawOriginsetToBottom = false;
                  DrawFeatureLayerAtBack = true;


                  if (dungeaontheme == DungeonTheme.Random)
                  {
                      DrawFeatureLayerAtBack = false;

                      DrawRectangle = GetFeatureRectangleBigTree(out DungeonFeatureOrigin);
                  }
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigTree_Shrines_And_StoneTablets)
              {
                  DrawOriginsetToBottom = true;

                  // One draw from Game1.Rnd, not from the Rnd passed in. 0 gives a shrine (1 in
                  // 5), 1 and 2 stone tablets (2 in 5), and 3 and 4 a big tree (2 in 5).
                  int Ran = Game1.Rnd.Next(0,5);
                  if (Ran==0)
                  {
                      DrawRectangle =  GetFeatureRectangleShrine();
                  }
                  else if (Ran <3)
                  {
                      DrawRectangle = GetFeatureRectangleStoneTablets(out DungeonFeatureOrigin);
                  }
                  else
                  {
                      DrawRectangle =GetFeatureRectangleBigTree(out DungeonFeatureOrigin);
                  }
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SmallTree)
              {
                  DrawRectangle = GetFeatureSmallTree(Rnd);
                  DrawOriginsetToBottom = true;
              }

              else if (dungeonfeaturetype == DungeonFeatureType.SmallTreeRed)
              {
                  DrawRectangle = GetFeatureSmallTreeRed(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.MetalGrating)
              {
                  // The grating keeps the out origin of (0, 32) because this branch does not set
                  // bottom anchoring.
                  DrawRectangle = GetFeatureMetalGrating(out DungeonFeatureOrigin);

                  // Draws a value from Rnd without using it, which still advances the generator.
                  Rnd.Next(4, 10);
              }
              else if (dungeonfeaturetype == DungeonFeatureType.PillarWithArch)
              {
                  DrawRectangle = GetFeaturePillarWithArch();
                  
                  OverrideFeatureRandomSpawn = true;

                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SandySharpRocks)
              {
                  DrawRectangle = GetSandySharpRocksRectangle(Rnd);

                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Gravestone)
              {
                  DrawRectangle = GetTombRectangle(Rnd);

                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BigFaceStatue)
              {
                  DrawRectangle = GetFeatureRectangleBigFaceStatue();

                  DrawOriginsetToBottom = true;
              }

              else if (dungeonfeaturetype == DungeonFeatureType.BookShelf)
              {
                  DrawRectangle = GetFeatureRectangleBookShelf();

                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SewageOutflow)
              {
                  DrawOriginsetToBottom = true;
                  // Animated features pass the frame count and two speed values to SetUpAnimation
                  // at the end of this method; the outflow uses 4 frames.
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleSewageOutFlow();
                  AnimationTilenum = 4;
                  AnimationSpeed.X = 0.15f;
                  AnimationSpeed.Y = 0.25f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.FlamingTorches)
              {
                  FeatureLayerAnimated = true;

                  DrawRectangle = GetFeatureRectangleFlamingTorches(out DungeonFeatureOrigin);

                  AnimationTilenum = 3;
                  AnimationSpeed.X = 0.15f;
                  AnimationSpeed.Y = 0.25f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.StandingTorches)
              {
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleStandingTorches();
                  DrawOriginsetToBottom = true;     
                  AnimationTilenum = 3;
                  AnimationSpeed.X = 0.15f;
                  AnimationSpeed.Y = 0.25f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BookShelfAndClayPillars)
              {
                  // Rnd.Next(0, 3): 0 gives a clay pillar (1 in 3), and 1 or 2 a bookshelf.
                  int Ran = Rnd.Next(0, 3);
                  if (Ran == 0)
                  {
                      DrawRectangle = GetFeatureRectangleClayPillar();
                      DrawOriginsetToBottom = true;
                  }
                  else
                  {
                      DrawRectangle = GetFeatureRectangleBookShelf();
                      DrawOriginsetToBottom = true;
                  }
              }
              else if (dungeonfeaturetype == DungeonFeatureType.ClayPillar)
              {
                  DrawRectangle = GetFeatureRectangleClayPillar();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.ChurchArch)
              {
                  DrawRectangle = GetFeatureRectangleChurchArch();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Shrine)
              {
                  DrawRectangle = GetFeatureRectangleShrine();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.StreetLight)
              {
                  DrawRectangle = GetFeatureRectangleStreetLight();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SewageOutflowAndMetalgrating)
              {
                  // 0 gives a round grating, 1 a slower animated outflow, and 2 a sewer hole.
                  // FeatureLayerAnimated is set before the pick, so the layer is stepped whichever
                  // variant the last piece drew.
                  int ran = Game1.Rnd.Next(0,3);
                  FeatureLayerAnimated = true;
                  if (ran == 0)
                  {
                      DrawRectangle = GetFeatureRectangleMetalRoundGrating();
                      DrawOriginsetToBottom = true;
                  }
                  else if (ran ==1)
                  {
                      DrawOriginsetToBottom = true;
                      DrawRectangle = GetFeatureRectangleSewageOutFlow();
                      AnimationTilenum = 4;
                      AnimationSpeed.X = 0.05f;
                      AnimationSpeed.Y = 0.15f;

                  }
                  else if (ran ==2)
                  {
                      DrawOriginsetToBottom = true;
                      DrawRectangle = GetFeatureRectangleSewerHole();
                  }
                  else
                  {
                      DrawOriginsetToBottom = true;
                      FeatureLayerAnimated = true;
                      DrawRectangle = GetFeatureRectangleSewageOutFlow();
                      AnimationTilenum = 4;
                      AnimationSpeed.X = 0.15f;
                      AnimationSpeed.Y = 0.25f;
                  }


              }
              else if (dungeonfeaturetype == DungeonFeatureType.StoneTablets)
              {
                  DrawRectangle = GetFeatureRectangleStoneTablets(out DungeonFeatureOrigin);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.GoldenStatues)
              {
                  DrawRectangle = GetFeatureRectangleGoldenStatues(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BurningHouses)
              {
                  // BurningHouses marks the piece Animated here as well as in the shared block
                  // below, with 3 frames.
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleBurningHouses(Rnd);
                  AnimationTilenum = 3;
                  AnimationSpeed.X = 0.08f;
                  AnimationSpeed.Y = 0.1f;
                  dungeonpiece.Animated = true;
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Plants)
              {
                  DrawRectangle = GetFeatureRectanglePlants();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Ruins)
              {
                  DrawRectangle = GetFeatureRectangleRuins(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.GloomyTree)
              {
                  DrawRectangle = GetFeatureRectangleGloomyTree();
                  DrawOriginsetToBottom = true;
              }

              else if (dungeonfeaturetype == DungeonFeatureType.Jungle)
              {
                  DrawRectangle = GetFeatureRectangleJungle(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CrashSite)
              {
                  DrawRectangle = GetFeatureRectangleCrashSite();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Lava)
              {
                  DrawOriginsetToBottom = true;
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleLava();
                  // Lava animates 7 frames on a 5 by 9 rectangle.
                  AnimationTilenum = 7;
                  AnimationSpeed.X = 0.1f;
                  AnimationSpeed.Y = 0.2f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.BubblesAndFishes)
              {
                  // Bubbles and snowflakes are not bottom-anchored. Each piece gets a random
                  // origin Y, 10 to 79 here, so pieces sit at different heights. Origin X keeps
                  // the shared field's previous value.
                  DungeonFeatureOrigin.Y = 10 + Game1.Rnd.Next(0, 70);
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleBubblesAndFishes(Rnd);
                  AnimationTilenum = 8;
                  AnimationSpeed.X = 0.2f;
                  AnimationSpeed.Y = 0.4f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.Smoke)
              {
                  DrawOriginsetToBottom = true;
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleSmoke();
                  AnimationTilenum = 8;
                  AnimationSpeed.X = 0.15f;
                  AnimationSpeed.Y = 0.25f;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.TallGrass)
              {
                  DrawRectangle = GetFeatureRectangleTallGrass(Rnd);
                  DrawOriginsetToBottom = true;

              }
              else if (dungeonfeaturetype == DungeonFeatureType.Mangrove)
              {
                  DrawRectangle = GetFeatureRectangleMangrove(Rnd);
                  DrawOriginsetToBottom = true;

              }
              else if (dungeonfeaturetype == DungeonFeatureType.Skeletons)
              {
                  DrawOriginsetToBottom = true;
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleSkeletons();
                  AnimationTilenum = 3;
                  AnimationSpeed.X = 0.25f;
                  AnimationSpeed.Y = 0.35f;

              }
              else if (dungeonfeaturetype == DungeonFeatureType.CoconutTrees)
              {
                  DrawRectangle = GetFeatureRectangleCoconutTrees(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.SnowFlakes)
              {
                  // Snowflake origin Y runs from 30 to 99, with 5 frames.
                  DungeonFeatureOrigin.Y = 30 + Game1.Rnd.Next(0, 70);
                  FeatureLayerAnimated = true;
                  DrawRectangle = GetFeatureRectangleSnowFlakes();
                  AnimationTilenum = 5;
                  AnimationSpeed.X = 0.2f;
                  AnimationSpeed.Y = 0.4f;
              }

              else if (dungeonfeaturetype == DungeonFeatureType.CastleWallAndTrees)
              {
                  DrawRectangle = GetFeatureRectangleCastleWallAndTrees(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CastleArchAndVines)
              {
                  DrawRectangle = GetFeatureRectangleCastleArchAndVines(Rnd);
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CastleWallAndWindows)
              {
                  DrawRectangle = GetFeatureRectangleCastleWallAndWindows();
                  DrawOriginsetToBottom = true;
              }
              else if (dungeonfeaturetype == DungeonFeatureType.CastleBalcony)
              {
                  DrawRectangle = GetFeatureRectangleCastleBalcony();
                  DrawOriginsetToBottom = true;
              }

              else
              {
                  dungeonpiece.NullPiece = true;
              }

              // Bottom anchoring replaces any origin set above, including ones returned through
              // out parameters.
              if (DrawOriginsetToBottom == true)
              {
                  DungeonFeatureOrigin = new Vector2(0,DrawRectangle.Height);
              }

              dungeonpiece.DrawRect = DrawRectangle;
              // DungeonFeatureOrigin is assigned whole, so the piece receives the shared scratch
              // value as it stands after this call.
              dungeonpiece.DrawOrigin = DungeonFeatureOrigin;
              if (FeatureLayerAnimated == true)
              {
                  dungeonpiece.SetUpAnimation(DrawRectangle, AnimationTilenum, true, AnimationSpeed.X, AnimationSpeed.Y, Rnd);
                  dungeonpiece.Animated = true;
              }
          }


          internal static Rectangle GetFeatureRectangleClayPillar()
          {


              // Xpick 0 gives the left of two 17 by 70 pillars, and 1 the right.
              int Xpick = Game1.Rnd.Next(0, 2);


              Rectangle DrawRectangle = new Rectangle(928, 42, 17, 70);
              if (Xpick == 0)
              {
                  DrawRectangle = new Rectangle(909, 42, 17, 70);
              }
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectanglePillar()
          {



              Rectangle DrawRectangle = new Rectangle(0, 32, 24, 64);

              return DrawRectangle;
          }

          /// <summary>
          /// The out origin equals the rectangle's 83-pixel height, so the tree is bottom-anchored
          /// even when the caller leaves DrawOriginsetToBottom false.
          /// </summary>
          internal static Rectangle GetFeatureRectangleBigTree(out Vector2 DungeonFeatureOrigin)
          {


              Rectangle DrawRectangle = new Rectangle(0, 209, 81, 83);

              DungeonFeatureOrigin = new Vector2(0, 83);

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureSmallTree(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              // Rnd.Next(0, 2) selects between two small-tree rectangles.
              int Ranpick = Rnd.Next(0, 2);
              switch (Ranpick)
              {
                  case 0:
                      DrawRectangle = new Rectangle(69, 332, 33, 35);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(106, 337, 34, 30);
                      break;

              }


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureSmallTreeRed(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              int Ranpick = Rnd.Next(0, 2);
              switch (Ranpick)
              {
                  case 0:
                      DrawRectangle = new Rectangle(33, 333, 34, 31);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(33, 297, 35, 35);
                      break;

              }


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureMetalGrating(out Vector2 DungeonFeatureOrigin)
          {

              // Origin Y of 32 on a 16-pixel-tall rectangle.
              Rectangle DrawRectangle = new Rectangle(25, 48, 19, 16);

              DungeonFeatureOrigin = new Vector2(0, 32);

              return DrawRectangle;
          }


          internal static Rectangle GetFeaturePillarWithArch()
          {

              Rectangle DrawRectangle = new Rectangle(0, 96, 128, 112);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleBookShelf()
          {


              // Three 15 by 25 shelves, 16 pixels apart.
              int Xpick = Game1.Rnd.Next(0, 3);
              Rectangle DrawRectangle = new Rectangle(977 + 16 * Xpick, 39, 15, 25);


              return DrawRectangle;
          }

          internal static Rectangle GetSandySharpRocksRectangle(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              // Nine picks: 1 and 2 share a rectangle, giving it 2 in 9, and 8 falls to the
              // default case.
              int tilepick = Rnd.Next(0, 9);
              switch (tilepick)
              {
                  case 0:
                      DrawRectangle = new Rectangle(164, 43, 25, 25);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(190, 39, 30, 29);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(190, 39, 30, 29);
                      break;
                  case 3:
                      DrawRectangle = new Rectangle(221, 55, 26, 13);
                      break;
                  case 4:
                      DrawRectangle = new Rectangle(248, 53, 23, 15);
                      break;
                  case 5:
                      DrawRectangle = new Rectangle(272, 56, 23, 12);
                      break;
                  case 6:
                      DrawRectangle = new Rectangle(296, 53, 25, 15);
                      break;
                  case 7:
                      DrawRectangle = new Rectangle(322, 63, 14, 5);
                      break;
                  default:
                      DrawRectangle = new Rectangle(337, 57, 27, 11);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetTombRectangle(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              // Rnd.Next(0, 2) picks one of the two stones.
              int tilepick = Rnd.Next(0, 2);
              switch (tilepick)
              {
                  case 0:
                      DrawRectangle = new Rectangle(199, 187, 15, 21);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(215, 187, 18, 15);
                      break;
                  default:
                      DrawRectangle = new Rectangle(199, 187, 15, 21);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleBigFaceStatue()
          {

              Rectangle DrawRectangle = new Rectangle(97, 39, 21, 27);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleSewageOutFlow()
          {
              Rectangle DrawRectangle = new Rectangle(26, 70, 20, 25);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleShrine()
          {
              Rectangle DrawRectangle = new Rectangle(613, 231, 70, 66);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleStoneTablets(out Vector2 DungeonFeatureOrigin)
          {
              // Three tablets, 25 pixels apart, with the out origin at their 40-pixel bottom.
              int tilepick = Game1.Rnd.Next(0, 3);


              Rectangle DrawRectangle = new Rectangle(199 + tilepick * 25, 146, 24, 40);
              DungeonFeatureOrigin = new Vector2(0, 40);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleFlamingTorches(out Vector2 DungeonFeatureOrigin)
          {
              // Origin Y 32 on an 18-pixel-tall rectangle.
              Rectangle DrawRectangle = new Rectangle(425, 41, 5, 18);
              DungeonFeatureOrigin = new Vector2(0, 32);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleStandingTorches()
          {

              Rectangle DrawRectangle = new Rectangle(250, 114, 5, 31);

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleChurchArch()
          {

              Rectangle DrawRectangle = new Rectangle(601, 118, 87, 112);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleStreetLight()
          {
              Rectangle DrawRectangle = new Rectangle(130, 146, 47, 64);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleMetalRoundGrating()
          {
              Rectangle DrawRectangle = new Rectangle(365, 43, 18, 15);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleSewerHole()
          {
              Rectangle DrawRectangle = new Rectangle(746, 41, 35, 35);
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleGoldenStatues(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);
              // Three statues picked evenly from 0 to 2.
              int Xpick = Rnd.Next(0, 3);
              switch (Xpick)
              {
                  case 0:
                      DrawRectangle = new Rectangle(552, 65, 15, 28);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(568, 72, 13, 21);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(582, 66, 13, 27);
                      break;
                  default:
                      DrawRectangle = new Rectangle(582, 66, 13, 27);
                      break;


              }
              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleBurningHouses(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);

              // 0 and 1 pick the two houses evenly.
              int ran = Rnd.Next(0, 2);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(791, 334, 79, 75);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(623, 306, 55, 86);
                      break;
                  default:
                      DrawRectangle = new Rectangle(791, 334, 79, 75);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectanglePlants()
          {


              Rectangle DrawRectangle = new Rectangle(492, 41, 58, 30);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleRuins(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);

              // Three ruins rectangles picked evenly from 0 to 2.
              int ran = Rnd.Next(0, 3);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(2, 298, 31, 91);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(1, 390, 40, 28);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(1, 419, 41, 23);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleGloomyTree()
          {


              Rectangle DrawRectangle = new Rectangle(908, 231, 115, 86);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleJungle(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(0, 0, 1, 1);

              // Four jungle rectangles picked evenly from 0 to 3.
              int ran = Rnd.Next(0, 4);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(501, 96, 98, 86);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(782, 41, 56, 34);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(124, 370, 91, 75);
                      break;
                  case 3:
                      DrawRectangle = new Rectangle(43, 370, 80, 86);
                      break;
                  default:
                      DrawRectangle = new Rectangle(501, 96, 100, 86);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCrashSite()
          {


              Rectangle DrawRectangle = new Rectangle(839, 41, 39, 39);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleLava()
          {

              Rectangle DrawRectangle = new Rectangle(350, 18, 5, 9);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleBubblesAndFishes(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(170, 91, 12, 21);

              // Rnd.Next(0, 4): only 1 picks the small rectangle; 0, 2 and 3 give the first, 3
              // chances in 4.
              int ran = Rnd.Next(0, 4);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(170, 91, 12, 21);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(138, 31, 12, 7);
                      break;
                  default:
                      DrawRectangle = new Rectangle(170, 91, 12, 21);
                      break;

              }


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleSmoke()
          {


              Rectangle DrawRectangle = new Rectangle(106, 69, 15, 18);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleBubblesAndSeaWeed(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(170, 91, 12, 21);

              // Same weighting as GetFeatureRectangleBubblesAndFishes, with a different second
              // rectangle.
              int ran = Rnd.Next(0, 4);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(170, 91, 12, 21);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(770, 81, 17, 32);
                      break;
                  default:
                      DrawRectangle = new Rectangle(170, 91, 12, 21);
                      break;

              }


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleTallGrass(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(215, 203, 24, 20);

              // 0 gives the tall clump; 1 and 2 give the short one, 2 chances in 3.
              int ran = Rnd.Next(0, 3);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(215, 203, 24, 20);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(190, 216, 24, 7);
                      break;
                  default:
                      DrawRectangle = new Rectangle(190, 216, 24, 7);
                      break;
              }


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleMangrove(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(709, 410, 130, 106);

              // 0 and 2 give the first mangrove, and 1 the second.
              int ran = Rnd.Next(0, 3);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(709, 410, 130, 106);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(728, 517, 116, 124);
                      break;

                  default:
                      DrawRectangle = new Rectangle(709, 410, 130, 106);
                      break;
              }




              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleSkeletons()
          {


              Rectangle DrawRectangle = new Rectangle(324, 69, 49, 32);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCoconutTrees(Random Rnd)
          {

              Rectangle DrawRectangle = new Rectangle(548, 497, 60, 68);

              // 0 and 2 give the larger tree, and 1 the smaller.
              int ran = Rnd.Next(0, 3);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(548, 497, 60, 68);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(498, 497, 49, 53);
                      break;

                  default:
                      DrawRectangle = new Rectangle(548, 497, 60, 68);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleSnowFlakes()
          {


              Rectangle DrawRectangle = new Rectangle(728, 79, 11, 35);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCastleWallAndTrees(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(846, 617, 87, 112);

              // Six picks: 0 and 2 give rectangles one pixel apart, 1 and 3 give the same one, and
              // 4 and 5 give the default-case rectangle.
              int ran = Rnd.Next(0, 6);
              switch (ran)
              {
                  case 0:
                      DrawRectangle = new Rectangle(846, 617, 87, 112);
                      break;
                  case 1:
                      DrawRectangle = new Rectangle(936, 617, 87, 112);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(845, 617, 87, 112);
                      break;
                  case 3:
                      DrawRectangle = new Rectangle(936, 617, 87, 112);
                      break;
                  default:
                      DrawRectangle = new Rectangle(936, 730, 87, 112);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCastleArchAndVines(Random Rnd)
          {
              Rectangle DrawRectangle = new Rectangle(549, 730, 126, 120);

              // Rnd.Next(0, 4): 1 and 2 pick the first two arches, while 0 and 3 both give the
              // third, which is therefore twice as likely.
              int ran = Rnd.Next(0, 4);
              switch (ran)
              {
                  case 1:
                      DrawRectangle = new Rectangle(549, 730, 126, 120);
                      break;
                  case 2:
                      DrawRectangle = new Rectangle(678, 730, 126, 120);
                      break;
                  default:
                      DrawRectangle = new Rectangle(807, 730, 126, 120);
                      break;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCastleWallAndWindows()
          {
              Rectangle DrawRectangle = new Rectangle(935, 843, 88, 96);


              return DrawRectangle;
          }

          internal static Rectangle GetFeatureRectangleCastleBalcony()
          {
              Rectangle DrawRectangle = new Rectangle(647, 851, 285, 120);


              return DrawRectangle;
          }

          #endregion

          #region set dungeon floor
          private void SetDungeonFloorType(Random Rnd)
          {
              // Same priority as the wall and feature types: daily dungeon, then Random theme,
              // then the zone table.
              dungeonfloortype = DungeonFloorType.None;

              if (DailyDungeon.DailyDungeonActive == true)
              {
                  dungeonfloortype = DailyDungeonStringConverter.dungeonFloorType;
                  return;
              }
              else if(dungeaontheme == DungeonTheme.Random)
              {
                  dungeonfloortype = randomdungeon_combinationmaker.FloorType;
                  return;
              
              }
              SetUpDungeonFloorTypeFromActiveWorldZone();
          }

          /// <summary>
          /// Resets the column span to 2 and ground animation to off, applies the floor colour, and
          /// picks a rectangle. For most types the span equals the width in 8-pixel cells: 32-wide
          /// ArchwayBases, SoilAndBoulders and WaterBelow span 4, 48-wide Riverside 6, 64-wide Lava
          /// 8. Sand is 16 wide but spans 1, so sand tiles overlap by 8 pixels.
          /// </summary>
          private Rectangle getFloorTileRectangle(Random Rnd, DungeonPiece dungeonpiece)
          {
              FloorTileWidthInMultiplesOf8 = 2;
              GroundLayerAnimated = false;

              int AnimationTilenum = 0;
              Vector2 AnimationSpeed = Vector2.Zero;

              SetColourForPiece(dungeonpiece, GetColourForFloorPieceFromActiveWorldZone());

              // Draws a value even when the floor type replaces this starting rectangle below.
              int TileSide = Rnd.Next(0, 8);

              Rectangle DrawRectangle = new Rectangle(16 * TileSide, 24, 16, 8);

              if (dungeonfloortype == DungeonFloorType.Dirt)
              {
                  DrawRectangle = GetFloorRect_Dirt();

              }
              else if (dungeonfloortype == DungeonFloorType.LargeTiles)
              {
                  DrawRectangle = GetFloorRect_Largetiles();
              }
              else if (dungeonfloortype == DungeonFloorType.WoodenSlats)
              {
                  DrawRectangle = GetFloorRect_WoodenSlats();
              }
              else if (dungeonfloortype == DungeonFloorType.ArchwayBases)
              {
                  FloorTileWidthInMultiplesOf8 = 4;
                  DrawRectangle = GetFloorRect_ArchwayBases();
              }
              else if (dungeonfloortype == DungeonFloorType.SoilAndBoulders)
              {
                  FloorTileWidthInMultiplesOf8 = 4;
                  DrawRectangle = GetFloorRect_SoildAndBoulders();
              }
              else if (dungeonfloortype == DungeonFloorType.Sand)
              {
                  FloorTileWidthInMultiplesOf8 = 1;
                  DrawRectangle = GetFloorRect_Sand();
              }
              else if (dungeonfloortype == DungeonFloorType.UndergroundPipes)
              {
                  // UndergroundPipes is the one floor type with animation: 4 frames, both speed
                  // values 0.2.
                  GroundLayerAnimated = true;
                  DrawRectangle = GetFloorRect_UndergroundPipes();
                  AnimationTilenum = 4;
                  AnimationSpeed.X = 0.2f;
                  AnimationSpeed.Y = 0.2f;
                  dungeonpiece.Animated = true;
              }
              else if (dungeonfloortype == DungeonFloorType.JungleFloor)
              {
                  DrawRectangle = GetFloorRect_JungleFloor();
              }
              else if (dungeonfloortype == DungeonFloorType.WaterBelow)
              {
                  FloorTileWidthInMultiplesOf8 = 4;
                  DrawRectangle = GetFloorRect_WaterBelow();
              }
              else if (dungeonfloortype == DungeonFloorType.Lava)
              {
                  FloorTileWidthInMultiplesOf8 = 8;
                  DrawRectangle = GetFloorRect_Lava();
              }
              else if (dungeonfloortype == DungeonFloorType.Riverside)
              {
                  FloorTileWidthInMultiplesOf8 = 6;
                  DrawRectangle = GetFloorRect_Riverside();
              }
              else if (dungeonfloortype == DungeonFloorType.FrozenLake)
              {
                  DrawRectangle = GetFloorRect_FrozenLake();
              }

              // The floor row is stepped by UpdateDungeonElements only while GroundLayerAnimated,
              // set from the latest call, is true.
              if (GroundLayerAnimated == true)
              {
                  dungeonpiece.SetUpAnimation(DrawRectangle, AnimationTilenum, true, AnimationSpeed.X, AnimationSpeed.Y, Rnd);
                  dungeonpiece.Animated = true;
              }

              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_Dirt()
          {
              // Floor rectangle getters draw from Game1.Rnd rather than the Rnd passed to
              // getFloorTileRectangle.
              int TileSide = Game1.Rnd.Next(0, 4);

              // Four 16 by 16 dirt tiles at the default span of 2.
              Rectangle DrawRectangle = new Rectangle(248 + 16 * TileSide, 24, 16, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_Largetiles()
          {
              int TileSide = Game1.Rnd.Next(0, 8);

              Rectangle DrawRectangle = new Rectangle(16 * TileSide, 24, 16, 8);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_WoodenSlats()
          {
              int TileSide = Game1.Rnd.Next(0, 5);

              Rectangle DrawRectangle = new Rectangle(848 + 16 * TileSide, 16, 16, 8);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_ArchwayBases()
          {
              int TileSide = Game1.Rnd.Next(0, 5);

              // Five 32 by 16 bases spanning 4 columns each.
              Rectangle DrawRectangle = new Rectangle(456 + 32 * TileSide, 24, 32, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_SoildAndBoulders()
          {
              int TileSide = Game1.Rnd.Next(0, 3);

              Rectangle DrawRectangle = new Rectangle(620 + 32 * TileSide, 24, 32, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_Sand()
          {
              int TileSide = Game1.Rnd.Next(0, 5);

              Rectangle DrawRectangle = new Rectangle(268 + 16 * TileSide, 0, 16, 20);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_BlueMarble()
          {
              int TileSide = Game1.Rnd.Next(0, 6);

              Rectangle DrawRectangle = new Rectangle(912 + 16 * TileSide, 597, 16, 20);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_UndergroundPipes()
          {
              // Four 16 by 16 tiles stacked vertically; the floor type animates them with 4
              // frames.
              int TileSide = Game1.Rnd.Next(0, 4);

              Rectangle DrawRectangle = new Rectangle(663, 41 + 16 * TileSide, 16, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_JungleFloor()
          {
              int TileSide = Game1.Rnd.Next(0, 4);

              Rectangle DrawRectangle = new Rectangle(601 + 16 * TileSide, 3, 16, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_WaterBelow()
          {
              int TileSide = Game1.Rnd.Next(0, 2);

              // Two 32-wide tiles spanning 4 columns each.
              Rectangle DrawRectangle = new Rectangle(668 + 32 * TileSide, 3, 32, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_Lava()
          {


              Rectangle DrawRectangle = new Rectangle(734, 1, 64, 16);
              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_Riverside()
          {
              int TileSide = Game1.Rnd.Next(0, 2);

              // Two 48-wide tiles; with a span of 6 cells they sit edge to edge.
              Rectangle DrawRectangle = new Rectangle(455 + 48 * TileSide, 3, 48, 20);

              return DrawRectangle;
          }

          internal static Rectangle GetFloorRect_FrozenLake()
          {
              int TileSide = Game1.Rnd.Next(0, 7);

              // Seven 16 by 16 tiles at the default span of 2.
              Rectangle DrawRectangle = new Rectangle(717 + 16 * TileSide, 20, 16, 16);
              return DrawRectangle;
          }
          #endregion
    }
}
