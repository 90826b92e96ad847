/*
 * Decides, for the home village, whether building materials may spawn, which building types go
 * through the architect, which of those can be built now, and which line the architect's shop
 * shows. Every method is static and reads shared state: Player.BuildingConstructionLevel, indexed
 * through BuildingRevealManager.GetPieceTypeToInt, and Game1.Feature_ArchitectsOfficeIsDisabled.
 * Readiness is unlocked in three tiers. Five buildings unlock once the architect's office exists.
 * Four more unlock when all of the first five reach level 3. A final five unlock when those four
 * also reach level 3.
 */
using Microsoft.Xna.Framework.Media;

namespace PrilaTro {
    class Architect_BuildingAvailable {
        /// <summary>
        /// When the architect feature is disabled this is always false. Below 5 stored pieces it is
        /// always true. At 5 or more, Rnd.Next(0, 20) yields 0 to 19, and only 0 or 1 passes, which
        /// is a 2 in 20 chance. Example: with 7 pieces stored and a roll of 1 the result is true; a
        /// roll of 2 gives false.
        /// </summary>
        internal static bool CanSpawnBuildingMaterials() {
            bool BuildingMaterialsAreAvailable = false;
            if (!Game1.Feature_ArchitectsOfficeIsDisabled) {
                if (Player.NumberOfBuildingPiecesStored < 5) BuildingMaterialsAreAvailable = true;
                else if (Game1.Rnd.Next(0, 20) < 2) BuildingMaterialsAreAvailable = true;
            }
            return BuildingMaterialsAreAvailable;
        }

        /// <summary>
        /// Plain membership test over 18 building types. Unlike the other checks it ignores
        /// Feature_ArchitectsOfficeIsDisabled. Four of its types (cloudsavestation,
        /// SpaGuysMassageHouse, monsterpediabuilding, doghouse) sit in no tier of
        /// IsThisBuildingReadyToBuildFromTheArchitect, so that method returns false for them.
        /// </summary>
        internal static bool DoesThisBuildingRequireTheArchitectToBuild(PrilaTro.Overworld.MapPieceTypes.MapPieceType piecetype) {
            bool IsAcceptableBuilding = false;
            if (
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_cloudsavestation ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_monsterpediabuilding ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_doghouse ||

                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HallOfRecords ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterPedia ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PunkRockClub ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_YardSale ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PoliceStation
                ) {
                IsAcceptableBuilding = true;
            }
            return IsAcceptableBuilding;
        }

        internal static bool IsThisBuildingReadyToBuildFromTheArchitect(PrilaTro.Overworld.MapPieceTypes.MapPieceType piecetype) {
            bool IsAcceptableBuilding = false;
            
            // Guard that runs before any tier check: while the architect's office is at level 0 or
            // below, no building is ready, not even the first tier.
            if (!(Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice)] > 0)) return false; // if the building isn't built yet, return false!


            #region step #1 - check the foundation buildings
            // First tier, with no prerequisite beyond the office. The method never checks the
            // requested building's own level, so a first-tier building already at level 3 still
            // reports true.
            if (piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter ||
                piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore) {
                 // Each tier repeats this flag test, so a disabled feature makes every type return
                 // false.
                 if (Game1.Feature_ArchitectsOfficeIsDisabled == false) IsAcceptableBuilding = true;
            }
            #endregion
                    

            // Tier counter, which only goes up: 0 means no tier is complete, 1 means the first
            // tier is complete, 2 means the second is too. Step 2 reads it, so the third tier
            // needs both earlier tiers.
            int FoundationBuildingsAreBuilt = 0;
            // All five first-tier buildings must be at level 3 or more. The 3 is a fixed number
            // here, not GetMinimumConstructionLevelForThisBuilding as used in
            // GetArchitectShopInteriorDescription.
            if (Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore)] >= 3) {
                FoundationBuildingsAreBuilt = 1;

                // second set of foundation buildings:  
                if (piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter ||
                    piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop ||
                    piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum ||
                    piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber) {
                    if (Game1.Feature_ArchitectsOfficeIsDisabled == false) IsAcceptableBuilding = true;
                }
            }
            #region step #2 - check the second set of requirements
            // Example: the first tier is all at level 3 and JobCenter is at level 2. The counter
            // stays 1, so DyeShop returns true from the block above, while HallOfRecords fails
            // here and returns false.
            if (FoundationBuildingsAreBuilt == 1 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum)] >= 3 &&
                Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber)] >= 3
                ) {
                FoundationBuildingsAreBuilt = 2;
                
                // third set of foundation buildings becoming available:
                    if (piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HallOfRecords ||
                        piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_YardSale ||
                        piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterPedia ||
                        piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PunkRockClub ||
                        piecetype == PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PoliceStation
                        ) {
                        if (Game1.Feature_ArchitectsOfficeIsDisabled == false) IsAcceptableBuilding = true;
                    }
            }
            #endregion


            return IsAcceptableBuilding;
        }

        /// <summary>
        /// Chooses the architect's interior text from whether the quest house and bargain house
        /// have each reached their own minimum construction level, as given by
        /// BuildingRevealManager.
        /// </summary>
        internal static string GetArchitectShopInteriorDescription() {
            string ShopOutfit = "Null STRING";
            bool IsQuestHouseConstructed = false, IsBargainHouseConstructed = false;
            if (Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse)] >= PrilaTro.Overworld.BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse)) {
                IsQuestHouseConstructed = true;
            }
            if (Player.BuildingConstructionLevel[Overworld.BuildingRevealManager.GetPieceTypeToInt(Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse)] >= PrilaTro.Overworld.BuildingRevealManager.GetMinimumConstructionLevelForThisBuilding(PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse)) {
                IsBargainHouseConstructed = true;
            }
            // The both-unbuilt test has to come first, because either single-building branch would
            // also match that case. The four branches cover every combination, so the placeholder
            // string is always replaced.
            if (!IsQuestHouseConstructed || !IsBargainHouseConstructed) {
                if (!IsQuestHouseConstructed && !IsBargainHouseConstructed) {
                    ShopOutfit = PrilaTro.TransitionalText.BuildingDialogue_Architect_BargainQuestUnbuilt;
                }
                else if (!IsBargainHouseConstructed) {
                    ShopOutfit = PrilaTro.TransitionalText.BuildingDialogue_Architect_BargainUnbuilt;
                }
                else if (!IsQuestHouseConstructed) {
                    ShopOutfit = PrilaTro.TransitionalText.BuildingDialogue_Architect_QuestUnbuilt;
                }
            }
            else {
                ShopOutfit = PrilaTro.TransitionalText.BuildingDialogue_Architect_AllBuilt;
            }

            return ShopOutfit;
        }
    }

}
