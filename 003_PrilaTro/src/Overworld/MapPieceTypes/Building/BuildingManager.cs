/*
 * Decides how each town building on the overworld map looks and reacts to taps, based on the
 * player's construction progress and feature flags. The constructor computes the built or unbuilt
 * state once, swaps the piece's sprite rectangles to unbuilt or scaffold art when needed, and
 * registers a shopkeeper character. Each frame UpdateBuilding reads mobile taps, filters them
 * through tutorial rules and a random roll, and sends the tap either to a shopkeeper hint or to
 * ActivateBuilingShortcutByPieceType. That method opens a building only by writing static Game1,
 * ShopInteriorManager and overlay fields, which other code reads later. The static canPlaySound
 * flag is shared by every building manager.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using PrilaTro.Overworld;
using PrilaTro;
using PrilaTro.Menus;
using PrilaTro.ShopInterirors;
using PrilaTro.FirstTimeBuyer_bargains;

namespace PrilaTro.Overworld.MapPieceTypes.Building
{
    /// <summary>
    /// One instance per building map piece; it owns that piece's optional tap handler, animated
    /// component and reveal tool, and holds the computed built/reveal flags for it.
    /// </summary>
    class BuildingManager
    {

        /// <summary>
        /// Created only on mobile; UpdateBuilding uses it only inside its mobile branch, so it
        /// stays null on other platforms.
        /// </summary>
        MobileBuilding mobilebuilding;
        /// <summary>
        /// Null for piece types that BuildingComponent reports as having no component; update and
        /// draw both check for null.
        /// </summary>
        BuildingComponent buildingcomponent;
        /// <summary>
        /// Static, so each new BuildingManager replaces it; the instance created for every building
        /// is still kept in OverWorldCharacterManager.charactersforbuilding.
        /// </summary>
        static CharacterForBuilding characterforbuilding;
        /// <summary>
        /// True once the player's construction level for this piece type reaches the building's
        /// minimum reveal level; decides between normal art and unbuilt or scaffold art.
        /// </summary>
        public bool BuildingIsBuilt;
        /// <summary>
        /// Receives the IsReadyForUnlock result of IsThisBuildingVisuallyLocked; when true a
        /// ReadyToBuildTool is created, updated and drawn for this piece.
        /// </summary>
        public bool IsWaitingForReveal;
        public bool IsWaitingToBeBuiltUsingBuildingMaterials;
        /// <summary>
        /// Only created when IsWaitingForReveal is true at setup, otherwise stays null.
        /// </summary>
        ReadyToBuildTool buildtool;
        /// <summary>
        /// Shared by all buildings: UpdateBuilding resets it to true at the start of each call, and
        /// CheckWhetherCanPlaySound may clear it during tutorial steps before the tap sound plays.
        /// </summary>
        public static bool canPlaySound;

        /// <summary>
        /// The values set before SetUpBuildingState are overwritten by it; the state call must come
        /// before SetUpNewShopKeeper, because the shopkeeper is created from the computed
        /// BuildingIsBuilt.
        /// </summary>
        public BuildingManager(MapPiece mappiece)
        {

            if (Game1.Platform_IsMobile)
            {
                mobilebuilding = new MobileBuilding(mappiece);
            }

            BuildingIsBuilt = true;
        
            if (BuildingComponent.DoesThisBuildinghaveAComponent(mappiece.piecetype))
            {
                buildingcomponent = new BuildingComponent(mappiece);
            }

            IsWaitingForReveal = false;


            SetUpBuildingState(mappiece);
            SetUpNewShopKeeper(mappiece);
            
        }

        /// <summary>
        /// Creates the shopkeeper from the current built state and adds it to the global overworld
        /// character list; calling it again adds another character and does not remove the earlier
        /// one.
        /// </summary>
        public void SetUpNewShopKeeper(MapPiece mappiece)
        {
            characterforbuilding = new CharacterForBuilding(BuildingIsBuilt, mappiece);
            OverWorldCharacterManager.charactersforbuilding.Add(characterforbuilding);
        }

        /// <summary>
        /// Returns true when the building counts as built, that is when the stored construction
        /// level is at least the building's reveal level. IsReadyForUnlock starts true and ends
        /// false when the building is already built, when it needs a level above 1 and the
        /// architect has not made it available, or when a feature check below locks it. Example:
        /// level 2, reveal level 3, architect ready gives return false, IsReadyForUnlock true and
        /// IsWaitingToBeBuiltUsingBuildingMaterials true. An unbuilt building with reveal level 0
        /// or 1 keeps IsReadyForUnlock true.
        /// </summary>
        internal static bool IsThisBuildingVisuallyLocked(MapPieceType piecetype, out bool IsReadyForUnlock, out bool IsWaitingToBeBuiltUsingBuildingMaterials)
        {
            bool NewBuildingIsBuilt = false;
            IsWaitingToBeBuiltUsingBuildingMaterials = false;
            IsReadyForUnlock = true;

            int i = 0;
            // Index into the per-building construction level array kept on Player.
            i = BuildingRevealManager.GetPieceTypeToInt(piecetype);

            int MinConstructionlevel = 0;
            MinConstructionlevel = Player.BuildingConstructionLevel[i];

            int RevealLevel = 0;
            RevealLevel = BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype);



            // Reached level means built, and a built building is never offered for unlock.
            if (MinConstructionlevel >= RevealLevel)
            {                
               NewBuildingIsBuilt = true;
               IsReadyForUnlock = false;
            }
            else
            {

                // Buildings with a reveal level above 1 go through the architect; only then can
                // the materials flag be set.
                if (RevealLevel > 1)
                {
                    bool IsThisBuildingReadyToBeUnlocked = false;
                    IsThisBuildingReadyToBeUnlocked = Architect_BuildingAvailable.IsThisBuildingReadyToBuildFromTheArchitect(piecetype);

                    if (IsThisBuildingReadyToBeUnlocked == true)
                    {
                        // IsReadyForUnlock stays true here, so the reveal tool is shown for a
                        // building that the architect has made available.
                        IsWaitingToBeBuiltUsingBuildingMaterials = true;
                    }
                    else
                    {
                        IsReadyForUnlock = false;
                    }

                }

            }




            #region LOCK BUILDING IF DISABLED
            // These checks run after the level logic and only ever clear IsReadyForUnlock; they do
            // not change the returned built state or the materials flag.
            switch (piecetype)
            {

                case MapPieceType.Structure_HomeVillage_EcoHouse:
                    if (Game1.Feature_MonsterFreedom_releasesystemDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }

                    break;


                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:
                    if (Game1.Feature_Enhance_FuseDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:

                    if (Game1.Feature_Customization_DiceCustomizationDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;
                case MapPieceType.Structure_HomeVillage_DicePlansShop:

                    if (Game1.Feature_Customization_DiceCustomizationDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;

                // The monster select building stays locked until at least one level is completed
                // in area 0.
                case MapPieceType.Structure_HomeVillage_MonsterSelect:

                    if (Player.CompletedLevelsPerArea[0] < 1)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    if (Game1.Feature_Customization_DiceSmasherDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;

                case MapPieceType.Structure_HomeVillage_Mine:
                    if (Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet == true)
                    {
                        IsReadyForUnlock = false;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    if (Game1.Feature_Customization_CaptureDiceDisabled == true)
                    {
                        IsReadyForUnlock = false;

                    }
                    break;
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    if (Game1.Feature_TrainShopIsDisabled == true)
                    {
                        IsReadyForUnlock = false;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_HuntersHouse:
                    if (Game1.MonsterHunterBuildingDisabled == true)
                    {
                        IsReadyForUnlock = false;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_Itemsshop:
                    if (Game1.Feature_Customization_ItemCustomiation_Disabled == true)
                    {
                        IsReadyForUnlock = false;
                    }
                    break;

                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:

                    // Locked only while both checks hold: area 3 has at most 1 unlocked level and
                    // area 2 at most 3. For example, 1 and 3 locks it, while 1 and 4 leaves it
                    // ready.
                    if (Player.UnlockedLevelsPerArea[3] <= 1)
                    {
                        if (Player.UnlockedLevelsPerArea[2] <= 3)
                        {
                            IsReadyForUnlock = false;
                        }
                    }
                    break;

            }

            #endregion


            int ChecKminimumlevelconstruct = BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype);


            return NewBuildingIsBuilt;


        }


        /// <summary>
        /// Stores all three results as fields on this instance; an unbuilt building gets its sprite
        /// rectangles rewritten and a revealable one gets a build tool.
        /// </summary>
        public void SetUpBuildingState(MapPiece mappiece)
        {

            // The IsReadyForUnlock out value is what ends up in IsWaitingForReveal.
            BuildingIsBuilt = IsThisBuildingVisuallyLocked(mappiece.piecetype, out IsWaitingForReveal, out IsWaitingToBeBuiltUsingBuildingMaterials);

            if (BuildingIsBuilt == false)
            {

                SetMapPieceToUnbuiltState(mappiece);
            }

            if (IsWaitingForReveal == true)
            {
                buildtool = new ReadyToBuildTool(mappiece.piecetype);
            }
        }

        /// <summary>
        /// Returns the piece to its normal rectangles by having it rebuild them, undoing the
        /// unbuilt and scaffold rectangles set below.
        /// </summary>
        internal static void SetBuildingToFullyBuilt(MapPiece mappiece)
        {
                            
            mappiece.SetUpPieceRectangles();

        }



        /// <summary>
        /// Points the piece's main rectangle and its first element's rectangle at the unbuilt art
        /// on the sheet. In most cases the element is a strip that ends where the main rectangle
        /// starts, for example Y 208 plus height 16 reaching 224. Cases that touch PieceElements[0]
        /// need the piece to have at least one element. Piece types not listed here, and the mine,
        /// keep their current rectangles.
        /// </summary>
        internal static void SetMapPieceToUnbuiltState(MapPiece mappiece)
        {
            //sets drawsource based on the starting pixel
            switch (mappiece.piecetype)
            {

                case MapPieceType.Structure_HomeVillage_EcoHouse:
                    mappiece.DrawRect = new Rectangle(645, 218, 77, 70);
                    break;
                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:
                    mappiece.DrawRect = new Rectangle(0, 224, 58, 64);
                    // Only the element's Y changes; its X, width and height stay as they were.
                    mappiece.PieceElements[0].DrawRect.Y = 208;
                    break;
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    mappiece.DrawRect = new Rectangle(59, 224, 58, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(59, 208, 58, 16);
                    break;
                case MapPieceType.Structure_HomeVillage_DicePlansShop:
                    mappiece.DrawRect = new Rectangle(118, 224, 57, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(118, 208, 57, 16);
                    break;

                case MapPieceType.Structure_HomeVillage_MonsterSelect:
                    mappiece.DrawRect = new Rectangle(435, 224, 63, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(435, 208, 63, 16);


                    break;
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:

                    // The width is 145 pixels; the element spans Y 209 to 257, which is where the
                    // main rectangle begins.
                    mappiece.DrawRect = new Rectangle(499, 257, 104 + 41, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(499, 209, 104 + 41, 48);

                    break;
                case MapPieceType.Structure_HomeVillage_Mine:

                    break;

                case MapPieceType.Structure_HomeVillage_HuntersHouse:
                    mappiece.DrawRect = new Rectangle(723, 224, 59, 64);
                    // A 9-pixel element from Y 215, ending at Y 224 where the main rectangle
                    // starts.
                    mappiece.PieceElements[0].DrawRect = new Rectangle(723, 215, 59, 9);

                    break;
                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    // Changes fields in place, so the current height and the element's size are
                    // kept.
                    mappiece.DrawRect.Y = 224;
                    mappiece.DrawRect.X = 177;
                    mappiece.DrawRect.Width = 76;
                    mappiece.PieceElements[0].DrawRect.X = 177;
                    mappiece.PieceElements[0].DrawRect.Y = 208;

                    break;
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    mappiece.DrawRect = new Rectangle(313, 224, 62, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(313, 208, 62, 16);


                    break;
                case MapPieceType.Structure_HomeVillage_Itemsshop:
                    mappiece.DrawRect = new Rectangle(254, 224, 58, 66);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(254, 208, 58, 16);

                    break;
                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                    // The architect's office unbuilt art is taken from a lower row of the sheet,
                    // with a 24-pixel element from 296 to 320.
                    mappiece.DrawRect = new Rectangle(352, 320, 59, 64);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(352, 296, 59, 24);

                    break;

            }

            int ChecKminimumlevelconstruct = BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(mappiece.piecetype);

            // Buildings with a reveal level above 1 may replace the unbuilt art just set with
            // hidden or scaffold art, based on the current construction level.
            if (ChecKminimumlevelconstruct > 1)
            {
                int BuildLevel = Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(mappiece.piecetype)];
                SetBuildingUnderConstruction(BuildLevel, mappiece, mappiece.piecetype);
            }



        }

        /// <summary>
        /// Only changes buildings that need the architect. If the architect has not made the
        /// building available, both rectangles become 1 by 1 at the sheet origin. Otherwise
        /// construction levels 0, 1 and 2 choose scaffold art 50, 55 and 62 pixels wide; any other
        /// level leaves the unbuilt art unchanged.
        /// </summary>
        internal static void SetBuildingUnderConstruction(int BuildLevel, MapPiece mappiece, MapPieceType piecetype)
        {

            bool DoesThisBuildingRequireTheArchitectToBuild = Architect_BuildingAvailable.DoesThisBuildingRequireTheArchitectToBuild(piecetype);
            if (DoesThisBuildingRequireTheArchitectToBuild == true)
            {
                bool IsThisBuildingReadyToBuildFromTheArchitect = Architect_BuildingAvailable.IsThisBuildingReadyToBuildFromTheArchitect(piecetype);

                if (IsThisBuildingReadyToBuildFromTheArchitect == false)
                {
                    mappiece.DrawRect = new Rectangle(0, 0, 1, 1);
                    mappiece.PieceElements[0].DrawRect = new Rectangle(0, 0, 1, 1);
                }
                else
                {
                    if (BuildLevel == 0)
                    {

                        // Uses the old width before DrawRect is replaced, so the origin moves by
                        // half the width difference; a 58-wide sprite going to 50 shifts the
                        // origin by (58-50)/2 = 4, and a 57-wide one by 3.5.
                        mappiece.DrawOrigin.X -= (mappiece.DrawRect.Width - 50) / 2f;
                        // The element gets the same X origin as the main rectangle so the two
                        // parts stay lined up.
                        mappiece.PieceElements[0].DrawOrigin.X = mappiece.DrawOrigin.X;


                        // 11 matches the 11-pixel height of the scaffold element.
                        mappiece.PieceElements[0].DrawOrigin.Y = 11;

                        mappiece.DrawRect = new Rectangle(593, 332, 50, 51);
                        mappiece.PieceElements[0].DrawRect = new Rectangle(593, 321, 50, 11);
                    }
                    else
                    {
                        if (BuildLevel == 1)
                        {

                            mappiece.DrawOrigin.X -= (mappiece.DrawRect.Width - 55) / 2f;
                            mappiece.PieceElements[0].DrawOrigin.X = mappiece.DrawOrigin.X;

                            mappiece.PieceElements[0].DrawOrigin.Y = 11;

                            mappiece.DrawRect = new Rectangle(537, 332, 55, 52);
                            mappiece.PieceElements[0].DrawRect = new Rectangle(537, 321, 55, 11);
                        }
                        else
                        {
                            if (BuildLevel == 2)
                            {

                                mappiece.DrawOrigin.X -= (mappiece.DrawRect.Width - 62) / 2f;
                                mappiece.PieceElements[0].DrawOrigin.X = mappiece.DrawOrigin.X;

                                mappiece.PieceElements[0].DrawOrigin.Y = 11;

                                mappiece.DrawRect = new Rectangle(473, 332, 62, 52);
                                mappiece.PieceElements[0].DrawRect = new Rectangle(473, 321, 62, 11);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Applies only to three tutorial steps: in each one only the building that step points at
        /// may play the tap sound. In any other mode canPlaySound keeps the value set earlier in
        /// the frame.
        /// </summary>
        public void CheckWhetherCanPlaySound(MapPiece piece)
        {

            if (Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding)
            {
                if (piece.piecetype == MapPieceType.Structure_HomeVillage_MonsterSelect)
                {
                    canPlaySound = true;
                }
                else
                {
                    canPlaySound = false;
                }
            }
            if (Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen)
            {
                if (piece.piecetype == MapPieceType.Structure_HomeVillage_MonsterSelect)
                {
                    canPlaySound = true;
                }
                else
                {
                    canPlaySound = false;
                }
            }
            if (Game1.tutorialmode == ActiveTutorialMode.Menu_RevealEcoHouse03_BuildHouse)
            {
                if (piece.piecetype == MapPieceType.Structure_HomeVillage_EcoHouse)
                {
                    canPlaySound = true;
                }
                else
                {
                    canPlaySound = false;
                }
            }



        }

        /// <summary>
        /// Taps are read only on mobile; on other platforms tapped stays false, so only the
        /// component and build tool update. A tap on a mobile device ends either as a shopkeeper
        /// hint or as an attempt to open the building, never both, because the hint path clears
        /// tapped. Several tutorial and progress checks can cancel it along the way.
        /// </summary>
        public void UpdateBuilding(Vector2[] ReleaseTapArray, float DeltaTime, MapPiece piece, Vector2 OffsetInWorldSpace, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {

            // Reset on every call, so a restriction from a previous building or frame does not
            // carry over.
            PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.canPlaySound = true;


            bool tapped = false;
            if (Game1.Platform_IsMobile == true)
            {
                // During the build-eco-house tutorial step only the eco house reads taps; every
                // other building stays unresponsive.
                if (Game1.tutorialmode != ActiveTutorialMode.Menu_RevealEcoHouse03_BuildHouse || piece.piecetype == MapPieceType.Structure_HomeVillage_EcoHouse)
                {
                    tapped = mobilebuilding.UpdateMobileBuilding(ReleaseTapArray, piece, OffsetInWorldSpace);
                }

                bool PlayShopKeeperHintAudio = false;
                if (tapped == true)
                {
                    tapped = true;
                }

                if (Game1.tutorialmode != ActiveTutorialMode.None)
                {
                    CheckWhetherCanPlaySound(piece);
                }

                // The navigation sound plays for any accepted tap that the tutorial allows, before
                // the later checks decide whether a hint shows or the building opens.
                if (tapped == true)
                {
                    if (PrilaTro.Overworld.MapPieceTypes.Building.BuildingManager.canPlaySound == true)
                    {
                        Game1.PlaySpecificSoundEffect(SoundEffectType.MenuBtn_Navigate);
                        switch (piece.piecetype)
                        {

                            case MapPieceType.Structure_HomeVillage_MonsterSelect:

                                break;

                        }
                    }
                }

                bool OnlyActivateRandomiser = false;
                if (tapped == true)
                {

                    // A tap on an unbuilt building always asks for a hint and never opens it.
                    if (BuildingIsBuilt == false)
                    {
                        PlayShopKeeperHintAudio = true;
                    }
                    else
                    {
                        if (tapped == true)
                        {
                            bool forceRandom = false;
                            // These cases always turn the tap into a random hint; for the bargain
                            // house this holds on every tap.
                            if (piece.piecetype == MapPieceType.Structure_HomeVillage_Mine && Game1.Fature_MinerForUncutDiceHasBeenNotBeenFoundYet == true)
                            {
                                forceRandom = true;
                            }
                            if (piece.piecetype == MapPieceType.Structure_HomeVillage_BargainHouse)
                            {
                                forceRandom = true;
                            }

                            // Next(0, 6) gives 0 to 5, so values 0 to 2 turn about half of taps on
                            // a built building into a random shopkeeper line instead of opening
                            // it.
                            if (Game1.Rnd.Next(0, 6) < 3 || forceRandom == true)
                            {
                                OnlyActivateRandomiser = true;
                                PlayShopKeeperHintAudio = true;
                                tapped = false;
                            }

                            // These four types ignore the random roll and the forced flag and
                            // always open on tap.
                            switch (piece.piecetype)
                            {
                                case MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:
                                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                                case MapPieceType.Structure_HomeVillage_MonsterSelect:
                                case MapPieceType.Structure_HomeVillage_Itemsshop:
                                    OnlyActivateRandomiser = false;
                                    PlayShopKeeperHintAudio = false;
                                    tapped = true;
                                    break;
                            }
                        }
                    }
                }

                // During the tap-the-monster-pen step only the monster select building may open,
                // and no hints play for any building.
                if (Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen)
                {
                    if (piece.piecetype != MapPieceType.Structure_HomeVillage_MonsterSelect)
                    {
                        tapped = false;
                    }
                    PlayShopKeeperHintAudio = false;

                }


                if (PlayShopKeeperHintAudio == true)
                {

                    // In the town reveal tutorial steps a hint plays only for the monster select
                    // building and only while its construction level is still 0.
                    if (Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_ExplainClickOnBuilding || Game1.tutorialmode == ActiveTutorialMode.Menu_TownReveal_WaitToReturnToMapView)


                    {
                        if (piece.piecetype != MapPieceType.Structure_HomeVillage_MonsterSelect)
                        {
                            PlayShopKeeperHintAudio = false;
                        }
                        if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(MapPieceType.Structure_HomeVillage_MonsterSelect)] != 0)
                        {
                            PlayShopKeeperHintAudio = false;
                        }
                    }
                    if (Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen)
                    {
                        PlayShopKeeperHintAudio = false;
                    }

                    // Entering the hint path always cancels opening, even when the checks above
                    // have cleared the hint.
                    tapped = false;

                    {
                        if (PlayShopKeeperHintAudio == true)
                        {
                            ActivateBuildingHint(piece, GameFont, localplayer, OnlyActivateRandomiser);
                        }
                    }
                }
                // Opening any building is blocked until two levels are completed in area 0; hints
                // requested above have already been sent by this point.
                if (Player.CompletedLevelsPerArea[0] < 2)
                {
                    tapped = false;
                }

                if (Game1.tutorialmode == ActiveTutorialMode.Menu_AssignMonster03_TapTheMOnsterPen)
                {
                    if (piece.piecetype != MapPieceType.Structure_HomeVillage_MonsterSelect)
                    {
                        tapped = false;
                        PlayShopKeeperHintAudio = false;
                    }

                }
            }

            // The component updates on all platforms, whether or not the building was tapped.
            if (buildingcomponent != null)
            {
                buildingcomponent.UpdateBuildingComponent(DeltaTime, piece);
            }



            if (tapped == true)
            {
                AttemptToActivateBuilding(piece, localplayer, GameFont, SelectedLocalPlayerID);
            }

            // The build tool animates only while the building waits for reveal and a tool was
            // created at setup.
            if (this.IsWaitingForReveal == true)
            {
                if (buildtool != null)
                {
                    buildtool.UpdateBuildTool(DeltaTime);
                }
            }
        }

        /// <summary>
        /// Draws in the same order as updates: the component first, then the reveal tool on top
        /// using the second sprite batch and the piece's centring offset and scale.
        /// </summary>
        public void DrawBuildingComponents(SpriteBatch pointspritebatch, Texture2D SpriteSheet, Vector2 PieceLocationPlusOffetInWorldSpace, Texture2D OverWorldSheet, MapPiece piece, SpriteBatch spritebatchtoplayer, SpriteFont GameFont)
        {

            if (buildingcomponent != null)
            {
                buildingcomponent.DrawBuildingComponent(pointspritebatch, SpriteSheet, PieceLocationPlusOffetInWorldSpace, GameFont, spritebatchtoplayer);
            }

            if (this.IsWaitingForReveal == true)
            {
                if (buildtool != null)
                {
                    buildtool.DrawBuildTool(spritebatchtoplayer, OverWorldSheet, PieceLocationPlusOffetInWorldSpace, piece.OffsetToCenter, piece.scale);
                }
            }

        }

        /// <summary>
        /// Skips the hint for architect buildings that the architect has not yet made available,
        /// which SetBuildingUnderConstruction also draws as 1 by 1. Otherwise hands this manager
        /// and the piece to the shared overworld hint manager, with IsRandomDialogue choosing a
        /// random line.
        /// </summary>
        public void ActivateBuildingHint(MapPiece piece, SpriteFont GameFont, Player localplayer, bool IsRandomDialogue)
        {
          


            bool DoesThisBuildingRequireTheArchitectToBuild = Architect_BuildingAvailable.DoesThisBuildingRequireTheArchitectToBuild(piece.piecetype);
            bool MakeBuildingHint = true;
            if (DoesThisBuildingRequireTheArchitectToBuild == true)
            {
                bool IsThisBuildingReadyToBuildFromTheArchitect = Architect_BuildingAvailable.IsThisBuildingReadyToBuildFromTheArchitect(piece.piecetype);
                if (IsThisBuildingReadyToBuildFromTheArchitect == false)
                {
                    MakeBuildingHint = false;
                }
            }
            if (MakeBuildingHint == true)
            {
                OverworldManager.overworldhintmanager.ActivateNewOverWorldHintManager(this, piece, GameFont, localplayer, IsRandomDialogue);
            }
        }

        /// <summary>
        /// Only opens a building when no overlay is active and the purchase viewer is closed, so
        /// one tap cannot open a building over another screen.
        /// </summary>
        public void AttemptToActivateBuilding(MapPiece piece, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            if (Game1.overlaymode == OverlayMode.None && IAP_OverLayController.IAPViewerActive == false)
            {
                ActivateBuilingShortcutByPieceType(piece.piecetype, localplayer, GameFont, SelectedLocalPlayerID);
            }

        }

        /// <summary>
        /// Opens a building only by setting static state: a forced menu mode with the town-map
        /// shortcut flag, an overlay mode with the interior to load, or the purchase overlay. Most
        /// interiors also need the stored construction level to reach the building's minimum; the
        /// cases without that check open at any level. Decorative buildings and path tiles do
        /// nothing.
        /// </summary>
        internal static void ActivateBuilingShortcutByPieceType(MapPieceType piecetype, Player localplayer, SpriteFont GameFont, int SelectedLocalPlayerID)
        {
            bool SuccessfulSelection = false;
            switch (piecetype)
            {

                case MapPieceType.Structure_HomeVillage_inn:


                    // The town-map flags set with the forced mode are read later to mark that the
                    // menu was entered from the town map.
                    Game1.forcemenustatetoThis = CustomizationMode.ForceToHeroSelect;
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    DiceSmasher.CameFromTownMap = true;

                    break;
                case MapPieceType.Structure_HomeVillage_HuntersHouse:


                    Game1.forcemenustatetoThis = CustomizationMode.ForceToHuntersHouse;
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    DiceSmasher.CameFromTownMap = true;

                    break;
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    // The hero/monster choice picks which dice selection screen opens.
                    if (Game1.HeroSelectedForCustomizationRatherThanMonster == true)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToHeroDiceSelect;
                    }
                    else
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToMonsterDiceSelect;
                    }
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    break;

                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:

                    Game1.forcemenustatetoThis = CustomizationMode.ForeToCaptureDice;
                    Game1.ForcedStateCameFromTownMapShortCut = true;

                    break;
                // The final check leaves hero mode on hero dice select and monster mode on monster
                // dice select, the same result as the dice building shop.
                case MapPieceType.Structure_HomeVillage_DicePlansShop:
                    if (Game1.HeroSelectedForCustomizationRatherThanMonster == true)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToHeroDiceSelect;
                    }
                    else
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToHeroDiceSelect;
                    }
                    if (Game1.HeroSelectedForCustomizationRatherThanMonster == false)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToMonsterDiceSelect;
                    }
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    break;
                case MapPieceType.Structure_HomeVillage_Itemsshop:
                    Game1.forcemenustatetoThis = CustomizationMode.ForceToItemSelect;
                    Game1.ForcedStateCameFromTownMapShortCut = true;


                    break;
                case MapPieceType.Structure_HomeVillage_HallOfRecords:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_HallOfRecords;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_EcoHouse:
                    DiceSmasher.CameFromTownMap = true;
                    // The selection result is not checked here, so the eco view opens even when no
                    // monster slot passes the check.
                    AttemptToSelectAmonsterIfHeroActive(localplayer, SelectedLocalPlayerID);
                    Game1.forcemenustatetoThis = CustomizationMode.ForceToFreeMonsterEcoView;
                    CharacterSelect_MonsterSellSystem.CameFromTownMap = true;
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    break;
                case MapPieceType.Structure_HomeVillage_Mine:

                    // The mine opens the purchase overlay instead of a menu or interior.
                    Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);

                    break;
                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:

                    // The DNA view opens only when the selection succeeds; otherwise the tap has
                    // no effect.
                    SuccessfulSelection = AttemptToSelectAmonsterIfHeroActive(localplayer, SelectedLocalPlayerID);
                    if (SuccessfulSelection == true)
                    {
                        Game1.forcemenustatetoThis = CustomizationMode.ForceToDNAView;
                        Game1.ForcedStateCameFromTownMapShortCut = true;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_MonsterSelect:



                    Game1.forcemenustatetoThis = CustomizationMode.ForceToMonsterSelect;
                    Game1.ForcedStateCameFromTownMapShortCut = true;
                    DiceSmasher.CameFromTownMap = true;


                    break;
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:

                    // The dice smasher uses its own overlay mode and does not set an interior.
                    Game1.overlaymode = OverlayMode.DiceSmashingSetUp;
                    DiceSmasher.CameFromTownMap = true;

                    break;
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:


                    Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                    ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop;

                    break;
                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:


                    Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                    ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_ArchitectsOffice;

                    break;
                case MapPieceType.Structure_HomeVillage_PoliceStation:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_PoliceStation;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_QuestHouse:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_QuestHouse;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_Cinema:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_Cinema;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_CosplayConventionCenter;
                    }
                    break;
                case MapPieceType.Structure_HomeVillage_CostumeStore:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_CostumeStore;
                    }

                    break;
            

                case MapPieceType.Structure_HomeVillage_BargainHouse:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        // Switches the purchase overlay to its bargain view and opens it; the
                        // interior field is set to the quest house but overlaymode is not changed
                        // here.
                        IAP_OverLayController.ForceMonsterBargains = true;
                        FirstTimeBuyerSystem.EnableThisItemHouseView = true;
                        Game1.iapoverlay.ActivateIAP(localplayer, false, GameFont);
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_QuestHouse;
                        
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_CryoBuilding:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_CryoBuilding;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_JobCenter:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_JobCenter;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_DyeShop:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_DyeShop;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_MonsterPedia:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_MonsterPedia;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_PunkRockClub:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_PunkRockClub;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_SaleCamp:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_SaleCamp;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_GrowthChamber:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_GrowthChamber;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_StickerMuseeum:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_StickerMuseeum;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_YardSale:
                    if (Player.BuildingConstructionLevel[BuildingRevealManager.GetPieceTypeToInt(piecetype)] >= BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(piecetype))
                    {
                        Game1.overlaymode = OverlayMode.BuildingInteriorSetUp;
                        ShopInteriorManager.InteriorThatWillBeActivated = MapPieceType.Structure_HomeVillage_YardSale;
                    }

                    break;
                case MapPieceType.Structure_HomeVillage_doghouse:

                    break;
                case MapPieceType.Structure_HomeVillage_monsterpediabuilding:

                    break;
                case MapPieceType.Structure_HomeVillage_hallofstickers:

                    break;
                case MapPieceType.Structure_HomeVillage_cloudsavestation:

                    break;

                #region paths

                case MapPieceType.Floor_HomeVillage_DirtPathVerticalPath16:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathVerticalPath32:

                    break;

                case MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath16:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath32:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndTop:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndBottom:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndLeft:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndRight:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathCornerTopLeft:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathCornerTopRight:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathCornerBottomLeft:

                    break;
                case MapPieceType.Floor_HomeVillage_DirtPathCornerBottomRight:


                    break;

                        #endregion


            }

        }

        /// <summary>
        /// Returns true straight away when monsters rather than heroes are being customised. In
        /// hero mode it returns true only when the currently selected pet slot of the chosen hero
        /// holds a monster that passes all three checks. If it does not, the selected slot moves
        /// for later calls but this call still returns false. A null slot at the selected index
        /// returns false without scanning.
        /// </summary>
        internal static bool AttemptToSelectAmonsterIfHeroActive(Player localplayer, int SelectedLocalPlayerID)
        {
            bool SuccessfulSelection = false;
            if (Game1.HeroSelectedForCustomizationRatherThanMonster == true)
            {

                bool MonsterSelectedProperly = false;


                // -1 means no slot chosen yet; slot 0 is used as the default before indexing.
                if (CharacterSelect.SelectedPetMonsterControllerID == -1)
                {
                    CharacterSelect.SelectedPetMonsterControllerID = 0;
                }



                if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID] != null)
                {



                    if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster != null
                        && localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].MonsterID != -1
                        && localplayer.heroes[SelectedLocalPlayerID].PetMonsters[CharacterSelect.SelectedPetMonsterControllerID].petmonster.TemplateCharacterArrayIndexID != -1
                        )//check if offical monster is here
                    {

                        MonsterSelectedProperly = true;

                    }






                    if (MonsterSelectedProperly == false)
                    {
                        // Nothing inside this loop sets MonsterSelectedProperly, so every slot
                        // with a monster ID overwrites the selection and the last one wins. For
                        // example, IDs -1, 5, -1, 7 leave slot 3 selected. That slot only counts
                        // as a success on a later call that passes the full check.
                        for (int j = 0; j < localplayer.heroes[SelectedLocalPlayerID].PetMonsters.Length; j++)
                        {

                            if (MonsterSelectedProperly == false)
                            {

                                if (localplayer.heroes[SelectedLocalPlayerID].PetMonsters[j].MonsterID != -1
                                    && localplayer.heroes[SelectedLocalPlayerID].PetMonsters[j].MonsterID != -1
                                    )
                                {
                                    CharacterSelect.SelectedPetMonsterControllerID = j;
                                }

                            }


                        }
                    }

                }


                if (MonsterSelectedProperly == true)
                {
                    SuccessfulSelection = true;
                }
            }
            else
            {
                // In monster mode no hero pet slot is needed, so the selection always counts as
                // successful.
                SuccessfulSelection = true;
            }
            return SuccessfulSelection;
        }
    }
}
