namespace PrilaTro
{
    /// <summary>
    /// How the town treats a map piece: a Building gets a BuildingManager (taps, hints, keeper),
    /// a DrawOnly piece is only drawn.
    /// </summary>
    public enum MapPieceClass
    {
        Building,
        DrawOnly,
    }
}
