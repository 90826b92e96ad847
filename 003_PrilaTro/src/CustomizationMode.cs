/*
 * Lists the views a customization screen can be forced to open on, with None for no forcing. The
 * values are in alphabetical order, so inserting a name renumbers every value after it.
 */
namespace PrilaTro
{
    public enum CustomizationMode
    {
        None,
        ForceToDNAView,
        ForceToFreeMonsterEcoView,
        ForceToHeroDiceSelect,
        ForceToHeroSelect,
        ForceToHuntersHouse,
        ForceToItemSelect,
        ForceToMapView,
        ForceToMonsterDiceSelect,
        ForceToMonsterSelect,
        ForceToMonsterSlot,
        ForceToTownView,
        ForeToCaptureDice,
    }
}
