// SCAFFOLD: declarations only, replaced by the real class in its area's issue.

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
