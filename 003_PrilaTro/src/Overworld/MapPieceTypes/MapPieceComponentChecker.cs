/*
 * Maps a map piece type to the class of piece it becomes, so callers can tell which pieces are
 * only drawn and which act as buildings. The single static method needs no instance and keeps no
 * shared state, so it can be called at any time and in any order. It starts from a draw-only
 * result and replaces it only when the type matches one of the listed structure cases. Any type
 * therefore comes out as either Building or DrawOnly.
 */
namespace PrilaTro.Overworld.MapPieceTypes
{
    /*
    handles setting up which pieces have buildings, battles, etc
    */
    class MapPieceComponentChecker
    {

        /// <summary>
        /// This is a pure lookup: the result depends only on the argument, so repeated calls with
        /// the same type give the same class, and nothing is cached or changed.
        /// </summary>
        internal static MapPieceClass GetPieceClass(MapPieceType mappiecetype) {
            // DrawOnly is the fallback for every type that has no case below, including integer
            // values cast to the type that match no named member. A newly added type with no case
            // here stays draw-only without any error.
            MapPieceClass newpC = MapPieceClass.DrawOnly;

            // Every case assigns the same value and then breaks, so the order of the cases does
            // not change the result and no case falls through to another.
            switch(mappiecetype) {
                // For example, passing Structure_HomeVillage_CaptureDiceShop lands here and the
                // method returns Building. To make another structure act as a building, add its
                // type as a case like this one.
                case MapPieceType.Structure_HomeVillage_CaptureDiceShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_DiceBuildingShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_DicePlansShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_DiceSmasherBuilding:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_HuntersHouse:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_DNAEnhanceShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_inn:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_Mine:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_MonsterSelect:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_Itemsshop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_PhoenixUpgradeShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_SpaGuysMassageHouse:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_EcoHouse:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_BargainHouse:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_QuestHouse:
                    newpC = MapPieceClass.Building;
                    break;
                // The member names mix casing, such as doghouse next to DyeShop. Each case label
                // must match the member exactly as it is declared, or the code will not compile.
                case MapPieceType.Structure_HomeVillage_doghouse:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_monsterpediabuilding:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_hallofstickers:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_cloudsavestation:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_ArchitectsOffice:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_Cinema:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_CosplayConventionCenter:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_CostumeStore:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_CryoBuilding:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_HallOfRecords:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_JobCenter:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_DyeShop:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_MonsterPedia:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_PunkRockClub:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_SaleCamp:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_GrowthChamber:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_StickerMuseeum:
                    newpC = MapPieceClass.Building;
                    break;
                case MapPieceType.Structure_HomeVillage_YardSale:
                    newpC = MapPieceClass.Building;
                    break;

                // This case sits apart after a blank line, but it behaves like every case above it
                // and yields Building.
                case MapPieceType.Structure_HomeVillage_PoliceStation:
                    newpC = MapPieceClass.Building;
                    break;
            }

            // The default from the start is returned unless a matching case replaced it, so a type
            // that no case names always gives DrawOnly.
            return newpC;
        }//getpiececlass

    }//MapPieceComponentChecker
}
