namespace PrilaTro
{
    /// <summary>
    /// Whether the customization screen's slots (dice, capture dice) are up and can be tapped;
    /// set as the dice HUD comes on or goes.
    /// </summary>
    public static class CustomizationItems_Controller
    {
        public static bool SlotsAreActive;
    }
}
