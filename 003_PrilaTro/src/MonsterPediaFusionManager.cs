namespace PrilaTro
{
    /// <summary>
    /// The monster fusion overlay over the monsterpedia (OverlayMode.Fusion, which the
    /// monsterpedia's buttons make room for). Game1 keeps a field for it, but nothing opens the
    /// overlay, so it has no screen of its own.
    /// </summary>
    public class MonsterPediaFusionManager
    {
    }
}
