namespace PrilaTro
{
    /// <summary>
    /// The looks an explosion of particles can take.
    /// </summary>
    static class ExplosionEmitterGraphics
    {
        internal enum TypeToUse
        {
            Standard
        }
    }
}
