namespace PrilaTro
{
    /// <summary>
    /// What one event of a story conversation does (see StorySceneManager).
    /// </summary>
    public enum StoryEventType
    {
        CaptureDiceMiniGameNoTextBox,
        CaptureDiceMiniGameWithTextBox,
        TextBoxWaitForTap,
        TextBoxWithCoinsForTap,
        TowerShop,
    }
}
