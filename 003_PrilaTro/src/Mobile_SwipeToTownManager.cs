namespace PrilaTro
{
    /// <summary>
    /// The world map's page scroll on mobile. Its value adds to the town arrow's slide in the map's
    /// horizontal offset; nothing in the game moves it, so it stays on the map's first page.
    /// </summary>
    public static class Mobile_SwipeToTownManager
    {
        public static LerpHandler_Float lerperforpagesonMap = new LerpHandler_Float();
    }
}
