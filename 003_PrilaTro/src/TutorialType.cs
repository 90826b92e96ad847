/*
 * Enumerates the tutorial kinds as plain values numbered from 0 in the order listed, so reordering
 * them changes their numbers.
 */
namespace PrilaTro
{
    public enum TutorialType
    {
        InGame_FreePhoenixesAreOver,
        InGame_PhoenixTutorial,
        MenuCaptureDiceTutorial,
        MenuDiceBuildingTutorial,
        MenuDiceSmashingIn,
        MenuItemsTutorial,
        MenuMonsterAssignmentInMenu,
        Menu_EcoFreedomePeopleBuildHouse,
        TownRevealInMenu,
    }
}
