/*
 * Maps overworld map piece types to two values. One is the minimum construction level a piece
 * needs before it shows. The other is a fixed integer index for each village building. Both static
 * methods are single switch statements over MapPieceType with no shared state, so they can be
 * called in any order. Roof-top overlay pieces and dirt path floor tiles get a neutral answer from
 * both: level 0 and index -1. The only input-dependent answer is the sale camp's level, which is
 * read again from SaleSystem.SaleManager on every call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.Xml.Serialization;

namespace PrilaTro.Overworld
{
    /// <summary>
    /// Holds only static lookups plus one instance flag, so callers use the methods through the
    /// type name without creating an instance.
    /// </summary>
    class BuildingRevealManager
    {
        /// <summary>
        /// Returns the construction level a piece needs, starting from 0 so that any piece type
        /// without a case needs nothing. For example, Structure_HomeVillage_SpaGuysMassageHouse
        /// returns 3, Structure_HomeVillage_DiceSmasherBuilding returns 1 and
        /// Structure_HomeVillage_Mine returns 0.
        /// </summary>
        internal static int GetMinimumConstructionLevelForThisBuilding(PrilaTro.Overworld.MapPieceTypes.MapPieceType piecetype)
        {
            // Stays 0 for every piece that reaches a bare break, including the default branch, so
            // unknown or newly added enum values never block a piece.
            int ReturnLevelRequirement = 0;
            switch (piecetype)
            {
                // The first run of cases gives each building its own label even where the values
                // match. Every one of them is 1 except the mine (0) and the massage house (3).
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    ReturnLevelRequirement = 1;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    ReturnLevelRequirement = 1;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DicePlansShop:
                    ReturnLevelRequirement = 1;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    ReturnLevelRequirement = 1;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DNAEnhanceShop :
                    ReturnLevelRequirement = 1;
                    break;
                 case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_EcoHouse:
                    ReturnLevelRequirement = 1;
                    break;
                // The mine is set to 0 explicitly, which is the same as the starting value, so it
                // needs no construction level.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Mine:
                    ReturnLevelRequirement = 0;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterSelect:
                    ReturnLevelRequirement = 1;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:
                    ReturnLevelRequirement = 3;
                    break;

                // Roof-top overlay pieces and dirt path floor tiles break without assigning
                // anything, so they keep the starting 0 and appear at any level.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_CaptureDiceShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DiceBuildingShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DicePlansShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DNAEnhanceShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_Inn:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_SpaGuysHouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_upgradeshop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath16:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath32:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath16:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath32:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndTop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndBottom:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndRight:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopRight:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomRight:
                    break;

                // The inn and the cryo building are set to 0 explicitly, the same result as the
                // fall-through group above.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_inn:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CryoBuilding:
                    ReturnLevelRequirement = 0;
                    break;
                // These four share level 1 with the dice shops, the eco house and monster select
                // from the first run of cases.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Itemsshop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HuntersHouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                    ReturnLevelRequirement = 1;
                    break;
                // All seventeen buildings in this group need level 3, matching the massage house
                // and the police station.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_doghouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_monsterpediabuilding:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_hallofstickers:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_cloudsavestation:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HallOfRecords:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterPedia:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PunkRockClub:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_YardSale:
                    ReturnLevelRequirement = 3;
                    break;
                // The sale camp is the only piece whose requirement depends on a call rather than
                // a constant. It is 0 when SaleManager.CheckLocalTimeForBuildingAppearance returns
                // true and 300 otherwise, and the check is made again on every call.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SaleCamp:
                    if (SaleSystem.SaleManager.CheckLocalTimeForBuildingAppearance() == true)
                    {
                        ReturnLevelRequirement = 0;
                    }
                    else
                    {
                        ReturnLevelRequirement = 300;
                    }
                    break;
                // The police station is listed apart from the level-3 group but gets the same
                // value.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PoliceStation:
                    ReturnLevelRequirement = 3;
                    break;


                // The stone floor path end shares the default label, so it returns 0 like any
                // unlisted type.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_StoneFloorPathEnd:
                default:
                    break;
            }
            // The result is always one of 0, 1, 3 or 300.
            return ReturnLevelRequirement;
        }

        /// <summary>
        /// Converts a building piece type into an integer index from 0 to 33, with each listed
        /// structure getting a different number. For example, Structure_HomeVillage_MonsterSelect
        /// gives 9 and Structure_HomeVillage_PoliceStation gives 32.
        /// </summary>
        internal static int GetPieceTypeToInt(PrilaTro.Overworld.MapPieceTypes.MapPieceType piecetype)
        {
            // Starts at -1, which is what every non-building piece and any enum value without a
            // case returns. Callers can test for -1 to spot pieces that have no index.
            int ReturnPieceTypeInt = -1;
            switch (piecetype)
            {
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    ReturnPieceTypeInt = 0;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    ReturnPieceTypeInt = 1;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DicePlansShop:
                    ReturnPieceTypeInt = 2;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    ReturnPieceTypeInt = 3;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DNAEnhanceShop:
                    ReturnPieceTypeInt = 4;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_EcoHouse:
                    ReturnPieceTypeInt = 5;
                    break;

                // The indices do not follow the order of the cases: the mine is 8 because 6 and 7
                // belong to the inn and the items shop further down.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Mine:
                    ReturnPieceTypeInt = 8;
                    break;
                
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterSelect:
                    ReturnPieceTypeInt = 9;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:
                    ReturnPieceTypeInt = 12;
                    break;

                  // The cryo building has the highest index, 33, even though it sits among the
                  // lower-numbered cases.
                  case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CryoBuilding:
                    ReturnPieceTypeInt = 33;
                    break;


                // From here to the police station the numbers fill the gaps left above (6, 7, 10,
                // 11) and then run from 13 to 32.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_inn:
                    ReturnPieceTypeInt = 6;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Itemsshop:
                    ReturnPieceTypeInt = 7;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    ReturnPieceTypeInt = 10;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HuntersHouse:
                    ReturnPieceTypeInt = 11;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_BargainHouse:
                    ReturnPieceTypeInt = 13;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_QuestHouse:
                    ReturnPieceTypeInt = 14;
                    break;

                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_doghouse:
                    ReturnPieceTypeInt = 15;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_monsterpediabuilding:
                    ReturnPieceTypeInt = 16;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_hallofstickers:
                    ReturnPieceTypeInt = 17;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_cloudsavestation:
                    ReturnPieceTypeInt = 18;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                    ReturnPieceTypeInt = 19;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Cinema:
                    ReturnPieceTypeInt = 20;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                    ReturnPieceTypeInt = 21;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_CostumeStore:
                    ReturnPieceTypeInt = 22;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_HallOfRecords:
                    ReturnPieceTypeInt = 23;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_JobCenter:
                    ReturnPieceTypeInt = 24;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_DyeShop:
                    ReturnPieceTypeInt = 25;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_MonsterPedia:
                    ReturnPieceTypeInt = 26;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PunkRockClub:
                    ReturnPieceTypeInt = 27;
                    break;
                // Unlike the level lookup, the sale camp always gets 28 here, whatever the time
                // check says.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_SaleCamp:
                    ReturnPieceTypeInt = 28;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_GrowthChamber:
                    ReturnPieceTypeInt = 29;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_StickerMuseeum:
                    ReturnPieceTypeInt = 30;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_YardSale:
                    ReturnPieceTypeInt = 31;
                    break;
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_PoliceStation:
                    ReturnPieceTypeInt = 32;
                    break;


                

                // Roof-top overlays and floor tiles break without assigning, so they return -1.
                // There is no default label, but any unlisted value also keeps -1.
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_CaptureDiceShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DiceBuildingShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DicePlansShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_DNAEnhanceShop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_Inn:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_SpaGuysHouse:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Structure_HomeVillage_Top_upgradeshop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_StoneFloorPathEnd:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath16:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPath32:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath16:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPath32:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndTop:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathVerticalPathEndBottom:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathHorizontalPathEndRight:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerTopRight:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomLeft:
                case PrilaTro.Overworld.MapPieceTypes.MapPieceType.Floor_HomeVillage_DirtPathCornerBottomRight:
                    break ;
            }
            // Values 0 to 33 each appear exactly once among the listed structures.
            return ReturnPieceTypeInt;
        }

        bool NewBuildingIsBeingRevealed;
    }
}
